/*
 * Concrete collection of status log records whose two constructors only forward to
 * StatusLogCollectionBase, which sets the table name, key column, parent linkage to the trade
 * license and default values.
 */
using System;
using System.Data.SqlClient;
using System.Runtime;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Logging;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Product;

namespace Welririx.SELTAVO.TradeLicense
{
  [Serializable()]
  public class StatusLogCollection : StatusLogCollectionBase, IStatusLogCollection
  {
	#region Constructors

    /// <summary>
    /// Deserialization constructor; the base repeats the table setup after restoring state.
    /// </summary>
    public StatusLogCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
    
    public StatusLogCollection() : base() { }
    
	#endregion
  }
}
