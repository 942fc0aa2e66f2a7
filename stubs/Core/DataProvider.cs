// Stand-in for the vendor's SQL Server data provider, on SQLite: one attached database per table
// owner, so that OWNER.TABLE in SQL runs as written; GETDATE() registered; [DBTOWNER] replaced by
// the owner; named transactions that nest and commit at the outermost level.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace Welririx.Core.Data
{
	public static class DataProvider
	{
		public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
		private static SqliteConnection s_Connection;
		private static SqliteTransaction s_Transaction;
		private static readonly Stack<string> s_TransactionNames = new Stack<string>();
		private static bool s_Doomed;
		private static string s_File;
		private static readonly HashSet<string> s_Owners = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		public static bool IsOpen { get { return s_Connection != null; } }

		/// <summary>Opens the main database file; each owner gets a file beside it.</summary>
		public static void Open(string file)
		{
			Close();
			s_File = Path.GetFullPath(file);
			s_Connection = new SqliteConnection("Data Source=" + s_File);
			s_Connection.Open();
			// Here GETDATE gives the local time as text in DateFormat, whereas SQL Server's
			// GETDATE gives a datetime value, so any comparison or arithmetic on it runs on
			// strings.
			s_Connection.CreateFunction("GETDATE", () => DateTime.Now.ToString(DateFormat, CultureInfo.InvariantCulture));
			s_Owners.Clear();
		}

		public static void Close()
		{
			if (s_Connection == null) return;
			s_Transaction?.Dispose();
			s_Transaction = null;
			s_TransactionNames.Clear();
			s_Doomed = false;
			s_Connection.Dispose();
			s_Connection = null;
			SqliteConnection.ClearAllPools();
		}

		/// <summary>Attaches the database of a table owner, once.</summary>
		public static void AttachOwner(string owner)
		{
			if (string.IsNullOrEmpty(owner) || s_Owners.Contains(owner)) return;
			using (SqliteCommand cmd = s_Connection.CreateCommand())
			{
				cmd.CommandText = "ATTACH DATABASE @file AS " + owner;
				cmd.Parameters.AddWithValue("@file", s_File + "." + owner);
				cmd.ExecuteNonQuery();
			}
			s_Owners.Add(owner);
		}

		public static bool TableExists(string owner, string table)
		{
			AttachOwner(owner);
			object o = ExecuteScalar("SELECT COUNT(*) FROM " + owner + ".sqlite_master WHERE type = 'table' AND name = @name",
				new Dictionary<string, object> { { "@name", table } });
			return Convert.ToInt64(o) > 0;
		}

		private static readonly Dictionary<string, string> s_TableOwners = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		/// <summary>Records the owner of a table, for the [DBTOWNER] token of SQL that names it.</summary>
		public static void SetTableOwner(string table, string owner) { s_TableOwners[table] = owner; }

		/// <summary>[DBTOWNER] becomes the owner given, or else the owner of the table that follows the token.</summary>
		private static string Prepare(string sql, string owner)
		{
			if (owner != null) sql = sql.Replace("[DBTOWNER]", owner);
			sql = Regex.Replace(sql, @"\[DBTOWNER\]\.\[?(\w+)", m =>
			{
				string found;
				if (!s_TableOwners.TryGetValue(m.Groups[1].Value, out found)) return m.Value;
				AttachOwner(found);
				return found + "." + m.Value.Substring("[DBTOWNER].".Length);
			});
			// T-SQL forms that SQLite writes otherwise
			sql = Regex.Replace(sql, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
			sql = sql.Replace("[", "\"").Replace("]", "\"");
			return sql;
		}

		private static SqliteCommand Command(string sql, IDictionary<string, object> parameters, string owner)
		{
			if (s_Connection == null) throw new InvalidOperationException("The server is not started.");
			SqliteCommand cmd = s_Connection.CreateCommand();
			cmd.CommandText = Prepare(sql, owner);
			cmd.Transaction = s_Transaction;
			if (parameters != null)
				foreach (KeyValuePair<string, object> p in parameters)
					cmd.Parameters.AddWithValue(p.Key.StartsWith("@") ? p.Key : "@" + p.Key, ToDb(p.Value));
			return cmd;
		}

		public static object ToDb(object value)
		{
			if (value == null) return DBNull.Value;
			if (value is DateTime d) return d.ToString(DateFormat, CultureInfo.InvariantCulture);
			if (value is bool b) return b ? 1 : 0;
			if (value is Enum) return Convert.ToInt64(value);
			return value;
		}

		public static int ExecuteNonQuery(string sql, IDictionary<string, object> parameters = null, string owner = null)
		{
			using (SqliteCommand cmd = Command(sql, parameters, owner)) return cmd.ExecuteNonQuery();
		}

		public static object ExecuteScalar(string sql, IDictionary<string, object> parameters = null, string owner = null)
		{
			using (SqliteCommand cmd = Command(sql, parameters, owner)) return cmd.ExecuteScalar();
		}

		public static DataTable ExecuteTable(string sql, IDictionary<string, object> parameters = null, string owner = null)
		{
			using (SqliteCommand cmd = Command(sql, parameters, owner))
			using (SqliteDataReader reader = cmd.ExecuteReader())
			{
				DataTable table = new DataTable();
				for (int i = 0; i < reader.FieldCount; i++)
				{
					string name = reader.GetName(i);
					while (table.Columns.Contains(name)) name += "_";
					table.Columns.Add(name, typeof(object));
				}
				while (reader.Read())
				{
					object[] values = new object[reader.FieldCount];
					reader.GetValues(values);
					table.Rows.Add(values);
				}
				return table;
			}
		}

		public static Result BeginTransaction(string name)
		{
			if (s_TransactionNames.Count == 0)
			{
				s_Transaction = s_Connection.BeginTransaction();
				s_Doomed = false;
			}
			s_TransactionNames.Push(name);
			return Result.Success;
		}

		public static Result CommitTransaction(string name)
		{
			Result r = Pop(name);
			if (!r.IsSuccess) return r;
			if (s_TransactionNames.Count == 0)
			{
				if (s_Doomed)
				{
					End(false);
					return new Result(2005, ResultSeverity.Error, "The transaction " + name + " was rolled back by an inner transaction.");
				}
				End(true);
			}
			return Result.Success;
		}

		/// <summary>
		/// An inner rollback here only pops its name and marks the outer transaction to be rolled
		/// back when the outermost name ends; SQL Server's ROLLBACK TRANSACTION undoes the whole
		/// transaction at once and takes only the outermost name.
		/// </summary>
		public static Result RollBackTransaction(string name)
		{
			Result r = Pop(name);
			if (!r.IsSuccess) return r;
			s_Doomed = true;
			if (s_TransactionNames.Count == 0) End(false);
			return Result.Success;
		}

		private static Result Pop(string name)
		{
			if (s_TransactionNames.Count == 0 || s_TransactionNames.Peek() != name)
				return new Result(2006, ResultSeverity.Error, "No open transaction named " + name + ".");
			s_TransactionNames.Pop();
			return Result.Success;
		}

		private static void End(bool commit)
		{
			if (commit) s_Transaction.Commit(); else s_Transaction.Rollback();
			s_Transaction.Dispose();
			s_Transaction = null;
			s_Doomed = false;
		}

		public static string SqlType(string dataType)
		{
			switch ((dataType ?? "V").ToUpperInvariant())
			{
				case "I": case "S": case "B": return "INTEGER";
				case "F": case "N": case "D": case "M": return "REAL";
				default: return "TEXT";
			}
		}

		/// <summary>The key of a table's null record: 1, or a single space for a text key.</summary>
		public static object NullKey(string dataType) { return SqlType(dataType) == "INTEGER" ? (object)1 : " "; }

		/// <summary>Creates the table of a schema when it is not there, with its null record; the unique constraint's columns (UniqueConstraintColl, together) get a unique index.</summary>
		public static bool CreateTable(SchemaTable table)
		{
			SetTableOwner(table.Name, table.Owner);
			if (TableExists(table.Owner, table.Name)) return false;
			List<string> cols = new List<string>();
			foreach (SchemaColumn c in table.Columns.Values)
				cols.Add(c.Name + " " + SqlType(c.DataType));
			string ddl = "CREATE TABLE " + table.Owner + "." + table.Name + " (" + string.Join(", ", cols);
			if (table.PrimaryKeyColl.Count > 0) ddl += ", PRIMARY KEY (" + string.Join(", ", table.PrimaryKeyColl) + ")";
			ExecuteNonQuery(ddl + ")");
			List<string> unique = new List<string>();
			foreach (string id in table.UniqueConstraintColl)
				foreach (SchemaColumn c in table.Columns.Values)
					if (string.Equals(c.CommonID, id, StringComparison.OrdinalIgnoreCase) && !unique.Contains(c.Name)) unique.Add(c.Name);
			if (unique.Count > 0)
				ExecuteNonQuery("CREATE UNIQUE INDEX " + table.Owner + ".UX_" + table.Name + " ON " + table.Name + " (" + string.Join(", ", unique) + ")");
			if (table.HasNullRec && table.PrimaryKeyColl.Count == 1)
			{
				SchemaColumn key = table.Columns[table.PrimaryKeyColl[0]];
				object nullKey = NullKey(key.DataType);
				ExecuteNonQuery("INSERT INTO " + table.Owner + "." + table.Name + " (" + key.Name + ") VALUES (@k)",
					new Dictionary<string, object> { { "@k", nullKey } });
			}
			return true;
		}
	}
}
