/*
 * Manages inspection type records for trade licensing. It covers lookups against the inspection
 * type table, resolving a matching key into this component, a pre-delete check for dependent
 * records, and transactional add, update and delete. Lookups use either SQL strings run through
 * DataServices.ExecSQL or criteria collections run through a schema-initialised DataSource. Both
 * ValidateInspectionType overloads write the first non-null key they find into InspectionTypeKey.
 * CheckCollectionConstraints reads that key to load the linked collections. Add, Update and Delete
 * each wrap the base class's internal operation in a savepoint transaction, committing on success
 * and rolling back on failure or exception.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.SELTAVO.Common.Attachments;
using Welririx.Core.Serialization;
using Welririx.Core.WorkflowServices;
using Welririx.Utilities;
using Welririx.Workflow;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	///     <p>The InspectionType component manages Inspection Types.</p>
	/// </summary>
	[Serializable]
	public class InspectionType : InspectionTypeBase, IInspectionType, IInspectionTypeBase, IComponent, INonValidateComponent, IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager
	{
		/// <summary>
		/// Savepoint names passed to the Begin, Commit and RollBack transaction calls so that each
		/// operation's rollback returns to its own savepoint.
		/// </summary>
		private const string AddSavePoint = "A_1030_4756";
		private const string UpdateSavePoint = "U_1030_4756";
		private const string DeleteSavePoint = "D_1030_4756";

		/// <summary>
		/// Deserialization constructor that hands the serialized state to the base class.
		/// </summary>
		public InspectionType(SerializationInfo info, StreamingContext context) : base(info, context) { }
		public InspectionType() { }

		/// <summary>
		/// Returns inspection types active now: the effective date is before now or null, and the
		/// expiry date is after now or null. dsRet stays null unless the query succeeds. sInspType
		/// must not be null because its Length is read. An empty or single-space value adds no type
		/// filter.
		/// </summary>
		public Result GetDistinctInspectionTypes(out DataSet dsRet, string sInspType, int ProcessStateKey)
		{
			Result result = Result.Success;
			dsRet = null;
			string strSQL;
			strSQL = "SELECT DISTINCT I.INSPTYPE, I.EFFDATE, I.EXPDATE, I.DESCRIPT, I.APTradeINSPTYPEKEY";
			strSQL = strSQL + " FROM SELTAVO_TradeLicense.TradeINSPTYPE I";
			strSQL = strSQL + " WHERE (I.EFFDATE < GETDATE()";
			strSQL = strSQL + " OR I.EFFDATE IS NULL)";
			strSQL = strSQL + " AND (I.EXPDATE > GETDATE()";
			strSQL = strSQL + " OR I.EXPDATE IS NULL)";
			if (sInspType.Length > 0 && sInspType.CompareTo(" ") != 0)
				strSQL = strSQL + " AND I.INSPTYPE LIKE '" + sInspType.Replace("'", "''") + "'";
			// A ProcessStateKey of 1 or less adds no process state filter.
			if (ProcessStateKey > 1)
				strSQL = strSQL + " AND I.APTradePROCESSSTATEKEY = " + ProcessStateKey.ToString();
			strSQL = strSQL + " ORDER BY I.INSPTYPE";
			DataSet ds = null;
			result = DataServices.ExecSQL(base.UserInfo.UsersDefaultProvider, strSQL, null, out ds);
			if (result.IsSuccess)
				dsRet = ds;
			return result;
		}

		/// <summary>
		/// Finds an active inspection type matching this component's license type, code and
		/// description, and stores its key in InspectionTypeKey. Blank or missing values add no
		/// condition, and a license type key of 1 or less adds none either. If nothing matches,
		/// InspectionTypeKey is left unchanged.
		/// </summary>
		public Result ValidateInspectionType()
		{
			Result result = Result.Success;
			DBOperativeCollection dsSelect = new DBOperativeCollection();
			dsSelect.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "InspectionType.InspectionTypeKey"));

			DBOperativeCollection list = new DBOperativeCollection();
			if (this.LicenseType.LicenseTypeKey > 1)
				list.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "InspectionType.LicenseType", ComparisonOperator.EqualsTo, this.LicenseType.LicenseTypeKey));
			if (this.Code != null && this.Code.Length > 0 && this.Code.CompareTo(" ") != 0)
				list.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "InspectionType.Code", ComparisonOperator.EqualsTo, this.Code));
			if (this.Description != null && this.Description.Length > 0 && this.Description.CompareTo(" ") != 0)
				list.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "InspectionType.Description", ComparisonOperator.EqualsTo, this.Description));

			DBOperativeCollection list1 = new DBOperativeCollection();
			// The two date conditions form a nested group joined internally by Or and attached to
			// the outer list by And. The result is (effective date null or before now), matching
			// the SQL overloads.
			list1.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "InspectionType.EffectiveDate", ComparisonOperator.Is, "null"));
			list1.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "InspectionType.EffectiveDate", ComparisonOperator.LessThan, Welririx.Core.ServerApplication.GetDateNow()));
			list.Add(new IDOpNestCollection(list1, Concatinator.And, Concatinator.Or));

			DBOperativeCollection list2 = new DBOperativeCollection();
			list2.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "InspectionType.ExpireDate", ComparisonOperator.Is, "null"));
			list2.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "InspectionType.ExpireDate", ComparisonOperator.GreaterThan, Welririx.Core.ServerApplication.GetDateNow()));
			list.Add(new IDOpNestCollection(list2, Concatinator.And, Concatinator.Or));

			DBOperativeCollection orderBy = new DBOperativeCollection();
			// Ordering by key makes the first non-null row the lowest matching key, which is the
			// one kept below.
			orderBy.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "InspectionType.InspectionTypeKey"));

			DataSource source = new DataSource();
			DataSetPager pagerFirst = null;

			SchemaLoader loader = Welririx.Core.ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema schema = null;
			result += loader.GenerateSchemaByCommonID("SELTAVO.TradeLicense", "InspectionType", out schema);
			if (result.IsSuccess)
				result += source.Init(schema, UserInfo.UsersDefaultProvider);
			if (result.IsSuccess)
				result += source.Select_AsSingleTable(dsSelect, list, orderBy, out pagerFirst);
			// The loop reads only the first column, the selected key, and stops at the first
			// non-null value.
			if (result.IsSuccess && !result.IsNoDataFound && pagerFirst.Tables[0].Rows != null)
			{
				foreach (DataRow drow in pagerFirst.Tables[0].Rows)
				{
					if (drow[0] != DBNull.Value)
					{
						this.InspectionTypeKey = this.GetProvider().GetInt(drow[0]);
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Resolves the key by exact, upper-cased code match rather than the LIKE used in
		/// GetDistinctInspectionTypes. Code must not be null here, since its Length is read without
		/// a null check. Key selection and unchanged-on-no-match behaviour are the same as the
		/// parameterless overload.
		/// </summary>
		public Result ValidateInspectionType(int nProcessStateKey)
		{
			Result result = Result.Success;
			string strSQL;
			strSQL = "SELECT DISTINCT I.APTradeINSPTYPEKEY";
			strSQL = strSQL + " FROM SELTAVO_TradeLicense.TradeINSPTYPE I";
			strSQL = strSQL + " WHERE (I.EFFDATE < GETDATE()";
			strSQL = strSQL + " OR I.EFFDATE IS NULL)";
			strSQL = strSQL + " AND (I.EXPDATE > GETDATE()";
			strSQL = strSQL + " OR I.EXPDATE IS NULL)";
			if (this.Code.Length > 0 && this.Code.CompareTo(" ") != 0)
				strSQL = strSQL + " AND I.INSPTYPE = '" + this.Code.ToUpper().Replace("'", "''") + "'";
			if (nProcessStateKey > 1)
				strSQL = strSQL + " AND I.APTradePROCESSSTATEKEY = " + nProcessStateKey.ToString();
			strSQL = strSQL + " ORDER BY I.APTradeINSPTYPEKEY";
			DataSet ds = null;
			result = DataServices.ExecSQL(base.UserInfo.UsersDefaultProvider, strSQL, null, out ds);
			if (result.IsSuccess && !result.IsNoDataFound && ds.Tables[0].Rows != null)
			{
				foreach (DataRow drow in ds.Tables[0].Rows)
				{
					if (drow[0] != DBNull.Value)
					{
						this.InspectionTypeKey = this.GetProvider().GetInt(drow[0]);
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns an empty string when no dependent records exist and every load succeeded;
		/// otherwise it returns a message explaining why deletion is blocked. Each check runs only
		/// while the previous load succeeded, so one failure stops the remaining checks. A
		/// collection that cannot be created is skipped without error.
		/// </summary>
		public string CheckCollectionConstraints()
		{
			Result result = Result.Success;
			System.Collections.ArrayList alStatusCheck = new System.Collections.ArrayList();
			string strError = "";
			//check for assignments
			if (result.IsSuccess)
			{
				ITradeInspectionAssignmentCollection assignments = (ITradeInspectionAssignmentCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeInspectionAssignmentCollection", null, this.UserInfo);
				if (assignments != null)
				{
					assignments.InspectionType = this.InspectionTypeKey;
					result = assignments.Load();
					if (result.IsSuccess && assignments.Count > 0)
						alStatusCheck.Add("Assignments");
				}
			}
			//check for fee types
			if (result.IsSuccess)
			{
				IFeeInspectionTypeLinkCollection fees = (IFeeInspectionTypeLinkCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeInspectionTypeLinkCollection", null, this.UserInfo);
				if (fees != null)
				{
					fees.InspectionType = this.InspectionTypeKey;
					result = fees.Load();
					if (result.IsSuccess && fees.Count > 0)
						alStatusCheck.Add("fee types");
				}
			}
			//check for status checks
			if (result.IsSuccess)
			{
				IProcessStateInspectionStatusCheckCollection status_checks = (IProcessStateInspectionStatusCheckCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ProcessStateInspectionStatusCheckCollection", null, this.UserInfo);
				if (status_checks != null)
				{
					status_checks.InspectionType = this.InspectionTypeKey;
					result = status_checks.Load();
					if (result.IsSuccess && status_checks.Count > 0)
						alStatusCheck.Add("status checks");
				}
			}
			//check for code violation groups
			if (result.IsSuccess)
			{
				IInspectionTypeCodeViolationGroupCollection code_viol_group = (IInspectionTypeCodeViolationGroupCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.InspectionTypeCodeViolationGroupCollection", null, this.UserInfo);
				if (code_viol_group != null)
				{
					code_viol_group.InspectionType = this.InspectionTypeKey;
					result = code_viol_group.Load();
					if (result.IsSuccess && code_viol_group.Count > 0)
						alStatusCheck.Add("code violations");
				}
			}
			// Joins found items as English prose. With three items the message is "...Inspection
			// Assignments, fee types and status checks."; with two it is "...Assignments and fee
			// types."; with one it is "...Assignments.".
			if (alStatusCheck.Count > 0)
			{
				strError = "Unable to delete Inspection Type. Must first delete associated Inspection " + alStatusCheck[0].ToString();
				if (alStatusCheck.Count > 2)
				{
					for (int i = 1; i < alStatusCheck.Count - 1; i++)
						strError = strError + ", " + alStatusCheck[i].ToString();
				}
				if (alStatusCheck.Count > 1)
					strError = strError + " and " + alStatusCheck[alStatusCheck.Count - 1].ToString();
				strError = strError + ".";
			}
			// The generic message appears only when a load failed before any dependent records
			// were found. If some were already found, their list is returned instead.
			if (!result.IsSuccess && strError.Length == 0)
				strError = "Unable to delete Inspection Type. Could not check associated records.";
			return strError;
		}
		/// <summary>
		/// AddInternal runs only if the transaction began; otherwise the begin result is returned
		/// as is.
		/// </summary>
		public override Welririx.Core.Result Add()
		{
			Result result = Result.Success;
			result = base.BeginTransaction(AddSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					result = base.AddInternal();

					if (result.IsSuccess)
					{
						result = base.CommitTransaction(AddSavePoint);
					}
					else
					{
						result += base.RollBackTransaction(AddSavePoint);
					}
				}
				catch (Exception e)
				{
					// An exception rolls back and adds a severe result carrying the exception, so
					// callers get a Result instead of a thrown error.
					result += base.RollBackTransaction(AddSavePoint);
					result += new Result(2031L, ResultSeverity.Severe, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Follows the same begin, run, commit-or-roll-back pattern as Add, with its own error code
		/// for exceptions.
		/// </summary>
		public override Welririx.Core.Result Update()
		{
			Result result = Result.Success;
			result = base.BeginTransaction(DeleteSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					result = base.UpdateInternal();

					if (result.IsSuccess)
					{
						result = base.CommitTransaction(DeleteSavePoint);
					}
					else
					{
						result += base.RollBackTransaction(DeleteSavePoint);
					}
				}
				catch (Exception e)
				{
					result += base.RollBackTransaction(DeleteSavePoint);
					result += new Result(2032L, ResultSeverity.Severe, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Runs DeleteInternal inside the transaction. CheckCollectionConstraints is not called
		/// here, so callers wanting the dependency message must call it first.
		/// </summary>
		public override Welririx.Core.Result Delete()
		{
			Result result = Result.Success;
			result = base.BeginTransaction(DeleteSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					result = base.DeleteInternal();

					if (result.IsSuccess)
					{
						result = base.CommitTransaction(DeleteSavePoint);
					}
					else
					{
						result += base.RollBackTransaction(DeleteSavePoint);
					}
				}
				catch (Exception e)
				{
					result += base.RollBackTransaction(DeleteSavePoint);
					result += new Result(2033L, ResultSeverity.Severe, e);
				}
			}
			return result;
		}

	}
}
