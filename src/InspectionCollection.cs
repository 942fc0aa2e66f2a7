namespace Welririx.SELTAVO.TradeLicense
{
   using System;
   using System.Runtime.Serialization;
   using Welririx.Core.Data;
   using Welririx.Core.Business;
   using Welririx.Core.Data.Paging;
   using Welririx.Core.Tracing;

   /// <summary>
   /// Used to manage a collection of Inspection objects with the same scope.
   /// </summary>
    [Serializable()]
    public class InspectionCollection : InspectionCollectionBase, IInspectionCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionCollection" /> class.
        /// </summary>
        /// <param name="info">Serialization Information.</param>
        /// <param name="context">Streaming Content.</param>
        public InspectionCollection(SerializationInfo info, StreamingContext context) : base (info, context) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionCollection" /> class.
        /// </summary>
        public InspectionCollection() { }
    }
}
