using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Utils;
using Welririx.Services;
using Welririx.Services.Utils;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// This serializable collection of LicenseCategory objects interacts with the database.
    /// </summary>
    [Serializable]
    public class LicenseCategoryCollection : LicenseCategoryCollectionBase, ILicenseCategoryCollection
    {
        /// <summary>
        /// This constructor is used by .NET Serialization to support marshalling 
        /// instances of this object over tiers.
        /// </summary>
        public LicenseCategoryCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            //Initializations that have to happen prior to deserialization go here.
        }

        /// <summary>
        /// To support serialization in .NET a constructor with no required 
        /// parameters is necessary.
        /// </summary>
        public LicenseCategoryCollection()
        {
        }
    }
}
