using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;
using Welririx.Core.ServerEvents;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Data;
using Welririx.SELTAVO;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// A collection of TradeInspectionAssignmentGroupBase
	/// </summary>	
	[Serializable()]
	public class TradeInspectionAssignmentGroupCollection
		: TradeInspectionAssignmentGroupCollectionBase
		, ITradeInspectionAssignmentGroupCollection

	{
		/// <summary>
		/// Construct a TradeInspectionAssignmentGroupCollection component.
		/// </summary>
		public TradeInspectionAssignmentGroupCollection()
		{
		}

		/// <summary>
		/// Construct a TradeInspectionAssignmentGroupCollection component using serialization.
		/// </summary>
		public TradeInspectionAssignmentGroupCollection(SerializationInfo info, StreamingContext context)
			: base(info, context) 
		{
		}

		/// <summary>
		/// Loads the Assignment Group lookup values from the Trade Inspection Assignment Group Table
		/// </summary>
		/// <returns>A result object indicating success.</returns>
		public Result LoadAssignmentGroupCollection()
		{
		    Result oResult = Result.Success;

		    try
		    {
                // Existing items are cleared first, so a repeated load never duplicates entries.
                // The clear result is overwritten by any later result.
                oResult = Clear();

                ITradeInspectionAssignmentGroup inspectionAssignment = (ITradeInspectionAssignmentGroup)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeInspectionAssignmentGroup", null, this.UserInfo);

                if (inspectionAssignment != null)
                {
                    // Load the list of Assignment Group
                    DataSetPager oPager = inspectionAssignment.LoadValidAssignmentGroups();
                    // Only the first table is read. A null pager or zero rows leaves the
                    // collection empty and the result as returned by Clear.
                    if (oPager != null && oPager.Tables[0].Rows.Count > 0)
                    {
                        // fill the items in collection with the fields from the component
                        oResult = this.MakeItemList(oPager.Tables[0]);
                    }
                }
		    }
		    catch(Exception excep)
		    {
		        //Handle careless exception.
		        oResult = new Result(4765997L, 
		                             ResultSeverity.Error, 
		                             "An error occurred: " + excep.Message,
		                             excep);
		    }		    
			return oResult;
		}
	}
}
