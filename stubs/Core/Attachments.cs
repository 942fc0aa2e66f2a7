// Stand-in for the framework's attachments: an attachment row (Core.Attachments.ATTCHMT), and
// the link component and collection that tie attachments to the module's records.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Attachments
{
	public interface IAttachmentBase
	{
		int AttachmentKey { get; set; }
		string FileName { get; set; }
		string Description { get; set; }
	}

	public interface IAttachment : IAttachmentBase, IComponent { }

	[Serializable]
	public class Attachment : FrameworkComponent, IAttachment
	{
		private static SchemaTable s_Schema;

		public Attachment() { }
		protected Attachment(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeSchema("Core.Attachments", "Attachment", "ATTCHMT", "Welririx.Core.Attachments.Attachment", true,
				"ATTCHMTKEY:I:AttachmentKey", "FILENAME:V:FileName", "DESCRIPT:V:Description",
				"ADDBY:V:AddedBy", "ADDDTTM:T:AddedDateTime", "MODBY:V:LastModifiedBy", "MODDTTM:T:LastModifiedDateTime"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int AttachmentKey { get { return Get<int>("ATTCHMTKEY"); } set { Set("ATTCHMTKEY", value); } }
		public string FileName { get { return Get<string>("FILENAME"); } set { Set("FILENAME", value); } }
		public string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }
	}

	/// <summary>A link between an attachment and a record of the module.</summary>
	[Serializable]
	public abstract class AttachmentLink : LinkComponent
	{
		protected AttachmentLink() { }
		protected AttachmentLink(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>The attachment links of a record.</summary>
	[Serializable]
	public abstract class AttachmentLinkCollection : LinkComponentCollection
	{
		protected AttachmentLinkCollection() { }
		protected AttachmentLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
