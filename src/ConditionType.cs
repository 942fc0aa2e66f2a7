/*
 * Manages condition-type records for trade licenses, which are rows of
 * SELTAVO_TradeLicense.TRADECONDTYPE, on top of the generated base class. Two lookups use raw SQL
 * and one uses a schema-built DataSource. Each lookup counts only rows whose effective and expiry
 * dates bracket the current time. Both ValidateConditionType overloads write the first key they
 * find into ConditionTypeKey. Add and Update run a duplicate Code/Description check against the
 * same license type, and Add, Update and Delete each run inside their own named transaction.
 */
using System;

namespace Welririx.SELTAVO.TradeLicense
{
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using System.Data;
	using Welririx.Core.Data.Paging;

	/// <summary>
	/// The ConditionType Component in the SELTAVO.TradeLicense project.
	/// </summary>
	[Serializable]
	public class ConditionType
		: ConditionTypeBase,Welririx.SELTAVO.TradeLicense.IConditionType
	{
		/// <summary>
		/// Constructor intended for Serialization.
		/// </summary>
		public ConditionType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ConditionType()
		{
		}

		/// <summary>
		/// Returns the matching rows in dsRet. sCondType must not be null, because its Length is
		/// read before any other test.
		/// </summary>
		public Result GetDistinctConditionTypes(out DataSet dsRet, string sCondType, int ProcessStateKey)
		{
			Result oResult = Result.Success;

			// dsRet stays null unless the query succeeds, so callers should check the Result
			// before using it.
			dsRet = null;
			string sSQL = "SELECT DISTINCT C.CONDTYPE, C.EFFDATE, C.EXPDATE, C.DESCRIPT, C.APTRADECONDTYPEKEY";
			sSQL += " FROM SELTAVO_TradeLicense.TRADECONDTYPE C";
			// A row counts as current when EFFDATE is strictly before now or null, and EXPDATE is
			// strictly after now or null.
			sSQL += " WHERE (C.EFFDATE < GETDATE()";
			sSQL += " OR C.EFFDATE IS NULL)";
			sSQL += " AND (C.EXPDATE > GETDATE()";
			sSQL += " OR C.EXPDATE IS NULL)";
			// An empty string or a single space adds no code filter. The LIKE pattern has a
			// leading wildcard only, so "AB" matches codes ending in AB, such as "XAB". Single
			// quotes are doubled so that they stay inside the SQL literal.
			if(sCondType.Length > 0 && sCondType.CompareTo(" ") != 0)
				sSQL += " AND C.CONDTYPE LIKE '%" + sCondType.Replace("'", "''") + "'";
			// A value of 1 or less adds no process-state filter, so 0 and 1 both return every
			// state.
			if(ProcessStateKey > 1)
				sSQL += " AND C.APTRADEPROCESSSTATEKEY = " + ProcessStateKey.ToString();	    			 
			 
			sSQL += " ORDER BY C.CONDTYPE";
			
			DataSet dsConditions = null;
			oResult = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, sSQL, null, ref dsConditions);
			if(oResult.IsSuccess)
			{
				dsRet = dsConditions;
			}
            return oResult;
		}


		/// <summary>
		/// Builds its criteria through DBOperative collections instead of SQL text. The license
		/// type is filtered only when its key is above 1, and Code only when it is non-null and not
		/// blank. If no row matches, ConditionTypeKey keeps its previous value, so callers must
		/// read it together with the Result.
		/// </summary>
		public Result ValidateConditionType()
		{
			Result				oResult = Result.Success;

			DBOperativeCollection dboBy = new DBOperativeCollection();
			dboBy.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ConditionType.ConditionTypeKey") );

			DBOperativeCollection dboWhere = new DBOperativeCollection();
			if(LicenseType.LicenseTypeKey > 1)
			{
				dboWhere.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ConditionType.LicenseType", ComparisonOperator.IsEqualTo, LicenseType.LicenseTypeKey) );
			}
			if(Code != null && Code.Length > 0 && Code.CompareTo(" ") != 0)
				dboWhere.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ConditionType.Code", ComparisonOperator.IsEqualTo, Code) );

			// Each nested collection holds the null test and the date comparison for one column,
			// and is added to the where clause as a single group. The effective-date test here is
			// inclusive (<=), while the SQL queries use a strict <.
			DBOperativeCollection dboNest1 = new DBOperativeCollection();
			dboNest1.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ConditionType.EffectiveDate", ComparisonOperator.Is, "null") );
			dboNest1.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ConditionType.EffectiveDate", ComparisonOperator.IsLessThanOrEqualTo, ServerApplication.GetDateNow()) );
			dboWhere.Add(new IDOpNestCollection(dboNest1, Concatinator.and, Concatinator.or) );

			DBOperativeCollection dboNest2 = new DBOperativeCollection();
			dboNest2.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ConditionType.ExpireDate", ComparisonOperator.Is, "null") );
			dboNest2.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ConditionType.ExpireDate", ComparisonOperator.IsGreaterThan, ServerApplication.GetDateNow()) );
			dboWhere.Add(new IDOpNestCollection(dboNest2, Concatinator.and, Concatinator.or) );

			DBOperativeCollection Order = new DBOperativeCollection();
			Order.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ConditionType.ConditionTypeKey"));

			DataSource dataSource = new DataSource();
			DataSetPager dataSetPager = null;
			SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
			CDBSchema oSchema = null;

			// Each step runs only if the previous one succeeded: the schema is generated, then the
			// DataSource is initialised with it, then the select runs. A failure at any step is
			// returned unchanged.
			oResult = oSchemaLoader.GenerateSchemaByCommonID("SELTAVO.TradeLicense", "ConditionType", ref oSchema);
			if(oResult.IsSuccess)
			{
				oResult = dataSource.Init(oSchema, this.UserInfo.UsersDefaultProvider);
			}
			if(oResult.IsSuccess)
			{
				oResult = dataSource.Select_AsSingleTable(dboBy, dboWhere, Order, ref dataSetPager);
			}

			// A successful Result can still carry IsNoDataFound. This check keeps the loop from
			// reading the pager when nothing was returned.
			if(oResult.IsSuccess && !oResult.IsNoDataFound)
			{
				foreach(DataRow row in dataSetPager.Tables[0].Rows)
				{
					if(row[0] != System.DBNull.Value)
					{
						ConditionTypeKey = GetProvider().GetInt(row[0]);
						break;
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Unlike the parameterless overload, Code must be non-null here, and it is matched exactly
		/// after ToUpper. The rows are ordered by key, so the lowest non-null key is the one
		/// assigned.
		/// </summary>
		public Result ValidateConditionType(int nProcessStateKey)
		{
			Result				oResult = Result.Success;

			string sSQL = "SELECT DISTINCT C.APTRADECONDTYPEKEY";
			sSQL += " FROM SELTAVO_TradeLicense.TRADECONDTYPE C";
			sSQL += " WHERE (C.EFFDATE < GETDATE()";
			sSQL += " OR C.EFFDATE IS NULL)";
			sSQL += " AND (C.EXPDATE > GETDATE()";
			sSQL += " OR C.EXPDATE IS NULL)";
			if(Code.Length > 0 && Code.CompareTo(" ") != 0)
				sSQL += " AND C.CONDTYPE = '" + Code.ToUpper().Replace("'", "''") + "'";
			// A process-state key of 1 or less leaves the query unfiltered by state.
			if(nProcessStateKey > 1)
				sSQL += " AND C.APTRADEPROCESSSTATEKEY = " + nProcessStateKey.ToString();
			 
			sSQL += " ORDER BY C.APTRADECONDTYPEKEY";
			
			DataSet dsConditions = null;
			oResult = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, sSQL, null, ref dsConditions);
			if(oResult.IsSuccess && !oResult.IsNoDataFound)
			{
				foreach(DataRow row in dsConditions.Tables[0].Rows)
				{
					if(row[0] != System.DBNull.Value)
					{
						ConditionTypeKey = GetProvider().GetInt(row[0]);
						break;
					}
				}
			}
            return oResult;
		}

   	    /// <summary>
		/// Called before adding a new element to ensure the member being added meet specific conditions. 
		/// </summary>
		/// <returns></returns>
		protected override Result CheckBeforeAdd( ) 
		{
			Result retResult = Result.Success;
			// The duplicate check runs only after the base checks pass, so their errors take
			// precedence.
			retResult = base.CheckBeforeAdd();
			if (retResult.IsSuccess)
			{
				//Check if exists a ConditionType withthe same Code.
				ConditionTypeCollection oldConditionTypeCollection = (ConditionTypeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ConditionTypeCollection", null, UserInfo);
				// If the collection component cannot be created, the duplicate check is skipped
				// and the add proceeds.
				if(oldConditionTypeCollection != null)
				{
					// Loads every condition type for this license type. A duplicate is an exact,
					// case-sensitive match on both Code and Description, so the same Code with a
					// different Description is allowed.
					oldConditionTypeCollection.LicenseType = LicenseType.LicenseTypeKey;
					oldConditionTypeCollection.Load();
					if(oldConditionTypeCollection.Count > 0)
					{
						foreach(ConditionType condTp in oldConditionTypeCollection)
						{
							if(condTp.Code == Code && condTp.Description == Description)
							{
								retResult = new Result(3873998, ResultSeverity.Error, "Condition Type/Description already exists.");
								break;
							}
						}
					}
				}
			}
			return retResult;
		}

		/// <summary>
		/// Called before updating to ensure the members are in the correct state to be updated.
		/// </summary>
		/// <returns></returns>
		protected override Result CheckBeforeUpdate( ) 
		{
			Result retResult = Result.Success;
			retResult = base.CheckBeforeUpdate();
			if (retResult.IsSuccess)
			{
				//Check if exists a ConditionType withthe same Code.
				ConditionTypeCollection oldConditionTypeCollection = (ConditionTypeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ConditionTypeCollection", null, UserInfo);
				if(oldConditionTypeCollection != null)
				{
					oldConditionTypeCollection.LicenseType = LicenseType.LicenseTypeKey;
					oldConditionTypeCollection.Load();
					foreach(ConditionType condTp in oldConditionTypeCollection)
					{
						// The record's own key is excluded, so saving it without changing Code or
						// Description does not clash with itself.
						if(condTp.ConditionTypeKey != ConditionTypeKey && condTp.Code == Code && condTp.Description == Description) 
						{
							retResult = new Result(3873998, ResultSeverity.Error, "Condition Type/Description already exists.");
							break;
						}
					}
				}
			}
			return retResult;
		}


		/// <summary>
		/// Saves all data contained within this Component.
		/// </summary>
		public override Result Add()
		{
			Result retResult = Result.Success;
			
			// The same transaction name is used for begin, commit and rollback. Rollback results
			// are appended with +=, so the original failure stays in the returned Result. An
			// exception also rolls back and adds a severe result with code 2031. Update and Delete
			// follow the same pattern with codes 2032 and 2033.
			retResult = BeginTransaction("A_1023_3873");
			if(retResult.IsSuccess)
			{
				try
				{
					retResult = AddInternal();
					if(retResult.IsSuccess)
						retResult = CommitTransaction("A_1023_3873");
					else
						retResult += RollBackTransaction("A_1023_3873");
				}
				catch(Exception exc)
				{
					retResult += RollBackTransaction("A_1023_3873");
					retResult += new Result(2031, ResultSeverity.Severe, exc);
				}
			}

			return retResult; 
		}
		/// <summary>
		/// Allows data contained within this Component to be updated.
		/// </summary>
		public override Result Update()
		{
			Result retResult = Result.Success;
			
			retResult = BeginTransaction("U_1023_3873");
			if(retResult.IsSuccess)
			{
				try
				{	
					retResult = UpdateInternal();
					if(retResult.IsSuccess)
						retResult = CommitTransaction("U_1023_3873");
					else
						retResult += RollBackTransaction("U_1023_3873");
				}
				catch(Exception exc)
				{
					retResult += RollBackTransaction("U_1023_3873");
					retResult += new Result(2032, ResultSeverity.Severe, exc);
				}
			}
			return retResult; 
		}
		/// <summary>
		/// Deletes all data contained in this Component, from persistent storage.
		/// </summary>
		public override Result Delete()
		{
			Result retResult = Result.Success;
			
			retResult = BeginTransaction("D_1023_3873");
			if(retResult.IsSuccess)
			{
				try
				{
					retResult = DeleteInternal();
					if(retResult.IsSuccess)
						retResult = CommitTransaction("D_1023_3873");
					else
						retResult += RollBackTransaction("D_1023_3873");
				}
				catch(Exception exc)
				{
					retResult += RollBackTransaction("D_1023_3873");
					retResult += new Result(2033, ResultSeverity.Severe, exc);
				}
			}
			return retResult; 
		}
		
	}
}
