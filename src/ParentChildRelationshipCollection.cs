namespace Welririx.SELTAVO.TradeLicense
{
	using System;
    using System.Runtime.Serialization;// for the SerializationInfo class

	/// <summary>
	/// This ParentChildRelationshipCollection class is a collection of ParentChildRelationship objects.
	/// 
	/// The collection is based on the ComponentCollection object and
	/// exposes methods for filling the collection, moving within the collection,
	/// and any events that occur within the collection.
	/// </summary>
	[Serializable]
	public class ParentChildRelationshipCollection : ParentChildRelationshipCollectionBase, IParentChildRelationshipCollection
	{
		/// <summary>
		/// Serialization constructor: the base rebuilds table, key and linkage setup, then the
		/// lineage flag is set as in the default constructor.
		/// </summary>
		public ParentChildRelationshipCollection(SerializationInfo info,StreamingContext context) : base(info, context)
		{
			UseParentLineage = false;			
		}
	
		/// <summary>
		/// Constructor sets default values.
		/// </summary>
		public ParentChildRelationshipCollection() : base()
		{
			// Both constructors must set this flag so a deserialized collection behaves like a new
			// one.
			UseParentLineage = false;	
		}
	}
}
