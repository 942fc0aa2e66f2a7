// Stand-in for the framework's pagers: a selected table (DataTablePager) and the set of them that
// a select returns (DataSetPager); IPager is what a paging collection offers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Welririx.Core.Data.Paging
{
	public interface IPager
	{
		/// <summary>The most rows that one load brings; 0 for no limit.</summary>
		int MaxRecords { get; set; }
		int GetTotalCount();
	}

	/// <summary>A table of selected rows, with the count of all rows that matched.</summary>
	[Serializable]
	public class DataTablePager
	{
		public DataTablePager() : this(new DataTable()) { }
		public DataTablePager(DataTable table) { DataTable = table; TotalCount = table == null ? 0 : table.Rows.Count; }
		public DataTablePager(DataTable table, int totalCount) { DataTable = table; TotalCount = totalCount; }

		public DataTable DataTable { get; private set; }
		public DataRowCollection Rows { get { return DataTable.Rows; } }
		public DataColumnCollection Columns { get { return DataTable.Columns; } }
		/// <summary>The rows that matched, which can be more than the rows brought.</summary>
		public int TotalCount { get; set; }
		public int GetTotalCount() { return TotalCount; }

		public static implicit operator DataTable(DataTablePager pager) { return pager == null ? null : pager.DataTable; }
	}

	[Serializable]
	public class DataTablePagerCollection : IEnumerable<DataTablePager>
	{
		private readonly List<DataTablePager> m_Tables = new List<DataTablePager>();
		public int Count { get { return m_Tables.Count; } }
		public DataTablePager this[int index] { get { return m_Tables[index]; } }
		public void Add(DataTablePager table) { m_Tables.Add(table); }
		public IEnumerator<DataTablePager> GetEnumerator() { return m_Tables.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>The tables that a select returns.</summary>
	[Serializable]
	public class DataSetPager
	{
		public DataSetPager() { }
		public DataSetPager(DataTablePager table) { Tables.Add(table); }
		public DataTablePagerCollection Tables { get; } = new DataTablePagerCollection();
	}
}
