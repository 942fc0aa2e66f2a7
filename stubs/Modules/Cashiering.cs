// Stand-in for the Cashiering module's utilities: the schema of a query of the applications whose
// fees cashiering may take, with the tables that the query's operatives name.
using System;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
	public class CashieringUtils
	{
		/// <summary>
		/// Adds to the schema the tables on the common-ID paths of the select, where and order
		/// operatives (nested ones included), so that a data source can select them.
		/// </summary>
		public Result GenerateDBOperativeCollectionSchema(string productFamily, DBOperativeCollection select, DBOperativeCollection where,
			DBOperativeCollection order, SchemaLoader schemaLoader, ref CDBSchema schema)
		{
			Result r = Result.Success;
			foreach (DBOperativeCollection operatives in new[] { select, where, order })
				r += AddPaths(productFamily, operatives, schemaLoader, ref schema);
			return r;
		}

		private static Result AddPaths(string productFamily, DBOperativeCollection operatives, SchemaLoader schemaLoader, ref CDBSchema schema)
		{
			Result r = Result.Success;
			if (operatives == null) return r;
			foreach (DBOperative op in operatives)
			{
				if (op is IDOperativeByCommonID id) r += schemaLoader.AddToSchemaByCommonID(id.ProductFamily ?? productFamily, id.CommonID, ref schema);
				else if (op is IDOpNestCollection nest) r += AddPaths(productFamily, nest.Operatives, schemaLoader, ref schema);
			}
			return r;
		}
	}
}
