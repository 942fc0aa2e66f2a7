// Stand-in for the vendor framework's component collections: the properties set on a collection
// are its filter; Load selects the matching rows and makes one child per row from ChildMoniker.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public interface IComponentCollection : IComponent, IEnumerable
	{
		int Count { get; }
		IComponent this[int index] { get; }
		Result Load();
		Result Add(IComponent item);
		Result Remove(IComponent item);
	}

	[Serializable]
	public abstract class ComponentCollection : Component, IComponentCollection
	{
		private readonly List<IComponent> m_Items = new List<IComponent>();

		protected ComponentCollection() { }
		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected abstract string ChildMoniker { get; }

		public int Count { get { return m_Items.Count; } }
		public IComponent this[int index] { get { return m_Items[index]; } }
		public IEnumerator GetEnumerator() { return m_Items.GetEnumerator(); }

		public Result Add(IComponent item)
		{
			if (item.Parent == null) item.Parent = this;
			m_Items.Add(item);
			return Result.Success;
		}

		public Result Remove(IComponent item)
		{
			return m_Items.Remove(item) ? Result.Success : Result.NoDataFound;
		}

		public virtual Result Clear()
		{
			m_Items.Clear();
			return Result.Success;
		}

		/// <summary>Selects the rows that match the filter and makes a child for each.</summary>
		public virtual Result Load()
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
				sql += (where.Count > 0 ? " AND " : " WHERE ") + t.PrimaryKeyColl[0] + (DataProvider.SqlType(t.Columns[t.PrimaryKeyColl[0]].DataType) == "INTEGER" ? " <> 1" : " <> ''");
			if (t.PrimaryKeyColl.Count > 0) sql += " ORDER BY " + string.Join(", ", t.PrimaryKeyColl);
			return LoadRows(DataProvider.ExecuteTable(sql, p));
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
