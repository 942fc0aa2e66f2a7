namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'InspectionAttachment' business component's generated base class.
	/// </summary>
	public partial interface IInspectionAttachmentBase : Welririx.Core.Business.IComponent
	{
		Welririx.Core.Attachments.IAttachment Attachment { get; set; }
		Welririx.SELTAVO.TradeLicense.IInspection Inspection { get; set; }
		bool IsDefault { get; set; }
	}

	/// <summary>
	/// Interface of the 'InspectionAttachment' business component.
	/// </summary>
	public partial interface IInspectionAttachment : IInspectionAttachmentBase
	{
	}

	/// <summary>
	/// Interface of the 'InspectionAttachment' collection's generated base class.
	/// </summary>
	public partial interface IInspectionAttachmentCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int Attachment { get; set; }
		int Inspection { get; set; }
	}

	/// <summary>
	/// Interface of the 'InspectionAttachment' collection.
	/// </summary>
	public partial interface IInspectionAttachmentCollection : IInspectionAttachmentCollectionBase
	{
	}
}
