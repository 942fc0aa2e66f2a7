#region Import

using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Global;
using Welririx.Core.Server;
using Welririx.Core.Utility;
using Welririx.Core.Data;

#endregion

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// A LicenseProcessStateCollection component.
	/// </summary>

	[Serializable]
	public class LicenseProcessStateCollection : LicenseProcessStateCollectionBase, ILicenseProcessStateCollection
	{
        #region Constructors

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        /// <param name="info">The SerializationInfo for this component.</param>
        /// <param name="context">The StreamingContext for this component.</param>
        public LicenseProcessStateCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// The base constructor sets the TRADEPROCESSSTATE table, the key, ID and TRADELICTYPE
        /// parent-link columns, and the default values, so nothing else is needed here.
        /// </summary>
        public LicenseProcessStateCollection()
            : base() 
        {
             
        }
        #endregion
	}
}
