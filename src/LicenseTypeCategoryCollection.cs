using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Framework;
using Welririx.Core.Logging;
using Welririx.Core.Security;
using Welririx.Core.AppServer;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.AppServer.Services;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The collection of LicenseTypeCategory business components.
	/// </summary>
	[ Serializable ]
	public class LicenseTypeCategoryCollection : LicenseTypeCategoryCollectionBase, ILicenseTypeCategoryCollection, ILicenseTypeCategoryCollectionBase
	{

		/// <summary>
		/// Deserializing constructor.
		/// </summary>
		/// <param name="info">The SerializationInfo for serialization.</param>
		/// <param name="context">The StreamingContext for the current serialization.</param>
		public LicenseTypeCategoryCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#region Framework Generated Constructor
		/// <summary>
		/// Constructor.
		/// </summary>
		public LicenseTypeCategoryCollection() : base()
		{
		}

		#endregion // Framework Generated Constructor

	}
}
