#region

using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Query;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using Welririx.SELTAVO;
using Welririx.SELTAVO.TradeLicense.Api;
#endregion

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>Generated Source</summary>
    [Serializable]
    public class ProcessStateStatusCheckCollection : ProcessStateStatusCheckCollectionBase, IProcessStateStatusCheckCollection
    {
		#region Serializable Constructor
        /// <summary>Serializable Constructor.</summary>
        public ProcessStateStatusCheckCollection(SerializationInfo info, StreamingContext context) : 
                        base (info, context) 
        {
        }
        #endregion

        #region Constructors
		/// <summary>Constructor</summary>
		public ProcessStateStatusCheckCollection() : base()
		{
        }
		#endregion Constructors
    }
}
