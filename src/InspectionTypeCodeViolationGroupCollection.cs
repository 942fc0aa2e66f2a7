/*
 * Loads the links between inspection types and code violation groups for one license type and
 * copies them to another license type. LoadByAppType fills this collection from a filtered,
 * ordered select. CloneInspTypeCodeViolationGroup calls it first, then walks the loaded items
 * inside one transaction, cloning each onto the matching inspection type of the new license type.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Class InspectionTypeCodeViolationGroupCollection. Inherits from the InspectionTypeCodeViolationGroupBaseCollection Component Class.
	/// </summary>
	[Serializable]
	public class InspectionTypeCodeViolationGroupCollection : InspectionTypeCodeViolationGroupCollectionBase, IInspectionTypeCodeViolationGroupCollection
	{
		#region Constructors

		public InspectionTypeCodeViolationGroupCollection() : base()
		{
		}

		public InspectionTypeCodeViolationGroupCollection(SerializationInfo info, StreamingContext context)
			: base ( info, context )
		{
		}

		#endregion

		#region Business Methods

		/// <summary>
		/// Loads only the groups whose inspection type's license type equals iAppTypeKey, sorted by
		/// code violation group; for key 7, only groups of inspection types under license type 7
		/// come back.
		/// </summary>
		public Result LoadByAppType(System.Int32 iAppTypeKey)
		{
			Result oResult = Result.Success;
			DBOperativeCollection oIDOperatives = new DBOperativeCollection();
			oIDOperatives.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "InspectionTypeCodeViolationGroup"));
			DBOperativeCollection oCriteria = new DBOperativeCollection();
			oCriteria.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "InspectionTypeCodeViolationGroup.InspectionType.LicenseType", ComparisonOperator.Equal, iAppTypeKey));
			DBOperativeCollection oOrderList = new DBOperativeCollection();
			oOrderList.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "InspectionTypeCodeViolationGroup.CodeViolationGroup", OrderByDirection.Ascending));
			DataSource oDataSource = new DataSource();
			DataSetPager oDataSetPager = null;
			SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema oSchema = null;
			// The schema starts from the inspection type and then adds this link table, which
			// gives the select both tables that the criterion and the ordering name.
			oSchemaLoader.GenerateSchemaByCommonID("SELTAVO.TradeLicense", "InspectionTypeCodeViolationGroup.InspectionType", ref oSchema);
			oSchemaLoader.AddToSchemaByCommonID("SELTAVO.TradeLicense", "InspectionTypeCodeViolationGroup", ref oSchema);
			oDataSource.Init(oSchema, UserInfo.UsersDefaultProvider);
			oResult = oDataSource.Select_AsSingleTable(oIDOperatives, oCriteria, oOrderList, ref oDataSetPager);
			if (oResult.IsSuccess)
			{
				// Existing items are cleared only after a successful select, so a failed select
				// does not empty the collection first.
				oResult = Clear();
			}
			// A failed select leaves no pager, so the items are made only from a select that ran.
			if (oDataSetPager != null)
				oResult = oResult.Add(MakeItemList(oDataSetPager.Tables[0]));
			IsLoaded = true;
			return oResult;
		}

		/// <summary>
		/// Copies every group linked to inspection types of iOldLicTypeKey onto the inspection
		/// types of iNewClonedLicTypeKey that have the same code and description, and commits only
		/// if every step succeeds.
		/// </summary>
		public Result CloneInspTypeCodeViolationGroup(int iOldLicTypeKey, int iNewClonedLicTypeKey)
		{
			Result result = Result.Success;
			try
			{
				result += LoadByAppType(iOldLicTypeKey);
				if (result.IsSuccess)
				{
					// One InspectionType component is created and reused for every lookup; if it
					// can't be created, nothing is cloned and the load result is returned.
					Component oInspTypeComponent = (Component)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.InspectionType", UserInfo);
					if (oInspTypeComponent != null)
					{
						result += BeginTransaction("CloneInspTypeCodeViolGroup");
						if (result.IsSuccess == true)
						{
							foreach (InspectionTypeCodeViolationGroup codeGroup in this)
							{
								// Stops at the first failed lookup or clone, because result
								// accumulates across iterations.
								if (result.IsSuccess == false) { break; }
								((InspectionType)oInspTypeComponent).Code = ((InspectionType)codeGroup.InspectionType).Code;
								((InspectionType)oInspTypeComponent).Description = ((InspectionType)codeGroup.InspectionType).Description;
								((InspectionType)oInspTypeComponent).LicenseType.LicenseTypeKey = iNewClonedLicTypeKey;
								// Looks up the new license type's inspection type using the code,
								// description and license type just set; the clone below runs only
								// if that lookup succeeded.
								result += oInspTypeComponent.LoadByID();
								if (result.IsSuccess == true)
								{
									CloningRule oClonePreferences = new CloningRule("this");
									// The cloning rule replaces InspectionType.InspectionTypeKey
									// with the key of the inspection type found under the new
									// license type.
									oClonePreferences.m_oReplacementRules.Add("InspectionType.InspectionTypeKey", ((InspectionType)oInspTypeComponent).InspectionTypeKey, false);
									IComponent oClonedLicAppTypeCp = null;
									result += codeGroup.Clone(oClonePreferences, ref oClonedLicAppTypeCp);
								}
							}
							// A failure anywhere in the loop rolls back every clone made so far in
							// this transaction.
							if (result.IsSuccess == true)
							{
								result += CommitTransaction("CloneInspTypeCodeViolGroup");
							}
							else
							{
								result += RollBackTransaction("CloneInspTypeCodeViolGroup");
							}
						}
					}
				}
			}
			catch (Exception x)
			{
				// An exception rolls back the clone transaction and adds an error result carrying
				// the exception's message and the exception itself.
				result += RollBackTransaction("CloneInspTypeCodeViolGroup");
				result += new Welririx.Core.Result(4757999L, ResultSeverity.Error, x.Message, x);
			}
			return result;
		}
		#endregion

	}
}
