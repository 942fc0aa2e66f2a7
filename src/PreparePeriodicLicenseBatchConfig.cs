using System;
using Welririx.SELTAVO;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.ServerEvents;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	///  The PreparePeriodicLicenseBatchConfig object model is to configure periodic license Batch job.
	/// </summary>
    [Serializable()]
    public class PreparePeriodicLicenseBatchConfig
    {
        /// <summary>
        /// A parameterless constructor is kept so the settings object can be created empty and then
        /// filled field by field.
        /// </summary>
        public PreparePeriodicLicenseBatchConfig() { }

        /// <summary>
        /// Unlike the other periodic settings, this one has no number of days; it holds only a
        /// commit count and two filters.
        /// </summary>
        public int nNumOfRecsToCommit = 0;
        public string LicenseType = String.Empty;
        public string InspectionType = String.Empty;
    }
}
