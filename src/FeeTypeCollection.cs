/*
 * Concrete, serializable fee type collection; it adds nothing beyond the two constructors and
 * relies on the base for table mapping, field access and defaults.
 */
namespace Welririx.SELTAVO.TradeLicense
{
    using System;
    using System.Runtime.Serialization;
    
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Welririx.SELTAVO.TradeLicense;
    
    /// <summary>
    /// Description of the collection FeeType.<br />
    /// SELTAVO Trade Licensing
    /// </summary>
    [Serializable()]
    public class FeeTypeCollection : FeeTypeCollectionBase, IFeeTypeCollection
    {
        /// <summary>
        /// Forwards to the base serialization constructor, which also registers the TRADEFEETYPE
        /// key, ID columns and parent linkage.
        /// </summary>
        public FeeTypeCollection(SerializationInfo info, StreamingContext context): base(info, context)
        {
        }
        
        /// <summary>
        /// The base constructor runs implicitly, setting up the same table mapping and default
        /// field values.
        /// </summary>
        public FeeTypeCollection()
        {
        }
    }
}
