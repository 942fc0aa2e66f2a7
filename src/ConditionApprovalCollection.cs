using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.ClassBuilder;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using DB = Welririx.Core.Data.DB;
using Welririx.Core.Logger;
using Welririx.Core.Security;
using Welririx.Core.Threading;
using StaticData = Welririx.Core.Static_Data;

namespace Welririx.SELTAVO.TradeLicense
{
	///<summary>
	///	<para>This is the collection class that is used to define the implementation
	///	of the business component collection named ConditionApproval.  It is a
	///	collection of child components in the system. This class will be used very often by the rest of the system.</para>
	///</summary>
	[Serializable]
	public class ConditionApprovalCollection : ConditionApprovalCollectionBase, IConditionApprovalCollection
	{
		/// <summary>
		/// Deserialization constructor: the base constructor resets the table name to
		/// TRADECONDAPPROVAL, re-adds the CODE key column and reapplies default values.
		/// </summary>
		public ConditionApprovalCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		/// <summary>
		/// The base constructor keys records by CODE and fills default values.
		/// </summary>
		public ConditionApprovalCollection()
		{
		}
	}

}
