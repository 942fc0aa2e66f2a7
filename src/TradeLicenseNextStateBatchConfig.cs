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
	///  The TradeLicenseNextStateBatchConfig object model is to configure the Trade license process next state Batch
	/// </summary>
    [Serializable()]
    public class TradeLicenseNextStateBatchConfig
    {
        /// <summary>
        /// A parameterless constructor is kept so the settings object can be created empty and then
        /// filled field by field.
        /// </summary>
        public TradeLicenseNextStateBatchConfig() {}
   
        /// <summary>
        /// Zero is the default when no value is supplied.
        /// </summary>
        public int nNumOfRecsToCommit = 0;
        public string LicenseType = String.Empty;
        public string LicenseCategory = String.Empty;
        public string Priority = String.Empty;
        /// <summary>
        /// The filter defaults to Date when the caller does not set it.
        /// </summary>
        public ProcessLicenseNextStateFilterBy FilterBy = ProcessLicenseNextStateFilterBy.Date;
    }
}
