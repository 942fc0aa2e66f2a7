using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging.Filters;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Collection of 'TimePreferenceBase' objects
	/// </summary>
[Serializable()]
    public class TimePreferenceCollection : TimePreferenceCollectionBase, ITimePreferenceCollection
	{
		#region Construction

		/// <summary>
		/// Creates a new instance of TimePreferenceCollection
		/// </summary>
		public TimePreferenceCollection()
		{
		}

		/// <summary>
		/// Constructs a new collection from the serialized data
		/// </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		public TimePreferenceCollection( SerializationInfo info, StreamingContext context ) : base (info, context)
		{
		}
		#endregion
	}
}
