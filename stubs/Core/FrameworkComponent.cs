// Stand-in for the framework's own components (event handlers, access items, attachments, batch
// tasks and their log): a component whose columns live in a dictionary, built from a compact
// description of its table.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>The data of a framework component: column values by name.</summary>
	[Serializable]
	public class RowData : ComponentData<RowData>
	{
		public Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		public List<string> Names = new List<string>();

		public override int GetColumnIndex(string name) { return Names.FindIndex(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase)); }

		protected override void Copy(RowData from, RowData to)
		{
			to.Values = new Dictionary<string, object>(from.Values, StringComparer.OrdinalIgnoreCase);
			to.Names = new List<string>(from.Names);
		}
	}

	[Serializable]
	public abstract class FrameworkComponent : Component
	{
		private readonly RowData m_Data = new RowData();

		protected FrameworkComponent()
		{
			SchemaTable t = Schema;
			m_sTableName = t.Name;
			foreach (string key in t.PrimaryKeyColl) KeyColumns.Add(new DBRef(t.Name, key));
			SetDefaultValues();
		}

		protected FrameworkComponent(SerializationInfo info, StreamingContext context) : this() { }

		public override IComponentData UnderlyingDataStore { get { return m_Data; } }

		/// <summary>Every column back to the null default of its type.</summary>
		public override void SetDefaultValues()
		{
			foreach (SchemaColumn c in Schema.Columns.Values)
			{
				if (!m_Data.Names.Contains(c.Name)) m_Data.Names.Add(c.Name);
				m_Data.Values[c.Name] = DefaultOf(c.DataType);
				m_Data.SetNull(c.Name);
			}
		}

		private static object DefaultOf(string dataType)
		{
			switch (dataType)
			{
				case "I": return NullDefault.IntDefault;
				case "T": return NullDefault.DateTimeDefault;
				case "N": return NullDefault.DoubleDefault;
				default: return NullDefault.StringDefault;
			}
		}

		public override object GetDataValue(string name)
		{
			object v;
			return m_Data.Values.TryGetValue(name, out v) ? v : base.GetDataValue(name);
		}

		public override Result SetDataValue(string name, object value)
		{
			SchemaColumn c;
			if (!Schema.Columns.TryGetValue(name, out c)) return base.SetDataValue(name, value);
			object typed;
			try
			{
				typed = value == null ? DefaultOf(c.DataType) : Convert.ChangeType(value, DefaultOf(c.DataType).GetType(), CultureInfo.InvariantCulture);
			}
			catch (Exception) { return base.SetDataValue(name, value); }
			m_Data.Values[name] = typed;
			m_Data.SetDirty(name);
			if (IsEmptyValue(typed)) m_Data.SetNull(name); else m_Data.SetNotNull(name);
			return Result.Success;
		}

		/// <summary>A column value for a property getter: loads the row first when the key is set and nothing is loaded.</summary>
		protected T Get<T>(string name)
		{
			if (CanAutoLoad(name)) LoadByKey();
			return (T)GetDataValue(name);
		}

		protected void Set(string name, object value) { SetDataValue(name, value); }

		/// <summary>Describes a framework table: columns are "NAME:TYPE:CommonID", the first is the key; the owner is the product family with underscores (Core.AccessControl: CORE_ACCESSCONTROL).</summary>
		protected static SchemaTable MakeSchema(string productFamily, string commonID, string table, string moniker, bool hasNullRec, params string[] columns)
		{
			SchemaTable t = new SchemaTable
			{
				Name = table, Owner = productFamily.Replace('.', '_').ToUpperInvariant(), CommonID = commonID, ProductFamily = productFamily,
				HasNullRec = hasNullRec, Moniker = moniker, TableType = TableType.System
			};
			for (int i = 0; i < columns.Length; i++)
			{
				string[] p = columns[i].Split(':');
				SchemaColumn c = new SchemaColumn { Name = p[0], DataType = p[1], CommonID = p.Length > 2 ? p[2] : p[0], ParentObject = t };
				if (i == 0) { c.Key = "P"; t.PrimaryKeyColl.Add(c.Name); }
				t.Columns.Add(c.Name, c);
			}
			return t;
		}
	}
}
