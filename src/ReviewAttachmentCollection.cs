using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Utility;
using Welririx.Core.Attachments;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// ReviewAttachmentCollection defines the business collection component for the 
	/// ATTCHMTTRADEREVIEW table.
	/// This is an internal table that supports the associations between reviews
	/// and attachments. It loads all the attachments a review has. 
	/// Since it is the attachment links, comments and descriptions are 
	/// read from the attachments component.
	/// The table should also have an attachment type but no use of this field 
	/// is currently supported.
	/// </summary>
	//
	// WARNING!!!
	//
	// DO NOT CHANGE THIS FILE. YOUR CHANGES WILL BE OVER-WRITTEN
	//
	/// <hidden> 
	[Serializable()]
	public class ReviewAttachmentCollection : ReviewAttachmentCollectionBase, IReviewAttachmentCollection
	{
		#region Constructors
		/// <include file='CommonDoc.xml' path='CommonDoc/Members[@name="SerializeConstructor"]/Construct/*' />
		public ReviewAttachmentCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		/// <summary>
		/// Used to construct the component.
		/// </summary>
		public ReviewAttachmentCollection():base()
			{
			}
		#endregion
	}
}
