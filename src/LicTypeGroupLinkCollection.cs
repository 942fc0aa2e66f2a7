namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The Component Collection class for LicTypeGroupLink.
	/// </summary>
    [System.Serializable]
	public class LicTypeGroupLinkCollection : LicTypeGroupLinkCollectionBase, Welririx.SELTAVO.TradeLicense.ILicTypeGroupLinkCollection
	{
		/// <summary>
		/// The public constructor for the component.  This must be public so that the Components Engine can create
		/// a instance of the component.  Xml derived classes should not put any logic into this constructor.  Rather,
		///  the Initialize() method is used to initialize a newly created component.
		/// </summary>
		public LicTypeGroupLinkCollection() : base() {}

		/// <summary>
		/// The deserialization constructor for Remoting.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public LicTypeGroupLinkCollection(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	} // LicTypeGroupLinkCollection
} // Welririx.SELTAVO.TradeLicense
