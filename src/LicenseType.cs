/*
 * Exposes a trade license type as a business component and builds the child records that hang off
 * it: constraints, status code links, and date-filtered lists of inspection, condition, review,
 * fee and license detail types. Each GetProcessState method follows the same path: build select,
 * where and order operand collections, load the schema for one table, initialise a DataSource, run
 * a single-table select, then turn each returned key into a component through
 * ServerApplication.NewComponent. All of them except GetProcessStateFeeTypes call LoadByKey on
 * that component. Delete, Add, Update and CloneLicenseType each wrap their work in one named
 * transaction. They commit only when every step succeeds and roll back on a failed result or an
 * exception. The fee-class properties and StartLicenseDetailTypes reload their source collection
 * on every read and return a fresh filtered collection.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;

using Welririx.SELTAVO;
using Welririx.SELTAVO.Attachments;
using Welririx.SELTAVO.RecordType;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Internal;
using Welririx.Core.Data.Paging;


namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Serializable, with a matching SerializationInfo constructor that hands all state to
	/// LicenseTypeBase, so no fields of this class are serialized separately.
	/// </summary>
	[Serializable]
	public class LicenseType : LicenseTypeBase, ILicenseType, ICommonApplicationType
	{

		#region Public Methods
		// ---------------------------------------------------------------------
		// To be used by SP's
		public short AccountType
		{
			// Always yields the constant 2, whatever was assigned before.
			get { return 2; }
			// The setter discards its value, so writes by callers never change what the getter
			// returns.
			set { }
		}

		// to be used by SP's
		public string ApplicationType
		{
			// Pure alias over the inherited LicenseType string. Reading or writing ApplicationType
			// reads or writes that same value.
			get { return LicenseType; }
			set { LicenseType = value; }
		}

		/// <summary>
		/// Deserialization constructor; it adds nothing beyond the base constructor.
		/// </summary>
		public LicenseType( SerializationInfo info, StreamingContext context ) : base(info, context) {}

		public LicenseType() { }

		/// <summary>
		/// Holds the value returned by SkipCheckChildrenFlag. AddConstraints reads it to set
		/// ComponentBatchFlags.SkipCheckChildrenFlag on every constraint it creates.
		/// </summary>
		private bool m_bSkipCheckChildrenFlag;
		public bool SkipCheckChildrenFlag
		{
			get { return m_bSkipCheckChildrenFlag; }
			set { m_bSkipCheckChildrenFlag = value; }
		}

		// Gets a collection of InspectionTypesCol(collection of Individual components) components records
		// for the process state that is currently attached to Tradelicense.
		public Result GetProcessStateInspectionTypes(int nProcessState, out ComponentList collRetInspTypes)
		{
			// Result starts as Success and is then overwritten by each of schema load, DataSource
			// init and select in turn. The value returned is the last step reached, or the first
			// LoadByKey that did not succeed.
			Result result = Result.Success;
			
			// Only the key column is selected. Every other field of each inspection type comes
			// from the per-row LoadByKey call below.
			DBOperativeCollection selCols = new DBOperativeCollection();
			selCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "InspectionType.InspectionTypeKey"));
	
			DBOperativeCollection whereCols = new DBOperativeCollection();
			// Keys of 1 or below add no license type filter. For example, with LicenseTypeKey 0
			// the query returns inspection types of every license type.
			if( LicenseTypeKey > 1)
			{
				whereCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "InspectionType.LicenseType", CDBConstants.COMPARISON_EQUALS, LicenseTypeKey ));
			}
			// The same threshold applies to the process state. For example, passing 1 or 0 returns
			// rows for all AddOnProcessState values, while passing 5 keeps only rows whose
			// AddOnProcessState equals 5.
			if( nProcessState > 1 )
			{
				whereCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "InspectionType.AddOnProcessState",  CDBConstants.COMPARISON_EQUALS, nProcessState ));
			}
			// Groups a null test and a less-or-equal test against the current server date on
			// EffectiveDate into one nested clause. That clause is joined to the other conditions
			// with LOGIC_AND.
			DBOperativeCollection dateDBOpCollUnder = new DBOperativeCollection();
			dateDBOpCollUnder.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","InspectionType.EffectiveDate", CDBConstants.COMPARISON_IS, "null"));
			dateDBOpCollUnder.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","InspectionType.EffectiveDate",CDBConstants.COMPARISON_LESS_EQUAL, ServerApplication.GetDateNow()));
			whereCols.Add(new IDOpNestCollection( dateDBOpCollUnder, CDBConstants.LOGIC_AND, CDBConstants.CONCAT_FIRST ));
	
			// A second nested clause does the same for ExpireDate, using null or greater-or-equal
			// against the current server date.
			DBOperativeCollection dateDBOpCollOver = new DBOperativeCollection();
			dateDBOpCollOver.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","InspectionType.ExpireDate", CDBConstants.COMPARISON_IS, "null"));
			dateDBOpCollOver.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "InspectionType.ExpireDate",CDBConstants.COMPARISON_GREATER_EQUAL, ServerApplication.GetDateNow()));
			whereCols.Add(new IDOpNestCollection( dateDBOpCollOver, CDBConstants.LOGIC_AND, CDBConstants.CONCAT_FIRST ));

			// Rows come back sorted by Code, so the returned list keeps that order because
			// components are added in row order.
			DBOperativeCollection orderCols = new DBOperativeCollection();
			orderCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "InspectionType.Code"));

			DataSource dataSrc = new DataSource();
			DataSetPager resultSet = null;

			// The schema loader is obtained for the user's default provider. The same provider is
			// then passed to dataSrc.Init, so both target the same database.
			SchemaLoader schemaLdr = ServerApplication.GetSchemaLoader( UserInfo.UsersDefaultProvider );
			CDBSchema retSchema = null;
			// Each later step runs only if the previous one succeeded. A failed schema load skips
			// Init and Select, and that failure is what the method returns.
			result = schemaLdr.GenerateSchemaByCommonID( "SELTAVO.TradeLicense", "InspectionType", out retSchema );
			if(result.IsSuccess)
			{
				result = dataSrc.Init( retSchema, UserInfo.UsersDefaultProvider );
			}
			if(result.IsSuccess)
			{
				result = dataSrc.Select_AsSingleTable( selCols, whereCols, orderCols, out resultSet  );
			}
			// The out list is always created, even after a failed query. Callers get an empty list
			// rather than null, and must still check the returned result.
			collRetInspTypes = new ComponentList(UserInfo);
			if (collRetInspTypes != null && result.IsSuccess)
			{
				// Indexing Tables[0] relies on Select_AsSingleTable having produced a table
				// whenever it reported success.
				foreach(DataRow dRow in resultSet.Tables[0].Rows)
				{
					IInspectionType inspType = (IInspectionType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.InspectionType", null, UserInfo);
					if(inspType !=null)
					{
						// When the key cell is DBNull the key is left at its default, and
						// LoadByKey is still called with that default key.
						if (dRow[0] != DBNull.Value)
						{
							inspType.InspectionTypeKey = GetProvider().GetInt( dRow[0] );
						}
						// Each row costs one further database load. For example, ten matching keys
						// mean one select plus ten LoadByKey calls.
						result = inspType.LoadByKey();
						if(result.IsSuccess)
						{
							collRetInspTypes.Add(inspType, inspType.InspectionTypeKey.ToString());
						}
						// The first load that does not succeed ends the loop. The list keeps the
						// components added before it, and that failed result is returned.
						if (!result.IsSuccess)
						{
							break;
						}
					}
				}
			}

			return result;
		}

		// Gets a collection of PeriodicInspectionScheduleSetup components records
		// for the process state that is currently attached to Tradelicense.
		public Result GetProcessStateInspectionScheduleSetups(int nProcessState, out ComponentList collRetInspScheduleSetups)
		{
			// Same query-then-load flow as GetProcessStateInspectionTypes, applied to
			// PeriodicInspectionScheduleSetup rows.
			Result result = Result.Success;
			
			DBOperativeCollection selCols = new DBOperativeCollection();
			selCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "PeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey"));
	
			DBOperativeCollection whereCols = new DBOperativeCollection();
			if( LicenseTypeKey > 1)
			{
				whereCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "PeriodicInspectionScheduleSetup.LicenseType", CDBConstants.COMPARISON_EQUALS, LicenseTypeKey ));
			}
			if( nProcessState > 1 )
			{
				whereCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "PeriodicInspectionScheduleSetup.AddOnProcessState",  CDBConstants.COMPARISON_EQUALS, nProcessState ));
			}
		
			DBOperativeCollection dateDBOpCollUnder = new DBOperativeCollection();
			dateDBOpCollUnder.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","PeriodicInspectionScheduleSetup.EffectiveDate", CDBConstants.COMPARISON_IS, "null"));
			dateDBOpCollUnder.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","PeriodicInspectionScheduleSetup.EffectiveDate",CDBConstants.COMPARISON_LESS_EQUAL, ServerApplication.GetDateNow()));
			whereCols.Add(new IDOpNestCollection( dateDBOpCollUnder, CDBConstants.LOGIC_AND, CDBConstants.CONCAT_FIRST ));
	
			DBOperativeCollection dateDBOpCollOver = new DBOperativeCollection();
			dateDBOpCollOver.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","PeriodicInspectionScheduleSetup.ExpireDate", CDBConstants.COMPARISON_IS, "null"));
			dateDBOpCollOver.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "PeriodicInspectionScheduleSetup.ExpireDate",CDBConstants.COMPARISON_GREATER_EQUAL, ServerApplication.GetDateNow()));
			whereCols.Add(new IDOpNestCollection( dateDBOpCollOver, CDBConstants.LOGIC_AND, CDBConstants.CONCAT_FIRST ));

			DataSource dataSrc = new DataSource();
			DataSetPager resultSet = null;

			SchemaLoader schemaLdr = ServerApplication.GetSchemaLoader( UserInfo.UsersDefaultProvider );
			CDBSchema retSchema = null;
			result = schemaLdr.GenerateSchemaByCommonID( "SELTAVO.TradeLicense", "PeriodicInspectionScheduleSetup", out retSchema );
			if(result.IsSuccess)
			{
				result = dataSrc.Init( retSchema, UserInfo.UsersDefaultProvider );
			}
			if(result.IsSuccess)
			{
				// Passes null for the order collection, so the list follows whatever row order the
				// database returns.
				result = dataSrc.Select_AsSingleTable( selCols, whereCols, null, out resultSet  );
			}
			// The out list is created whatever the query outcome, so it is empty when any earlier
			// step failed.
			collRetInspScheduleSetups = new ComponentList(UserInfo);
			if (collRetInspScheduleSetups != null && result.IsSuccess)
			{
				foreach(DataRow dRow in resultSet.Tables[0].Rows)
				{
					IPeriodicInspectionScheduleSetup perioInspSched = (IPeriodicInspectionScheduleSetup)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.PeriodicInspectionScheduleSetup", null, UserInfo);
					if(perioInspSched !=null)
					{
						if (dRow[0] != DBNull.Value)
						{
							perioInspSched.PeriodicInspectionScheduleSetupKey = GetProvider().GetInt( dRow[0] );
						}
						result = perioInspSched.LoadByKey();
						if(result.IsSuccess)
						{
							collRetInspScheduleSetups.Add(perioInspSched, perioInspSched.PeriodicInspectionScheduleSetupKey.ToString());
						}
						if (!result.IsSuccess)
						{
							break;
						}
					}
				}
			}

			return result;
		}

		// Adds the Constraint components with its corresponding control type
		// for the process state that is currently attached to Tradelicense.
		public Result AddConstraints()
		{
			// Builds exactly four Capture constraints in a fixed order and adds them to the
			// Constraints collection. It stops at the first one whose localized name comes back
			// empty.
			Result result = Result.Success;

			// These seed values are replaced in place by LoadLocalString through the ref
			// parameters. Array position cs must match the control type chosen in the switch
			// below.
			string[] sConstraints = {"Priority","Comments","LicenseCategory", "AdditionalApplicants"};
			// The four load results are combined with +=, so a failure in any one of them skips
			// the whole creation loop.
			result += LoadLocalString( ref sConstraints[0], "Priority" );
			result += LoadLocalString( ref sConstraints[1], "Comments" );
			result += LoadLocalString( ref sConstraints[2], "LicenseCategory" );
			result += LoadLocalString( ref sConstraints[3], "AdditionalApplicants" );
			
			if(result.IsSuccess)
			{
				// The bound of 4 and the switch cases 0 to 3 must stay in step with the length of
				// sConstraints.
				for(int cs=0; cs < 4 ; cs++)
				{
					IConstraint constraint = (IConstraint)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.Constraint", UserInfo);
					// The batch flag is applied before the constraint is populated, and only when
					// this instance's SkipCheckChildrenFlag is true.
					if(SkipCheckChildrenFlag) constraint.BatchFlags = ComponentBatchFlags.SkipCheckChildrenFlag;
					if (constraint != null)
					{
						switch(cs)
						{
							case 0:constraint.ConstraintControlType = SELTAVOConstraintControlEnum.CtlPriority; break;
							case 1:constraint.ConstraintControlType = SELTAVOConstraintControlEnum.CtlComments; break;
							case 2:constraint.ConstraintControlType = SELTAVOConstraintControlEnum.CtlLicenseCategory; break;
							case 3:constraint.ConstraintControlType = SELTAVOConstraintControlEnum.CtlAdditionalApplicants; break;
						}
                        // Each constraint points back at this license type, has no milestone, and
                        // starts with the Capture setting.
                        constraint.LicenseTypeKey = this;
                        constraint.Milestone = null;
						constraint.Setting = SELTAVOConstraintsEnum.Capture;
						constraint.ConstraintName = sConstraints[cs];
						
						// An empty localized name replaces the accumulated result with warning
						// 2090 and stops the loop. For example, if the third name is empty, the
						// first two constraints stay added, the last two are never created, and
						// the warning is returned.
						if(constraint.ConstraintName == "")
						{
							result = new Result(2090, ResultSeverity.Warning, "Resources do not exist for constraint name.");
							break;
						}

						// Add results accumulate, so a failed add is reported in the returned
						// result but does not stop the remaining constraints.
						result += Constraints.Add(constraint);
					}
				}
			}
			return result;
		}

		// Adds the TradeLicenseStatus components with its corresponding Status codes
		public Result AddStatusCodes()
		{
			Result result = Result.Success;

			// Status codes are taken from TheTradeLicenseStatus.StatusCodes as strings. A null or
			// empty list returns NoDataFound and adds nothing.
			ArrayList arrTradeLicenseStatus = TheTradeLicenseStatus.StatusCodes;
			if (arrTradeLicenseStatus == null || arrTradeLicenseStatus.Count ==0 )
			{
				result = Result.NoDataFound;
			}
			else
			{
				foreach(string sStatusCode in arrTradeLicenseStatus)
				{
					IStatusCodeLink statusCodeLink = (IStatusCodeLink)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.StatusCodeLink", UserInfo);
					ITradeStatusCode tradeStatusCode = (ITradeStatusCode)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeStatusCode", UserInfo);
					if(statusCodeLink != null && tradeStatusCode != null)
					{
						tradeStatusCode.Code = sStatusCode;
						// Each code is looked up through LoadByKey on a fresh TradeStatusCode, and
						// result is overwritten on every pass.
						result = tradeStatusCode.LoadByKey();

						// A load that does not succeed stops the loop. Links already added remain
						// in StatusCodes.
						if(!result.IsSuccess)
						{
							break;
						}
						else if(!result.IsNoDataFound)
						{
							// A NoDataFound result passes the IsSuccess test above but is skipped
							// here, so unknown codes are left out without stopping the loop. If
							// the last code is unknown, NoDataFound is what gets returned.
							statusCodeLink.TradeStatusCode = tradeStatusCode;
							statusCodeLink.LicenseTypeKey = this;
							StatusCodes.Add(statusCodeLink);
						}
					}
				}
			}
			return result;
		}

		public Result ValidateStatusCode(ITradeStatusCode oStatusCode)
		{
			// Starts as critical error 7186003 and becomes Success only on a match. An empty
			// StatusCodes collection therefore always fails. oStatusCode must be non-null because
			// its Code is read to build the message.
			Result result = new Result(7186003, ResultSeverity.Critical, "License Status "+ oStatusCode.Code + " isn't defined for " + this.LicenseType);

			// Walks the links already held in StatusCodes, for example those added by
			// AddStatusCodes. It does not query the database.
			foreach(IStatusCodeLink statusLink in StatusCodes)
			{
				// Uses ordinal string equality on Code, so matching is case-sensitive. The first
				// match ends the search.
				if (oStatusCode.Code == statusLink.TradeStatusCode.Code)
				{
					result = Result.Success;
					break;
				}
			}
			return result;
		}
		// Gets a collection of all the ConditionType components records
		// for the process state that is currently attached to Tradelicense.
		public Result GetProcessStateConditionTypes(int nProcessState, out ComponentList collRetCondTypes)
		{
			// Same query-then-load flow as GetProcessStateInspectionTypes, applied to
			// ConditionType rows and ordered by Code.
			Result result = Result.Success;
			
			DBOperativeCollection selCols = new DBOperativeCollection();
			selCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ConditionType.ConditionTypeKey"));
	
			DBOperativeCollection whereCols = new DBOperativeCollection();
			if( LicenseTypeKey > 1)
			{
				whereCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ConditionType.LicenseType", CDBConstants.COMPARISON_EQUALS, LicenseTypeKey ));
			}
			if( nProcessState > 1 )
			{
				whereCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ConditionType.AddOnProcessState",  CDBConstants.COMPARISON_EQUALS, nProcessState ));
			}
		
			DBOperativeCollection dateDBOpCollUnder = new DBOperativeCollection();
			dateDBOpCollUnder.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","ConditionType.EffectiveDate", CDBConstants.COMPARISON_IS, "null"));
			dateDBOpCollUnder.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","ConditionType.EffectiveDate",CDBConstants.COMPARISON_LESS_EQUAL, ServerApplication.GetDateNow()));
			whereCols.Add(new IDOpNestCollection( dateDBOpCollUnder, CDBConstants.LOGIC_AND, CDBConstants.CONCAT_FIRST ));
	
			DBOperativeCollection dateDBOpCollOver = new DBOperativeCollection();
			dateDBOpCollOver.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","ConditionType.ExpireDate", CDBConstants.COMPARISON_IS, "null"));
			dateDBOpCollOver.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ConditionType.ExpireDate",CDBConstants.COMPARISON_GREATER_EQUAL, ServerApplication.GetDateNow()));
			whereCols.Add(new IDOpNestCollection( dateDBOpCollOver, CDBConstants.LOGIC_AND, CDBConstants.CONCAT_FIRST ));

			DBOperativeCollection orderCols = new DBOperativeCollection();
			orderCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ConditionType.Code"));

			DataSource dataSrc = new DataSource();
			DataSetPager resultSet = null;

			SchemaLoader schemaLdr = ServerApplication.GetSchemaLoader( UserInfo.UsersDefaultProvider );
			CDBSchema retSchema = null;
			result = schemaLdr.GenerateSchemaByCommonID( "SELTAVO.TradeLicense", "ConditionType", out retSchema );
			if(result.IsSuccess)
			{
				result = dataSrc.Init( retSchema, UserInfo.UsersDefaultProvider );
			}
			if(result.IsSuccess)
			{
				result = dataSrc.Select_AsSingleTable( selCols, whereCols, orderCols, out resultSet  );
			}
			collRetCondTypes = new ComponentList(UserInfo);
			if (collRetCondTypes != null && result.IsSuccess)
			{
				foreach(DataRow dRow in resultSet.Tables[0].Rows)
				{
					IConditionType conditionType = (IConditionType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ConditionType", null, UserInfo);
					if(conditionType !=null)
					{
						if (dRow[0] != DBNull.Value)
						{
							conditionType.ConditionTypeKey = GetProvider().GetInt( dRow[0] );
						}
						result = conditionType.LoadByKey();
						if(result.IsSuccess)
						{
							collRetCondTypes.Add(conditionType, conditionType.ConditionTypeKey.ToString());
						}
						if (!result.IsSuccess)
						{
							break;
						}
					}
				}
			}

			return result;
		}

		// Logic to determine if License Process State has Add License option 
		public bool CheckProcessStateAddLicenseOption(ILicenseProcessState oCurrentState)
		{
			// Returns false as soon as any process state other than oCurrentState has
			// AddLicenseForLicensedProfessional set, and true otherwise. With states A (current),
			// B and C where only C has the option, the result is false. With no states at all, it
			// is true.
			bool result = true;
			foreach(ILicenseProcessState tmpState in LicenseProcessStates)
			{
				// States are compared by ProcessStateKey, so the current state's own flag is never
				// considered.
				if (tmpState.ProcessStateKey != oCurrentState.ProcessStateKey)
				{ // This is not the current process state.
					if(tmpState.AddLicenseForLicensedProfessional)
					{ // This process state has Add License option
						result = false;
						break;
					}
				}
			}
			return result;
		}
		// Gets a collection of all the LicenseDetailType components records
		// for the process state that is currently attached to Tradelicense.
		public Result GetProcessStateLicenseDetails(int nProcessState,  out ComponentList collRetDetailTypes)
		{
			// Convenience overload that passes bStartLicense as false, so results are not ordered.
			return (GetProcessStateLicenseDetails(nProcessState, false, out collRetDetailTypes));
		}
		/// <summary>
		/// Same query-then-load flow as the other GetProcessState methods, applied to
		/// LicenseDetailType rows. Its date filter and ordering differ from theirs.
		/// </summary>
		public Result GetProcessStateLicenseDetails(int nProcessState, bool bStartLicense,  out ComponentList collRetDetailTypes)
		{
			Result result = Result.Success;
			
			DBOperativeCollection selCols = new DBOperativeCollection();
			selCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "LicenseDetailType.LicenseDetailTypeKey"));
	
			DBOperativeCollection whereCols = new DBOperativeCollection();
			if( LicenseTypeKey > 1)
			{
				whereCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "LicenseDetailType.LicenseType", CDBConstants.COMPARISON_EQUALS, LicenseTypeKey ));
			}
			if( nProcessState > 1 )
			{
				whereCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "LicenseDetailType.AddOnProcessState",  CDBConstants.COMPARISON_EQUALS, nProcessState ));
			}
		
			DBOperativeCollection dateDBOpCollUnder = new DBOperativeCollection();
			dateDBOpCollUnder.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","LicenseDetailType.EffectiveDate", CDBConstants.COMPARISON_IS, "null"));
			// Unlike the other queries, the current date is truncated to midnight with .Date. An
			// EffectiveDate later on today's date therefore does not pass the less-or-equal test.
			dateDBOpCollUnder.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","LicenseDetailType.EffectiveDate",CDBConstants.COMPARISON_LESS_EQUAL, ServerApplication.GetDateNow().Date));
			whereCols.Add(new IDOpNestCollection( dateDBOpCollUnder, CDBConstants.LOGIC_AND, CDBConstants.CONCAT_FIRST ));
	
			DBOperativeCollection dateDBOpCollOver = new DBOperativeCollection();
			dateDBOpCollOver.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","LicenseDetailType.ExpireDate", CDBConstants.COMPARISON_IS, "null"));
			// ExpireDate uses a strict greater-than against today's midnight. For example, a row
			// expiring exactly at today 00:00 is excluded, while one expiring at today 00:01 is
			// kept.
			dateDBOpCollOver.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "LicenseDetailType.ExpireDate",CDBConstants.COMPARISON_GREATER, ServerApplication.GetDateNow().Date));
			whereCols.Add(new IDOpNestCollection( dateDBOpCollOver, CDBConstants.LOGIC_AND, CDBConstants.CONCAT_FIRST ));

			// Ordering by Description is applied only when bStartLicense is true. Otherwise
			// orderCols stays null and row order is whatever the database returns.
			DBOperativeCollection orderCols = null;
			if(bStartLicense)
			{
				orderCols = new DBOperativeCollection();
				orderCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "LicenseDetailType.Description"));
			}

			DataSource dataSrc = new DataSource();
			DataSetPager resultSet = null;

			SchemaLoader schemaLdr = ServerApplication.GetSchemaLoader( UserInfo.UsersDefaultProvider );
			CDBSchema retSchema = null;
			result = schemaLdr.GenerateSchemaByCommonID( "SELTAVO.TradeLicense", "LicenseDetailType", out retSchema );
			if(result.IsSuccess) result = dataSrc.Init( retSchema, UserInfo.UsersDefaultProvider );
			if(result.IsSuccess)
			{
				result = dataSrc.Select_AsSingleTable( selCols, whereCols, orderCols,out resultSet  );
			}
			collRetDetailTypes = new ComponentList(UserInfo);
			if (collRetDetailTypes != null && result.IsSuccess)
			{
				foreach(DataRow dRow in resultSet.Tables[0].Rows)
				{
					ILicenseDetailType licenseDetailType = (ILicenseDetailType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseDetailType", null, UserInfo);
					if(licenseDetailType !=null)
					{
						if (dRow[0] != DBNull.Value)
						{
							licenseDetailType.LicenseDetailTypeKey = GetProvider().GetInt( dRow[0] );
						}
						result = licenseDetailType.LoadByKey();
						if(result.IsSuccess)
						{
							collRetDetailTypes.Add(licenseDetailType, licenseDetailType.LicenseDetailTypeKey.ToString());
						}
						if (!result.IsSuccess)
						{
							break;
						}
					}
				}
			}

			return result;
		}

		// Gets a collection of all the ReviewType components records
		// for the process state that is currently attached to Tradelicense.
		public Result GetProcessStateReviewTypes(int nProcessState,  out ComponentList collRetReviewTypes)
		{
			// Same query-then-load flow as GetProcessStateInspectionTypes, applied to ReviewType
			// rows and ordered by Code.
			Result result = Result.Success;
			
			DBOperativeCollection selCols = new DBOperativeCollection();
			selCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ReviewType.ReviewTypeKey"));
	
			DBOperativeCollection whereCols = new DBOperativeCollection();
			if( LicenseTypeKey > 1)
			{
				whereCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ReviewType.LicenseType", CDBConstants.COMPARISON_EQUALS, LicenseTypeKey ));
			}
			if( nProcessState > 1 )
			{
				whereCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ReviewType.AddOnProcessState",  CDBConstants.COMPARISON_EQUALS, nProcessState ));
			}
		
			DBOperativeCollection dateDBOpCollUnder = new DBOperativeCollection();
			dateDBOpCollUnder.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","ReviewType.EffectiveDate", CDBConstants.COMPARISON_IS, "null"));
			dateDBOpCollUnder.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","ReviewType.EffectiveDate",CDBConstants.COMPARISON_LESS_EQUAL, ServerApplication.GetDateNow()));
			whereCols.Add(new IDOpNestCollection( dateDBOpCollUnder, CDBConstants.LOGIC_AND, CDBConstants.CONCAT_FIRST ));
	
			DBOperativeCollection dateDBOpCollOver = new DBOperativeCollection();
			dateDBOpCollOver.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","ReviewType.ExpireDate", CDBConstants.COMPARISON_IS, "null"));
			dateDBOpCollOver.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ReviewType.ExpireDate",CDBConstants.COMPARISON_GREATER_EQUAL, ServerApplication.GetDateNow()));
			whereCols.Add(new IDOpNestCollection( dateDBOpCollOver, CDBConstants.LOGIC_AND, CDBConstants.CONCAT_FIRST ));

			DBOperativeCollection orderCols = new DBOperativeCollection();
			orderCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "ReviewType.Code"));

			DataSource dataSrc = new DataSource();
			DataSetPager resultSet = null;

			SchemaLoader schemaLdr = ServerApplication.GetSchemaLoader( UserInfo.UsersDefaultProvider );
			CDBSchema retSchema = null;
			result = schemaLdr.GenerateSchemaByCommonID( "SELTAVO.TradeLicense", "ReviewType", out retSchema );
			if(result.IsSuccess)
			{
				result = dataSrc.Init( retSchema, UserInfo.UsersDefaultProvider );
			}
			if(result.IsSuccess)
			{
				result = dataSrc.Select_AsSingleTable( selCols, whereCols, orderCols,out resultSet  );
			}
			collRetReviewTypes = new ComponentList(UserInfo);
			if (collRetReviewTypes != null && result.IsSuccess)
			{
				foreach(DataRow dRow in resultSet.Tables[0].Rows)
				{
					IReviewType reviewType = (IReviewType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ReviewType", null, UserInfo);
					if(reviewType !=null)
					{
						if (dRow[0] != DBNull.Value)
						{
							reviewType.ReviewTypeKey = GetProvider().GetInt( dRow[0] );
						}
						result = reviewType.LoadByKey();
						if(result.IsSuccess)
						{
							collRetReviewTypes.Add(reviewType, reviewType.ReviewTypeKey.ToString());
						}
						// The loop's stop test is result.HasFailed, while the sibling methods stop
						// on !result.IsSuccess.
						if (result.HasFailed)
						{
							break;
						}
					}
				}
			}

			return result;
		}
		
		// Gets a collection of all the FeeType components records
		// for the process state that is currently attached to Tradelicense.
		public Result GetProcessStateFeeTypes(int nProcessState,  out ComponentList collRetFeeTypes)
		{
			Result result = Result.Success;
			
			DBOperativeCollection selCols = new DBOperativeCollection();
					// CalculationOrder is selected alongside the key, but only column 0 (the key)
					// is read from each row below.
					selCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeTypeKey"));
			selCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.CalculationOrder"));
	
			DBOperativeCollection whereCols = new DBOperativeCollection();
			// Fee type key 1 is always excluded, regardless of license type or process state.
			whereCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeTypeKey", CDBConstants.COMPARISON_NOT_EQUAL, 1 ));
			if( LicenseTypeKey > 1)
			{
				whereCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.LicenseType", CDBConstants.COMPARISON_EQUALS, LicenseTypeKey ));
			}
			if( nProcessState > 1 )
			{
				whereCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.AddOnProcessState",  CDBConstants.COMPARISON_EQUALS, nProcessState ));
			}
		
			DBOperativeCollection dateDBOpCollUnder = new DBOperativeCollection();
			dateDBOpCollUnder.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","FeeType.EffectiveDate", CDBConstants.COMPARISON_IS, "null"));
			dateDBOpCollUnder.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","FeeType.EffectiveDate",CDBConstants.COMPARISON_LESS_EQUAL, ServerApplication.GetDateNow()));
			whereCols.Add(new IDOpNestCollection( dateDBOpCollUnder, CDBConstants.LOGIC_AND, CDBConstants.CONCAT_FIRST ));
	
			DBOperativeCollection dateDBOpCollOver = new DBOperativeCollection();
			dateDBOpCollOver.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense","FeeType.ExpireDate", CDBConstants.COMPARISON_IS, "null"));
			dateDBOpCollOver.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.ExpireDate",CDBConstants.COMPARISON_GREATER_EQUAL, ServerApplication.GetDateNow()));
			whereCols.Add(new IDOpNestCollection( dateDBOpCollOver, CDBConstants.LOGIC_AND, CDBConstants.CONCAT_FIRST ));

			// Sort order is CalculationOrder, then IsSurcharge, then FeeTypeKey. That order is
			// kept in the returned list.
			DBOperativeCollection orderCols = new DBOperativeCollection();
			orderCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.CalculationOrder"));
			orderCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.IsSurcharge"));
			orderCols.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeTypeKey"));

			DataSource dataSrc = new DataSource();
			DataSetPager resultSet = null;

			SchemaLoader schemaLdr = ServerApplication.GetSchemaLoader( UserInfo.UsersDefaultProvider );
			CDBSchema retSchema = null;
			result = schemaLdr.GenerateSchemaByCommonID( "SELTAVO.TradeLicense", "FeeType", out retSchema );
			if(result.IsSuccess)
			{
				result = dataSrc.Init( retSchema, UserInfo.UsersDefaultProvider );
			}
			if(result.IsSuccess)
			{
				result = dataSrc.Select_AsSingleTable( selCols, whereCols, orderCols,out resultSet  );
			}
			collRetFeeTypes = new ComponentList(UserInfo);
			if (collRetFeeTypes != null && result.IsSuccess)
			{
				foreach(DataRow dRow in resultSet.Tables[0].Rows)
				{
					IFeeType feeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, UserInfo);
					if(feeType !=null)
					{
						if (dRow[0] != DBNull.Value)
						{
							feeType.FeeTypeKey = GetProvider().GetInt( dRow[0] );
						}
						// Fee types are not loaded here. Each one carries only its key and this
						// license type's key, so callers needing other fields must load them.
						feeType.LicenseType.LicenseTypeKey = this.LicenseTypeKey;
						// Result is not changed inside this loop, so the check below never ends it
						// early. Every row yields an entry.
						collRetFeeTypes.Add(feeType, feeType.FeeTypeKey.ToString());
						if (!result.IsSuccess)
						{
							break;
						}
					}
				}
			}

			return result;
		}

		// check for initial (defined) process state,
		// returns true if process state found, otherwise false.
		public bool CheckInitialState(out int nProcessStateKey)
		{
			// Returns the first state flagged IsInitialProcessState, in collection order. When
			// none is flagged it returns false with key 0.
			bool returnvalue = false;
			nProcessStateKey = 0;
			foreach(ILicenseProcessState licPS in LicenseProcessStates)
			{
				if(licPS.IsInitialProcessState)
				{
					returnvalue = true;
					nProcessStateKey = licPS.ProcessStateKey;
					break;
				}
			}
			return returnvalue;
		}
		
		// check for initial (defined) process state, and get its Code
		// returns true if process state found, otherwise false.
		public bool CheckInitialState(out string sProcessStateCode)
		{
			// Same search as the int overload but reports the state's Code. When no initial state
			// exists it returns false with an empty string.
			bool returnvalue = false;
			sProcessStateCode = "";
			foreach(ILicenseProcessState licPS in LicenseProcessStates)
			{
				if (licPS.IsInitialProcessState )
				{
					returnvalue = true;
					sProcessStateCode = licPS.Code;
					break;
				}
			}
			return returnvalue;
		}

		// check if the current state is defined as completed, 
		// returns true if its a completed state, otherwise false.
		public bool CheckCompletedState(string sProcessState)
		{
			// Returns true only when a process state with exactly this Code exists and is flagged
			// completed. sProcessState must be non-null because its Length is read.
			bool retValue = false;
			// ensure we have something to work with before (ser may not be set)
			if( sProcessState.Length > 0 && sProcessState.CompareTo(" ") != 0)
			{
				// An empty string or a single space skips this loop and yields false.
				foreach(ILicenseProcessState licPS in LicenseProcessStates)
				{
					// CompareTo is culture-sensitive, and matching stops at the first state whose
					// Code equals sProcessState and is completed.
					if (licPS.Code.CompareTo(sProcessState) == 0 && licPS.IsCompletedProcessState)
					{
						retValue = true;
						break;
					}
				}
			}
			return retValue;
		}

		// returns a collection of additional deposits under this tradelicense
		public IFeeTypeCollection AdditionalDeposit
		{
			get
			{
				// Every read builds a new collection and calls FeeTypes.Load() again, so repeated
				// reads cost a reload each time and return separate collection objects.
				IFeeTypeCollection feeTypeColl = (IFeeTypeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeTypeCollection", this, UserInfo);
				if(feeTypeColl != null && this.FeeTypes != null)
				{
					// Reload happens before filtering, so the filter always sees the stored fee
					// types rather than any unsaved in-memory changes made before the read.
					this.FeeTypes.Load();
					foreach(IFeeType feeType in FeeTypes)
					{
						if(feeType.FeeClass == ApplicationFeeType.LicenseAdditionalDeposit)
						{
							feeTypeColl.Add(feeType);
						}
					}
				}
				return feeTypeColl;
			}
		}

		// returns a collection of Deposit fee types under this tradelicense component
		public IFeeTypeCollection DepositFeeTypes
		{
			get
			{
				IFeeTypeCollection feeTypeColl = (IFeeTypeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeTypeCollection", this, UserInfo);
				if(feeTypeColl != null && this.FeeTypes != null)
				{
					this.FeeTypes.Load();
					foreach(IFeeType feeType in FeeTypes)
					{
						if(feeType.FeeClass == ApplicationFeeType.LicenseDeposit)
						{
							feeTypeColl.Add(feeType);
						}
					}
				}
				return feeTypeColl;
			}
		}

		// returns a collection of AtCost fee types under this tradelicense
		public IFeeTypeCollection AtCostFeeTypes
		{
			get
			{
				IFeeTypeCollection feeTypeColl = (IFeeTypeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeTypeCollection", this, UserInfo);
				if(feeTypeColl != null && this.FeeTypes != null)
				{
					this.FeeTypes.Load();
					foreach(IFeeType feeType in FeeTypes)
					{
						if(feeType.FeeClass == ApplicationFeeType.AtCost)
						{
							feeTypeColl.Add(feeType);
						}
					}
				}
				return feeTypeColl;
			}
		}

		// returns a collection of Regular fee types under this tradelicense component
		public IFeeTypeCollection RegularFeeTypes
		{
			get
			{
				IFeeTypeCollection feeTypeColl = (IFeeTypeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeTypeCollection", this, UserInfo);
				if(feeTypeColl != null && this.FeeTypes != null)
				{
					this.FeeTypes.Load();
					foreach(IFeeType feeType in FeeTypes)
					{
						// Regular fee types include both Regular and Startup fee classes. The
						// other fee properties each match a single class.
						if(feeType.FeeClass == ApplicationFeeType.Regular || feeType.FeeClass == ApplicationFeeType.Startup)
						{
							feeTypeColl.Add(feeType);
						}
					}
				}
				return feeTypeColl;
			}
		}

		public ILicenseDetailTypeCollection StartLicenseDetailTypes
		{
			get
			{
				// Like the fee properties, this reloads LicenseDetailTypes on every read and
				// returns a new collection.
				ILicenseDetailTypeCollection ldTypeColl = (ILicenseDetailTypeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseDetailTypeCollection", UserInfo);
				if(ldTypeColl != null && this.LicenseDetailTypes != null)
				{
					this.LicenseDetailTypes.Load();
					foreach(ILicenseDetailType ldType in LicenseDetailTypes)
					{
						// Only detail types flagged IsShownInStartLicense are copied.
						if(ldType.IsShownInStartLicense)
						{
							ldTypeColl.Add(ldType);
						}
					}
				}
				return ldTypeColl;
			}
		}

		public override Result Delete()
		{
			Result result = Result.Success;
			// Everything below runs inside transaction D_1023_3863. If BeginTransaction fails,
			// nothing is deleted and that failure is returned.
			result = BeginTransaction( "D_1023_3863" );
			if(result.IsSuccess)
			{
				try
				{
					// Step 1: load and delete all status code links for this LicenseTypeKey. The
					// first failed delete stops the loop with error 7186998.
					IStatusCodeLinkCollection statusCodeLinkColl = (IStatusCodeLinkCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.StatusCodeLinkCollection", null, UserInfo);
					if(statusCodeLinkColl != null)
					{
						statusCodeLinkColl.LicenseTypeKey = LicenseTypeKey;
						result = statusCodeLinkColl.Load();
						if(result.IsSuccess)
						{
							foreach(IStatusCodeLink statusCodeLink in statusCodeLinkColl)
							{
								if(statusCodeLink.Delete().HasFailed)
								{
									result = new Result( 7186998, ResultSeverity.Critical, "An error occurred during TRADESTATUSLINK delete");
									break;
								}
							}
						}
					}
					else
					{
						// A status link collection that cannot be created is treated as a delete
						// failure, so the remaining steps are skipped.
						result = new Result( 7186998, ResultSeverity.Critical, "An error occurred during TRADESTATUSLINK delete");
					}
					if(result.IsSuccess)
					{
						// Step 2: delete constraints. This runs only when step 1 succeeded. If the
						// collection cannot be created, this step is skipped with result left as
						// success.
						IConstraintCollection constraintColl = (IConstraintCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ConstraintCollection", UserInfo);
						if(constraintColl != null)
						{
							constraintColl.LicenseTypeKey = LicenseTypeKey;
							result = constraintColl.Load();
							// NoDataFound skips the loop, so a license type with no constraints
							// continues to the next step.
							if(result.IsSuccess && !result.IsNoDataFound)
							{
								foreach(IConstraint constraint in constraintColl)
								{
									if(constraint.Delete().HasFailed)
									{
										result = new Result( 7430999, ResultSeverity.Critical, "An error occurred during TRADECONSTRAINT delete");
										break;
									}
								}
							}
						}
					}
					if(result.IsSuccess)
					{
						// Step 3: delete process states, filtered by LicenseType set to this key.
						// The same skip and stop rules as the constraint step apply.
						ILicenseProcessStateCollection licProcessStateColl = (ILicenseProcessStateCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseProcessStateCollection", UserInfo);
						if(licProcessStateColl != null)
						{
							licProcessStateColl.LicenseType = LicenseTypeKey;
							result = licProcessStateColl.Load();
							if(result.IsSuccess && !result.IsNoDataFound)
							{
								foreach(ILicenseProcessState licProcessState in licProcessStateColl)
								{
									if(licProcessState.Delete().HasFailed)
									{
										result = new Result( 7430999, ResultSeverity.Critical, "An error occurred during TRADEPROCESSSTATE delete");
										break;
									}
								}
							}
						}
					}
					// The license type record itself is removed only after its status links,
					// constraints and process states have gone.
					if(result.IsSuccess) result = DeleteInternal();
					if(result.IsSuccess)
					{
						result = CommitTransaction( "D_1023_3863" );
					}
					else
					{
						// Any failed step rolls back the whole transaction. The rollback result is
						// added to the failure rather than replacing it.
						result += RollBackTransaction( "D_1023_3863" );
					}
				}
				catch( Exception exc )
				{
					// An exception at any step rolls back, then adds error 2033 carrying the
					// exception.
					result += RollBackTransaction( "D_1023_3863" );
					result += new Result( 2033, ResultSeverity.Error, exc );
				}

			}
			return result;
		}

		// Clone licence type component
		public Result CloneLicenseType(CloningRule cRule, out IComponent licenseTypeComp)
		{
			// licenseTypeComp stays null until base.Clone sets it. After a later failure it keeps
			// what base.Clone returned even though the transaction is rolled back, so callers must
			// check the result.
			Result result = Result.Success;
			licenseTypeComp = null;
			try
			{
				// All cloning steps share the CloneLicenseType transaction. If it cannot begin, no
				// cloning is attempted.
				result += base.BeginTransaction("CloneLicenseType");
				if (result.IsSuccess)
				{
					// base.Clone produces the new license type under cRule. Each following step
					// copies related rows from this key to the clone's LicenseTypeKey.
					result += base.Clone(cRule, out licenseTypeComp);
					if(result.IsSuccess && licenseTypeComp != null)
					{
						// Starts as an empty collection and is replaced by this type's at-cost fee
						// types only when there are any. It is passed to the two link-cloning
						// calls below.
						IFeeTypeCollection atCostFeeTypeColl = ServerApplication.NewComponent<IFeeTypeCollection>();
						if(this.AtCostFeeTypes.Count > 0)
							atCostFeeTypeColl = this.AtCostFeeTypes;

						// clone all status codes
						if(StatusCodes.Count > 0)
							result += StatusCodes.CloneLicenseTypeStatusCode(((ILicenseType)licenseTypeComp).LicenseTypeKey);

						// clone inspection type code violation groups
						if(result.IsSuccess)
						{
							// Copies inspection type code violation groups from this key to the
							// clone's key. If the collection cannot be created, this step is
							// silently skipped.
							IInspectionTypeCodeViolationGroupCollection inspTypeVCGColl = (IInspectionTypeCodeViolationGroupCollection)
								ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.InspectionTypeCodeViolationGroupCollection", UserInfo);
							if(inspTypeVCGColl != null)
							{
								result += inspTypeVCGColl.CloneInspTypeCodeViolationGroup(
									this.LicenseTypeKey, ((ILicenseType)licenseTypeComp).LicenseTypeKey);
							}
						}
						// clone review type code violation groups
						if(result.IsSuccess)
						{
							// Same copy for review type code violation groups, again skipped if
							// the collection cannot be created.
							IReviewTypeCodeViolationGroupCollection reviewTypeVCGColl = (IReviewTypeCodeViolationGroupCollection)
								ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ReviewTypeCodeViolationGroupCollection", UserInfo);
							if(reviewTypeVCGColl != null)
							{
								result += reviewTypeVCGColl.CloneReviewTypeCodeViolationGroup(
									this.LicenseTypeKey, ((ILicenseType)licenseTypeComp).LicenseTypeKey);
							}							
						}
						// clone At Cost Fee Type Links
						if(result.IsSuccess && this.AtCostFeeTypes.Count > 0)
						{
							// clone At Cost Fee Type and Review Type Links
							IFeeReviewTypeLinkCollection feeReviewTypeLinkColl =
								(IFeeReviewTypeLinkCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeReviewTypeLinkCollection", UserInfo);
							// Copies fee-to-review-type links for the captured at-cost fee types
							// onto the clone's key.
							if(feeReviewTypeLinkColl != null)
							{
								result += feeReviewTypeLinkColl.CloneAtCostFeeReviewType(
									((ILicenseType)licenseTypeComp).LicenseTypeKey, atCostFeeTypeColl);
							}							
							// Fee-to-inspection-type links are copied only after the review links
							// succeeded, using the same captured at-cost fee types.
							if(result.IsSuccess)
							{
								// clone At Cost Fee Type and Inspection Type Links
								IFeeInspectionTypeLinkCollection feeInspTypeLinkColl =
									(IFeeInspectionTypeLinkCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeInspectionTypeLinkCollection", UserInfo);
								if(feeInspTypeLinkColl != null)
								{
									result += feeInspTypeLinkColl.CloneAtCostFeeInspType(
										((ILicenseType)licenseTypeComp).LicenseTypeKey, atCostFeeTypeColl);
								}								
							}
						}
					}

					// Committing Transaction
					if( result.IsSuccess )
					{
						// Commit and rollback results are added to the running result, so earlier
						// warnings stay visible to the caller.
						result += base.CommitTransaction("CloneLicenseType");
					}
					else
					{
						result += base.RollBackTransaction("CloneLicenseType");
					}
				}
			}
			catch( Exception exc )
			{
				// An exception rolls back and adds error 3863999 with the exception's message
				// attached.
				result += base.RollBackTransaction("CloneLicenseType");
				result += new Result( 3863999, ResultSeverity.Error, exc.Message, exc );
			}
			return result;
		}
		#endregion

		#region Hidden Methods
		// ---------------------------------------------------------------------

		public override Result Add()
		{
			// Result starts as Success, so the IsSuccess check below always passes and the
			// transaction always begins.
			Result result = Result.Success;
			if (result.IsSuccess)
			{
				// AddInternal runs inside transaction A_1023_3863. Its failure or an exception
				// undoes the insert.
				result = BeginTransaction( "A_1023_3863" );
				if( result.IsSuccess )
				{
					try
					{
						result = AddInternal();
						if(result.IsSuccess)
						{
							// The commit result replaces the AddInternal result, so a commit
							// failure is what the caller sees.
							result = CommitTransaction( "A_1023_3863" );
						}
						else
						{
							result += RollBackTransaction( "A_1023_3863" );
						}
					}
					catch( Exception exc )
					{
						// The exception path rolls back first, then adds error 2031 carrying the
						// exception.
						result += RollBackTransaction( "A_1023_3863" );
						result += new Result( 2031, ResultSeverity.Error, exc );
					}
				}
			}
			
			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;
			// UpdateInternal runs inside transaction U_1023_3863, following the same
			// commit-or-rollback pattern as Add.
			result = BeginTransaction( "U_1023_3863" );
			if( result.IsSuccess )
			{
				try
				{
					result = UpdateInternal();
					if(result.IsSuccess)
					{
						result = CommitTransaction( "U_1023_3863" );
					}
					else
					{
						result += RollBackTransaction( "U_1023_3863" );
					}
				}
				catch( Exception exc )
				{
					// The exception path rolls back first, then adds error 2032 carrying the
					// exception.
					result += RollBackTransaction( "U_1023_3863" );
					result += new Result( 2032, ResultSeverity.Error, exc );
				}
			}
			return result;
		}
		#endregion
	}
}
