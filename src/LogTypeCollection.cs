/*
 * A serializable log-type collection that adds no behaviour of its own and relies on its base for
 * table setup, key columns and default values.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.Attributes;
namespace Welririx.SELTAVO.TradeLicense
{
	[Serializable]
	public class LogTypeCollection
        : LogTypeCollectionBase, ILogTypeCollection
	{
		/// <summary>
		/// Used during deserialization; the base rebuilds state from info.
		/// </summary>
		public LogTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		/// <summary>
		/// The implicit base call sets the TRADELOGTYPE table and CODE key.
		/// </summary>
		public LogTypeCollection()
		{
		}
	} // Log Type
}
