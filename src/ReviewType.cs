/*
 * Reads review types from the trade license review type table, resolves the current object's
 * review type key, reports linked records that would block deletion, and runs add, update and
 * delete inside named transactions. The lookups either build SQL text or build filter collections
 * for a schema-driven data source, and all run against the user's default provider. Each query
 * keeps only rows in effect now: an effective date already reached or null, and an expiry date
 * still ahead or null. Both ValidateReviewType overloads write the first non-null key they find
 * into ReviewTypeKey, and CheckCollectionConstraints then reads that key to find linked records.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.SELTAVO.TradeLicense
{
	[Serializable()]
	public class ReviewType : ReviewTypeBase, IReviewType
	{
		/// <summary>
		/// Deserialization constructor; all state is restored by the base class.
		/// </summary>
		public ReviewType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		public ReviewType()
			: base()
		{
		}

		/// <summary>
		/// dsRet stays null unless the query succeeds. An empty or single-space sReviewType skips
		/// the name filter, and a ProcessStateKey of 0 or 1 skips the process state filter.
		/// </summary>
		public Result GetDistinctReviewTypes(out DataSet dsRet, string sReviewType, int ProcessStateKey)
		{
			Result res = Result.Success;
			dsRet = null;
			string SQLString = "SELECT DISTINCT R.REVIEWTYPE, R.EFFDATE, R.EXPDATE, R.DESCRIPT, R.APTRADEREVIEWTYPEKEY";
			SQLString += " FROM SELTAVO_TradeLicense.TRADEREVIEWTYPE R";
			// The comparisons are strict and use the database server's clock, so a row whose
			// EFFDATE or EXPDATE equals the current time is excluded.
			SQLString += " WHERE (R.EFFDATE < GETDATE()";
			SQLString += " OR R.EFFDATE IS NULL)";
			SQLString += " AND (R.EXPDATE > GETDATE()";
			SQLString += " OR R.EXPDATE IS NULL)";
			if(sReviewType.Length > 0 && sReviewType.CompareTo(" ")!=0)
			{
				// The leading wildcard matches names that end with the value: "AB" becomes LIKE
				// '%AB', which matches "XAB" but not "ABX". Single quotes are doubled so the value
				// stays inside the literal.
				SQLString += " AND R.REVIEWTYPE LIKE " + "'%" + sReviewType.Replace("'", "''") + "'";
			}
			if(ProcessStateKey>1)
			{
				SQLString += " AND R.APTRADEPROCESSSTATEKEY = " + ProcessStateKey.ToString();
			}
			SQLString += " ORDER BY R.REVIEWTYPE";

			DataSet ds = null;
			res = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, SQLString, null, out ds);
			if(res.IsSuccess)
				dsRet = ds;
			return res;
		}

		public Result ValidateReviewType()
		{
			Result res = Result.Success;
			// The primary key collection makes ReviewTypeKey the selected column, so dr[0] below
			// reads the key.
			DBOperativeCollection dBOperativeCollectionPK = new DBOperativeCollection();
			
			dBOperativeCollectionPK.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","ReviewType.ReviewTypeKey"));
									
			DBOperativeCollection dbOperativeCollectionWhereClauseFilters = new DBOperativeCollection();
			// A license type key of 0 or 1 adds no license type filter. Code and Description are
			// filtered only when they are non-null and neither empty nor a single space.
			if (this.LicenseType.LicenseTypeKey > 1)
				dbOperativeCollectionWhereClauseFilters.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ReviewType.LicenseType", ComparisonOperator.Equals, this.LicenseType.LicenseTypeKey));
			
			if(this.Code!=null&&this.Code.Length>0 && this.Code.CompareTo(" ")!=0)
				dbOperativeCollectionWhereClauseFilters.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ReviewType.Code", ComparisonOperator.Equals, this.Code));
			if(this.Description != null && this.Description.Length>0 && this.Description.CompareTo(" ")!=0)
				dbOperativeCollectionWhereClauseFilters.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ReviewType.Description", ComparisonOperator.Equals, this.Description));
	
			// For each date, the IsNull check and the date comparison are grouped into one nested
			// collection. Unlike the SQL overloads, these comparisons include the boundary and use
			// ServerApplication.GetDateNow instead of the database clock.
			DBOperativeCollection dbOperativocollectionDateConstraint = new DBOperativeCollection();
			dbOperativocollectionDateConstraint.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","ReviewType.EffectiveDate", ComparisonOperator.IsNull, "null"));
			dbOperativocollectionDateConstraint.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","ReviewType.EffectiveDate", ComparisonOperator.LessThanOrEquals, ServerApplication.GetDateNow()));
			dbOperativeCollectionWhereClauseFilters.Add(new IDOpNestCollection(dbOperativocollectionDateConstraint, Concatinator.AND, Concatinator.None));
			dbOperativocollectionDateConstraint = new DBOperativeCollection();
			dbOperativocollectionDateConstraint.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","ReviewType.ExpireDate", ComparisonOperator.IsNull, "null"));
			dbOperativocollectionDateConstraint.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","ReviewType.ExpireDate", ComparisonOperator.GreaterThanOrEquals, ServerApplication.GetDateNow()));
			dbOperativeCollectionWhereClauseFilters.Add(new IDOpNestCollection(dbOperativocollectionDateConstraint, Concatinator.AND, Concatinator.None));
			DBOperativeCollection orderBy = new DBOperativeCollection();
			orderBy.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","ReviewType.ReviewTypeKey"));

			DataSource ds = new DataSource();
			
			DataSetPager pDataSet = null;

			SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema cdbSchema = null;
			// Each later step runs only if the previous one succeeded, so a failed schema load
			// returns its own result without querying.
			res = schemaLoader.GenerateSchemaByCommonID("SELTAVO.TradeLicense","ReviewType",out cdbSchema);

			if(res.IsSuccess)
				res = ds.Init(cdbSchema, UserInfo.UsersDefaultProvider);

			if(res.IsSuccess)
				res = ds.Select_AsSingleTable(	dBOperativeCollectionPK, 
													dbOperativeCollectionWhereClauseFilters,
													orderBy,
													out pDataSet);
			// Rows come back ordered by key, so the lowest non-null key is taken. If no row
			// matches, ReviewTypeKey keeps its previous value.
			if(res.IsSuccess && !res.IsNoDataFound)
			{
				foreach(DataRow dr in pDataSet.Tables[0].Rows)
				{
					if(dr[0] != DBNull.Value)
					{
						this.ReviewTypeKey = this.GetProvider().GetInt(dr[0]);
						break;
					}
				}
			}
			return res;
		}
		
		/// <summary>
		/// SQL variant of the lookup. Code is upper-cased and must match REVIEWTYPE exactly, and a
		/// nProcessStateKey above 1 also restricts rows to that process state.
		/// </summary>
		public Result ValidateReviewType(int nProcessStateKey)
		{
			Result res = Result.Success;
			string qString = "SELECT DISTINCT R.APTRADEREVIEWTYPEKEY";
			qString += " FROM SELTAVO_TradeLicense.TRADEREVIEWTYPE R";
			qString += " WHERE (R.EFFDATE < GETDATE()";
			qString += " OR R.EFFDATE IS NULL)";
			qString += " AND (R.EXPDATE > GETDATE()";
			qString += " OR R.EXPDATE IS NULL)";
			if(this.Code != null && this.Code.Length > 0 && this.Code.CompareTo(" ")!=0)			
				qString += " AND R.REVIEWTYPE = " + "'" + this.Code.ToUpper().Replace("'", "''") + "'";

			if(nProcessStateKey > 1)
			{
				qString += " AND R.APTRADEPROCESSSTATEKEY = " + nProcessStateKey.ToString();
			}
			qString += " ORDER BY R.APTRADEREVIEWTYPEKEY";
			DataSet ds = null;
			res = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, qString, null, out ds);
			// As in the other overload, the first non-null key wins; here that is the lowest
			// APTRADEREVIEWTYPEKEY.
			if(res.IsSuccess && !res.IsNoDataFound)
			{
				foreach(DataRow dr in ds.Tables[0].Rows)
				{
					if(dr[0] != DBNull.Value)
					{
						this.ReviewTypeKey = this.GetProvider().GetInt(dr[0]);
						break;
					}
				}
			}
			return res;	
		}
		
		public string CheckCollectionConstraints()
		{
			// Each check runs only while the previous load succeeded; a failed load stops later
			// checks and returns a message, so it is never read as no dependencies.
			Result res = Result.Success;
			// Holds the names of the linked record kinds found, in check order, for building the
			// message.
			ArrayList al = new ArrayList();
			string str = "";

			// Check Assignment Constraints
			if(res.IsSuccess)
			{
				ITradeLicenseReviewAssignmentCollection itla = (ITradeLicenseReviewAssignmentCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeLicenseReviewAssignmentCollection", null, this.UserInfo);
				// A component that could not be created is skipped silently, and it adds nothing
				// to the list.
				if (itla != null)
				{
					itla.ReviewType = this.ReviewTypeKey;
					res = itla.Load();
					if(res.IsSuccess && itla.Count > 0)
						al.Add("Assignments");
				}
			}

			// Check Fee Review Type Link Constraints
			if(res.IsSuccess)
			{
				IFeeReviewTypeLinkCollection itfrtl = (IFeeReviewTypeLinkCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeReviewTypeLinkCollection", null, this.UserInfo);
				if (itfrtl != null)
				{
					itfrtl.ReviewType = this.ReviewTypeKey;
					res = itfrtl.Load();
					if(res.IsSuccess && itfrtl.Count > 0)
						al.Add("fee types");
				}
			}

			// Check Review Process State Status Check
			if(res.IsSuccess)
			{
				IProcessStateReviewStatusCheckCollection itpsr = (IProcessStateReviewStatusCheckCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ProcessStateReviewStatusCheckCollection", null, this.UserInfo);
				if (itpsr != null)
				{
					itpsr.ReviewType = this.ReviewTypeKey;
					res = itpsr.Load();
					if(res.IsSuccess && itpsr.Count > 0)
						al.Add("status checks");
				}
			}

			// Returns an empty string when nothing blocks deletion. With three kinds found, the
			// text ends "Review Assignments, fee types and status checks."; with two, "Review
			// Assignments and fee types."
			if (al.Count > 0)
			{
				str = "Unable to delete Review Type. Must first delete associated Review " + al[0].ToString();

				if(al.Count > 2)
				{
					// The loop joins only the middle entries with commas; the last entry is
					// appended with " and " just below.
					for(int i = 1;i < al.Count - 1;i++)
					{
						str += ", " + al[i].ToString();
					}
				}

				if(al.Count > 1)
				{
					str += " and " + al[al.Count - 1].ToString();
				}

				str += ".";
			}

			// This generic text is used only when a load failed and no blocking kind had been
			// found before it.
			if (!res.IsSuccess && str.Length == 0)
				str = "Unable to delete Review Type. Could not check associated records.";

			return str;
		}

		/// <summary>
		/// The same transaction name is passed to begin, commit and rollback. If AddInternal fails,
		/// the rollback result is added to its failure instead of replacing it.
		/// </summary>
		public override Result Add()
		{
			Result res = Result.Success;
			string transString = "A_1023_3888";

			if((res=BeginTransaction(transString)).IsSuccess)
			{
				try
				{
					if((res=this.AddInternal()).IsSuccess)
						res=CommitTransaction(transString);
					else
						res+=RollBackTransaction(transString);
				}
				catch(Exception e)
				{
					res+=RollBackTransaction(transString);
					// The rollback happens first, and code 2031 with the exception is then
					// appended, so the caller receives both results.
					res+= new Result(2031, ResultSeverity.Error, e);
				}
			}
			return res;
		}
		/// <summary>
		/// Same transaction pattern as Add, wrapping UpdateInternal, with 2032 as the error code
		/// for exceptions.
		/// </summary>
		public override Result Update()
		{
			Result res = Result.Success;
			string transString = "U_1023_3888";
			if((res=BeginTransaction(transString)).IsSuccess)
			{
				try
				{
					if((res=UpdateInternal()).IsSuccess)
						res=CommitTransaction(transString);
					else
						res+=RollBackTransaction(transString);
				}
				catch(Exception e)
				{
					res+=RollBackTransaction(transString);
					res+= new Result(2032, ResultSeverity.Error, e);
				}
			}
			return res;
		}
		/// <summary>
		/// Same transaction pattern as Add, wrapping DeleteInternal, with 2033 as the error code
		/// for exceptions.
		/// </summary>
		public override Result Delete()
		{
			Result res = Result.Success;
			string transString = "D_1023_3888";
			if((res=BeginTransaction(transString)).IsSuccess)
			{
				try
				{
					if((res=DeleteInternal()).IsSuccess)
						res=CommitTransaction(transString);
					else
						res+=RollBackTransaction(transString);
				}
				catch(Exception e)
				{
					res+=RollBackTransaction(transString);
					res+= new Result(2033, ResultSeverity.Error, e);
				}
			}
			return res;
		}
	}
}
