/*
 * Loads the review type code violation group rows for one license type and copies them to another
 * license type. LoadByAppType builds a column list, a filter and a sort, assembles a schema from
 * the review type and group definitions, and runs a single-table select. It then clears the
 * collection and refills it from the first result table. CloneReviewTypeCodeViolationGroup relies
 * on that load to fill the collection first. It then clones each loaded group onto a review type
 * found under the new license type, all inside one transaction that is committed only if every
 * step succeeded.
 */
namespace Welririx.SELTAVO.TradeLicense
{
	#region Imports
	using System;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;
	using Welririx;
	using Welririx.Extensions;
	using Welririx.Utility;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Security;
	using Welririx.Core.Security.Authentication;
	using Welririx.Core.Security.Cryptography;
	using Welririx.Core.Security.Authorization;
	using Welririx.Core.Security.Authorization.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	#endregion Import
	/// <summary>
	/// The concrete instance layer for the <see cref="ReviewTypeCodeViolationGroupCollection"/> class..
	/// Table meta information:
	/// Table name: TRADEREVIEWTYPECODEVIOLGRP
	/// Sequence used for key generation: TRADEREVIEWTYPECODEVIOLGRPSEQ
	/// Sub table of: LicenseType
	/// Super table of: ReviewTypeCodeViolationGroupCodeViolation
	/// </summary>
	[Serializable()]
	public class ReviewTypeCodeViolationGroupCollection : ReviewTypeCodeViolationGroupCollectionBase, IReviewTypeCodeViolationGroupCollection
	{
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public ReviewTypeCodeViolationGroupCollection() : base()
		{
		}
		
		/// <summary>
		/// Constructor taking Serialization parameters
		/// </summary>
		public ReviewTypeCodeViolationGroupCollection(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}

		#endregion Constructors
		#region Working with database methods
		/// <summary>
		/// Loads the collection
		/// </summary>
		public Result LoadByAppType(int iAppTypeKey)
		{
			Result result = Result.Success;
			// Names the group itself as what the select returns.
			DBOperativeCollection loColumns = new DBOperativeCollection();
			loColumns.Add(
				new IDOperativeByCommonID(
					"SELTAVO.TradeLicense",
					"ReviewTypeCodeViolationGroup"));

			// The dotted path runs through the review type to its license type and is compared for
			// equality with iAppTypeKey. As a result, only groups whose review type belongs to
			// that license type come back.
			DBOperativeCollection loJoins = new DBOperativeCollection();
			loJoins.Add(
				new IDOperativeByCommonID(
					"SELTAVO.TradeLicense",
					"ReviewTypeCodeViolationGroup.ReviewType.LicenseType",
					Welririx.Core.Data.ComparisonOperator.Equal,
					iAppTypeKey)
					);
			
			// Rows come back in ascending code violation group order, which is also the order the
			// clone loop visits them.
			DBOperativeCollection loSorts = new DBOperativeCollection();
			loSorts.Add(
				new IDOperativeByCommonID(
					"SELTAVO.TradeLicense",
					"ReviewTypeCodeViolationGroup.CodeViolationGroup",
					Welririx.Core.Data.OrderByDirection.Ascending));

			DataSource loDataSource = new DataSource();
			DataSetPager lodBusPager = null;

			// The schema starts from the review type path and then has the group table added, so
			// the join path and the selected table are both known to the data source before the
			// select.
			SchemaLoader loSchemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
			CDBSchema loSchema = null;
			loSchemaLoader.GenerateSchemaByCommonID(
				"SELTAVO.TradeLicense",
				"ReviewTypeCodeViolationGroup.ReviewType",
				ref loSchema);

			loSchemaLoader.AddToSchemaByCommonID(
				"SELTAVO.TradeLicense",
				"ReviewTypeCodeViolationGroup",
				ref loSchema);

			loDataSource.Init(
				loSchema, 
				this.UserInfo.UsersDefaultProvider);

			result = loDataSource.Select_AsSingleTable(
				loColumns,
				loJoins,
				loSorts,
				out lodBusPager);

			if (result.IsSuccess)
			{
				// Clear's result replaces the select result, and old items are dropped only after
				// a successful select.
				result = Clear();
			}
			
			// A failed select leaves no pager, so MakeItemList runs only on a select that ran.
			// IsLoaded is then set whatever the outcome.
			if (lodBusPager != null)
				result += MakeItemList(lodBusPager.Tables[0]);

			this.IsLoaded = true;

			return result;
		}

        /// <summary>
        /// Clones the reviewtypecodeviolationgroups by creating a new reviewtypecodeviolationgroups
        /// and setting the lictype key to the given one.
        /// </summary>
        /// <param name="iOldLicTypeKey">The old License Type Key.</param>
        /// <param name="iNewClonedLicTypeKey">The new License Type Key</param>
        /// <returns>An Welririx Result object.</returns>
        public Result CloneReviewTypeCodeViolationGroup(int iOldLicTypeKey, int iNewClonedLicTypeKey)
        {
            Result result = Result.Success;
            try
            {
                // Fills this collection with the groups of the old license type; this load runs
                // before, and outside, the transaction begun below.
                result += LoadByAppType(iOldLicTypeKey);
                if (result.IsSuccess)
                {
                    // A single review type component is created and reused for every group, with
                    // its properties overwritten on each pass. If creation returns null, nothing
                    // is cloned and the load result is returned.
                    IReviewType loNewlyClonedReviewType = (IReviewType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ReviewType", this.UserInfo);
                    if (loNewlyClonedReviewType != null)
                    {
                        result += this.BeginTransaction("CloneRevTypeCodeViolGroup");
                        if (result.IsSuccess)
                        {
                            foreach (IReviewTypeCodeViolationGroup ccvg in this)
                            {
                                // Stops at the first failure so no further clones run; the
                                // rollback below then handles what was already done.
                                if (!result.IsSuccess)
                                    break;

                                // Copies the code and description from the group's current review
                                // type and sets the new license type key before LoadByID, whose
                                // result must succeed before any clone is made.
                                loNewlyClonedReviewType.Code = ccvg.ReviewType.Code;
                                loNewlyClonedReviewType.Description = ccvg.ReviewType.Description;

                                loNewlyClonedReviewType.LicenseType.LicenseTypeKey = iNewClonedLicTypeKey;
                                result += loNewlyClonedReviewType.LoadByID();
                                if (result.IsSuccess)
                                {
                                    // The replacement rule swaps ReviewType.ReviewTypeKey for the
                                    // loaded review type's key, so each copy hangs under the new
                                    // license type's review type. The cloned component returned
                                    // through loOutComponent is not used.
                                    CloningRule loRevTypeCodeViolGrpCloningRule = new CloningRule("this");
                                    loRevTypeCodeViolGrpCloningRule.m_oReplacementRules.Add("ReviewType.ReviewTypeKey", loNewlyClonedReviewType.ReviewTypeKey);
                                    IComponent loOutComponent = null;
                                    result += ccvg.Clone(loRevTypeCodeViolGrpCloningRule, out loOutComponent);
                                }
                            }
                            if (result.IsSuccess)
                            {
                                // The commit runs only when the load, every lookup and every clone
                                // succeeded.
                                result += this.CommitTransaction("CloneRevTypeCodeViolGroup");
                            }
                            else
                            {
                                result += this.RollBackTransaction("CloneRevTypeCodeViolGroup");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rolls back, then appends the exception with its message to whatever result had
                // accumulated.
                result += this.RollBackTransaction("CloneRevTypeCodeViolGroup");
                result += new Result(4768999, ResultSeverity.Error, ex.Message, ex);
            }
            return result;
        }
		#endregion Working with database methods
		#region Singleton methods CreateTradeReviewTypeCodeViolationGroupOptionsView and CreateTradeReviewTypeCodeViolationGroupOptionsViewWhere

		#endregion Singleton methods CreateTradeReviewTypeCodeViolationGroupOptionsView and CreateTradeReviewTypeCodeViolationGroupOptionsViewWhere
	}	
}
