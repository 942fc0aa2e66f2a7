/*
 * Adds the working logic for a review assignment group component. The component can load group
 * rows through a condition on its data source, check whether a group name already exists, and wrap
 * the inherited add, update and delete in named transactions. CheckAssignmentGroupExist creates a
 * collection component whose load calls LoadValidAssignmentGroups on a new group component, then
 * scans the loaded items. Each write commits only when its internal step succeeds, and it rolls
 * back when that step fails or throws.
 */
using System;
using System.CodeDom.Compiler;
using System.Data.SqlTypes;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.SELTAVO.TradeLicense;

#pragma warning disable 1591

namespace Welririx.SELTAVO.TradeLicense
{
	[Serializable()]
	public class TradeLicenseReviewAssignmentGroup : TradeLicenseReviewAssignmentGroupBase, ITradeLicenseReviewAssignmentGroup
	{
		#region constructors

		public TradeLicenseReviewAssignmentGroup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public TradeLicenseReviewAssignmentGroup()
		{
		} 

		#endregion

		public DataSetPager LoadValidAssignmentGroups()
		{
            DataSetPager ret = null;

            try
			{
				DBOperativeCollection Conditions = new DBOperativeCollection();
				Conditions.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicenseReviewAssignmentGroup"));
				ServerApplication.GetDateNow();
				// ret is filled by reference as a single table. On an exception the method returns
				// null, so callers must null-check the pager, as LoadAssignmentGroupCollection
				// does.
				DataSrc.Select_AsSingleTable(Conditions, null, null, ref ret);
				return ret;
			}
			catch(Exception exp)
			{
				new Result(4022998, ResultSeverity.Error, exp.Message, exp);
				return null;
			}
		}

        /// <summary>
        /// Sets bRecordFound when any loaded group name equals sAssignmentGroup ignoring case, so
        /// "Plans" matches "PLANS". It stays false when the collection can't be created, the load
        /// fails or the load reports no data. A null argument or group name throws, and the method
        /// returns that as error 4022997 added to the result.
        /// </summary>
        public Result CheckAssignmentGroupExist(string sAssignmentGroup,out bool bRecordFound)
        {
            Result result = Result.Success;
            bRecordFound = false;

            try
            {
                ITradeLicenseReviewAssignmentGroupCollection TRWorkGroupColl = (ITradeLicenseReviewAssignmentGroupCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeLicenseReviewAssignmentGroupCollection", null, UserInfo);
                if(TRWorkGroupColl != null)
                {
                    result = TRWorkGroupColl.LoadAssignmentGroupCollection();
                    // A success result whose code is no data found also skips the scan.
                    if(result.IsSuccess && result.Code != Welririx.Core.Result.NoDataFound.Code)
                    {
                        foreach(ITradeLicenseReviewAssignmentGroup TRWorkGroup in TRWorkGroupColl)
                        {
                            if(sAssignmentGroup.ToLower().CompareTo(TRWorkGroup.AssignmentGroup.ToLower()) == 0)
                            {
                                bRecordFound = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch(Exception exp)
            {
                result += new Result(4022997, ResultSeverity.Error, exp.Message, exp);
            }
            return result;
        }

		public override Result Add()
		{
			Result result = Result.Success;

			// The same transaction name goes to begin, commit and rollback so they pair. If begin
			// fails, its result is returned and AddInternal never runs.
			result = BeginTransaction("A_1023_4022");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("A_1023_4022");
					}
					else
					{
						// Using += keeps the failing AddInternal result and appends the rollback
						// outcome to it.
						result += RollBackTransaction("A_1023_4022");
					}
				}
				catch(Exception exp)
				{
					// An exception also rolls back, then adds error 2031 carrying the exception.
					result += RollBackTransaction("A_1023_4022");
					result += new Result(2031, ResultSeverity.Error, exp);
				}

			}
			return result;
		}//Add

		public override Result Update()
		{
			Result result = Result.Success;

			// This follows the same begin, commit or rollback pattern as Add, with its own
			// transaction name and error 2032.
			result = BeginTransaction("U_1023_4022");
			if ( result.IsSuccess )
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1023_4022");
					}
					else
					{
						result += RollBackTransaction("U_1023_4022");
					}
				}
				catch(Exception exp)
				{
					result += RollBackTransaction("U_1023_4022");
					result += new Result(2032, ResultSeverity.Error, exp);
				}

			}
			return result;
		}//Update

		public override Result Delete()
		{
			Result result = Result.Success;

			// This follows the same pattern again for delete, reporting exceptions as error 2033.
			result = BeginTransaction("D_1023_4022");
			if ( result.IsSuccess )
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1023_4022");
					}
					else
					{
						result += RollBackTransaction("D_1023_4022");
					}
				}
				catch(Exception exp)
				{
					result += RollBackTransaction("D_1023_4022");
					result += new Result(2033, ResultSeverity.Error, exp);
				}

			}
			return result;
		}//Delete
	}//TradeLicenseReviewAssignmentGroup
}//namespace Welririx.SELTAVO.TradeLicense
