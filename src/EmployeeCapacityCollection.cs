using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

using Welririx.Core.Validation;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Utils;
using Welririx.Core.Security;
using Welririx.Core.Shared.Security;
using Welririx.Core.Parameters;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.SELTAVO.TradeLicense;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
    /// This is the code component of a collection of EmployeeCapacity components.
	/// </summary>
	/// <remarks>	
	///	<para>
	/// This class is intended to be used as the client interface for reading and saving employee Capacity.
	/// This class exposes business logic and properties to client applications.
	/// </para>
	/// </remarks>
	/// <seealso cref="EmployeeCapacityCollectionBase"/>
	[Serializable]
	public class EmployeeCapacityCollection : EmployeeCapacityCollectionBase, IEmployeeCapacityCollection
	{
		/// <summary>
		/// Deserialization constructor; passes state to the base, which also resets
		/// TRADEEMPCAPACITY as the table, registers CODE as the key column and applies default
		/// values.
		/// </summary>
		public EmployeeCapacityCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Default constructor; the base sets the table name, adds the CODE key column and applies
		/// default values before use.
		/// </summary>
		public EmployeeCapacityCollection() : base()
		{
		}
	}
}
