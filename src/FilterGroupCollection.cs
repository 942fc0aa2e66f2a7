using System;
using Welririx.SELTAVO.TradeLicense.Services;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.SELTAVO.TradeLicense {
    #region Class : FilterGroupCollection
    /// <summary>
    /// Serializable like FilterGroup. All key, table and default-value setup lives in
    /// FilterGroupCollectionBase, so both constructors here only chain to the base.
    /// </summary>
    [Serializable]
    public class FilterGroupCollection : FilterGroupCollectionBase, IFilterGroupCollection {
        /// <summary>
        /// Constructor for FilterGroupCollection.
        /// </summary>
        public FilterGroupCollection() {
        }
        /// <summary>
        /// This constructor is not intentded to be called using your code.
        /// The constructor is called when an object is deserialized to restore a saved FilterGroupCollection object.
        /// To serialize FilterGroupCollection object, call the IComponent.Serialize() method.
        /// To deserialize FilterGroupCollection object, call the IComponent.Deserialize() method.
        /// To persist FilterGroupCollection object, call the FilterGroupCollection.Add() method.
        /// To load FilterGroupCollection object, call the FilterGroupCollection.Load() method. 
        ///  
        /// </summary>
        public FilterGroupCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }
    }
    #endregion
}
