/*
 * Provides the concrete collection type for the link component and adds no behaviour of its own.
 * Both constructors only forward to the base class.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Welririx.SELTAVO;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Navigation;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// Custom code for class LicenseCategoryGroupLinkCollection
    /// </summary>
    [Serializable]
    public class LicenseCategoryGroupLinkCollection : LicenseCategoryGroupLinkCollectionBase, ILicenseCategoryGroupLinkCollection
    {
        public LicenseCategoryGroupLinkCollection()
            : base()
        {
        }

        /// <summary>
        /// Used during deserialization; the serialized data is passed straight to the base.
        /// </summary>
        public LicenseCategoryGroupLinkCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
