using System;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// Provides the domain-level functionality for a collection of Process State Condition Status Check  
    /// objects. 
    /// </summary>
    [Serializable()]
    public class ProcessStateConditionStatusCheckCollection : ProcessStateConditionStatusCheckCollectionBase, 
        IProcessStateConditionStatusCheckCollection 
    {
#region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessStateConditionStatusCheckCollection"/> class.
        /// </summary>
        public ProcessStateConditionStatusCheckCollection(
            System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessStateConditionStatusCheckCollection"/> class.
        /// </summary>
        public ProcessStateConditionStatusCheckCollection() : base() 
        { 
        }
#endregion 
    }
}
