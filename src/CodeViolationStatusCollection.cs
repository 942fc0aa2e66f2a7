namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	/// <summary>
	/// <para>
	/// The <c>CodeViolationStatusCollection</c> is a collection of status for
	/// code violation records
	/// </para>
	/// </summary>
	[Serializable]
	public class CodeViolationStatusCollection : CodeViolationStatusCollectionBase, ICodeViolationStatusCollection
	{
		// Construction
		public CodeViolationStatusCollection() : base()
		{
		}

		// Serialization
		public CodeViolationStatusCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
