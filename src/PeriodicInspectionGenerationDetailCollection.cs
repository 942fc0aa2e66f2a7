/*
 * Concrete collection type for the detail records. It adds no behavior of its own and takes column
 * properties, value access and schema lookup from
 * PeriodicInspectionGenerationDetailCollectionBase.
 */
using System;
using Welririx.Core;
using Welririx.SELTAVO.TradeLicense;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Welririx.SELTAVO.TradeLicense
{
  /// <summary>
  /// This is a Component Implementation Collection class.
  /// </summary>
  [Serializable]
  public class PeriodicInspectionGenerationDetailCollection : PeriodicInspectionGenerationDetailCollectionBase, IPeriodicInspectionGenerationDetailCollection
  {
    #region Class Code
		public PeriodicInspectionGenerationDetailCollection()
    {
    }
    
		/// <summary>
		/// The base constructor restores the state and then sets the table name, key column and
		/// parent linkage again.
		/// </summary>
		public PeriodicInspectionGenerationDetailCollection(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
    #endregion
  } // End of class
  
}
