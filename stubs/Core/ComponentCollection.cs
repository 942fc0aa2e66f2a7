// Stand-in for the vendor framework's component collections: the properties set on a collection
// are its filter; Load selects the matching rows and makes one child per row from ChildMoniker.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
	public interface IComponentCollection : IComponent, IEnumerable
	{
		int Count { get; }
		IComponent this[int index] { get; }
		/// <summary>When set, enumerating brings the rows page by page; the stand-in brings them all at once either way.</summary>
		bool AutoPage { get; set; }
		Result Add(IComponent item);
		Result Remove(IComponent item);
	}

	[Serializable]
	public abstract class ComponentCollection : Component, IComponentCollection, ICollection, IListSource, IPager
	{
		private readonly List<IComponent> m_Items = new List<IComponent>();

		protected ComponentCollection() { }
		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected abstract string ChildMoniker { get; }

		public int Count { get { LoadOnUse(); return m_Items.Count; } }
		public IComponent this[int index] { get { LoadOnUse(); return m_Items[index]; } }
		public IEnumerator GetEnumerator() { LoadOnUse(); return m_Items.GetEnumerator(); }

		private bool m_bLoadedOnUse;

		/// <summary>
		/// A collection that a stored component holds as a child (made by its GetChild) loads its rows on first use: its
		/// filter takes the holder's key in the columns that link the items to the holder. The items
		/// added before that stay in it, unless the load brought their row.
		/// </summary>
		private void LoadOnUse()
		{
			if (IsLoaded || m_bLoadedOnUse || !AutoLoad || !DataProvider.IsOpen) return;
			Component holder = Parent as Component;
			if (holder == null || !holder.IsStoredRow || !holder.Holds(this)) return;
			List<KeyValuePair<string, string>> links = LinksInUse(holder);
			if (links.Count == 0) return;
			m_bLoadedOnUse = true;
			foreach (KeyValuePair<string, string> l in links) SetDataValue(l.Key, holder.ValueOf(l.Value));
			List<IComponent> added = new List<IComponent>(m_Items);
			Load();
			HashSet<string> loaded = new HashSet<string>();
			foreach (IComponent item in m_Items) loaded.Add(((Component)item).KeyText());
			foreach (IComponent item in added)
				if (!(item is Component c && c.IsStoredRow && loaded.Contains(c.KeyText()))) m_Items.Add(item);
		}

		public bool IsSynchronized { get { return false; } }
		public object SyncRoot { get { return m_Items; } }
		public void CopyTo(Array array, int index) { ((ICollection)m_Items).CopyTo(array, index); }
		public bool ContainsListCollection { get { return false; } }
		public IList GetList() { return m_Items; }

		/// <summary>The most rows that one load brings; 0 for no limit.</summary>
		public int MaxRecords { get; set; }
		public bool AutoPage { get; set; }
		/// <summary>When set, the items are loaded along the parents' lineage; the stand-in filters by the properties set either way.</summary>
		public bool UseParentLineage { get; set; }
		public void EnableAutoPage() { AutoPage = true; }
		public void DisableAutoPage() { AutoPage = false; }
		public int GetTotalCount() { return m_Items.Count; }

		public Result Add(IComponent item)
		{
			LoadOnUse();
			if (item.Parent == null) item.Parent = this;
			m_Items.Add(item);
			return Result.Success;
		}

		public Result Remove(IComponent item)
		{
			return m_Items.Remove(item) ? Result.Success : Result.NoDataFound;
		}

		public override Result Clear()
		{
			m_Items.Clear();
			return Result.Success;
		}

		/// <summary>True when an item was changed.</summary>
		public override bool IsDirty()
		{
			foreach (IComponent item in m_Items) if (item.IsDirty()) return true;
			return false;
		}

		/// <summary>Loads the items that the where operatives select.</summary>
		public override Result Load(DBOperativeCollection where)
		{
			return Load(null, where);
		}

		/// <summary>Selects the rows that match the filter and makes a child for each.</summary>
		public override Result Load()
		{
			SchemaTable t = Schema;
			DataProvider.AttachOwner(t.Owner);
			List<string> where = new List<string>();
			Dictionary<string, object> p = new Dictionary<string, object>();
			foreach (SchemaColumn c in t.Columns.Values)
			{
				object v = GetDataValue(c.Name);
				if (IsEmptyValue(v) || UnderlyingDataStore.IsNull(c.Name)) continue;
				where.Add(c.Name + " = @" + c.Name);
				p["@" + c.Name] = v;
			}
			string sql = "SELECT * FROM " + t.Owner + "." + t.Name + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : "");
			if (t.HasNullRec && t.PrimaryKeyColl.Count == 1)
			{
				sql += (where.Count > 0 ? " AND " : " WHERE ") + t.PrimaryKeyColl[0] + " <> @nullkey";
				p["@nullkey"] = DataProvider.NullKey(t.Columns[t.PrimaryKeyColl[0]].DataType);
			}
			if (t.PrimaryKeyColl.Count > 0) sql += " ORDER BY " + string.Join(", ", t.PrimaryKeyColl);
			return LoadRows(DataProvider.ExecuteTable(sql, p));
		}

		/// <summary>Loads the rows that the where operatives select; the first selected columns are the keys of the items.</summary>
		public virtual Result Load(DBOperativeCollection select, DBOperativeCollection where)
		{
			return Load(select, where, null, false, true);
		}

		public virtual Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection order, bool distinct, bool makeItems)
		{
			DataSource ds = new DataSource();
			CDBSchema schema = null;
			SchemaTable t = Schema;
			Result r = ServerApplication.GetSchemaLoader(null).GenerateSchemaByCommonID(t.ProductFamily, t.CommonID, ref schema);
			if (r.IsSuccess) r = ds.Init(schema, null);
			DataSetPager pager = null;
			if (r.IsSuccess) r = ds.Select_AsSingleTable(select, where, order, ref pager);
			if (r.IsSuccess && makeItems) r += MakeItemList(pager.Tables[0]);
			return r;
		}

		/// <summary>Makes one item per row: the leading columns of the row are the item's key, the item loads itself by it.</summary>
		public Result MakeItemList(DataTablePager table)
		{
			m_Items.Clear();
			Result r = Result.Success;
			foreach (DataRow row in table.Rows)
			{
				Component child = ServerApplication.NewComponent(ChildMoniker, this, UserInfo) as Component;
				if (child == null) return new Result((long)Error.Component_Load, ResultSeverity.Error, "No component " + ChildMoniker);
				IList<string> keys = child.KeyColumnNamesOf();
				for (int i = 0; i < keys.Count && i < row.Table.Columns.Count; i++)
					child.SetFromDb(keys[i], row.Table.Columns.Contains(keys[i]) ? row[keys[i]] : row[i]);
				Result one = child.LoadByKey();
				if (!one.IsSuccess) { r += one; continue; }
				m_Items.Add(child);
			}
			IsLoaded = true;
			return r;
		}

		protected Result LoadRows(DataTable rows)
		{
			m_Items.Clear();
			foreach (DataRow row in rows.Rows)
			{
				Component child = ServerApplication.NewComponent(ChildMoniker, this, UserInfo) as Component;
				if (child == null) return new Result((long)Error.Component_Load, ResultSeverity.Error, "No component " + ChildMoniker);
				child.LoadFromRow(row);
				m_Items.Add(child);
			}
			IsLoaded = true;
			return rows.Rows.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		/// <summary>A collection is not stored itself: its items are.</summary>
		public override Result LoadByKey() { return Load(); }
	}
}

namespace Welririx.Core
{
	[Serializable]
	public abstract class ComponentCodeCollection : Business.ComponentCollection
	{
		protected ComponentCodeCollection() { }
		protected ComponentCodeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}
}
