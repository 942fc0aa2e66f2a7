/*
 * Business logic for trade license review assignments: overrides of Add, Update and Delete that
 * wrap the inherited internal persistence calls in a named transaction, plus batch operations and
 * lookup checks. Each write path follows one pattern: BeginTransaction, do the work, then
 * CommitTransaction on success or RollBackTransaction on failure or exception, combining results
 * with the Result + operator. The batch methods reuse this single instance as a cursor. For each
 * key they clear it, set AssignmentKey, load, and then delete or update, so its field state is
 * overwritten per key. The two Check methods query without a transaction and report through an out
 * flag that starts as true.
 */
using Welririx.SELTAVO;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Validation.Server;
using Welririx.Resources;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Business class for the SELTAVO.TradeLicense TradeLicenseReviewAssignment Trade.
	/// <P>
	/// <B><I>Please place custom coding in this file to make sure coding is preserved with merge upgrades.</I></B>
	/// </P>
	/// <P>This file is an extension to <see cref="TradeLicenseReviewAssignmentBase"/>, 
	/// where custom code to override functionality from the base code exists.</P>
	/// </summary>
	[Serializable]
	public class TradeLicenseReviewAssignment: TradeLicenseReviewAssignmentBase, ITradeLicenseReviewAssignment
	{

		#region Constructors

        /// <summary> 
        /// Required by .Net deserialization.
        /// </summary> 
		public TradeLicenseReviewAssignment(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}	
	
		/// <summary>
		/// Constructor - setting fields as required
        /// Create new trade license review assignment
		/// </summary>
		public TradeLicenseReviewAssignment()
		{

		}
		#endregion // Constructors

		#region Overrides
        #region AddReviewAssignment
        /// <summary>
        /// Add Review Assignment
        /// </summary>
        /// <remarks>Override of Add method</remarks>
        /// <returns>SUCCESS | DB_FAIL</returns>
        public override Result Add()
        {
            Result res = Result.Success;

            // If the transaction cannot be started, its failing result is returned unchanged and
            // AddInternal is never called.
            res = BeginTransaction("AddTradeRevAsgn");
            if (res.IsSuccess)
            {
                try
                {
                    // AddInternal does the actual insert inside the open transaction; this
                    // override only supplies transaction control around it.
                    res = AddInternal();

                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("AddTradeRevAsgn");
                    }
                    else
                    {
                        // The + operator keeps the original failure and appends the rollback
                        // outcome, so the caller still sees why the insert failed even when the
                        // rollback itself succeeds.
                        res = res + RollBackTransaction("AddTradeRevAsgn");
                    }
                }
                catch (Exception exc)
                {
                    // On an exception res may still hold the Success from BeginTransaction; the
                    // rollback runs first, then error 2031 carrying the exception is appended.
                    res = res + RollBackTransaction("AddTradeRevAsgn");
                    res = res + new Result(2031,
                                            ResultSeverity.Error, exc);
                }
            }
            return res;
        }
        #endregion //AddReviewAssignment

        #region UpdateReviewAssignment
        /// <summary>
        /// Update Review Assignment
        /// </summary>
        /// <remarks>Override of Update method</remarks>
        /// <returns>SUCCESS | DB_FAIL</returns>
        public override Result Update()
        {
            Result res = Result.Success;

            res = BeginTransaction("UpdateTradeRevAsgn");
            if (res.IsSuccess)
            {
                try
                {
                    // Same begin, commit or rollback shape as Add, with UpdateInternal as the work
                    // and 2032 as the exception code.
                    res = UpdateInternal();

                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("UpdateTradeRevAsgn");
                    }
                    else
                    {
                        res = res + RollBackTransaction("UpdateTradeRevAsgn");
                    }
                }
                catch (Exception exc)
                {
                    res = res + RollBackTransaction("UpdateTradeRevAsgn");
                    res = res + new Result(2032,
                                            ResultSeverity.Error, exc);
                }
            }
            return res;

        }
        #endregion // UpdateReviewAssignment

        #region DeleteReviewAssignment
        /// <summary>
        /// DeleteReviewAssignment
        /// </summary>
        /// <remarks>Override of Delete method</remarks>
        /// <returns>SUCCESS | DB_FAIL</returns>
        public override Result Delete()
        {
            Result res = Result.Success;

            res = BeginTransaction("DeleteTradeRevAsgn");
            if (res.IsSuccess)
            {
                try
                {
                    // Same shape again, with DeleteInternal as the work and 2033 as the exception
                    // code.
                    res = DeleteInternal();

                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("DeleteTradeRevAsgn");
                    }
                    else
                    {
                        res = res + RollBackTransaction("DeleteTradeRevAsgn");
                    }
                }
                catch (Exception exc)
                {
                    res = res + RollBackTransaction("DeleteTradeRevAsgn");
                    res = res + new Result(2033,
                                            ResultSeverity.Error, exc);
                }
            }
            return res;

        }
        #endregion //DeleteReviewAssignment
        #endregion

        #region Business methods
        #region AddReviewAssignment
        /// <summary>
        /// Add Review Assignment
        /// </summary>
        /// <returns>SUCCESS | DB_FAIL</returns>
        public Result AddReviewAssignment()
        {
            Result res = Result.Success;
            // Thin public wrapper; all transaction handling lives in the Add override.
            res = Add();
            return res;
        }
        #endregion //AddReviewAssignment

        #region UpdateReviewAssignment
        /// <summary>
        /// Update Review Assignment
        /// Has to be load first before using this function
        /// </summary>
        /// <returns>SUCCESS | DB_FAIL</returns>
        public Result UpdateReviewAssignment()
        {
            Result res = Result.Success;
            // Goes through the Update override, so whatever values the instance currently holds
            // are written in their own transaction.
            res = Update();
            return res;
        }
        #endregion //UpdateReviewAssignment

        #region DeleteReviewAssignment
        /// <summary>
        /// Delete Review Assignment
        /// Has to be load first before using this function
        /// Call Clear() function to clear all properties before a single delete
        /// </summary>
        /// <returns>SUCCESS | DB_FAIL</returns>
        public Result DeleteReviewAssignment()
        {
            Result res = Result.Success;
            // Goes through the Delete override, which removes the record identified by the
            // instance's current state in its own transaction.
            res = Delete();
            return res;
        }
        #endregion //DeleteReviewAssignment

        #region DeleteAssignmentByKey
        /// <summary>
        /// Delete Assignment by keys
        /// </summary>
        /// <param name="oToBeDeletedList">Keys of the assignments to delete</param>
        public Result DeleteAssignmentByKey(System.Collections.ArrayList oToBeDeletedList)
        {
            Result res = Result.Success;

            // One transaction covers the whole list, so a failure part way through rolls back the
            // deletes already done for earlier keys.
            res = BeginTransaction("DeleteAssignmentByKey");
            if (res.IsSuccess)
            {
                try
                {
                    // An empty list runs no iterations and commits an empty transaction, returning
                    // the commit result.
                    foreach (object oAssignmentKey in oToBeDeletedList)
                    {
                        // Clear resets the instance before each key so values from the previous
                        // record cannot carry into the next load.
                        res = Clear();
                        if (res.IsSuccess)
                        {
                            // Each list element is converted with Converter.CastToInt, so the list
                            // may hold boxed keys of any type that converter accepts.
                            AssignmentKey = Converter.CastToInt(oAssignmentKey);
                            res = LoadByKey();
                            // A key with no matching row yields no-data and is skipped rather than
                            // treated as a failure, so missing keys do not abort the batch.
                            if (res.IsSuccess && !(res.IsNoDataFound))
                            {
                                // Delete record
                                res = DeleteInternal();
                            }
                            // Stops at the first failed load or delete; that failed res then
                            // drives the rollback below.
                            if (res.HasFailed)
                            {
                                break;
                            }
                        }
                    }

                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("DeleteAssignmentByKey");
                    }
                    else
                    {
                        res = res + RollBackTransaction("DeleteAssignmentByKey");
                    }
                }
                catch (Exception exc)
                {
                    res = res + RollBackTransaction("DeleteAssignmentByKey");
                    // Exceptions here get Fatal severity and code 4023999 with the exception
                    // message, unlike the Error-level codes used by the single-record overrides.
                    res = res + new Result(4023999,
                                            ResultSeverity.Fatal, exc.Message, exc);
                }
            }
            return res;
        }
        #endregion //DeleteAssignmentByKey

        #region ReassignReviewer
        /// <summary>
        /// Reassign reviewer to review assignments
        /// </summary>
        /// <param name="oAssignmentKeyList">Keys of the assignments to reassign</param>
        /// <param name="sNewReviewer">Employee ID of the new reviewer</param>
        public Result ReassignReviewer(System.Collections.ArrayList oAssignmentKeyList, string sNewReviewer)
        {
            Result res = Result.Success;

            res = BeginTransaction("ReassignReviewer");
            if (res.IsSuccess)
            {
                try
                {
                    // Same clear, set key, load loop as DeleteAssignmentByKey, so afterwards the
                    // instance holds the last processed record.
                    foreach (object oAssignmentKey in oAssignmentKeyList)
                    {
                        res = Clear();
                        if (res.IsSuccess)
                        {
                            AssignmentKey = Converter.CastToInt(oAssignmentKey);
                            res = LoadByKey();
                            if (res.IsSuccess && !(res.IsNoDataFound))
                            {
                                // Only the reviewer's EmployeeID is changed on the loaded record;
                                // UpdateInternal then writes it within the shared transaction.
                                this.Reviewer.EmployeeID = sNewReviewer;
                                res = UpdateInternal();
                            }
                            if (res.HasFailed)
                            {
                                // Breaking leaves the remaining keys untouched, and the rollback
                                // below also undoes the updates already made to earlier keys.
                                break;
                            }
                        }
                    }

                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("ReassignReviewer");
                    }
                    else
                    {
                        res = res + RollBackTransaction("ReassignReviewer");
                    }
                }
                catch (Exception exc)
                {
                    res = res + RollBackTransaction("ReassignReviewer");
                    res = res + new Result(4023998,
                                            ResultSeverity.Fatal, exc.Message, exc);
                }
            }
            return res;
        }
        #endregion //ReassignReviewer

        #region ReassignArea
        /// <summary>
        /// Reassign area to review assignments
        /// </summary>
        /// <param name="oAssignmentKeyList">Keys of the assignments to reassign</param>
        /// <param name="sArea">New assignment area</param>
        public Result ReassignArea(System.Collections.ArrayList oAssignmentKeyList, string sArea)
        {
            Result res = Result.Success;

            res = BeginTransaction("ReassignArea");
            if (res.IsSuccess)
            {
                try
                {
                    foreach (object oAssignmentKey in oAssignmentKeyList)
                    {
                        res = Clear();
                        if (res.IsSuccess)
                        {
                            AssignmentKey = Converter.CastToInt(oAssignmentKey);
                            res = LoadByKey();
                            if (res.IsSuccess && !(res.IsNoDataFound))
                            {
                                // Sets the new area on the loaded record before UpdateInternal;
                                // every found key in the list receives the same area value.
                                this.AssignmentArea = sArea;
                                res = UpdateInternal();
                            }
                            if (res.HasFailed)
                            {
                                break;
                            }
                        }
                    }

                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("ReassignArea");
                    }
                    else
                    {
                        res = res + RollBackTransaction("ReassignArea");
                    }
                }
                catch (Exception exc)
                {
                    res = res + RollBackTransaction("ReassignArea");
                    res = res + new Result(4023998,
                                            ResultSeverity.Fatal, exc.Message, exc);
                }
            }
            return res;
        }
        #endregion //ReassignArea

        #region CheckAssignmentArea
        /// <summary>
        /// Check if any assignment area found
        /// </summary>
        /// <param name="nReviewTypeKey">Review type key</param>
        /// <param name="nAssignKey">Key of the assignment to exclude from the check</param>
        /// <param name="sAssignmentGroup">Assignment group</param>
        /// <param name="sAssignmentArea">Assignment area</param>
        /// <param name="bReviewerFound">True if a matching assignment exists</param>
        public Result CheckAssignmentArea(int nReviewTypeKey,int nAssignKey, string sAssignmentGroup, string sAssignmentArea, out bool bReviewerFound)
        {
            Result res = Result.Success;
            // Starts true so that a failed schema build or query, or an exception, reports a
            // match; only a successful query with zero rows sets it false.
            bReviewerFound = true;
            try
            {
                DBOperativeCollection FromList = new DBOperativeCollection();
                // Only the AssignmentKey column is selected, since the check needs just a row
                // count, not the record data.
                FromList.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicenseReviewAssignment.AssignmentKey"));

                DBOperativeCollection WhereList = new DBOperativeCollection();
                // The three equality filters combine, so a row must match review type, assignment
                // group and area all at once.
                WhereList.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicenseReviewAssignment.ReviewType.ReviewTypeKey", ComparisonOperator.Equals, nReviewTypeKey));
                WhereList.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicenseReviewAssignment.AssignmentGroup.AssignmentGroup", ComparisonOperator.Equals, sAssignmentGroup));
                WhereList.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicenseReviewAssignment.AssignmentArea", ComparisonOperator.Equals, sAssignmentArea));

                // A key of 1 or less adds no exclusion. Example: nAssignKey 57 excludes row 57, so
                // the assignment being checked does not count itself; nAssignKey 0 checks every
                // row.
                if (nAssignKey > 1)
                    WhereList.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicenseReviewAssignment.AssignmentKey", ComparisonOperator.NotEquals, nAssignKey));

                DataSource oDS = new DataSource();
                DataSetPager oDSP = null;
                // Schema loader for the user's default provider; the same provider is passed to
                // the data source at Init.
                SchemaLoader oSL = ServerApplication.GetSchemaLoader(base.UserInfo.UsersDefaultProvider);
                CDBSchema oSchema = null;

                if (res.IsSuccess)
                    res = oSL.GenerateSchemaByCommonID("SELTAVO.TradeLicense", "TradeLicenseReviewAssignment", ref oSchema);
                if (res.IsSuccess)
                    res = oSL.AddToSchemaByCommonID("SELTAVO.TradeLicense", "TradeLicenseReviewAssignment.AssignmentGroup", ref oSchema);
                if (res.IsSuccess)
                    res = oSL.AddToSchemaByCommonID("SELTAVO.TradeLicense", "TradeLicenseReviewAssignment.ReviewType", ref oSchema);
                if (res.IsSuccess)
                    res = oDS.Init(oSchema, base.UserInfo.UsersDefaultProvider);
                if (res.IsSuccess)
                    res = oDS.Select_AsSingleTable(FromList, WhereList, ref oDSP);
                if (res.IsSuccess)
                {
                    // Zero rows means no other assignment has this review type, group and area
                    // combination.
                    if (oDSP.Tables[0].Rows.Count == 0)
                    {
                        bReviewerFound = false;
                    }
                }
            }
            catch (Exception exc)
            {
                // The exception is appended as Fatal 4023996, and bReviewerFound stays true.
                res = res + new Result(
                4023996, ResultSeverity.Fatal, exc.Message, exc);
            }
            return res;
        }
        #endregion //CheckAssignmentArea

        #region CheckAssignmentGroupInUsed
        /// <summary>
        /// Check if assignment group is used by any assignment
        /// </summary>
        /// <param name="sAssignmentGroupKey">Assignment group key</param>
        /// <param name="bRecordFound">True if an assignment uses the group</param>
        public Result CheckAssignmentGroupInUsed(int sAssignmentGroupKey, out bool bRecordFound)
        {
            Result res = Result.Success;
            // Defaults to true, so a null component, a failed load or an exception all report the
            // group as in use.
            bRecordFound = true;
            try
            {
                // The collection is created by name through ServerApplication with this instance's
                // user info, so it runs under the same user context.
                ITradeLicenseReviewAssignmentCollection oTradeAssignDetails =
                ((ITradeLicenseReviewAssignmentCollection)(ServerApplication.NewComponent(
                "Welririx.SELTAVO.TradeLicense.TradeLicenseReviewAssignmentCollection", null, base.UserInfo)));
 
                if (oTradeAssignDetails != null)
                {
                    // The group is set on the collection before Load; a count of zero after a
                    // successful load is read as the group being unused.
                    oTradeAssignDetails.AssignmentGroup = sAssignmentGroupKey;

                    res = oTradeAssignDetails.Load();

                    if (res.IsSuccess && oTradeAssignDetails.Count == 0)
                    {
                        bRecordFound = false;
                    }
                }
            }
            catch (Exception exc)
            {
                // Uses 4023996, the same code as CheckAssignmentArea, so callers cannot tell the
                // two checks apart by code alone.
                res = res + new Result(
                4023996, ResultSeverity.Fatal, exc.Message, exc);
            }
            return res;
        }
        #endregion //CheckAssignmentGroupInUsed

        #endregion //Business methods	
	}
}
