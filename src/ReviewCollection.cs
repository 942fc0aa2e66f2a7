using System;
using System.Xml.Serialization ;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.Core.Attributes;
using Welririx.Core;
using Welririx.Core.Utils;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Business;
using System.CodeDom.Compiler;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// This class is a collection of Review objects.
	/// </summary>
	/// <remarks><para>A ReviewCollection object is a collection of Review objects.</para></remarks>
	/// <example><code>
	///Welririx.SELTAVO.TradeLicense.ReviewCollection myReviewCollection = 
	///	new Welririx.SELTAVO.TradeLicense.ReviewCollection();
	///
	///myReviewCollection.LoadAll();
	///foreach (Welririx.SELTAVO.TradeLicense.Review val in myReviewCollection)
	///	System.Diagnostics.Debug.WriteLine(val.ReviewKey.ToString());
	///</code>
	///</example>
	///<seealso cref="Review"/>
	[Serializable]
	public class ReviewCollection : ReviewCollectionBase , IReviewCollection
	{
		/// <summary>
		/// Serialization constructor.
		/// </summary>
		public ReviewCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public ReviewCollection() : base()
		{
		}
	}
}
