// Stand-in for the vendor framework's business component: add, update, delete and load build
// parameterized SQL from the component's SchemaTable and its data object; child components are
// kept by common ID; named transactions nest through the data provider.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Runtime.Serialization;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public interface IComponent
	{
		Result Add();
		Result Update();
		Result Delete();
		Result LoadByKey();
		Result CheckInDatabase();
		bool IsEffective { get; }
		bool IsLoaded { get; set; }
		bool IsValid { get; set; }
		string SystemLicense { get; }
		IComponentData UnderlyingDataStore { get; }
		object GetDataValue(string name);
		Result SetDataValue(string name, object value);
		bool IsDirty(string name);
		bool IsNull(string name);
		IAccessUser UserInfo { get; set; }
		object Parent { get; set; }
	}

	[Serializable]
	public abstract class Component : IComponent, INotifyPropertyChanged
	{
		public const string RESOURCE_STRING_ID_PREFIX = "Component_";

		protected string m_sTableName;
		private List<DBRef> m_KeyColumns = new List<DBRef>();
		private List<DBParentLinkage> m_ParentLinkages = new List<DBParentLinkage>();
		[NonSerialized] private Dictionary<string, object> m_Children = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		private bool m_bInternal;
		private bool m_bLoadTried;
		private bool m_bLoaded;

		public event PropertyChangedEventHandler PropertyChanged;

		protected Component() { }
		protected Component(SerializationInfo info, StreamingContext context) { }

		#region Properties

		public List<DBRef> KeyColumns { get { return m_KeyColumns; } }
		public List<DBParentLinkage> ParentLinkages { get { return m_ParentLinkages; } }
		public string TableName { get { return m_sTableName; } }
		public IAccessUser UserInfo { get; set; }
		public object Parent { get; set; }
		public bool IsValid { get; set; }
		public bool AutoLoad { get; set; } = true;
		public bool ProcessCollectionsRecursively { get; set; }

		public bool IsLoaded
		{
			get { return m_bLoaded; }
			set { m_bLoaded = value; if (!value) m_bLoadTried = false; }
		}

		public virtual bool IsEffective { get { return true; } }
		public virtual string SystemLicense { get { return null; } }
		public abstract IComponentData UnderlyingDataStore { get; }

		#endregion

		#region Data values

		public static bool IsEmptyValue(object value) { return NullDefault.IsDefault(value); }

		public virtual object GetDataValue(string name) { return null; }

		public virtual Result SetDataValue(string name, object value)
		{
			return new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error,
				LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "", Convert.ToString(value) }));
		}

		public virtual void SetDefaultValues() { }

		public bool IsDirty(string name) { return UnderlyingDataStore.IsDirty(name); }
		public bool IsNull(string name) { return UnderlyingDataStore.IsNull(name); }

		protected void InternalOnPropertyChanged(string name, object value)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
		}

		protected void NotifyParent() { }

		/// <summary>A property getter loads the row once, when the key is set and nothing is loaded.</summary>
		protected bool CanAutoLoad(string name)
		{
			if (m_bInternal || m_bLoaded || m_bLoadTried || !AutoLoad || !DataProvider.IsOpen) return false;
			foreach (string key in KeyColumnNames())
				if (IsEmptyValue(GetInternal(key))) return false;
			m_bLoadTried = true;
			return true;
		}

		private object GetInternal(string name)
		{
			bool was = m_bInternal;
			m_bInternal = true;
			try { return GetDataValue(name); } finally { m_bInternal = was; }
		}

		private Result SetInternal(string name, object value)
		{
			bool was = m_bInternal;
			m_bInternal = true;
			try { return SetDataValue(name, value); } finally { m_bInternal = was; }
		}

		#endregion

		#region Schema

		protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable) { return Result.Success; }

		public SchemaTable Schema
		{
			get { SchemaTable t; GetTheSchemaTable(out t); return t; }
		}

		protected virtual IList<string> KeyColumnNames()
		{
			List<string> keys = new List<string>();
			foreach (DBRef r in m_KeyColumns) keys.Add(r.ColumnName);
			if (keys.Count == 0) keys.AddRange(Schema.PrimaryKeyColl);
			return keys;
		}

		private string QualifiedTable(SchemaTable t)
		{
			DataProvider.AttachOwner(t.Owner);
			return t.Owner + "." + t.Name;
		}

		private object DbValue(string column)
		{
			object v = GetInternal(column);
			if (UnderlyingDataStore.IsNull(column) || IsEmptyValue(v)) return null;
			return v;
		}

		/// <summary>Sets a field from a database value, converted to the field's own type.</summary>
		protected void SetFromDb(string column, object dbValue)
		{
			object current = GetInternal(column);
			Type type = current == null ? typeof(string) : current.GetType();
			object value;
			if (dbValue == null || dbValue is DBNull) value = NullDefault.For(type);
			else if (type == typeof(DateTime)) value = dbValue is DateTime ? dbValue : DateTime.Parse(Convert.ToString(dbValue, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
			else if (type.IsEnum) value = Enum.ToObject(type, Convert.ToInt64(dbValue));
			else value = Convert.ChangeType(dbValue, type, CultureInfo.InvariantCulture);
			SetInternal(column, value);
			if (IsEmptyValue(value)) UnderlyingDataStore.SetNull(column); else UnderlyingDataStore.SetNotNull(column);
		}

		private Dictionary<string, object> KeyParameters(out string where)
		{
			Dictionary<string, object> p = new Dictionary<string, object>();
			List<string> parts = new List<string>();
			int i = 0;
			foreach (string key in KeyColumnNames())
			{
				parts.Add(key + " = @k" + i);
				p["@k" + i] = DataProvider.ToDb(GetInternal(key));
				i++;
			}
			where = string.Join(" AND ", parts);
			return p;
		}

		#endregion

		#region Load

		public virtual Result LoadByKey()
		{
			SchemaTable t = Schema;
			foreach (string key in KeyColumnNames())
				if (IsEmptyValue(GetInternal(key))) return Result.NoDataFound;
			string where;
			Dictionary<string, object> p = KeyParameters(out where);
			DataTable rows = DataProvider.ExecuteTable("SELECT * FROM " + QualifiedTable(t) + " WHERE " + where, p);
			m_bLoadTried = true;
			if (rows.Rows.Count == 0) return Result.NoDataFound;
			LoadFromRow(rows.Rows[0]);
			return Result.Success;
		}

		/// <summary>Fills the component from a row of its table and marks it loaded and clean.</summary>
		public void LoadFromRow(DataRow row)
		{
			bool was = m_bInternal;
			m_bInternal = true;
			try
			{
				foreach (SchemaColumn c in Schema.Columns.Values)
					if (row.Table.Columns.Contains(c.Name)) SetFromDb(c.Name, row[c.Name]);
			}
			finally { m_bInternal = was; }
			UnderlyingDataStore.ClearDirty();
			IsLoaded = true;
			IsValid = true;
		}

		public virtual Result CheckInDatabase()
		{
			if (m_bLoaded) return Result.Success;
			Result r = LoadByKey();
			if (r.IsNoDataFound || !r.IsSuccess)
				return r + new Result((long)Error.Component_ErrorInvalidRecord, ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidRecord", new string[] { GetType().Name }));
			return r;
		}

		#endregion

		#region Validation

		protected virtual Result CheckAllRequired() { return Result.Success; }
		protected virtual Result CheckChildrenInDatabase() { return Result.Success; }

		/// <summary>The required-value result that the framework gives for an empty column.</summary>
		protected Result RequiredResult(string property)
		{
			return new Result((long)Error.Component_ErrorRequired, ResultSeverity.Error,
				LoadLocalString("Component_ErrorRequired", new string[] { property, GetType().Name }));
		}

		#endregion

		#region Add, update, delete

		public virtual Result Add() { return InTransaction("A_" + GetType().Name, AddInternal); }
		public virtual Result Update() { return InTransaction("U_" + GetType().Name, UpdateInternal); }
		public virtual Result Delete() { return InTransaction("D_" + GetType().Name, DeleteInternal); }

		private Result InTransaction(string name, Func<Result> work)
		{
			Result r = BeginTransaction(name);
			if (!r.IsSuccess) return r;
			try
			{
				r = work();
				r += r.IsSuccess ? CommitTransaction(name) : RollBackTransaction(name);
			}
			catch (Exception x)
			{
				r = RollBackTransaction(name) + new Result((long)Error.Component_Add, ResultSeverity.Error, x);
			}
			return r;
		}

		public Result BeginTransaction(string name) { return DataProvider.BeginTransaction(name); }
		public Result CommitTransaction(string name) { return DataProvider.CommitTransaction(name); }
		public Result RollBackTransaction(string name) { return DataProvider.RollBackTransaction(name); }

		protected virtual Result AddInternal()
		{
			Result r = CheckAllRequired();
			if (r.IsSuccess) r += CheckChildrenInDatabase();
			if (!r.IsSuccess) return r;
			SchemaTable t = Schema;
			IList<string> keys = KeyColumnNames();
			if (keys.Count == 1 && DataProvider.SqlType(t.Columns[keys[0]].DataType) == "INTEGER" && IsEmptyValue(GetInternal(keys[0])))
			{
				object max = DataProvider.ExecuteScalar("SELECT MAX(" + keys[0] + ") FROM " + QualifiedTable(t));
				int next = (max == null || max is DBNull) ? 1 : Convert.ToInt32(max) + 1;
				if (t.HasNullRec && next < 2) next = 2;
				SetInternal(keys[0], next);
			}
			Stamp(t, "ADDBY", "ADDDTTM");
			List<string> cols = new List<string>(), vals = new List<string>();
			Dictionary<string, object> p = new Dictionary<string, object>();
			foreach (SchemaColumn c in t.Columns.Values)
			{
				cols.Add(c.Name);
				vals.Add("@" + c.Name);
				p["@" + c.Name] = DbValue(c.Name);
			}
			DataProvider.ExecuteNonQuery("INSERT INTO " + QualifiedTable(t) + " (" + string.Join(", ", cols) + ") VALUES (" + string.Join(", ", vals) + ")", p);
			UnderlyingDataStore.ClearDirty();
			IsLoaded = true;
			IsValid = true;
			return r;
		}

		protected virtual Result UpdateInternal()
		{
			Result r = CheckAllRequired();
			if (r.IsSuccess) r += CheckChildrenInDatabase();
			if (!r.IsSuccess) return r;
			SchemaTable t = Schema;
			Stamp(t, "MODBY", "MODDTTM");
			IList<string> keys = KeyColumnNames();
			List<string> sets = new List<string>();
			string where;
			Dictionary<string, object> p = KeyParameters(out where);
			foreach (SchemaColumn c in t.Columns.Values)
			{
				if (keys.Contains(c.Name) || !UnderlyingDataStore.IsDirty(c.Name)) continue;
				sets.Add(c.Name + " = @" + c.Name);
				p["@" + c.Name] = DbValue(c.Name);
			}
			if (sets.Count > 0 && DataProvider.ExecuteNonQuery("UPDATE " + QualifiedTable(t) + " SET " + string.Join(", ", sets) + " WHERE " + where, p) == 0)
				return new Result((long)Error.Component_Update, ResultSeverity.Error, "No " + GetType().Name + " with this key is stored.");
			UnderlyingDataStore.ClearDirty();
			return r;
		}

		protected virtual Result DeleteInternal()
		{
			string where;
			Dictionary<string, object> p = KeyParameters(out where);
			if (DataProvider.ExecuteNonQuery("DELETE FROM " + QualifiedTable(Schema) + " WHERE " + where, p) == 0)
				return new Result((long)Error.Component_Delete, ResultSeverity.Error, "No " + GetType().Name + " with this key is stored.");
			IsLoaded = false;
			return Result.Success;
		}

		private void Stamp(SchemaTable t, string byColumn, string timeColumn)
		{
			if (t.Columns.ContainsKey(byColumn)) SetInternal(byColumn, UserInfo != null ? UserInfo.UserName : ServerApplication.CurrentUser?.UserName ?? "");
			if (t.Columns.ContainsKey(timeColumn)) SetInternal(timeColumn, ServerApplication.GetDateNow());
		}

		#endregion

		#region Children

		/// <summary>Gets the child kept under a common ID, creating it (result code 30) when there is none.</summary>
		protected Result GetChild(string moniker, string commonID, out IComponent child, bool create)
		{
			object o;
			if (m_Children.TryGetValue(commonID, out o) && o != null)
			{
				child = o as IComponent;
				return Result.Success;
			}
			child = null;
			if (!create) return Result.NoDataFound;
			child = ServerApplication.NewComponent(moniker, this, UserInfo) as IComponent;
			if (child == null) return Result.NoDataFound;
			m_Children[commonID] = child;
			return new Result(ResultCode.Component_ObjectCreated, ResultSeverity.Information, "Created new " + commonID);
		}

		protected Result GetChild<T>(string moniker, string commonID, ref T child, bool create) where T : class
		{
			IComponent c;
			Result r = GetChild(moniker, commonID, out c, create);
			child = c as T;
			return r;
		}

		protected Result SetChild(string moniker, string commonID, object value)
		{
			m_Children[commonID] = value;
			return Result.Success;
		}

		protected Result RemoveChild(string moniker, string commonID)
		{
			m_Children.Remove(commonID);
			return Result.Success;
		}

		#endregion

		#region Localization

		public string LoadLocalString(string key, string[] args)
		{
			return Localization.LocalStrings.Get(GetType().Assembly, key, args);
		}

		public string LoadLocalString(string key) { return LoadLocalString(key, null); }

		#endregion
	}
}
