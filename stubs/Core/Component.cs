// Stand-in for the vendor framework's business component: add, update, delete and load build
// parameterized SQL from the component's SchemaTable and its data object; child components are
// kept by common ID (child collections load on use; with ProcessCollectionsRecursively they are
// saved and deleted with their holder, and without it the ones it owns are still deleted with it);
// named transactions nest through the data provider.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
	/// <summary>What a parent asks of the component that a reference of it holds.</summary>
	public interface IRelations
	{
		/// <summary>True when the component holds its table's null record (key 1: "no value").</summary>
		bool IsNullRec { get; }
		Result CheckRequiredIDs();
	}

	public interface IComponent : IRelations
	{
		Result Add();
		Result Update();
		Result Delete();
		Result Load();
		Result Load(DBOperativeCollection where);
		Result LoadByKey();
		Result LoadByID();
		Result Clear();
		Result CheckInDatabase();
		Result CopyFrom(IComponent source, bool retainState = false);
		bool IsEffective { get; }
		bool IsLoaded { get; set; }
		bool IsValid { get; set; }
		string SystemLicense { get; }
		IComponentData UnderlyingDataStore { get; }
		object GetDataValue(string name);
		Result SetDataValue(string name, object value);
		object GetProperty(string path);
		bool IsDirty();
		bool IsDirty(string name);
		bool IsNull(string name);
		IAccessUser UserInfo { get; set; }
		object Parent { get; set; }
		ComponentProcessStatus ComponentStatus { get; }
		ComponentBatchFlags BatchFlags { get; set; }
		bool ProcessCollectionsRecursively { get; set; }
		Result BeginTransaction(string name);
		Result CommitTransaction(string name);
		Result RollBackTransaction(string name);
		Result Clone(CloningRule rule, out IComponent clone);
	}

	/// <summary>The form of Clone that passes the clone by reference.</summary>
	public static class ComponentCallForms
	{
		public static Result Clone(this IComponent component, CloningRule rule, ref IComponent clone)
		{
			return component.Clone(rule, out clone);
		}
	}

	/// <summary>A component whose load state can be read and whose data can be cleared.</summary>
	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; }
		Result Clear();
	}

	/// <summary>Marks a component that the framework does not validate on its own.</summary>
	public interface INonValidateComponent { }

	/// <summary>Marks a component that takes part in named transactions.</summary>
	public interface ITransactable { }

	/// <summary>A component whose state the framework keeps between calls: it loads itself once when a property is read.</summary>
	public interface IStateManager
	{
		bool CanAutoLoad(string name);
	}

	/// <summary>A page extension component: a record linked to its parent through a property pair.</summary>
	public interface IEnhancedComponent : IComponent
	{
		string ChildProperty { get; set; }
		string ParentProperty { get; set; }
		Result LoadForParent(object parentKey);
	}

	[Serializable]
	public abstract class Component : IComponent, IReadOnlyComponent, INonValidateComponent, ITransactable, IStateManager, INotifyPropertyChanged, IDisposable, IXmlSerializable
	{
		public const string RESOURCE_STRING_ID_PREFIX = "Component_";
		/// <summary>The local string of a value that a column does not take.</summary>
		public const string ERROR_INVALIDVALUESET = "Component_ErrorInvalidValue";

		protected string m_sTableName;
		private List<DBRef> m_KeyColumns = new List<DBRef>();
		private List<DBRef> m_IDColumns = new List<DBRef>();
		private List<DBParentLinkage> m_ParentLinkages = new List<DBParentLinkage>();
		[NonSerialized] private Dictionary<string, object> m_Children = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		[NonSerialized] private Dictionary<string, object> m_Original;
		private bool m_bInternal;
		private bool m_bLoadTried;
		private bool m_bLoaded;

		public event PropertyChangedEventHandler PropertyChanged;

		protected Component() { }
		protected Component(SerializationInfo info, StreamingContext context) { }

		#region Properties

		public List<DBRef> KeyColumns { get { return m_KeyColumns; } }
		/// <summary>The columns that identify a row besides its key (its code and the like).</summary>
		public List<DBRef> IDColumns { get { return m_IDColumns; } }
		public List<DBParentLinkage> ParentLinkages { get { return m_ParentLinkages; } }
		public string TableName { get { return m_sTableName; } }
		public IAccessUser UserInfo { get; set; }
		public object Parent { get; set; }
		public bool IsValid { get; set; }
		public bool AutoLoad { get; set; } = true;
		/// <summary>When set, Add and Update also save the child collections (their new and changed items).</summary>
		public bool ProcessCollectionsRecursively { get; set; }
		public ComponentBatchFlags BatchFlags { get; set; }

		/// <summary>The business rules that the agency registered for the component; none are registered here.</summary>
		protected readonly BusinessRules m_BusinessRules = new BusinessRules();

		/// <summary>A data source on this component's table, for the user's provider.</summary>
		public DataSource DataSrc
		{
			get
			{
				DataSource ds = new DataSource();
				ds.Init(new CDBSchema(Schema), GetProvider());
				return ds;
			}
		}

		public bool IsLoaded
		{
			get { return m_bLoaded; }
			set { m_bLoaded = value; if (!value) m_bLoadTried = false; }
		}

		public virtual bool IsEffective { get { return true; } }

		/// <summary>What the component is doing: adding, updating, deleting or nothing.</summary>
		public ComponentProcessStatus ComponentStatus { get; protected set; }

		public bool IsNullRec
		{
			get
			{
				IList<string> keys = KeyColumnNames();
				if (!Schema.HasNullRec || keys.Count != 1) return false;
				object key = GetInternal(keys[0]);
				return Equals(DataProvider.ToDb(key), DataProvider.NullKey(Schema.Columns[keys[0]].DataType));
			}
		}

		/// <summary>The provider of the user's database.</summary>
		public CDBProvider GetProvider() { return UserInfo != null ? UserInfo.UsersDefaultProvider : CDBProvider.Default; }
		public virtual string SystemLicense { get { return null; } }

		/// <summary>The audit columns of the row: who added and last changed it, and when.</summary>
		public string AddedBy { get { return Convert.ToString(GetDataValue("ADDBY")); } }
		public DateTime AddedDateTime { get { return GetDataValue("ADDDTTM") is DateTime d ? d : NullDefault.DateTimeDefault; } }
		public string LastModifiedBy { get { return Convert.ToString(GetDataValue("MODBY")); } }
		public DateTime LastModifiedDateTime { get { return GetDataValue("MODDTTM") is DateTime d ? d : NullDefault.DateTimeDefault; } }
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

		/// <summary>Called once before the first add, update or delete; components set their options here.</summary>
		protected virtual Result InitComponent() { return Result.Success; }

		private bool m_bInitialized;

		private Result EnsureInitialized()
		{
			if (m_bInitialized) return Result.Success;
			m_bInitialized = true;
			return InitComponent();
		}

		/// <summary>Drops the loaded data: every column back to its null default, nothing loaded.</summary>
		public virtual Result Clear()
		{
			foreach (SchemaColumn c in Schema.Columns.Values)
			{
				object current = GetInternal(c.Name);
				Type type = current == null ? typeof(string) : current.GetType();
				object empty = NullDefault.For(type);
				if (empty == null && type.IsValueType) empty = Activator.CreateInstance(type);
				SetInternal(c.Name, empty);
				UnderlyingDataStore.SetNull(c.Name);
			}
			UnderlyingDataStore.ClearDirty();
			m_Children.Clear();
			m_Original = null;
			IsLoaded = false;
			return Result.Success;
		}

		/// <summary>Copies the column values of another component of the same kind; retainState keeps the dirty and loaded state of the source.</summary>
		public virtual Result CopyFrom(IComponent source, bool retainState = false)
		{
			if (source == null || source.GetType() != GetType())
				return new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, "CopyFrom needs a " + GetType().Name + ".");
			Component from = (Component)source;
			foreach (SchemaColumn c in Schema.Columns.Values)
			{
				SetInternal(c.Name, from.GetInternal(c.Name));
				if (from.UnderlyingDataStore.IsNull(c.Name)) UnderlyingDataStore.SetNull(c.Name); else UnderlyingDataStore.SetNotNull(c.Name);
				if (!retainState || from.UnderlyingDataStore.IsDirty(c.Name)) UnderlyingDataStore.SetDirty(c.Name);
			}
			if (retainState) IsLoaded = from.IsLoaded;
			return Result.Success;
		}

		/// <summary>
		/// Adds a copy of this component: the columns that the rule names by common ID take the rule's
		/// values, a single integer key is assigned anew. The rows of the child collections that it
		/// owns (all but those of link components) are copied with it, and theirs in turn; a copied row
		/// that refers to a row copied in the same clone (its parent among them) refers to the copy.
		/// One transaction.
		/// </summary>
		public virtual Result Clone(CloningRule rule, out IComponent clone)
		{
			clone = null;
			Component copy = Twin(this, Parent);
			if (copy == null) return new Result((long)Error.Component_Add, ResultSeverity.Error, "No component " + GetType().FullName);
			Result r = Result.Success;
			if (rule != null)
				foreach (KeyValuePair<string, object> p in rule.m_oReplacementRules)
				{
					string property = p.Key.Split('.')[0];
					foreach (SchemaColumn c in Schema.Columns.Values)
						if (string.Equals(c.CommonID, property, StringComparison.OrdinalIgnoreCase)) r += copy.SetDataValue(c.Name, p.Value);
				}
			Dictionary<string, Dictionary<string, object>> copied = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);
			List<Component[]> pairs = new List<Component[]>();
			if (r.IsSuccess) r += InTransaction("C_" + GetType().Name, delegate
			{
				Result added = AddCopy(this, copy, copied, pairs);
				foreach (Component[] pair in pairs)
					if (added.IsSuccess && pair[1].TakeCopiedKeys(pair[0], copied)) added += pair[1].Update();
				return added;
			});
			if (r.IsSuccess) clone = copy;
			return r;
		}

		/// <summary>A new component holding the source's columns, a single integer key emptied (Add assigns the next).</summary>
		private static Component Twin(Component source, object parent)
		{
			Component twin = ServerApplication.NewComponent(source.GetType().FullName, parent, source.UserInfo) as Component;
			if (twin == null || !twin.CopyFrom(source, false).IsSuccess) return null;
			IList<string> keys = source.KeyColumnNames();
			if (keys.Count == 1 && DataProvider.SqlType(source.Schema.Columns[keys[0]].DataType) == "INTEGER")
				twin.SetInternal(keys[0], NullDefault.IntDefault);
			return twin;
		}

		/// <summary>
		/// Adds the copy of a row, its references to rows copied already taking the copies' keys, notes
		/// its new key under its table, then copies the rows of its owned collections that belong to
		/// rows of the clone and are not copied yet.
		/// </summary>
		private static Result AddCopy(Component source, Component twin, Dictionary<string, Dictionary<string, object>> copied, List<Component[]> pairs)
		{
			twin.TakeCopiedKeys(source, copied);
			Result r = twin.Add();
			if (!r.IsSuccess) return r;
			string table = source.Schema.ProductFamily + "." + source.Schema.Name;
			if (!copied.ContainsKey(table)) copied[table] = new Dictionary<string, object>();
			copied[table][source.KeyText()] = twin.GetInternal(twin.KeyColumnNames()[0]);
			pairs.Add(new[] { source, twin });
			return r + source.ForEachChildCollection((commonID, held) => !(held is LinkComponentCollection), delegate (ComponentCollection items)
			{
				Result added = Result.Success;
				foreach (IComponent i in items)
				{
					Component item = i as Component;
					if (item == null || !item.BelongsTo(copied)) continue;
					Component next = Twin(item, null);
					added += next == null ? new Result((long)Error.Component_Add, ResultSeverity.Error, "No component " + item.GetType().FullName) : AddCopy(item, next, copied, pairs);
					if (!added.IsSuccess) return added;
				}
				return added;
			});
		}

		/// <summary>Each column that refers (FKey) to a row copied in this clone takes the copy's key; true when one changed.</summary>
		private bool TakeCopiedKeys(Component source, Dictionary<string, Dictionary<string, object>> copied)
		{
			bool changed = false;
			Dictionary<string, object> keys;
			object key;
			foreach (SchemaColumn c in Schema.Columns.Values)
				if (!string.IsNullOrEmpty(c.FKey) && copied.TryGetValue(c.FKey, out keys)
					&& keys.TryGetValue(Convert.ToString(source.GetInternal(c.Name), CultureInfo.InvariantCulture), out key) && !Equals(GetInternal(c.Name), key))
				{
					SetReference(c.Name, key);
					changed = true;
				}
			return changed;
		}

		/// <summary>
		/// True when the row is not copied yet and every row it belongs to (its parent linkages that
		/// hold a key other than the null record's) is copied in this clone: a row that belongs to a
		/// row outside it (an inspection's detail, say) stays.
		/// </summary>
		private bool BelongsTo(Dictionary<string, Dictionary<string, object>> copied)
		{
			Dictionary<string, object> keys;
			if (copied.TryGetValue(Schema.ProductFamily + "." + Schema.Name, out keys) && keys.ContainsKey(KeyText())) return false;
			foreach (DBParentLinkage l in m_ParentLinkages)
			{
				SchemaColumn c;
				object v = GetInternal(l.ColumnName);
				if (!Schema.Columns.TryGetValue(l.ColumnName, out c) || IsEmptyValue(v) || Equals(DataProvider.ToDb(v), DataProvider.NullKey(c.DataType))) continue;
				if (string.IsNullOrEmpty(c.FKey) || !copied.TryGetValue(c.FKey, out keys) || !keys.ContainsKey(Convert.ToString(v, CultureInfo.InvariantCulture))) return false;
			}
			return true;
		}

		/// <summary>Loads by key, or, when byKey is false, by the values that are set.</summary>
		public virtual Result Inquire(bool byKey)
		{
			if (byKey) return LoadByKey();
			List<string> columns = new List<string>();
			foreach (SchemaColumn c in Schema.Columns.Values)
				if (!UnderlyingDataStore.IsNull(c.Name) && !IsEmptyValue(GetInternal(c.Name))) columns.Add(c.Name);
			return LoadWhere(columns);
		}

		/// <summary>Loads by key when every key column is set, otherwise by the identifying columns.</summary>
		public virtual Result Load()
		{
			foreach (string key in KeyColumnNames())
				if (IsEmptyValue(GetInternal(key))) return LoadByID();
			return LoadByKey();
		}

		/// <summary>Loads the first row (in key order) that the where operatives select.</summary>
		public virtual Result Load(DBOperativeCollection where)
		{
			DataSetPager pager = null;
			DataSource ds = DataSrc;
			ds.MaxRecords = 1;
			Result r = ds.Select_AsSingleTable(null, where, KeyOrder(), ref pager);
			m_bLoadTried = true;
			if (!r.IsSuccess || r.IsNoDataFound) return r;
			LoadFromRow(pager.Tables[0].DataTable.Rows[0]);
			return r;
		}

		/// <summary>The key columns as order operatives.</summary>
		private DBOperativeCollection KeyOrder()
		{
			SchemaTable t = Schema;
			DBOperativeCollection order = new DBOperativeCollection();
			foreach (string key in KeyColumnNames()) order.Add(new IDOperativeByCommonID(t.ProductFamily, t.CommonID + "." + key));
			return order;
		}

		/// <summary>Loads the row whose identifying columns (IDColumns) hold the values set, by those that hold one; by key when the component has none.</summary>
		public virtual Result LoadByID()
		{
			if (m_IDColumns.Count == 0) return LoadByKey();
			List<string> columns = new List<string>();
			foreach (DBRef r in m_IDColumns)
			{
				TakeHeldChildKey(r.ColumnName);
				if (!IsEmptyValue(GetInternal(r.ColumnName))) columns.Add(r.ColumnName);
			}
			return LoadWhere(columns);
		}

		/// <summary>Loads the first row (in key order) whose columns equal this component's values.</summary>
		private Result LoadWhere(List<string> columns)
		{
			if (columns.Count == 0) return Result.NoDataFound;
			SchemaTable t = Schema;
			List<string> parts = new List<string>();
			Dictionary<string, object> p = new Dictionary<string, object>();
			foreach (string c in columns)
			{
				parts.Add(c + " = @" + c);
				p["@" + c] = DataProvider.ToDb(GetInternal(c));
			}
			string sql = "SELECT * FROM " + QualifiedTable(t) + " WHERE " + string.Join(" AND ", parts);
			if (t.PrimaryKeyColl.Count > 0) sql += " ORDER BY " + string.Join(", ", t.PrimaryKeyColl);
			DataTable rows = DataProvider.ExecuteTable(sql, p);
			m_bLoadTried = true;
			if (rows.Rows.Count == 0) return Result.NoDataFound;
			LoadFromRow(rows.Rows[0]);
			return Result.Success;
		}

		/// <summary>Checks that the component may be added, before the required values are checked.</summary>
		protected virtual Result CheckBeforeAdd() { return Result.Success; }

		/// <summary>Checks that the component may be updated, before the required values are checked.</summary>
		protected virtual Result CheckBeforeUpdate() { return Result.Success; }

		public bool IsDirty(string name) { return UnderlyingDataStore.IsDirty(name); }
		/// <summary>True when any column was changed since the component was loaded or saved.</summary>
		public virtual bool IsDirty() { return UnderlyingDataStore.IsAnyDirty; }

		/// <summary>True when the value of a property (by common ID) differs from the value it was loaded or saved with.</summary>
		public bool IsDataChanged(string property)
		{
			SchemaColumn c = ColumnByCommonID(property);
			if (c == null) return false;
			object now = GetInternal(c.Name), before;
			if (m_Original == null || !m_Original.TryGetValue(c.Name, out before)) return !IsEmptyValue(now);
			return !Equals(now, before);
		}

		private void KeepOriginal()
		{
			m_Original = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (SchemaColumn c in Schema.Columns.Values) m_Original[c.Name] = GetInternal(c.Name);
		}

		private SchemaColumn ColumnByCommonID(string property)
		{
			foreach (SchemaColumn c in Schema.Columns.Values)
				if (string.Equals(c.CommonID, property, StringComparison.OrdinalIgnoreCase)) return c;
			SchemaColumn byName;
			return Schema.Columns.TryGetValue(property, out byName) ? byName : null;
		}

		/// <summary>
		/// The value of a property path ("Property[.Property]", optionally led by the component's
		/// common ID). A reference comes back as the text that identifies its record: the values of
		/// its unique columns, those that link it to its parents first.
		/// </summary>
		public virtual object GetProperty(string path)
		{
			object current = this;
			string[] parts = path.Split('.');
			for (int i = 0; i < parts.Length; i++)
			{
				if (current == null) return null;
				PropertyInfo p = current.GetType().GetProperty(parts[i], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
				if (p == null && i == 0 && current is Component own && string.Equals(own.Schema.CommonID, parts[0], StringComparison.OrdinalIgnoreCase)) continue;
				if (p == null) return null;
				current = p.GetValue(current);
			}
			Component reference = current as Component;
			return reference == null || reference == this ? current : reference.IdentityText();
		}

		private string IdentityText()
		{
			SchemaTable t = Schema;
			List<SchemaColumn> unique = new List<SchemaColumn>();
			foreach (string id in t.UniqueConstraintColl)
			{
				SchemaColumn c = ColumnByCommonID(id);
				if (c != null && !unique.Contains(c)) unique.Add(c);
			}
			if (unique.Count == 0)
				foreach (string key in KeyColumnNames()) unique.Add(t.Columns[key]);
			unique = unique.FindAll(c => IsParentLink(c.Name)).Concat(unique.FindAll(c => !IsParentLink(c.Name))).ToList();
			List<string> values = new List<string>();
			foreach (SchemaColumn c in unique) values.Add(Convert.ToString(GetDataValue(c.Name), CultureInfo.InvariantCulture));
			return string.Join(" ", values);
		}

		private bool IsParentLink(string column)
		{
			foreach (DBParentLinkage l in m_ParentLinkages) if (string.Equals(l.ColumnName, column, StringComparison.OrdinalIgnoreCase)) return true;
			return false;
		}

		/// <summary>Sets a public property by name.</summary>
		protected Result SetProperty(string property, object value)
		{
			PropertyInfo p = GetType().GetProperty(property, BindingFlags.Public | BindingFlags.Instance);
			if (p == null || !p.CanWrite)
				return new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, GetType().Name + " has no property " + property + " to set.");
			p.SetValue(this, value);
			return Result.Success;
		}

		public bool IsNull(string name) { return UnderlyingDataStore.IsNull(name); }

		protected void InternalOnPropertyChanged(string name, object value)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
		}

		/// <summary>
		/// Called when the component's key changed: the component that holds it as a child takes the
		/// new key into the column of the child's common ID.
		/// </summary>
		protected void NotifyParent()
		{
			Component holder = Parent as Component;
			if (holder != null) holder.ChildKeyChanged(this);
		}

		/// <summary>
		/// An identifying column that refers to a held child takes the child's key; a child that
		/// holds no key or the null record's is first looked for by its own identifying values.
		/// </summary>
		private void TakeHeldChildKey(string column)
		{
			SchemaColumn c;
			object held;
			if (!Schema.Columns.TryGetValue(column, out c) || string.IsNullOrEmpty(c.CommonID) || !m_Children.TryGetValue(c.CommonID, out held)) return;
			Component child = held as Component;
			if (child == null) return;
			if (!child.IsStored())
			{
				Result r = child.LoadByID();
				if (!r.IsSuccess || r.IsNoDataFound) return;
			}
			ChildKeyChanged(child);
		}

		/// <summary>Sets a column that refers to another row; the child held for it (now naming another row) is dropped.</summary>
		private void SetReference(string column, object key)
		{
			SetInternal(column, key);
			SchemaColumn c;
			if (Schema.Columns.TryGetValue(column, out c) && !string.IsNullOrEmpty(c.CommonID)) m_Children.Remove(c.CommonID);
		}

		private void ChildKeyChanged(Component child)
		{
			foreach (KeyValuePair<string, object> held in m_Children)
			{
				if (!ReferenceEquals(held.Value, child)) continue;
				SchemaColumn column = ColumnByCommonID(held.Key);
				IList<string> childKeys = child.KeyColumnNames();
				string childKey = column == null ? null : !string.IsNullOrEmpty(column.FKeyColName) ? column.FKeyColName : childKeys.Count == 1 ? childKeys[0] : null;
				if (childKey == null || column.Name == null) return;
				object key = child.GetInternal(childKey);
				if (!Equals(GetInternal(column.Name), key)) SetInternal(column.Name, key);
				return;
			}
		}

		bool IStateManager.CanAutoLoad(string name) { return CanAutoLoad(name); }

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

		internal IList<string> KeyColumnNamesOf() { return KeyColumnNames(); }

		/// <summary>
		/// The links to the holder that are in use: all of them, or, where several columns link to
		/// the holder's table (a parent and a child licence, say), those that hold a value (the
		/// holder's getter set the one it means), all when none does.
		/// </summary>
		internal List<KeyValuePair<string, string>> LinksInUse(Component holder)
		{
			List<KeyValuePair<string, string>> links = LinksTo(holder);
			if (links.Count < 2) return links;
			List<KeyValuePair<string, string>> set = links.FindAll(l => !IsEmptyValue(GetInternal(l.Key)));
			return set.Count > 0 ? set : links;
		}

		/// <summary>
		/// The columns of this table that hold the key of the holder's row (column, holder's column):
		/// the parent linkages to the holder's table, or else the holder's key columns that this table has too.
		/// </summary>
		internal List<KeyValuePair<string, string>> LinksTo(Component holder)
		{
			List<KeyValuePair<string, string>> links = new List<KeyValuePair<string, string>>();
			foreach (DBParentLinkage l in m_ParentLinkages)
				if (string.Equals(l.ParentTableName, holder.TableName, StringComparison.OrdinalIgnoreCase) && holder.Schema.Columns.ContainsKey(l.ParentColumnName) && Schema.Columns.ContainsKey(l.ColumnName))
					links.Add(new KeyValuePair<string, string>(l.ColumnName, l.ParentColumnName));
			if (links.Count == 0)
				foreach (string key in holder.KeyColumnNames())
					if (Schema.Columns.ContainsKey(key)) links.Add(new KeyValuePair<string, string>(key, key));
			return links;
		}

		/// <summary>True when the component keeps the object as a child (GetChild, SetChild).</summary>
		internal bool Holds(object child) { return m_Children.ContainsValue(child); }
		/// <summary>A column's value, read without loading.</summary>
		internal object ValueOf(string column) { return GetInternal(column); }
		/// <summary>False while a single integer key is empty or names the null record.</summary>
		internal bool IsStoredRow { get { return IsStored(); } }

		private string QualifiedTable(SchemaTable t)
		{
			DataProvider.AttachOwner(t.Owner);
			return t.Owner + "." + t.Name;
		}

		/// <summary>The value written for a column: null for an empty value (a default set without SetNotNull is written too).</summary>
		private object DbValue(string column)
		{
			object v = GetInternal(column);
			return IsEmptyValue(v) ? null : v;
		}

		/// <summary>Sets a field from a database value, converted to the field's own type.</summary>
		protected internal void SetFromDb(string column, object dbValue)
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
			KeepOriginal();
			DropReferences();
			IsLoaded = true;
			IsValid = true;
		}

		/// <summary>The key values as one text.</summary>
		internal string KeyText()
		{
			List<string> values = new List<string>();
			foreach (string key in KeyColumnNames()) values.Add(Convert.ToString(GetInternal(key), CultureInfo.InvariantCulture));
			return string.Join("|", values);
		}

		/// <summary>Drops the referenced components held (they are made again from the loaded keys); child collections stay (GetChild makes them anew for another row).</summary>
		private void DropReferences()
		{
			foreach (string id in new List<string>(m_Children.Keys))
				if (!(m_Children[id] is ComponentCollection)) m_Children.Remove(id);
		}

		/// <summary>Loads the row (by key, or by the identifying columns when a key column is empty and they are set) unless it is loaded; a missing row is an invalid record.</summary>
		public virtual Result CheckInDatabase()
		{
			if (m_bLoaded) return Result.Success;
			Result r = Load();
			if (r.IsNoDataFound || !r.IsSuccess)
				return r + new Result((long)Error.Component_ErrorInvalidRecord, ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidRecord", new string[] { GetType().Name }));
			return r;
		}

		#endregion

		#region Validation

		protected virtual Result CheckAllRequired() { return Result.Success; }

		/// <summary>The row is identified: every key column, or else every identifying column (IDColumns), holds a value.</summary>
		public virtual Result CheckRequiredIDs()
		{
			Result r = Result.Success;
			foreach (string key in KeyColumnNames())
				if (IsEmptyValue(GetInternal(key))) r += RequiredResult(key);
			if (r.IsSuccess || m_IDColumns.Count == 0) return r;
			foreach (DBRef id in m_IDColumns)
				if (IsEmptyValue(GetInternal(id.ColumnName))) return r;
			return Result.Success;
		}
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
		/// <summary>The transaction named after the component's class.</summary>
		public Result BeginTransaction() { return BeginTransaction(GetType().FullName); }
		public Result CommitTransaction() { return CommitTransaction(GetType().FullName); }
		public Result RollBackTransaction() { return RollBackTransaction(GetType().FullName); }

		private void RestoreKey(string key, object previous)
		{
			SetInternal(key, previous);
			if (IsEmptyValue(previous)) UnderlyingDataStore.SetNull(key); else UnderlyingDataStore.SetNotNull(key);
		}

		/// <summary>
		/// Runs CheckAllRequired, then (unless BatchFlags skip it) CheckChildrenInDatabase. An entry
		/// with a code of its own (other than created-new 30 and no-data 100) refuses the save,
		/// whatever severity the generated check gave it.
		/// </summary>
		private Result Validate(Result r, Error operation)
		{
			Result v = CheckAllRequired();
			if (v.IsSuccess && (BatchFlags & ComponentBatchFlags.SkipCheckChildren) == 0) v += CheckChildrenInDatabase();
			r += v;
			if (!r.IsSuccess) return r;
			foreach (Result e in v)
				if (e.Code != ResultCode.SUCCESS && e.Code != ResultCode.Component_ObjectCreated && e.Code != ResultCode.NoDataFound)
					return r + new Result((long)operation, ResultSeverity.Error, "The " + GetType().Name + " is not stored: " + v.Description);
			return r;
		}

		/// <summary>Adds the row without a transaction of its own (the caller holds one).</summary>
		public virtual Result AddInternal()
		{
			Result r = EnsureInitialized();
			if (r.IsSuccess) r += CheckBeforeAdd();
			if (!r.IsSuccess) return r;
			ComponentStatus = ComponentProcessStatus.Adding;
			try { return AddRow(r); } finally { ComponentStatus = ComponentProcessStatus.Idle; }
		}

		/// <summary>
		/// A single integer key that is empty, that names the null record (1), or that holds a stored
		/// row (added or loaded: adding again adds a new row) is assigned the next key before the
		/// checks; it goes back to what it was when the add fails.
		/// </summary>
		private Result AddRow(Result r)
		{
			SchemaTable t = Schema;
			IList<string> keys = KeyColumnNames();
			bool assigned = false;
			object previous = null;
			if (keys.Count == 1 && DataProvider.SqlType(t.Columns[keys[0]].DataType) == "INTEGER")
			{
				object key = GetInternal(keys[0]);
				if (IsEmptyValue(key) || (t.HasNullRec && Convert.ToInt64(key) == 1) || IsLoaded)
				{
					object max = DataProvider.ExecuteScalar("SELECT MAX(" + keys[0] + ") FROM " + QualifiedTable(t));
					int next = (max == null || max is DBNull) ? 1 : Convert.ToInt32(max) + 1;
					if (t.HasNullRec && next < 2) next = 2;
					SetInternal(keys[0], next);
					previous = key;
					assigned = true;
				}
			}
			r = Validate(r, Error.Component_Add);
			if (!r.IsSuccess)
			{
				if (assigned) RestoreKey(keys[0], previous);
				return r;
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
			try { DataProvider.ExecuteNonQuery("INSERT INTO " + QualifiedTable(t) + " (" + string.Join(", ", cols) + ") VALUES (" + string.Join(", ", vals) + ")", p); }
			catch (Microsoft.Data.Sqlite.SqliteException x)
			{
				if (assigned) RestoreKey(keys[0], previous);
				return r + new Result((long)Error.Component_Add, ResultSeverity.Error, "The " + GetType().Name + " is not stored: " + x.Message);
			}
			UnderlyingDataStore.ClearDirty();
			KeepOriginal();
			IsLoaded = true;
			IsValid = true;
			return r + SaveCollections();
		}

		/// <summary>Updates the row without a transaction of its own (the caller holds one).</summary>
		public virtual Result UpdateInternal()
		{
			Result r = EnsureInitialized();
			if (r.IsSuccess) r += CheckBeforeUpdate();
			if (!r.IsSuccess) return r;
			ComponentStatus = ComponentProcessStatus.Updating;
			try { return UpdateRow(r); } finally { ComponentStatus = ComponentProcessStatus.Idle; }
		}

		private Result UpdateRow(Result r)
		{
			r = Validate(r, Error.Component_Update);
			if (!r.IsSuccess) return r;
			SchemaTable t = Schema;
			Stamp(t, "MODBY", "MODDTTM");
			IList<string> keys = KeyColumnNames();
			List<string> sets = new List<string>();
			string where;
			Dictionary<string, object> p = KeyParameters(out where);
			foreach (SchemaColumn c in t.Columns.Values)
			{
				object before;
				bool changed = m_Original != null && m_Original.TryGetValue(c.Name, out before) && !Equals(before, GetInternal(c.Name));
				if (keys.Contains(c.Name) || !(UnderlyingDataStore.IsDirty(c.Name) || changed)) continue;
				sets.Add(c.Name + " = @" + c.Name);
				p["@" + c.Name] = DbValue(c.Name);
			}
			int updated;
			try { updated = sets.Count == 0 ? 1 : DataProvider.ExecuteNonQuery("UPDATE " + QualifiedTable(t) + " SET " + string.Join(", ", sets) + " WHERE " + where, p); }
			catch (Microsoft.Data.Sqlite.SqliteException x) { return r + new Result((long)Error.Component_Update, ResultSeverity.Error, "The " + GetType().Name + " is not stored: " + x.Message); }
			if (updated == 0)
				return new Result((long)Error.Component_Update, ResultSeverity.Error, "No " + GetType().Name + " with this key is stored.");
			UnderlyingDataStore.ClearDirty();
			KeepOriginal();
			return r + SaveCollections();
		}

		/// <summary>
		/// With ProcessCollectionsRecursively, updates the held components that have it set too, and
		/// saves the items of the child collections: each takes this component's key in the columns
		/// that link it to this table; an item that is not stored (empty key, or the null record's)
		/// is added, a changed one updated.
		/// </summary>
		private Result SaveCollections()
		{
			Result r = Result.Success;
			if (!ProcessCollectionsRecursively) return r;
			foreach (object o in new List<object>(m_Children.Values))
			{
				ComponentCollection collection = o as ComponentCollection;
				Component held = o as Component;
				if (collection == null && held != null && held.ProcessCollectionsRecursively && held.IsStored()) r += held.Update();
				if (!r.IsSuccess) return r;
				if (collection == null) continue;
				foreach (IComponent item in collection)
				{
					Component child = item as Component;
					if (child == null) continue;
					foreach (KeyValuePair<string, string> l in collection.LinksInUse(this))
					{
						object key = GetInternal(l.Value);
						if (!Equals(child.GetInternal(l.Key), key)) child.SetReference(l.Key, key);
						if (collection.Schema.Columns.ContainsKey(l.Key)) collection.SetInternal(l.Key, key);
					}
					child.ProcessCollectionsRecursively = true;
					if (child.IsStored()) { if (child.IsDirty()) r += child.Update(); }
					else r += child.Add();
					if (!r.IsSuccess) return r;
				}
			}
			return r;
		}

		/// <summary>A single integer key is stored when it is set and names no null record; other keys when the row was loaded.</summary>
		private bool IsStored()
		{
			IList<string> keys = KeyColumnNames();
			if (keys.Count != 1 || DataProvider.SqlType(Schema.Columns[keys[0]].DataType) != "INTEGER") return IsLoaded;
			object key = GetInternal(keys[0]);
			return !IsEmptyValue(key) && !(Schema.HasNullRec && Convert.ToInt64(key) == 1);
		}

		/// <summary>Deletes the row without a transaction of its own (the caller holds one).</summary>
		public virtual Result DeleteInternal()
		{
			Result init = EnsureInitialized();
			if (!init.IsSuccess) return init;
			ComponentStatus = ComponentProcessStatus.Deleting;
			try
			{
				Result r = DeleteCollections();
				return r.IsSuccess ? r + DeleteRow() : r;
			}
			finally { ComponentStatus = ComponentProcessStatus.Idle; }
		}

		/// <summary>
		/// Deletes the stored items of the component's child collections, each by its own Delete:
		/// with ProcessCollectionsRecursively all of them; without, those that it owns (Owns), but
		/// not the link components in them, which their module deletes itself.
		/// </summary>
		private Result DeleteCollections()
		{
			return ForEachChildCollection((commonID, held) => ProcessCollectionsRecursively || Owns(held, commonID), delegate (ComponentCollection items)
			{
				Result r = Result.Success;
				foreach (IComponent item in items)
				{
					if (!ProcessCollectionsRecursively && item is LinkComponent) continue;
					r += item.Delete();
					if (!r.IsSuccess) return r;
				}
				return r;
			});
		}

		/// <summary>
		/// Runs work on each child collection that take accepts by its common ID: the component's public
		/// collection properties linked to its table, each loaded afresh just before.
		/// </summary>
		private Result ForEachChildCollection(Func<string, ComponentCollection, bool> take, Func<ComponentCollection, Result> work)
		{
			Result r = Result.Success;
			foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!typeof(IComponentCollection).IsAssignableFrom(p.PropertyType) || p.GetIndexParameters().Length > 0) continue;
				ComponentCollection held = p.GetValue(this) as ComponentCollection;
				ComponentCollection fresh = held == null || !take(p.Name, held) ? null : ServerApplication.NewComponent(held.GetType().FullName, this, UserInfo) as ComponentCollection;
				List<KeyValuePair<string, string>> links = fresh == null ? null : held.LinksInUse(this);
				if (links == null || links.Count == 0) continue;
				foreach (KeyValuePair<string, string> l in links) fresh.SetInternal(l.Key, GetInternal(l.Value));
				Result loaded = fresh.Load();
				if (!loaded.IsSuccess) return loaded;
				r += work(fresh);
				if (!r.IsSuccess) return r;
			}
			return r;
		}

		/// <summary>
		/// True when the component owns the collection's rows: a foreign key of the collection's
		/// table that the generated classes declare names this table under the collection's common ID.
		/// </summary>
		private bool Owns(ComponentCollection held, string commonID)
		{
			CRelation fk = SchemaLoader.FindCollection(Schema, commonID);
			return fk != null && string.Equals(fk.FromProdFamAndTable, held.Schema.ProductFamily + "." + held.Schema.Name, StringComparison.OrdinalIgnoreCase);
		}

		private Result DeleteRow()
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

		/// <summary>
		/// Gets the child kept under a common ID, creating it (result code 30) when there is none.
		/// A child collection is made with this component's key in its linking columns, and is made
		/// anew when this component's key changed since (it then belongs to another row).
		/// </summary>
		protected Result GetChild(string moniker, string commonID, out IComponent child, bool create)
		{
			object o;
			if (m_Children.TryGetValue(commonID, out o) && o != null && !(o is ComponentCollection held && !held.IsLinkedTo(this)))
			{
				child = o as IComponent;
				return Result.Success;
			}
			m_Children.Remove(commonID);
			child = null;
			if (!create) return Result.NoDataFound;
			child = ServerApplication.NewComponent(moniker, this, UserInfo) as IComponent;
			if (child == null) return Result.NoDataFound;
			if (child is ComponentCollection collection && collection.LinksTo(this).Count == 1)
				foreach (KeyValuePair<string, string> l in collection.LinksTo(this)) collection.SetInternal(l.Key, GetInternal(l.Value));
			m_Children[commonID] = child;
			return new Result(ResultCode.Component_ObjectCreated, ResultSeverity.Information, "Created new " + commonID);
		}

		/// <summary>True when the linking columns in use hold the holder's key.</summary>
		internal bool IsLinkedTo(Component holder)
		{
			foreach (KeyValuePair<string, string> l in LinksInUse(holder))
				if (!Equals(GetInternal(l.Key), holder.GetInternal(l.Value))) return false;
			return true;
		}

		protected Result GetChild<T>(string moniker, string commonID, ref T child, bool create) where T : class
		{
			IComponent c;
			Result r = GetChild(moniker, commonID, out c, create);
			child = c as T;
			return r;
		}

		protected Result GetChild(string moniker, string commonID, out IComponent child)
		{
			return GetChild(moniker, commonID, out child, true);
		}

		/// <summary>The form that passes the child by reference; it creates the child too.</summary>
		protected Result GetChild<T>(string moniker, string commonID, ref T child) where T : class
		{
			return GetChild(moniker, commonID, ref child, true);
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

		public string LoadLocalString(string key, params string[] args)
		{
			return Localization.LocalStrings.Get(GetType().Assembly, key, args);
		}

		/// <summary>The string of the key, or of the fallback key when the resource has no such key.</summary>
		public string LoadLocalString(string key, string fallbackKey, string[] args)
		{
			string text = LoadLocalString(key, args);
			return Localization.LocalStrings.Has(GetType().Assembly, key) ? text : LoadLocalString(fallbackKey, args);
		}

		/// <summary>Gives the local string in text; fails when the resource has no such key.</summary>
		public Result LoadLocalString(ref string text, string key, params string[] args)
		{
			text = LoadLocalString(key, args);
			return Localization.LocalStrings.Has(GetType().Assembly, key) ? Result.Success : new Result((long)Error.NoDataFound, ResultSeverity.Warning, "No local string " + key);
		}

		#endregion

		#region Disposing and XML

		public virtual void Dispose() { }

		public virtual XmlSchema GetSchema() { return null; }

		/// <summary>Reads the columns written by WriteXml.</summary>
		public virtual void ReadXml(XmlReader reader)
		{
			if (reader.IsEmptyElement) { reader.Read(); return; }
			reader.ReadStartElement();
			while (reader.NodeType == XmlNodeType.Element)
			{
				string name = reader.LocalName;
				string text = reader.ReadElementContentAsString();
				if (Schema.Columns.ContainsKey(name)) SetFromDb(name, text.Length == 0 ? null : text);
			}
			if (reader.NodeType == XmlNodeType.EndElement) reader.ReadEndElement();
		}

		/// <summary>Writes each column that is not null as an element.</summary>
		public virtual void WriteXml(XmlWriter writer)
		{
			foreach (SchemaColumn c in Schema.Columns.Values)
			{
				object v = DbValue(c.Name);
				if (v == null) continue;
				writer.WriteElementString(c.Name, Convert.ToString(DataProvider.ToDb(v), CultureInfo.InvariantCulture));
			}
		}

		#endregion
	}

	/// <summary>The business rules that the agency registers for a component.</summary>
	[Serializable]
	public class BusinessRules
	{
		/// <summary>Adds the results of the registered rules; the stand-in registers none, so the result stays as it is.</summary>
		public void CheckComponent(ref Result result) { }
	}
}
