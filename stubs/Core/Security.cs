// Stand-in for the framework's access items: a secured path (row of Core.AccessControl.ACCESSITEMS)
// that a component refers to by its AccessId; a virtual item names the item it derives from in SOURCEID.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.AccessControl
{
	public interface IAccessItemBase
	{
		int AccessId { get; set; }
		string Path { get; set; }
		string Description { get; set; }
	}

	public interface IAccessItem : IAccessItemBase, IComponent { }

	[Serializable]
	public class AccessItem : FrameworkComponent, IAccessItem
	{
		private static SchemaTable s_Schema;

		public AccessItem() { }
		protected AccessItem(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeSchema("Core.AccessControl", "AccessItem", "ACCESSITEMS", "Welririx.Core.AccessControl.AccessItem", true,
				"ACCESSID:I:AccessId", "PATH:V:Path", "DESCRIPT:V:Description", "SOURCEID:I:SourceId"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int AccessId { get { return Get<int>("ACCESSID"); } set { Set("ACCESSID", value); } }
		public string Path { get { return Get<string>("PATH"); } set { Set("PATH", value); } }
		public string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }
	}
}
