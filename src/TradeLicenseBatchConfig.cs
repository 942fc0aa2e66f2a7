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
	///  The TradeLicenseBatchConfig object model is to configure the Trade license expire Batch job.
	/// </summary>
    [Serializable()]
    public class TradeLicenseBatchConfig
    {
        /// <summary>
        /// A parameterless constructor is kept so the settings object can be created empty and then
        /// filled field by field.
        /// </summary>
        public TradeLicenseBatchConfig() {}

        /// <summary>
        /// Zero is the default when no value is supplied.
        /// </summary>
        public int nNumOfDays = 0;
        /// <summary>
        /// Zero is the default when no value is supplied.
        /// </summary>
        public int nNumOfRecsToCommit = 0;
        /// <summary>
        /// An empty string is the default for each text filter.
        /// </summary>
        public string LicenseType = String.Empty;
        public string LicenseCategory = String.Empty;
        public string Priority = String.Empty;
        public string Licensee = String.Empty;
    }
}
