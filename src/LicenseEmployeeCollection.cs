namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Exceptions;
	using Welririx.Core.ExceptionTypes.Data;
	using Welririx.Core.ExceptionTypes.Data.Advanced;
	using Welririx.Core.ExceptionTypes.Exceptions;
	using Welririx.Core.Serialization;
	using Welririx.Core.Utilities.LocalisationHelper;

	/// <summary>
    /// This is the child class LicenseEmployeeCollection.
	/// </summary>
	[Serializable]
	public class LicenseEmployeeCollection : LicenseEmployeeCollectionBase, ILicenseEmployeeCollection
	{
		#region Constructors

		/// <summary>
		/// Initialises a new instance of the LicenseEmployeeCollection class from serialized data.
		/// </summary>
		public LicenseEmployeeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Initialises a new instance of the LicenseEmployeeCollection class.
		/// </summary>
		public LicenseEmployeeCollection()
		{
		}
		
		#endregion	

	}
}
