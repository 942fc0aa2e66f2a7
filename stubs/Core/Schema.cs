// Stand-in for the vendor framework's schema description: the table, its columns, keys and the
// foreign-key relationships that each generated component declares about itself.
using System;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	[Serializable]
	public class SchemaColumn
	{
		public string Name;
		public string CommonID;
		/// <summary>V text, T date and time, I integer, N/D/F/M number, B bit.</summary>
		public string DataType;
		public SchemaTable ParentObject;
		public int Length;
		public int UseSearchOrder;
		public int ShowSearchOrder;
		public string DefaultValue;
		public bool HasCheckConstraint;
		public string Key;
		public string FKey;
		public string FKeyColName;
		public string FKeyAsCommonID;
		public string RefTable;
	}

	[Serializable]
	public class SchemaTable
	{
		public string Name;
		public string Owner;
		public string CommonID;
		public string ProductFamily;
		public bool HasNullRec;
		public string Moniker;
		public TableType TableType;
		public Dictionary<string, SchemaColumn> Columns = new Dictionary<string, SchemaColumn>(StringComparer.OrdinalIgnoreCase);
		public List<string> PrimaryKeyColl = new List<string>();
		public List<string> UniqueConstraintColl = new List<string>();
	}

	/// <summary>A key column of a component's table.</summary>
	[Serializable]
	public class DBRef
	{
		public string TableName;
		public string ColumnName;
		public DBRef(string table, string column) { TableName = table; ColumnName = column; }
	}

	/// <summary>A column of this table that refers to the key of a parent table.</summary>
	[Serializable]
	public class DBParentLinkage
	{
		public string ColumnName;
		public string ParentColumnName;
		public string ParentTableName;
		public DBParentLinkage(string column, string parentColumn, string parentTable)
		{
			ColumnName = column; ParentColumnName = parentColumn; ParentTableName = parentTable;
		}
	}

	[Serializable]
	public class CRelation
	{
		public string Name;
		public string FromProdFamAndTable;
		public string FromKey;
		public string ToProdFamAndTable;
		public string ToKey;
		public string CommonID;
	}

	/// <summary>A pool of named resources of the schema: the relations by name.</summary>
	[Serializable]
	public class ResourcePool : Dictionary<string, CRelation>
	{
		public ResourcePool() : base(StringComparer.OrdinalIgnoreCase) { }
	}

	/// <summary>The foreign-key relations of a table, by name.</summary>
	[Serializable]
	public class RelationPool : ResourcePool { }
}
