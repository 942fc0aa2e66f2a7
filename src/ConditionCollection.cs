/*
 * Adds no members of its own, so every property, load and save rule comes from
 * ConditionCollectionBase.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Filtering;

namespace Welririx.SELTAVO.TradeLicense
{
	[Serializable()]
	public class ConditionCollection : ConditionCollectionBase, IConditionCollection
	{
		#region Constructors

		/// <summary>
		/// The base constructor sets the table, key column and parent linkage, then applies default
		/// values.
		/// </summary>
		public ConditionCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		public ConditionCollection() : base()
		{
		}

		#endregion
	}
}
