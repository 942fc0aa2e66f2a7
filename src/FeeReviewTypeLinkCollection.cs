/*
 * Clones the review-type links of at-cost fees onto a newly cloned license type inside one named
 * transaction. For each supplied fee type and each of its review-type links, it finds the review
 * type with the same code and description under the new license type. It then finds the fee type
 * with the same library fee key under that license type. When both load with a row, it adds a new
 * link joining them. Every load and add result is merged into the running result, the loops stop
 * once it is no longer successful, and the transaction is then committed or rolled back.
 */
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging; 
using Welririx.Core.Attributes;
using Welririx.Core.Business;

using Welririx.SELTAVO; 
using Welririx.SELTAVO.TradeLicense;

namespace Welririx.SELTAVO.TradeLicense
{
	[Serializable]
	public class FeeReviewTypeLinkCollection : FeeReviewTypeLinkCollectionBase, IFeeReviewTypeLinkCollection
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public FeeReviewTypeLinkCollection() : base() {}

		#region Constructors
		public FeeReviewTypeLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		public Result CloneAtCostFeeReviewType( int iNewClonedLicenseTypeKey, IFeeTypeCollection objAtCostFees)
		{			
			Result result = Result.Success;
			try
			{
				result += BeginTransaction("CloneAtCostFeeReviewType");
				// If the transaction cannot begin, nothing runs and the begin result is returned
				// without a commit or rollback.
				if (result.IsSuccess)
				{
					// One review type and one fee type object are created once and reused for
					// every link. Their keys are overwritten and reloaded on each pass, and each
					// new link is handed these same objects.
					IReviewType objReviewType = (IReviewType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ReviewType", UserInfo);
					IFeeType newFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", UserInfo);
					// If either component cannot be created, the loops are skipped and the
					// still-successful result leads to a commit with no rows added.
					if (objReviewType != null && newFeeType != null)
					{
					foreach(IFeeType objExistingFeeType in objAtCostFees)	
					{   
						// Checked before each fee type so a failure inside the inner loop also
						// ends the outer loop.
						if (!result.IsSuccess)	
							break;
	
						foreach (IFeeReviewTypeLink objFeeReviewTypeLink in objExistingFeeType.ReviewTypes)	
						{   
							if (!result.IsSuccess)	
								break;
							
                            objReviewType.Code = objFeeReviewTypeLink.ReviewType.Code;
                            objReviewType.Description = objFeeReviewTypeLink.ReviewType.Description; 
                            objReviewType.LicenseType.LicenseTypeKey = iNewClonedLicenseTypeKey;

						    Result loadReviewResult = Result.Success;
							loadReviewResult += objReviewType.LoadByID();
                            result += loadReviewResult;
							// Only a successful load that found a row goes on to the fee lookup;
							// otherwise this link is skipped.
							if (loadReviewResult.IsSuccess && !loadReviewResult.IsNoDataFound)
							{
								newFeeType.FeeLibraryType.FeeTypeKey =  objExistingFeeType.FeeLibraryType.FeeTypeKey;
                                newFeeType.LicenseType.LicenseTypeKey = iNewClonedLicenseTypeKey;

								Result loadFeeResult = Result.Success ;
							    loadFeeResult += newFeeType.LoadByID();
                                result += loadFeeResult;
								// Same rule for the fee type: no matching fee under the new
								// license type means no link is added.
								if (loadFeeResult.IsSuccess && !loadFeeResult.IsNoDataFound)
                                {
                                    IFeeReviewTypeLink objNewFeeReviewTypeLink = (IFeeReviewTypeLink)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeReviewTypeLink", UserInfo);
                                    if (objNewFeeReviewTypeLink != null )
                                    {
                                        objNewFeeReviewTypeLink.FeeType = newFeeType;
                                        objNewFeeReviewTypeLink.ReviewType = objReviewType;
                                        result += objNewFeeReviewTypeLink.Add();
                                    }
                                    else
                                    {
                                        result += new Result(6741998, ResultSeverity.Error, "CloneAtCostFeeReviewType: Could not create new FeeReviewTypeLink object.");
                                    }
                                }
							}
						}
						}
					}
					// The commit happens only when every merged step left the result successful.
					if (result.IsSuccess)
					{
						result += CommitTransaction("CloneAtCostFeeReviewType");
					}
					else
					{
						result+=RollBackTransaction("CloneAtCostFeeReviewType");
					}
				}
			}
			catch(Exception e)
			{ 
				// An exception rolls back and appends error 6741998 with the exception's message.
				result += RollBackTransaction("CloneAtCostFeeReviewType");
				result+=new Result(6741998, ResultSeverity.Error, e.Message, e);
			}

			return result;
		}
	}
}
