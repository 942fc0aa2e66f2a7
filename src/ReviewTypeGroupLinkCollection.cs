namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Enums;
	using Welririx.Core.Factory;
	using Welririx.Core.Attributes;
	using Welririx.SELTAVO.Miscellaneous;
	using Welririx.SELTAVO.PropertyAccess;
	using Welririx.SELTAVO.ArchProperty;
	using Welririx.SELTAVO.AppHelpers;
	using Welririx.SELTAVO.ConsEvents;
	using Welririx.SELTAVO.RegGlobals;
	using Welririx.SELTAVO.ServiceProvider;
	using Welririx.SELTAVO.SystemMgmt;

	/// <summary>
	/// This class adds nothing to the base collection, so the table name, the FILTERGRP and REVTYPE
	/// key columns, and the parent linkages are all set up in ReviewTypeGroupLinkCollectionBase for
	/// both constructors, including deserialization.
	/// </summary>
	[Serializable]
	public class ReviewTypeGroupLinkCollection : ReviewTypeGroupLinkCollectionBase, IReviewTypeGroupLinkCollection
	{
		#region Constructors
		
		/// <summary>
		/// Constructor of the Component Collection.
		/// </summary>
		public ReviewTypeGroupLinkCollection() : base() {}
		
		/// <summary>
		/// Constructor of the Component Collection.
		/// </summary>
		/// <param name="info">a for serializing data</param>	
		/// <param name="context">the source and destination of a given serialized stream</param>
		public ReviewTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
	}
}
