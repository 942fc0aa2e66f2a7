// Stand-in: the common base of the other modules' components (SELTAVO fees, applications and
// templates, Resources contacts and employees). Their tables are not part of this stand-in yet, so
// a component keeps its values in its own properties and has no schema; loading or saving one
// throws NotImplementedException until a later issue gives it its table.
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.SELTAVO
{
	/// <summary>The data store of a stand-in component: it holds only the dirty and null flags.</summary>
	[Serializable]
	public sealed class StandInComponentData : ComponentData<StandInComponentData>
	{
		public override int GetColumnIndex(string name) { return -1; }
		protected override void Copy(StandInComponentData from, StandInComponentData to) { }
	}

	/// <summary>A component of another module whose table is not in the stand-in yet.</summary>
	[Serializable]
	public abstract class StandInComponent : Component
	{
		private readonly StandInComponentData m_Data = new StandInComponentData();

		protected StandInComponent() { }
		protected StandInComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return m_Data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			throw new NotImplementedException(GetType().FullName + " has no table in the stand-in yet.");
		}
	}

	/// <summary>A code-table component of another module whose table is not in the stand-in yet.</summary>
	[Serializable]
	public abstract class StandInCodeComponent : StandInComponent, IComponentCode
	{
		protected StandInCodeComponent() { }
		protected StandInCodeComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public string Code { get; set; }
		public string Description { get; set; }
		public DateTime EffectiveDate { get; set; }
		public DateTime ExpireDate { get; set; }
		public DateTime AddedDateTime { get; private set; }
		public string AddedBy { get; private set; }
		public DateTime LastModifiedDateTime { get; private set; }
		public string LastModifiedBy { get; private set; }
	}

	/// <summary>A collection of another module whose table is not in the stand-in yet.</summary>
	[Serializable]
	public abstract class StandInComponentCollection : ComponentCollection
	{
		private readonly StandInComponentData m_Data = new StandInComponentData();

		protected StandInComponentCollection() { }
		protected StandInComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return m_Data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			throw new NotImplementedException(GetType().FullName + " has no table in the stand-in yet.");
		}
	}
}
