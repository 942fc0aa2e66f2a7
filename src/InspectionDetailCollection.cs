using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Flattening;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.AccessControl;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// Server-side implementation of the IInspectionDetailCollection interface
    /// </summary>
    [Serializable()]
    public class InspectionDetailCollection : Welririx.SELTAVO.TradeLicense.InspectionDetailCollectionBase, IInspectionDetailCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionDetailCollection"/> class
        /// </summary>
        public InspectionDetailCollection() : base()
        {
        }       
        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionDetailCollection"/> class
        /// </summary>
        /// <param name="info">Serialized Data</param>
        /// <param name="context">Streaming Context</param>
        public InspectionDetailCollection(SerializationInfo info, StreamingContext context) : base (info, context)
        {
        }
    }
}
