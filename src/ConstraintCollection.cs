/*
 * Adds only constructors to ConstraintCollectionBase, which maps the collection to the
 * TRADECONSTRAINTS table with license-type and milestone parent linkages.
 */
namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Data;
	using System.Resources;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using System.Xml.Schema;
	using System.Xml.Serialization;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;

	[Serializable]
	public class ConstraintCollection : ConstraintCollectionBase, IConstraintCollection
	{
		public ConstraintCollection() : base()
		{
		}
		/// <summary>
		/// Used during deserialization; the base constructor reapplies the table mapping and then
		/// calls SetDefaultValues.
		/// </summary>
		public ConstraintCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
