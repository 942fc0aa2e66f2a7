/*
 * Serializable concrete collection of license types that adds no members; both constructors defer
 * to LicenseTypeCollectionBase, which sets the table, key and ID columns and defaults.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Query;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;

namespace Welririx.SELTAVO.TradeLicense {
    /* This is an automatically generated class.
       Please do not modify it. */
    [Serializable]
    public class LicenseTypeCollection : LicenseTypeCollectionBase, ILicenseTypeCollection {
        /// <summary>
        /// Used during deserialization, passing the serialized state to the base constructor.
        /// </summary>
        public LicenseTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
        public LicenseTypeCollection() {}
    }
}
