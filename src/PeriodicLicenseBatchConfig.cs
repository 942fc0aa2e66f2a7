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
	///  The PeriodicLicenseBatchConfig object model is to configure periodic license Batch job.
	/// </summary>
    [Serializable()]
    public class PeriodicLicenseBatchConfig
    {
        /// <summary>
        /// A parameterless constructor is kept so the settings object can be created empty and then
        /// filled field by field.
        /// </summary>
        public PeriodicLicenseBatchConfig() {}

        /// <summary>
        /// Zero is the default when no value is supplied, as it is for the commit count.
        /// </summary>
        public int nNumOfDays = 0;    
        public int nNumOfRecsToCommit = 0;
        /// <summary>
        /// An empty string is the default for both text filters.
        /// </summary>
        public string LicenseType = String.Empty;
        public string InspectionType = String.Empty;
    }
}
