using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Collection of links between fee types and inspection types.
	/// </summary>
	[Serializable]
	public class FeeInspectionTypeLinkCollection : FeeInspectionTypeLinkCollectionBase, IFeeInspectionTypeLinkCollection
	{
		#region Constructors
		public FeeInspectionTypeLinkCollection()
			: base()
		{}

		public FeeInspectionTypeLinkCollection(SerializationInfo info,
									   StreamingContext context)
			: base(info, context)
		{}
		#endregion 

		#region Public Methods

		/// <summary>  
		/// 
		/// This API is used to link the Ins Types of a cloned Lic Type to its At cost fees in the database. 
		/// 
		/// </summary>
		///	
		/// <param>
		///     iNewClonedLicTypeKey - Key of newly cloned Lic Type.
		/// </param>
		/// <param>
		///     objAtCostFees - At Cost FeeCollection for Cloned License Type
		/// </param>
		/// 		
		/// <returns> 
		///   Result : A result object.
		/// </returns>
		/// 
		public Result CloneAtCostFeeInspType(int iNewClonedLicTypeKey, 
											IFeeTypeCollection objAtCostFees)
		{
			// Links at-cost fees of a cloned license type to that clone's inspection types,
			// matching by inspection code, description and fee library key, all under one
			// transaction.
			Result oResult = Result.Success;

			try
			{
				// If the transaction cannot start, no links are created and no commit or rollback
				// is issued.
				oResult += BeginTransaction("CloneAtCostFeeInspType");

				if (oResult.IsSuccess)
				{
					// One inspection type and one fee type component are reused across every
					// iteration and reloaded each time by ID.
					IInspectionType objInpType = (IInspectionType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.InspectionType",
						UserInfo);
					IFeeType objFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType",
						UserInfo);

					// Create the link records between the cloned license type's inspection types and fees.
					if (objInpType != null && objFeeType != null)
					{

						foreach (IFeeType oFee in objAtCostFees)
						{
							// for each at-cost fee, find the matching inspection types and fee
							// on the cloned license type and link them
							if (!oResult.IsSuccess)
								break;

							foreach (IFeeInspectionTypeLink oInspFeeType in oFee.InspectionTypes)
							{
								if (!oResult.IsSuccess)
									break;

								objInpType.Code = oInspFeeType.InspectionType.Code;
								objInpType.Description = oInspFeeType.InspectionType.Description;
								objInpType.LicenseType.LicenseTypeKey = iNewClonedLicTypeKey;
								Result oInspResult = Result.Success;
								oInspResult += objInpType.LoadByID();
								// A no-data-found load is not a failure: that pair is skipped and
								// the loop continues.
								oResult += oInspResult;
								if ((oInspResult.IsSuccess && !(oInspResult.IsNoDataFound)))
								{
									objFeeType.FeeLibraryType.FeeTypeKey = oFee.FeeLibraryType.FeeTypeKey;									
									objFeeType.LicenseType.LicenseTypeKey = iNewClonedLicTypeKey;
									Result oFeeResult = Result.Success;
									oFeeResult += objFeeType.LoadByID();
									oResult += oFeeResult;
									if ((oFeeResult.IsSuccess && !(oFeeResult.IsNoDataFound)))
									{
										IFeeInspectionTypeLink objFeeInspType = (IFeeInspectionTypeLink)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeInspectionTypeLink", UserInfo);
										if (objFeeInspType != null)
										{
											// The link takes the objects loaded for the clone, not
											// the source fee's own inspection types.
											objFeeInspType.FeeType = objFeeType;
											objFeeInspType.InspectionType = objInpType;
											oResult += objFeeInspType.Add();
										}
										else
										{
											// could not create new link object. 
											oResult += new Result(4747999, 
												ResultSeverity.Error, "CloneAtCostFeeInspType: Could not create new FeeInspectionTypeLink object.");
										}
									}
								}
							}
						}
					}

					// Commit only if every load and add succeeded; otherwise all links created
					// here are undone together.
					if (oResult.IsSuccess)
					{
						oResult += CommitTransaction("CloneAtCostFeeInspType");
					}
					else
					{
						oResult += RollBackTransaction("CloneAtCostFeeInspType");
					}
				}
			}
			catch (Exception oException)
			{
				// An exception also rolls back the whole clone linking, reported under code
				// 4747999.
				oResult += RollBackTransaction("CloneAtCostFeeInspType");
				oResult += new Result(4747999, 
					ResultSeverity.Error, oException.Message, oException);
			}

			return oResult;
		}

		#endregion
	}
}
