/*
 * Reads and writes trade inspection assignment groups. LoadValidAssignmentGroups returns the group
 * table as a pager. CheckAssignmentGroupExist builds a group collection through
 * ServerApplication.NewComponent, and that collection fills itself by calling
 * LoadValidAssignmentGroups on a new group component; the method then scans the items for a name
 * match. Add, Update and Delete each wrap the inherited internal operation in a transaction keyed
 * by its own save point. Each commits on success and rolls back on a failed result or an
 * exception.
 */
using System;
using System.Runtime.Serialization;
using Welririx.SELTAVO;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.ServerEvents;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// A trade inspection assignment group component.
    /// </summary>
    public class TradeInspectionAssignmentGroup
        : Welririx.SELTAVO.TradeLicense.TradeInspectionAssignmentGroupBase
        , ITradeInspectionAssignmentGroup
    {
        //SavePoint Name
        private const string AddSavePoint = "A_1030_4765";
        /// <summary>
        /// Each operation passes the same save point name to its begin, commit and rollback calls,
        /// so the three calls in one method refer to one transaction point.
        /// </summary>
        private const string UpdateSavePoint = "U_1030_4765";
        private const string DeleteSavePoint = "D_1030_4765";

        /// <summary>
        /// Construct a TradeInspectionAssignmentGroup component.
        /// </summary>
        public TradeInspectionAssignmentGroup()
        {
        }

        /// <summary>
        /// Construct a TradeInspectionAssignmentGroup component using serialization.
        /// </summary>
        public TradeInspectionAssignmentGroup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Loads the valid assignment group.
        /// </summary>
        /// <returns>DataSetPager</returns>
        public DataSetPager LoadValidAssignmentGroups()
        {
            // Stays null unless the select completes, so callers must test for null before reading
            // Tables.
            DataSetPager oPager = null;
            try
            {
                DBOperativeCollection oSelect = new DBOperativeCollection();
                DBOperativeCollection oOrderBy = null;
                DBOperativeCollection oWhere = null;

                // This is the only select operative; the order-by and where collections stay null,
                // so no sort or filter is passed to the query.
                oSelect.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeInspectionAssignmentGroup"));

                // The pager is set through the out parameter and returned as-is, even if its first
                // table has no rows.
                DataSrc.Select_AsSingleTable(oSelect, oOrderBy, oWhere, out oPager);
                return (oPager);
            }
            catch (Exception excep)
            {
                //Handle careless exception.
                Result oResult = new Result(
                    4765999L,
                    ResultSeverity.Error,
                    "An error occurred: " + excep.Message,
                    excep
                    );
                // When the query throws, callers get null, the same value as an unset pager; the
                // collection loader guards against this with its null check.
                return null;
            }
        }

        /// <summary>
        /// Method to check duplications
        /// </summary>
        public Result CheckAssignmentGroupExist(string sAssignmentGroup, out bool bRecordFound)
        {
            Result oResult = Result.Success;
            // Set before any work, so the flag is false on every path that finds no match,
            // including the exception path.
            bRecordFound = false;

            try
            {

                ITradeInspectionAssignmentGroupCollection oLookupList = (ITradeInspectionAssignmentGroupCollection)ServerApplication.NewComponent(
                                                                             "Welririx.SELTAVO.TradeLicense.TradeInspectionAssignmentGroupCollection",
                                                                             null, this.UserInfo);

                // If the collection cannot be created, the method returns Success with
                // bRecordFound false, so a caller cannot tell this apart from an absent group.
                if (oLookupList != null)
                {
                    oResult = oLookupList.LoadAssignmentGroupCollection();

                    // NoDataFound is excluded by code, so an empty table skips the scan and leaves
                    // the flag false.
                    if (oResult.IsSuccess && oResult.Code != Result.NoDataFound.Code)
                    {
                        foreach (ITradeInspectionAssignmentGroup item in oLookupList)
                        {
                            // Both sides are lowered before comparing, so "North" and "NORTH" both
                            // become "north" and CompareTo returns 0. A null sAssignmentGroup or
                            // item name throws, and the catch below adds error 4765998.
                            if (sAssignmentGroup.ToLower().CompareTo(item.AssignmentGroup.ToLower()) == 0)
                            {
                                bRecordFound = true;
                                // The loop stops at the first match, because only whether a match
                                // exists is reported.
                                break;
                            }
                        }
                    }

                }
            }
            catch (Exception excep)
            {
                //Handle careless exception.
                oResult += new Result(
                    4765998L,
                    ResultSeverity.Error,
                    "An error occurred: " + excep.Message,
                    excep
                    );
            }
            return (oResult);
        }

        #region				Insert/Update/Delete

        /// <summary>
        /// Add the component's data to the database.
        /// </summary>
        /// <returns>A result object indicating success.</returns>
        public override Result Add()
        {

            Result oResult = Result.Success;

            // Begin transaction
            oResult = this.BeginTransaction(AddSavePoint);

            // If the transaction cannot begin, AddInternal is never called and the begin failure
            // is returned.
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();

                    if (oResult.IsSuccess)
                    {
                        // The commit result replaces the Add result, so a failed commit is what
                        // the caller sees.
                        oResult = this.CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // The rollback result is appended with += rather than assigned, so the
                        // original failure stays in the returned result.
                        oResult += this.RollBackTransaction(AddSavePoint);
                    }
                }
                catch (Exception excep)
                {
                    // add rollback results
                    oResult += this.RollBackTransaction(AddSavePoint);

                    //Handle careless exception.
                    oResult += new Result(
                        2031L,
                        ResultSeverity.Error,
                        excep
                        );
                }
            }
            return (oResult);
        }

        /// <summary>
        /// Update the component's data in the database.
        /// </summary>
        /// <returns>A result object indicating success.</returns>
        public override Result Update()
        {
            // Overwritten by BeginTransaction on the next step, so the initial Success is never
            // returned.
            Result oResult = Result.Success;

            // Begin transaction
            oResult = this.BeginTransaction(UpdateSavePoint);

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        // The failure from UpdateInternal is kept and the rollback outcome is
                        // added to it.
                        oResult += this.RollBackTransaction(UpdateSavePoint);
                    }
                }
                catch (Exception excep)
                {
                    // add rollback results
                    oResult += this.RollBackTransaction(UpdateSavePoint);

                    //Handle careless exception.
                    oResult += new Result(
                        2032L,
                        ResultSeverity.Error,
                        excep
                        );
                }
            }
            // Returns the begin failure, the commit result, or the merged failure, rollback and
            // 2032 error result.
            return (oResult);
        }

        /// <summary>
        /// Delete the component's data from the database.
        /// </summary>
        /// <returns>A result object indicating success.</returns>
        public override Result Delete()
        {
        	Result	oResult	= Result.Success;
        	
			// Begin transaction
			oResult = this.BeginTransaction(DeleteSavePoint);
			
			// As in Add, a failed begin skips DeleteInternal entirely.
			if (oResult.IsSuccess)
			{
				try
				{
			        oResult = DeleteInternal();
		
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction(DeleteSavePoint);
					}
					else
					{
						// The rollback result is merged with the DeleteInternal failure rather
						// than replacing it.
						oResult += this.RollBackTransaction(DeleteSavePoint);
					}
				}
				catch (Exception excep)
				{
         			// add rollback results
					oResult += this.RollBackTransaction(DeleteSavePoint);

    				//Handle careless exception.
      				oResult += new Result(
    					2033L,
    					ResultSeverity.Error,
    					excep
    					);
				}
			}
			// On an exception the result holds any earlier outcome, the rollback outcome and error
			// 2033.
			return (oResult);
        }

        #endregion
    }
}
