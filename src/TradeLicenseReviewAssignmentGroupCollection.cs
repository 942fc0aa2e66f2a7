/*
 * Fills the review assignment group collection. It clears the current items, creates a group
 * component through the server application, asks it for the valid groups, and builds the item list
 * from the first table when that table has rows. A null pager or an empty table leaves the
 * collection cleared and returns the Clear result.
 */
using System;
using System.CodeDom.Compiler;
using System.Data.SqlTypes;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.SELTAVO.TradeLicense;

#pragma warning disable 1591

namespace Welririx.SELTAVO.TradeLicense
{
	[Serializable()]
	public class TradeLicenseReviewAssignmentGroupCollection : TradeLicenseReviewAssignmentGroupCollectionBase, ITradeLicenseReviewAssignmentGroupCollection
	{
		#region constructors (1)

		public TradeLicenseReviewAssignmentGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public TradeLicenseReviewAssignmentGroupCollection()
		{
		}


		#endregion

		public Result LoadAssignmentGroupCollection()
        {
            Result result = Result.Success;
            try
            {

                result = this.Clear();
                ITradeLicenseReviewAssignmentGroup TRAssignGrp = (ITradeLicenseReviewAssignmentGroup)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeLicenseReviewAssignmentGroup", null, UserInfo);
                if(TRAssignGrp != null)
                {
                    Welririx.Core.Data.Paging.DataSetPager pager = TRAssignGrp.LoadValidAssignmentGroups();

                    // The null check covers LoadValidAssignmentGroups returning null after its own
                    // exception. With zero rows, MakeItemList is skipped.
                    if(pager!=null && pager.Tables[0].Rows.Count > 0)
                    {
                        result = this.MakeItemList(pager.Tables[0]);
                    }

                }
            }
            catch(Exception exp)
            {
                // An exception replaces the result with error 4022999 rather than adding to it.
                result = new Result(4022999, ResultSeverity.Error, exp.Message, exp);
            }
            return result;
        }
	}//TradeLicenseReviewAssignmentGroupCollection
}//namespace Welririx.SELTAVO.TradeLicense
