#region Header

using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
#endregion

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// The collection of log entries. Its table, key column and links to the licence, inspection
    /// and review are set in LogCollectionBase, which is generated and may be overwritten, so
    /// changes belong in this class.
    /// </summary>
    [Serializable()]
    public class LogCollection :
        LogCollectionBase, ILogCollection 
    {
        #region Constructors/Destructors/Static Constructors

        /// <summary>
        /// Constructor used when deserializing a LogCollection
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public LogCollection(SerializationInfo info, StreamingContext context):base(info, context)
        {
        }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public LogCollection()
        {
        }

        #endregion Constructors/Destructors/Static Constructors
    } // End Class LogCollection
} // End Namespace
