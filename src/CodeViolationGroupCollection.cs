/*
 * Makes the data-bound code violation group collection concrete, adding only constructors, so the
 * table binding, the CODE key column, the default values and the get/set-by-column-name behaviour
 * all come from CodeViolationGroupCollectionBase.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.SELTAVO.TradeLicense;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Utilities;
using Welririx.Core.Logging;
using Welririx.Core.Data.Paging;
using Welririx.Core.PublicHolidayCalculator;
using Welririx.Core.Data.SqlBuilding;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// CodeViolationGroupCollectionBase Derived Component. (Data-Bound)
	/// </summary>
	[Serializable]
	public class CodeViolationGroupCollection : CodeViolationGroupCollectionBase, ICodeViolationGroupCollection
	{
		#region Constructors	
	
		/// <summary>
		///  Constructor.
		/// </summary>
		public CodeViolationGroupCollection() : base()
		{
		}
		/// <summary>
		/// Used when deserializing; the base constructor restores state from info and context, then
		/// binds to TRADECODEVIOLGROUP with CODE as key and resets defaults.
		/// </summary>
		public CodeViolationGroupCollection(SerializationInfo info, StreamingContext context) : base (info, context) 
		{
		}
		#endregion
	}
}
