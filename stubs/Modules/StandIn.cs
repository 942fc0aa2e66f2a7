// Stand-in: the common bases of the other modules' components (SELTAVO fees, applications and
// templates, Resources contacts and employees). A component keeps its columns by name, as the
// framework's own components do, in a table of its module's owner (SELTAVO or Resources) that the
// server creates from the component's GetSchemaTable; the components that a column refers to are
// made by moniker and their keys go back to the column when the component is saved.
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.SELTAVO
{
	/// <summary>A component of another module, stored in its module's table.</summary>
	[Serializable]
	public abstract class ModuleComponent : FrameworkComponent
	{
		[NonSerialized] private Dictionary<string, KeyValuePair<IComponent, string>> m_Refs = new Dictionary<string, KeyValuePair<IComponent, string>>(StringComparer.OrdinalIgnoreCase);

		protected ModuleComponent() { }
		protected ModuleComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Describes a table of a module: owner and product family are the module (SELTAVO or
		/// Resources); columns are "NAME:TYPE:CommonID[:FKeyAsCommonID]", the first is the key; the
		/// audit columns are added.
		/// </summary>
		protected static SchemaTable MakeTable(string owner, string commonID, string table, string moniker, bool hasNullRec, params string[] columns)
		{
			List<string> all = new List<string>(columns);
			all.AddRange(new[] { "ADDBY:V:AddedBy", "ADDDTTM:T:AddedDateTime", "MODBY:V:LastModifiedBy", "MODDTTM:T:LastModifiedDateTime" });
			SchemaTable t = MakeSchema(owner, commonID, table, moniker, hasNullRec, all.ToArray());
			t.Owner = owner;
			t.TableType = TableType.Table;
			foreach (string c in columns)
			{
				string[] p = c.Split(':');
				if (p.Length > 3) t.Columns[p[0]].FKeyAsCommonID = p[3];
			}
			return t;
		}

		#region Column values

		/// <summary>
		/// Sets a column; the row is loaded first when its key is set and nothing is loaded. A new key
		/// lets the next read load its row, and the holder of the component takes it.
		/// </summary>
		protected void Put(string name, object value)
		{
			if (CanAutoLoad(name)) LoadByKey();
			bool isKey = Schema.PrimaryKeyColl.Contains(name);
			object before = GetDataValue(name);
			SetDataValue(name, value);
			if (isKey && !Equals(before, GetDataValue(name)))
			{
				IsLoaded = false;
				NotifyParent();
			}
		}

		protected int Int(string name) { int v = Get<int>(name); return v == NullDefault.IntDefault ? 0 : v; }
		protected double Dbl(string name) { double v = Get<double>(name); return v == NullDefault.DoubleDefault ? 0.0 : v; }
		protected decimal Money(string name) { return Convert.ToDecimal(Dbl(name)); }
		protected bool Flag(string name) { return Get<int>(name) == 1; }
		protected string Text(string name) { return Get<string>(name); }
		protected DateTime Date(string name) { return Get<DateTime>(name); }

		/// <summary>The value of the key column.</summary>
		protected object KeyValue { get { return GetDataValue(Schema.PrimaryKeyColl[0]); } }

		#endregion

		#region Referred components

		/// <summary>
		/// The component that a column refers to, made once from its moniker with the column's value
		/// in its key column (or in childColumn): the null record (1 or "") when the column is empty.
		/// </summary>
		protected T Ref<T>(string column, string moniker, string childColumn = null) where T : class
		{
			KeyValuePair<IComponent, string> r;
			if (!m_Refs.TryGetValue(column, out r))
			{
				object v = Get<object>(column);
				IComponent child = ServerApplication.NewComponent(moniker, this, UserInfo) as IComponent;
				if (child == null) return null;
				string target = childColumn ?? ((Component)child).Schema.PrimaryKeyColl[0];
				if (IsEmptyValue(v)) v = v is int ? (object)1 : "";
				child.SetDataValue(target, v);
				r = new KeyValuePair<IComponent, string>(child, target);
				m_Refs[column] = r;
			}
			return r.Key as T;
		}

		/// <summary>Sets the component that a column refers to: its key goes into the column.</summary>
		protected void SetRef(string column, object value, string childColumn = null)
		{
			IComponent child = value as IComponent;
			if (child == null)
			{
				m_Refs.Remove(column);
				Put(column, null);
				return;
			}
			string target = childColumn ?? ((Component)child).Schema.PrimaryKeyColl[0];
			m_Refs[column] = new KeyValuePair<IComponent, string>(child, target);
			Put(column, child.GetDataValue(target));
		}

		/// <summary>The keys of the referred components go back to their columns.</summary>
		protected void SyncRefs()
		{
			foreach (KeyValuePair<string, KeyValuePair<IComponent, string>> r in m_Refs)
			{
				object v = r.Value.Key.GetDataValue(r.Value.Value);
				if (!Equals(v, GetDataValue(r.Key))) SetDataValue(r.Key, v);
			}
		}

		/// <summary>Forgets the referred components, so that they are made again from the loaded columns.</summary>
		protected void ClearRefs() { m_Refs.Clear(); }

		#endregion

		#region Load and save

		public override Result LoadByKey()
		{
			Result r = base.LoadByKey();
			if (r.IsSuccess && !r.IsNoDataFound) ClearRefs();
			return r;
		}

		/// <summary>Loads the first row (in key order, the null record left out) whose identifying columns equal the values that are set.</summary>
		public override Result LoadByID()
		{
			SyncRefs();
			List<string> columns = new List<string>();
			foreach (DBRef id in IDColumns)
				if (!IsNull(id.ColumnName) && !IsEmptyValue(GetDataValue(id.ColumnName))) columns.Add(id.ColumnName);
			if (columns.Count == 0) return IDColumns.Count == 0 ? LoadByKey() : Result.NoDataFound;
			return LoadFirst(columns);
		}

		/// <summary>Loads the first row whose columns equal this component's values.</summary>
		protected Result LoadFirst(IList<string> columns)
		{
			SchemaTable t = Schema;
			DataProvider.AttachOwner(t.Owner);
			string key = t.PrimaryKeyColl[0];
			List<string> parts = new List<string>();
			Dictionary<string, object> p = new Dictionary<string, object>();
			foreach (string c in columns)
			{
				parts.Add(c + " = @" + c);
				p["@" + c] = DataProvider.ToDb(GetDataValue(c));
			}
			if (t.HasNullRec) { parts.Add(key + " <> @nullkey"); p["@nullkey"] = DataProvider.SqlType(t.Columns[key].DataType) == "INTEGER" ? (object)1 : ""; }
			DataTable rows = DataProvider.ExecuteTable("SELECT * FROM " + t.Owner + "." + t.Name + " WHERE " + string.Join(" AND ", parts) + " ORDER BY " + key, p);
			if (rows.Rows.Count == 0) return Result.NoDataFound;
			LoadFromRow(rows.Rows[0]);
			ClearRefs();
			return Result.Success;
		}

		/// <summary>A row whose key is not set (or is the null record) but whose identifying values are set is looked for by those values.</summary>
		public override Result CheckInDatabase()
		{
			if ((IsEmptyValue(KeyValue) || IsNullRec) && IDColumns.Count > 0)
			{
				bool idSet = false;
				foreach (DBRef id in IDColumns)
					if (!IsEmptyValue(GetDataValue(id.ColumnName))) idSet = true;
				if (idSet)
				{
					Result r = LoadByID();
					if (r.IsNoDataFound)
						return r + new Result((long)Error.Component_ErrorInvalidRecord, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { GetType().Name }));
					return r;
				}
			}
			return base.CheckInDatabase();
		}

		public override Result AddInternal()
		{
			SyncRefs();
			return base.AddInternal();
		}

		public override Result UpdateInternal()
		{
			SyncRefs();
			return base.UpdateInternal();
		}

		/// <summary>Copies the columns of another component of the same kind; the referred components are made again from them.</summary>
		public Result CopyFrom(IComponent from)
		{
			if (from is ModuleComponent m) m.SyncRefs();
			Result r = CopyFrom(from, false);
			ClearRefs();
			return r;
		}

		#endregion

		/// <summary>The sum of a column over the rows that the where clause (with its parameters) selects.</summary>
		protected static decimal Sum(SchemaTable t, string column, string where, Dictionary<string, object> parameters)
		{
			DataProvider.AttachOwner(t.Owner);
			object o = DataProvider.ExecuteScalar("SELECT SUM(" + column + ") FROM " + t.Owner + "." + t.Name + " WHERE " + where, parameters);
			return o == null || o is DBNull ? 0m : Math.Round(Convert.ToDecimal(o), 2);
		}
	}

	/// <summary>A code table of another module: keyed by its code, with description and dates.</summary>
	[Serializable]
	public abstract class ModuleCodeComponent : ModuleComponent, IComponentCode
	{
		protected ModuleCodeComponent() { }
		protected ModuleCodeComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>The columns of a code table: CODE (the key), DESCRIPT, EFFDATE, EXPDATE, then the others.</summary>
		protected static SchemaTable MakeCodeTable(string owner, string commonID, string table, string moniker, params string[] more)
		{
			List<string> columns = new List<string> { "CODE:V:Code", "DESCRIPT:V:Description", "EFFDATE:T:EffectiveDate", "EXPDATE:T:ExpireDate" };
			columns.AddRange(more);
			return MakeTable(owner, commonID, table, moniker, true, columns.ToArray());
		}

		public virtual string Code { get { return Text("CODE"); } set { Put("CODE", value); } }
		public string Description { get { return Text("DESCRIPT"); } set { Put("DESCRIPT", value); } }
		public DateTime EffectiveDate { get { return Date("EFFDATE"); } set { Put("EFFDATE", value); } }
		public DateTime ExpireDate { get { return Date("EXPDATE"); } set { Put("EXPDATE", value); } }
		public DateTime AddedDateTime { get { return Date("ADDDTTM"); } }
		public string AddedBy { get { return Text("ADDBY"); } }
		public DateTime LastModifiedDateTime { get { return Date("MODDTTM"); } }
		public string LastModifiedBy { get { return Text("MODBY"); } }

		public override bool IsEffective
		{
			get
			{
				DateTime today = ServerApplication.GetDateNow().Date;
				return (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= today)
					&& (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= today);
			}
		}
	}

	/// <summary>A collection of another module's components: the columns set on it are its filter.</summary>
	[Serializable]
	public abstract class ModuleCollection : ComponentCollection
	{
		private readonly RowData m_Data = new RowData();

		protected ModuleCollection() { }
		protected ModuleCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return m_Data; } }

		/// <summary>The schema of the child components.</summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Component child = ServerApplication.NewComponent(ChildMoniker, null, UserInfo) as Component;
			oTable = child.Schema;
			return Result.Success;
		}

		public override object GetDataValue(string name)
		{
			object v;
			return m_Data.Values.TryGetValue(name, out v) ? v : null;
		}

		public override Result SetDataValue(string name, object value)
		{
			m_Data.Values[name] = value;
			if (IsEmptyValue(value)) m_Data.SetNull(name); else m_Data.SetNotNull(name);
			return Result.Success;
		}

		/// <summary>Filters the collection on a column.</summary>
		internal void Filter(string column, object value) { SetDataValue(column, value); }
	}

	/// <summary>A component of a module that is not installed (Billing): it only holds the values that the code sets on it.</summary>
	[Serializable]
	public abstract class StandInComponent : Component
	{
		private readonly StandInComponentData m_Data = new StandInComponentData();

		protected StandInComponent() { }
		protected StandInComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return m_Data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			throw new NotSupportedException(GetType().FullName + " belongs to a module that is not installed.");
		}
	}

	/// <summary>The data store of a stand-in component: it holds only the dirty and null flags.</summary>
	[Serializable]
	public sealed class StandInComponentData : ComponentData<StandInComponentData>
	{
		public override int GetColumnIndex(string name) { return -1; }
		protected override void Copy(StandInComponentData from, StandInComponentData to) { }
	}
}
