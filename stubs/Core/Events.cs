// Stand-in for the framework's event handlers: a row of Core.EVENTHANDLER names the class (and
// method) that a formula runs.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public interface IEventHandlerBase
	{
		int HandlerKey { get; set; }
		string Description { get; set; }
		string ClassName { get; set; }
		string MethodName { get; set; }
	}

	public interface IEventHandler : IEventHandlerBase, IComponent { }

	[Serializable]
	public class EventHandler : FrameworkComponent, IEventHandler
	{
		private static SchemaTable s_Schema;

		public EventHandler() { }
		protected EventHandler(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeSchema("Core", "EventHandler", "EVENTHANDLER", "Welririx.Core.EventHandler", true,
				"HANDLERKEY:I:HandlerKey", "DESCRIPT:V:Description", "CLASSNAME:V:ClassName", "METHODNAME:V:MethodName",
				"ADDBY:V:AddedBy", "ADDDTTM:T:AddedDateTime", "MODBY:V:LastModifiedBy", "MODDTTM:T:LastModifiedDateTime"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int HandlerKey { get { return Get<int>("HANDLERKEY"); } set { Set("HANDLERKEY", value); } }
		public string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }
		public string ClassName { get { return Get<string>("CLASSNAME"); } set { Set("CLASSNAME", value); } }
		public string MethodName { get { return Get<string>("METHODNAME"); } set { Set("METHODNAME", value); } }
	}
}
