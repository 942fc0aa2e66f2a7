// Stand-in for the framework's query layer: operatives name a column by a common-ID path
// ("Component.Property[.Property]"), which the schemas of the components resolve into columns and
// joins along their foreign keys; DataSource selects them, DataServices runs given SQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Data
{
	/// <summary>An item of a select, where or order list.</summary>
	[Serializable]
	public abstract class DBOperative { }

	/// <summary>A column named by product family and common-ID path, with a comparison or an order direction.</summary>
	[Serializable]
	public class IDOperativeByCommonID : DBOperative
	{
		public IDOperativeByCommonID(string productFamily, string commonID) { ProductFamily = productFamily; CommonID = commonID; }

		public IDOperativeByCommonID(string productFamily, string commonID, ComparisonOperator comparison, object value) : this(productFamily, commonID)
		{
			Operator = comparison;
			Value = value;
			HasComparison = true;
		}

		public IDOperativeByCommonID(string productFamily, string commonID, OrderByDirection direction) : this(productFamily, commonID)
		{
			Direction = direction;
		}

		public string ProductFamily { get; private set; }
		public string CommonID { get; private set; }
		public ComparisonOperator Operator { get; private set; }
		public object Value { get; private set; }
		public bool HasComparison { get; private set; }
		public OrderByDirection Direction { get; private set; }
	}

	/// <summary>A piece of SQL that joins the where clause as written, its own AND or OR included.</summary>
	[Serializable]
	public class IDOpFreeForm : DBOperative
	{
		public IDOpFreeForm(string sql) { Sql = sql; }
		public string Sql { get; private set; }
	}

	/// <summary>A parenthesized group of operatives. Logic joins the group to what comes before it (And by default); Concat joins the items inside it (Or by default).</summary>
	[Serializable]
	public class IDOpNestCollection : DBOperative
	{
		public IDOpNestCollection(DBOperativeCollection operatives) : this(operatives, Concatinator.And, Concatinator.None) { }

		public IDOpNestCollection(DBOperativeCollection operatives, Concatinator logic, Concatinator concat)
		{
			Operatives = operatives;
			Logic = logic;
			Concat = concat;
		}

		public DBOperativeCollection Operatives { get; private set; }
		public Concatinator Logic { get; private set; }
		public Concatinator Concat { get; private set; }
	}

	[Serializable]
	public class DBOperativeCollection : IEnumerable<DBOperative>
	{
		private readonly List<DBOperative> m_Items = new List<DBOperative>();
		public int Count { get { return m_Items.Count; } }
		public DBOperative this[int index] { get { return m_Items[index]; } }
		public void Add(DBOperative item) { m_Items.Add(item); }
		public void Clear() { m_Items.Clear(); }
		public IEnumerator<DBOperative> GetEnumerator() { return m_Items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>The database that a user works on; here the one SQLite store, with the typed readers of its values.</summary>
	[Serializable]
	public class CDBProvider
	{
		public static readonly CDBProvider Default = new CDBProvider("Default");
		public CDBProvider(string name) { Name = name; }
		public string Name { get; private set; }

		private static bool IsNull(object value) { return value == null || value is DBNull; }
		public int GetInt(object value) { return IsNull(value) ? Business.NullDefault.IntDefault : Convert.ToInt32(value, CultureInfo.InvariantCulture); }
		public long GetLong(object value) { return IsNull(value) ? Business.NullDefault.LongDefault : Convert.ToInt64(value, CultureInfo.InvariantCulture); }
		public double GetDouble(object value) { return IsNull(value) ? Business.NullDefault.DoubleDefault : Convert.ToDouble(value, CultureInfo.InvariantCulture); }
		public decimal GetDecimal(object value) { return IsNull(value) ? Business.NullDefault.DecimalDefault : Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
		public string GetString(object value) { return IsNull(value) ? Business.NullDefault.StringDefault : Convert.ToString(value, CultureInfo.InvariantCulture); }
		public bool GetBool(object value) { return !IsNull(value) && Convert.ToBoolean(value, CultureInfo.InvariantCulture); }
		public DateTime GetDateTime(object value)
		{
			if (IsNull(value)) return Business.NullDefault.DateTimeDefault;
			return value is DateTime d ? d : DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
		}
	}

	/// <summary>The tables that a select may use: the root component's table and those reached from it.</summary>
	[Serializable]
	public class CDBSchema
	{
		public CDBSchema(SchemaTable root) { Root = root; }
		public SchemaTable Root { get; private set; }
		public List<string> AddedPaths { get; } = new List<string>();
	}

	/// <summary>Finds the schema tables of components by product family and common ID.</summary>
	public class SchemaLoader
	{
		private static Dictionary<string, SchemaTable> s_Tables;
		private static RelationPool s_Relations;

		public SchemaLoader(CDBProvider provider) { Provider = provider ?? CDBProvider.Default; }
		public CDBProvider Provider { get; private set; }

		/// <summary>The schema tables by "ProductFamily.CommonID", found once.</summary>
		private static Dictionary<string, SchemaTable> Tables
		{
			get
			{
				if (s_Tables == null)
				{
					Dictionary<string, SchemaTable> tables = new Dictionary<string, SchemaTable>(StringComparer.OrdinalIgnoreCase);
					foreach (SchemaTable t in ServerApplication.Schemas())
						if (!tables.ContainsKey(t.ProductFamily + "." + t.CommonID)) tables[t.ProductFamily + "." + t.CommonID] = t;
					s_Tables = tables;
				}
				return s_Tables;
			}
		}

		/// <summary>The schema table of "ProductFamily.CommonID", or null.</summary>
		public static SchemaTable Find(string productFamily, string commonID)
		{
			SchemaTable found;
			return Tables.TryGetValue(productFamily + "." + commonID, out found) ? found : null;
		}

		/// <summary>The schema table of "ProductFamily.TABLE", or null.</summary>
		public static SchemaTable FindByTable(string prodFamAndTable)
		{
			int dot = prodFamAndTable == null ? -1 : prodFamAndTable.LastIndexOf('.');
			if (dot < 0) return null;
			string family = prodFamAndTable.Substring(0, dot), table = prodFamAndTable.Substring(dot + 1);
			foreach (SchemaTable t in Tables.Values)
				if (string.Equals(t.ProductFamily, family, StringComparison.OrdinalIgnoreCase) && string.Equals(t.Name, table, StringComparison.OrdinalIgnoreCase)) return t;
			return null;
		}

		/// <summary>The relation by which the rows of a child table refer to the given table under a collection's common ID, or null.</summary>
		public static CRelation FindCollection(SchemaTable parent, string commonID)
		{
			if (s_Relations == null) s_Relations = ServerApplication.Relations();
			foreach (CRelation r in s_Relations.Values)
				if (string.Equals(r.CommonID, commonID, StringComparison.OrdinalIgnoreCase)
					&& string.Equals(r.ToProdFamAndTable, parent.ProductFamily + "." + parent.Name, StringComparison.OrdinalIgnoreCase))
					return r;
			return null;
		}

		/// <summary>The schema table that a foreign-key common ID ("ProductFamily.CommonID") names.</summary>
		public static SchemaTable FindByForeignKey(string fkeyAsCommonID)
		{
			int dot = fkeyAsCommonID == null ? -1 : fkeyAsCommonID.LastIndexOf('.');
			return dot < 0 ? null : Find(fkeyAsCommonID.Substring(0, dot), fkeyAsCommonID.Substring(dot + 1));
		}

		/// <summary>The schema whose root is the component the path starts with; the rest of a dotted path is added to it.</summary>
		public Result GenerateSchemaByCommonID(string productFamily, string commonID, ref CDBSchema schema)
		{
			string root = commonID.Split('.')[0];
			SchemaTable t = Find(productFamily, root);
			if (t == null) return new Result((long)Error.Component_ErrorInvalidRecord, ResultSeverity.Error, "No component " + productFamily + "." + root + " is installed.");
			schema = new CDBSchema(t);
			return commonID == root ? Result.Success : AddToSchemaByCommonID(productFamily, commonID, ref schema);
		}

		/// <summary>Adds the tables on a common-ID path to the schema; fails when the path does not resolve.</summary>
		public Result AddToSchemaByCommonID(string productFamily, string path, ref CDBSchema schema)
		{
			if (schema == null) return new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, "No schema to add " + path + " to.");
			string error = new QueryBuilder(schema.Root).Check(path);
			if (error != null) return new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, error);
			schema.AddedPaths.Add(path);
			return Result.Success;
		}
	}

	/// <summary>Selects the columns that operatives name, with the joins their paths need.</summary>
	public class DataSource
	{
		public CDBProvider Provider { get; private set; }
		public CDBSchema Schema { get; private set; }
		/// <summary>The most rows that one select brings; 0 for no limit.</summary>
		public int MaxRecords { get; set; }

		public Result Init(CDBSchema schema, CDBProvider provider)
		{
			if (schema == null) return new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, "The data source needs a schema.");
			Schema = schema;
			Provider = provider ?? CDBProvider.Default;
			return Result.Success;
		}

		/// <summary>The form without an order.</summary>
		public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, ref DataSetPager pager)
		{
			return Select_AsSingleTable(select, where, null, ref pager);
		}

		/// <summary>Runs the select as one table; an empty result is NoDataFound.</summary>
		public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection order, ref DataSetPager pager)
		{
			if (Schema == null) return new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, "The data source is not initialized.");
			QueryBuilder q = new QueryBuilder(Schema.Root);
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			string sql;
			try { sql = q.Build(select, where, order, parameters); }
			catch (ArgumentException x) { return new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, x.Message); }
			DataTable rows;
			try { rows = DataProvider.ExecuteTable(sql, parameters); }
			catch (Exception x) { return new Result((long)Error.Component_Load, ResultSeverity.Error, x); }
			int total = rows.Rows.Count;
			if (MaxRecords > 0)
				while (rows.Rows.Count > MaxRecords) rows.Rows.RemoveAt(rows.Rows.Count - 1);
			pager = new DataSetPager(new DataTablePager(rows, total));
			return total == 0 ? Result.NoDataFound : Result.Success;
		}
	}

	/// <summary>Builds a select step by step: the first table added is the root, columns and order are common-ID paths.</summary>
	public class SqlBuilder
	{
		private SchemaTable m_Root;
		private DBOperativeCollection m_Select, m_Where, m_Order;

		public SqlBuilder(CDBProvider provider) { Provider = provider ?? CDBProvider.Default; InitializeQuery(); }
		public CDBProvider Provider { get; private set; }

		public void InitializeQuery()
		{
			m_Root = null;
			m_Select = new DBOperativeCollection();
			m_Where = new DBOperativeCollection();
			m_Order = new DBOperativeCollection();
		}

		public void SetAllWhereOperatives(DBOperativeCollection where) { m_Where = where ?? new DBOperativeCollection(); }

		/// <summary>The first table added is the root of the select; the paths of later ones join through it.</summary>
		public Result AddTableToQuery(string productFamily, string path)
		{
			if (m_Root != null) return Result.Success;
			m_Root = SchemaLoader.Find(productFamily, path.Split('.')[0]);
			return m_Root == null ? new Result((long)Error.Component_ErrorInvalidRecord, ResultSeverity.Error, "No component " + productFamily + "." + path + " is installed.") : Result.Success;
		}

		public void AddSelectColumn(string productFamily, string path) { m_Select.Add(new IDOperativeByCommonID(productFamily, path)); }
		public void AddOrderBy(string productFamily, string path) { m_Order.Add(new IDOperativeByCommonID(productFamily, path)); }

		public Result ExecuteSql(ref DataSetPager pager)
		{
			if (m_Root == null) return new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, "The query has no table.");
			DataSource ds = new DataSource();
			Result r = ds.Init(new CDBSchema(m_Root), Provider);
			if (r.IsSuccess) r = ds.Select_AsSingleTable(m_Select, m_Where, m_Order, ref pager);
			return r;
		}
	}

	/// <summary>The forms of the calls that pass their result out rather than by reference.</summary>
	public static class QueryCallForms
	{
		public static Result GenerateSchemaByCommonID(this SchemaLoader loader, string productFamily, string commonID, out CDBSchema schema)
		{
			schema = null;
			return loader.GenerateSchemaByCommonID(productFamily, commonID, ref schema);
		}

		public static Result Select_AsSingleTable(this DataSource source, DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection order, out DataSetPager pager)
		{
			pager = null;
			return source.Select_AsSingleTable(select, where, order, ref pager);
		}
	}

	/// <summary>Turns operatives into SQL over the root table (aliased by its own name, so free-form SQL can name it), joining the tables that their paths pass through.</summary>
	internal class QueryBuilder
	{
		private readonly SchemaTable m_Root;
		private readonly List<string> m_Joins = new List<string>();
		private readonly Dictionary<string, string> m_Aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public QueryBuilder(SchemaTable root) { m_Root = root; }

		private static string Table(SchemaTable t)
		{
			DataProvider.AttachOwner(t.Owner);
			return t.Owner + "." + t.Name;
		}

		private static SchemaColumn ColumnOf(SchemaTable t, string commonID)
		{
			foreach (SchemaColumn c in t.Columns.Values)
				if (string.Equals(c.CommonID, commonID, StringComparison.OrdinalIgnoreCase)) return c;
			return t.Columns.ContainsKey(commonID) ? t.Columns[commonID] : null;
		}

		public string Check(string path)
		{
			try { Resolve(path); return null; } catch (ArgumentException x) { return x.Message; }
		}

		/// <summary>The column of a table that refers to the component it extends: one of the same common ID in another product family.</summary>
		private static SchemaColumn ExtendedColumn(SchemaTable t)
		{
			foreach (SchemaColumn c in t.Columns.Values)
			{
				SchemaTable target = SchemaLoader.FindByForeignKey(c.FKeyAsCommonID);
				if (target != null && target != t && string.Equals(target.CommonID, t.CommonID, StringComparison.OrdinalIgnoreCase)) return c;
			}
			return null;
		}

		/// <summary>The alias of a joined table, joining it once per path prefix.</summary>
		private string Join(string prefix, SchemaTable next, string on)
		{
			string nextAlias;
			if (!m_Aliases.TryGetValue(prefix, out nextAlias))
			{
				nextAlias = "a" + (m_Aliases.Count + 1);
				m_Aliases[prefix] = nextAlias;
				m_Joins.Add(" LEFT JOIN " + Table(next) + " " + nextAlias + " ON " + on.Replace("{next}", nextAlias));
			}
			return nextAlias;
		}

		/// <summary>
		/// The qualified column that a path names; a path of the root alone names its key. A step is a
		/// property (column) of the table reached so far, joined along its foreign key; or a child
		/// collection (a relation of that common ID whose rows refer to the table), joined along the
		/// relation; or a property of the component that the table extends.
		/// </summary>
		private string Resolve(string path)
		{
			string[] parts = path.Split('.');
			if (!string.Equals(parts[0], m_Root.CommonID, StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException("The path " + path + " does not start at " + m_Root.CommonID + ".");
			if (parts.Length == 1) return m_Root.Name + "." + m_Root.PrimaryKeyColl[0];
			SchemaTable t = m_Root;
			string alias = m_Root.Name, prefix = parts[0];
			for (int i = 1; i < parts.Length; i++)
			{
				SchemaColumn c = ColumnOf(t, parts[i]);
				if (c == null)
				{
					CRelation r = SchemaLoader.FindCollection(t, parts[i]);
					SchemaTable child = r == null ? null : SchemaLoader.FindByTable(r.FromProdFamAndTable);
					if (child != null)
					{
						prefix += "." + parts[i];
						alias = Join(prefix, child, alias + "." + r.ToKey + " = {next}." + r.FromKey);
						t = child;
						if (i == parts.Length - 1) return alias + "." + child.PrimaryKeyColl[0];
						continue;
					}
					SchemaColumn extends = ExtendedColumn(t);
					SchemaTable parent = extends == null ? null : SchemaLoader.FindByForeignKey(extends.FKeyAsCommonID);
					if (parent == null || ColumnOf(parent, parts[i]) == null)
						throw new ArgumentException("The component " + t.CommonID + " has no property " + parts[i] + " (path " + path + ").");
					prefix += "." + extends.CommonID;
					alias = Join(prefix, parent, alias + "." + extends.Name + " = {next}." + (string.IsNullOrEmpty(extends.FKeyColName) ? parent.PrimaryKeyColl[0] : extends.FKeyColName));
					t = parent;
					c = ColumnOf(t, parts[i]);
				}
				if (i == parts.Length - 1) return alias + "." + c.Name;
				SchemaTable next = SchemaLoader.FindByForeignKey(c.FKeyAsCommonID);
				if (next == null) throw new ArgumentException("The property " + parts[i] + " of " + t.CommonID + " refers to no installed component (path " + path + ").");
				prefix += "." + parts[i];
				alias = Join(prefix, next, alias + "." + c.Name + " = {next}." + (string.IsNullOrEmpty(c.FKeyColName) ? next.PrimaryKeyColl[0] : c.FKeyColName));
				t = next;
			}
			throw new ArgumentException("Empty path.");
		}

		public string Build(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection order, Dictionary<string, object> parameters)
		{
			List<string> columns = new List<string>();
			if (select != null)
				foreach (IDOperativeByCommonID op in select.OfType<IDOperativeByCommonID>()) columns.Add(Resolve(op.CommonID));
			if (columns.Count == 0) columns.Add(m_Root.Name + ".*");
			string condition = where == null ? "" : Condition(where, Concatinator.And, parameters);
			List<string> orders = new List<string>();
			if (order != null)
				foreach (IDOperativeByCommonID op in order.OfType<IDOperativeByCommonID>())
					orders.Add(Resolve(op.CommonID) + (op.Direction == OrderByDirection.Descending ? " DESC" : " ASC"));
			StringBuilder sql = new StringBuilder("SELECT DISTINCT " + string.Join(", ", columns) + " FROM " + Table(m_Root) + " " + m_Root.Name);
			foreach (string j in m_Joins) sql.Append(j);
			if (condition.Length > 0) sql.Append(" WHERE " + condition);
			if (orders.Count > 0) sql.Append(" ORDER BY " + string.Join(", ", orders));
			return sql.ToString();
		}

		private string Condition(DBOperativeCollection items, Concatinator join, Dictionary<string, object> parameters)
		{
			StringBuilder s = new StringBuilder();
			foreach (DBOperative item in items)
			{
				string part, glue = join == Concatinator.Or ? " OR " : " AND ";
				IDOpNestCollection nest = item as IDOpNestCollection;
				if (nest != null)
				{
					part = Condition(nest.Operatives, nest.Concat == Concatinator.And ? Concatinator.And : Concatinator.Or, parameters);
					if (part.Length > 0) part = "(" + part + ")";
					glue = nest.Logic == Concatinator.Or ? " OR " : " AND ";
				}
				else if (item is IDOpFreeForm free)
				{
					string text = free.Sql.Trim();
					// With nothing before it, the fragment's own AND or OR has nothing to join.
					if (s.Length == 0) text = System.Text.RegularExpressions.Regex.Replace(text, @"^(AND|OR)\s+", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
					s.Append(s.Length == 0 ? text : " " + text);
					continue;
				}
				else part = Comparison((IDOperativeByCommonID)item, parameters);
				if (part.Length == 0) continue;
				if (s.Length > 0) s.Append(glue);
				s.Append(part);
			}
			return s.ToString();
		}

		private string Comparison(IDOperativeByCommonID op, Dictionary<string, object> parameters)
		{
			string column = Resolve(op.CommonID);
			if (!op.HasComparison) return "";
			bool nullValue = op.Value == null || op.Value is DBNull || (op.Value is string s && string.Equals(s, "null", StringComparison.OrdinalIgnoreCase));
			if (nullValue) return column + (op.Operator == ComparisonOperator.NotEqual ? " IS NOT NULL" : " IS NULL");
			if (op.Operator == ComparisonOperator.Is) return column + " IS NULL";
			string name = "@p" + parameters.Count;
			parameters[name] = op.Value;
			switch (op.Operator)
			{
				case ComparisonOperator.NotEqual: return column + " <> " + name;
				case ComparisonOperator.LessThan: return column + " < " + name;
				case ComparisonOperator.LessThanOrEqual: return column + " <= " + name;
				case ComparisonOperator.GreaterThan: return column + " > " + name;
				case ComparisonOperator.GreaterThanOrEqual: return column + " >= " + name;
				case ComparisonOperator.Like: return column + " LIKE " + name;
				default: return column + " = " + name;
			}
		}
	}

	[Serializable]
	public class DBParameter
	{
		public DBParameter(string name, object value) { Name = name; Value = value; }
		public DBParameter(string name, object value, DbType type) : this(name, value) { DbType = type; }
		public string Name { get; private set; }
		public object Value { get; set; }
		public DbType DbType { get; private set; }
	}

	[Serializable]
	public class DBParameterCollection : List<DBParameter>
	{
		internal Dictionary<string, object> ToDictionary()
		{
			Dictionary<string, object> d = new Dictionary<string, object>();
			foreach (DBParameter p in this) d[p.Name] = p.Value;
			return d;
		}
	}

	/// <summary>Runs given SQL on a provider's database.</summary>
	public static class DataServices
	{
		private static Dictionary<string, object> Parameters(IEnumerable<DBParameter> parameters)
		{
			Dictionary<string, object> d = new Dictionary<string, object>();
			if (parameters != null) foreach (DBParameter p in parameters) d[p.Name] = p.Value;
			return d;
		}

		private static Result Select(string sql, IEnumerable<DBParameter> parameters, out DataSet result)
		{
			result = null;
			try
			{
				DataTable rows = DataProvider.ExecuteTable(sql, Parameters(parameters));
				result = new DataSet();
				result.Tables.Add(rows);
				return rows.Rows.Count == 0 ? Result.NoDataFound : Result.Success;
			}
			catch (Exception x) { return new Result((long)Error.Component_Load, ResultSeverity.Error, x); }
		}

		public static Result ExecSQL(CDBProvider provider, string sql, DBParameterCollection parameters, out DataSet result)
		{
			return Select(sql, parameters, out result);
		}

		/// <summary>The form that passes the data set by reference.</summary>
		public static Result ExecSQL(CDBProvider provider, string sql, IEnumerable<DBParameter> parameters, ref DataSet result)
		{
			return Select(sql, parameters, out result);
		}

		public static Result ExecSQL(CDBProvider provider, string sql, DBParameterCollection parameters, out IDataReader reader)
		{
			DataSet ds;
			Result r = Select(sql, parameters, out ds);
			reader = ds == null ? null : ds.Tables[0].CreateDataReader();
			return r;
		}

		public static Result ExecSQLNonSelect(CDBProvider provider, string sql, DBParameterCollection parameters)
		{
			try
			{
				DataProvider.ExecuteNonQuery(sql, Parameters(parameters));
				return Result.Success;
			}
			catch (Exception x) { return new Result((long)Error.Component_Update, ResultSeverity.Error, x); }
		}
	}

	/// <summary>Conversions of database values and results.</summary>
	public static class Converter
	{
		public static int CastToInt(object value) { return CDBProvider.Default.GetInt(value); }
		public static int ConvertToInt32(object value) { return CDBProvider.Default.GetInt(value); }
		public static string ResultToString(Result result) { return result == null ? "" : result.ToString(); }
	}
}
