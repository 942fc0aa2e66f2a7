using System;
using Welririx.Core.Attachments;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ReviewAttachment' business component's generated base class.
	/// </summary>
	public partial interface IReviewAttachmentBase : Welririx.Core.Business.IComponent
	{
		IAttachment Attachment { get; set; }
		bool IsDefault { get; set; }
		IReview Review { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewAttachment' business component.
	/// </summary>
	public partial interface IReviewAttachment : IReviewAttachmentBase
	{
	}

	/// <summary>
	/// Interface of the 'ReviewAttachment' collection's generated base class.
	/// </summary>
	public partial interface IReviewAttachmentCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		Int32 Attachment { get; set; }
		Int32 Review { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewAttachment' collection.
	/// </summary>
	public partial interface IReviewAttachmentCollection : IReviewAttachmentCollectionBase
	{
	}
}
