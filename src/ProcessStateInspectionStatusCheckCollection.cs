using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Exceptions;
using Welririx.Core.Data.Paging;
using Welririx.Security.Authorization;
using System.Runtime.Serialization;
using SystemState=System.Data;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Defines the ProcessStateInspectionStatusCheckCollection collection.
	/// </summary>
    /// <remarks>
    /// <para>
    /// The ProcessStateInspectionStatusCheckCollection collection provides methods to 
	/// query against the underlying data store and generate 
	/// ProcessStateInspectionStatusCheck components from the results of the query. 
	/// </para>
	/// 
    /// <para>
	/// The API user should NEVER reference the 
	/// TradeLicense.ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData 
	/// class directly.  Custom extensions should use the IProcessStateInspectionStatusCheckCollection interface instead.
	/// This ensures that custom extensions function correctly with the framework.
	/// </para>
    /// </remarks>
    [Serializable()]
    public class ProcessStateInspectionStatusCheckCollection : ProcessStateInspectionStatusCheckCollectionBase, IProcessStateInspectionStatusCheckCollection
    {

		#region Public Constructors
		/// <summary>
		/// Default class constructor
		/// </summary>
        public ProcessStateInspectionStatusCheckCollection()
            : base()
        {
        }


		/// <summary>
		/// Constructor used for de-serialization
		/// </summary>
		/// <param name="info">The serialization info</param>
        /// <param name="context">The streaming context</param>
        public ProcessStateInspectionStatusCheckCollection(SerializationInfo info, StreamingContext context)
            :  base(info, context)
        {
        }
        #endregion
    }
}
