using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Timers;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Exceptions;
using Welririx.Core.SecurityManager;
using Welririx.Core.Data.Paging;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Welririx.SELTAVO;
using Welririx.Resources;

namespace Welririx.SELTAVO.TradeLicense
{
	public partial class TradeLicense: TradeLicenseBase, ITradeLicense
	{
		#region Batch Processing

		/// <summary>
		/// This method is used for by the batch process for moving licenses to the next state.
		/// </summary>
		/// <param name="bStart">This value will indicate whether the call is 
		/// from the start or is a subsequent call. The subsequent
		/// calls would use the paging collection returned from the 
		/// previous call to grab the next set of data.</param>
		/// <param name="dsRet">The dataset returned by this method call. This 
		/// paging collection contains the next block of data to be processed.</param>
		/// <param name="NSBC"></param>
		/// <returns>This method returns a Welririx.Core.Result value indicating 
		/// success or the failure type. Detailed information will be available
		/// in the LastError property.</returns>
		private Result GetLicensesToProcessNextState(bool bStart, out DataSetPager dsRet, TradeLicenseNextStateBatchConfig NSBC)  
		{
			// Pages the TradeLicenseKey values of licenses that match the batch filters; dsRet is
			// null when the schema or datasource step fails.
			Result rRet = Result.Success;
			
			string sWildCard;
			DataSetPager pgCatg = null; 

			// If we are starting the process then we want to grab all of the
			// data, this means we need a wildcard to set on any selection set to ALL
			// otherwise we want to grab everything EXCEPT the wildcard.
			if(bStart == true)
			{
				// On the first call each LIKE filter becomes a prefix match, so a type setting of
				// "AB" also matches "ABC".
				sWildCard = "%"; 
			}
			else
			{
				// On later calls the filter value is used with no wildcard, so only exact matches
				// are selected.
				sWildCard = ""; 
			}

			// Create a collection of database operatives
			DBOperativeCollection sel = new DBOperativeCollection(); 
			// Add the TradeLicenseKey column to be returned.
			sel.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicense.TradeLicenseKey")); 

			// Create a collection of database operatives
			DBOperativeCollection where = new DBOperativeCollection(); 
			// Add a where clause to the TradeLicenseType Key 

			if(NSBC.LicenseType != null && NSBC.LicenseType.Length > 0 && NSBC.LicenseType != " ") 
			{
				where.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", 
					"TradeLicense.LicenseType.LicenseType", 
					ComparisonOperator.Like, 
					NSBC.LicenseType + sWildCard)); 
			}

			// Null, empty and single-space settings add no filter, so that field selects every
			// license.
			if(NSBC.LicenseCategory != null && NSBC.LicenseCategory.Length > 0 && NSBC.LicenseCategory != " ") 
			{
				where.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", 
					"TradeLicense.LicenseCategory.Code", 
					ComparisonOperator.Like, 
					NSBC.LicenseCategory + sWildCard)); 
			}

			if(NSBC.Priority != null && NSBC.Priority.Length > 0 && NSBC.Priority != " ") 
			{
				where.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense",	
					"TradeLicense.Priority.Code", 
					ComparisonOperator.Like, 
					NSBC.Priority + sWildCard)); 
			}
			 
			// The two date conditions are wrapped in their own nested group, so the filter accepts
			// a license whose date is unset or whose date is at or before now.
			DBOperativeCollection nested = new DBOperativeCollection(); 
			if(NSBC.FilterBy == ProcessLicenseNextStateFilterBy.Expire)
			{
				nested.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", 
					"TradeLicense.ExpireDateTime", 
					ComparisonOperator.IsNull, 
					"null")); 
				// The cutoff is taken from the server clock when the query is built, not when the
				// rows are read.
				nested.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", 
					"TradeLicense.ExpireDateTime", 
					ComparisonOperator.LessThanOrEqualTo, 
					ServerApplication.GetDateNow())); 
			}
			else if(NSBC.FilterBy == ProcessLicenseNextStateFilterBy.Inactive)
			{
				nested.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", 
					"TradeLicense.InactiveDateTime", 
					ComparisonOperator.IsNull, 
					"null")); 
				nested.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", 
					"TradeLicense.InactiveDateTime", 
					ComparisonOperator.LessThanOrEqualTo, 
					ServerApplication.GetDateNow())); 
			}
			// When FilterBy is neither Expire nor Inactive, no date condition is added.
			if(nested.Count > 0)
			{
				where.Add(new IDOpNestCollection(nested)); 
			}
			
			// Create a datasource
			DataSource ds = new DataSource(); 
			if(ds != null)
			{
				// Create a schema loader for our method call.
				SchemaLoader sl = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
				
				// Create a database schema object to pass back to the database.
				CDBSchema schema = null; 

				// Generate the schema using the CommonID
				rRet = sl.GenerateSchemaByCommonID("SELTAVO.TradeLicense","TradeLicense", ref schema); 
				// Each schema addition runs only if the previous step succeeded, and the first
				// failure is the result returned.
				if (rRet.IsSuccess) 
				{
					rRet = sl.AddToSchemaByCommonID("SELTAVO.TradeLicense","TradeLicense.LicenseType", ref schema); 
				}
				if (rRet.IsSuccess) 
				{
					rRet = sl.AddToSchemaByCommonID("SELTAVO.TradeLicense","TradeLicense.LicenseCategory", ref schema); 
				}
				if (rRet.IsSuccess) 
				{
					rRet = sl.AddToSchemaByCommonID("SELTAVO.TradeLicense","TradeLicense.Priority", ref schema); 
				}
				if (rRet.IsSuccess) 
				{
					// Initialize the datasource with the database schema.
					rRet = ds.Init(schema, UserInfo.UsersDefaultProvider); 

					// MaxRecords caps each page at 5000 keys; the pager's total count can be
					// larger.
					if (rRet.IsSuccess) 
					{
						// Set the maximum records to be retrieved at one time.
						ds.MaxRecords = 5000; 

						// Return the dataset
						rRet = ds.Select_AsSingleTable(sel,where,null,ref pgCatg); 
					}
				}
			}
			// pgCatg stays null unless the select succeeded, and callers test for null.
			dsRet = pgCatg; 
			return rRet;
		}

		/// <summary>
		/// Moves Open licenses into Active using the license's NextState
		/// method.
		/// </summary>
		/// <returns></returns>
		protected Result NextStateProcessing(bool bStart, ref DataTable dtLog, IWelririxBatchTask oTaskRun, 
			TradeLicenseNextStateBatchConfig NSBC) 
		{
			// Loads each selected license, runs ProcessNextState on it and adds an Error or
			// success row to dtLog for each one. Commits every nNumOfRecsToCommit records.
			Result rRet = Result.Success; 
			
			DataSetPager pgTLic = null;
			int nCommit = 0; 
			int nTotalRecs = 0; 

			// Retrieve the license types that need processing.
			rRet = GetLicensesToProcessNextState(bStart, out pgTLic, NSBC); 
			// An empty selection or a failed select returns at once without opening a transaction.
			if(rRet.IsSuccess && pgTLic != null && pgTLic.Tables[0].Rows.Count > 0) 
			{
				// nTotal is the count across all pages and is reported in the log; the final commit
				// below uses the row count of this page.
				int nTotal = pgTLic.Tables[0].GetTotalCount();
				string sTotalMessage	= ""; 
				string sTotalLog		= ""; 
				Result oTotalRes		= Result.Success; 

				oTotalRes = LoadLocalString(ref sTotalMessage, "BatchTotal");
				if (oTotalRes.IsSuccess)
				{
					sTotalLog = string.Format(sTotalMessage, nTotal.ToString()); 
					dtLog.Rows.Add(new object[] {"Total", sTotalLog});
				}

				// Iterate through the returned values and grab the 
				// trade license key and run the NextState processing
				// method on the license.
				DataTablePager pgLin = pgTLic.Tables[0];
				// The task user has to be loaded first because each license component is created
				// under that user.
				rRet = oTaskRun.User.Load();

				if(rRet.IsSuccess)
				{
					foreach (DataRow dr in pgLin.Rows) 
					{
						// Check to see if we have been asked to halt.
						if(nCommit == 0 && oTaskRun.Status == BatchTaskStatus.Waiting) 
						{
							// The halt check runs only at a commit boundary, when nCommit has
							// been reset after a commit and the task is Waiting, so no half-built
							// batch is left open.
							Halt(oTaskRun); 
						}

						if(m_HaltProcessNextStage == true)
						{
							break; 
						}
						
						// A new transaction starts only at the beginning of each batch; the later
						// records in the batch join it.
						if(nCommit == 0) 
						{
							rRet = BeginTransaction("NextStateProcessing");
						}
						if (rRet.IsSuccess) 
						{
							try
							{
								// rRet holds the result from the line just above, so a warning or
								// other non-error severity still lets the record be processed.
								if (  rRet.IsSuccess || 
									(!rRet.IsSuccess && rRet.Severity != ResultSeverity.Error) )
								{
									if(m_HaltProcessNextStage == false)
									{
										// A new component is created for each row so that state
										// left over from one license cannot carry into the next.
										ITradeLicense iTradeLic = (ITradeLicense)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeLicense",null,oTaskRun.User); 
										if(dr[0] != DBNull.Value && iTradeLic != null) 
										{
											iTradeLic.TradeLicenseKey = GetProvider().GetInt(dr[0]);
											// rRet is combined with +=, so an earlier non-error
											// result stays in the combined result.
											rRet += iTradeLic.LoadByKey();
											if (rRet.IsSuccess)
											{
												rRet += iTradeLic.ProcessNextState(); 
											}

											if(!rRet.IsSuccess)
											{
												string sMessage	= ""; 
												string log		= ""; 
												Result oRes		= Result.Success; 
        
												oRes = LoadLocalString(ref sMessage, "BatchRenewLog");
												if (oRes.IsSuccess)
												{
													// The log line holds the license number and the
													// result text. The format string is loaded from
													// local resources, and if it fails to load no row is
													// written.
													log = string.Format(sMessage, iTradeLic.LicenseNumber, Converter.ResultToString(rRet)); 
													dtLog.Rows.Add(new object[] {"Error", log});
												}
											}
											else 
											{
												string sMessage	= ""; 
												string log		= ""; 
												Result oRes		= Result.Success; 
        
												oRes = LoadLocalString(ref sMessage, "BatchSuccessLog");
												if (oRes.IsSuccess)
												{
													log = string.Format(sMessage, iTradeLic.LicenseNumber);
													dtLog.Rows.Add(new object[] {m_SUCCESS, log});
												}
											}
										}
									}
								}

								// The record counts toward the batch even when it failed or its
								// key was DBNull.
								nCommit++;
								nTotalRecs++; 
							}
							catch(Exception e) 
							{
								// An exception rolls back the whole open batch, not only the
								// current record, and the batch counter restarts.
								rRet = new Result(2406989L,
									ResultSeverity.Error,
									"An error occurred: " + e.Message,
									e);

								rRet += RollBackTransaction("NextStateProcessing");
								nCommit = 0; 
								dtLog.Rows.Add(new object[] {"Error", e.ToString()});
							}
						}

						if(rRet.IsSuccess)
						{
							// Commit the transaction after X amount of records have
							// been processed. This is defined by the user in the
							// batch configuration.
							if (nCommit >= NSBC.nNumOfRecsToCommit || pgLin.Rows.Count <= nTotalRecs)
							{
								rRet = CommitTransaction("NextStateProcessing");
								nCommit = 0;
							}
							continue; 
						} // else, the if statement above failed.

						// This 'if' will run if the rRet was a failure result.
						if (!rRet.IsSuccess)
						{
							// A failed record rolls back every record in the open batch, including
							// records that already succeeded.
							rRet += RollBackTransaction("NextStateProcessing");
							nCommit = 0;
						}
					}
				}
			}
			return rRet;
		}
		#endregion Batch Processing

		#region Next State Processing

		/// <summary>
		/// Checks all the required constraints and returns the constraints that fail
		/// </summary>
		/// <param name="failedControls">List of the failed constraints</param>
		/// <returns></returns>
		private Result CheckRequiredConstraints(out ArrayList failedControls)
		{
			// Adds to failedControls the name of each constraint that is marked Required for the
			// current process state but is not met.
			Result rRet = Result.Success;
			failedControls = new ArrayList();

			int processStateKey = ProcessState.ProcessStateKey;

			IConstraint iconstraint = (IConstraint)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.Constraint", null, UserInfo);

			//Check To see whether a resident is required
			if (iconstraint != null && processStateKey > 1)
			{
				DBOperativeCollection whereOps = new DBOperativeCollection();

				whereOps.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", 
					"Constraint.ConstraintControlType", 
					Welririx.Core.Data.ComparisonOperator.EqualsTo, 
					(int)SELTAVOConstraintControlEnum.Resident));

				whereOps.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", 
					"Constraint.Milestone.ProcessStateKey",  
					Welririx.Core.Data.ComparisonOperator.EqualsTo, 
					processStateKey));

				rRet = iconstraint.Load(whereOps);
                // A missing constraint row gives NoDataFound and is treated as not required.
                if (rRet.IsSuccess && !rRet.IsNoDataFound && iconstraint.Setting == SELTAVOConstraintsEnum.Required && this.LicenseContacts.Count <= 0)
				{
					failedControls.Add(iconstraint.ConstraintName);
				}

				//Check to see whether a Priority is required
				whereOps = new DBOperativeCollection();
				// Clear is called before each new Load so that the Setting and name from the
				// earlier constraint do not remain.
				rRet += iconstraint.Clear();
                whereOps.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense",
                    "Constraint.ConstraintControlType",
                    Welririx.Core.Data.ComparisonOperator.EqualsTo,
                    (int)SELTAVOConstraintControlEnum.Priority));
                whereOps.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense",
                    "Constraint.Milestone.ProcessStateKey",
                    Welririx.Core.Data.ComparisonOperator.EqualsTo,
                    processStateKey));

                rRet += iconstraint.Load(whereOps);
                // Because the results are combined, one failed load earlier in the method also
                // turns off every check that comes after it.
                if (rRet.IsSuccess && !rRet.IsNoDataFound && 
                    iconstraint.Setting == SELTAVOConstraintsEnum.Required &&
                    this.Priority.Code.Trim() == "")
                {
                    failedControls.Add(iconstraint.ConstraintName);
                }
			
				//Check to see whether a Category is required
				whereOps = new DBOperativeCollection();
				rRet += iconstraint.Clear();
				whereOps.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", 
					"Constraint.ConstraintControlType", 
					Welririx.Core.Data.ComparisonOperator.EqualsTo, 
					(int)SELTAVOConstraintControlEnum.Category));
				whereOps.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", 
					"Constraint.Milestone.ProcessStateKey",  
					Welririx.Core.Data.ComparisonOperator.EqualsTo, 
					processStateKey));

				rRet += iconstraint.Load(whereOps);
				if (rRet.IsSuccess && !rRet.IsNoDataFound 
                    && iconstraint.Setting == SELTAVOConstraintsEnum.Required &&
                    this.LicenseCategory.Code.Trim() == "")
				{
					failedControls.Add(iconstraint.ConstraintName);
				}

				//Check to see whether a comment is required
				whereOps = new DBOperativeCollection();
				rRet += iconstraint.Clear();
				whereOps.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", 
					"Constraint.ConstraintControlType", 
					Welririx.Core.Data.ComparisonOperator.EqualsTo, 
					(int)SELTAVOConstraintControlEnum.Comment));
				whereOps.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", 
					"Constraint.Milestone.ProcessStateKey",  
					Welririx.Core.Data.ComparisonOperator.EqualsTo, 
					processStateKey));

				rRet += iconstraint.Load(whereOps);
				if (rRet.IsSuccess && !rRet.IsNoDataFound && 
					iconstraint.Setting == SELTAVOConstraintsEnum.Required &&
                    Comments.Trim() == "")
				{
					failedControls.Add(iconstraint.ConstraintName);
				}
			}
			return rRet;
		}
		#endregion Next State Processing
		
		#region Fees Tier Processing		

		/// <summary>
		/// Retrieve the Fee's type Applicability
		/// </summary>
		/// <param name="apFeeType"></param>
		/// <param name="nFeeTypeKey"></param>
		/// <returns></returns>
		public Result GetApplicationFeeType(out ApplicationFeeType apFeeType, int nFeeTypeKey)
		{
			Result rRet = Result.Success; 
			// Fee is returned when the fee type cannot be created or loaded.
			apFeeType = ApplicationFeeType.Fee;

			IFeeType iFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType",null, UserInfo); 
			
			if (iFeeType != null)
			{
				iFeeType.FeeTypeKey = nFeeTypeKey;
                rRet = iFeeType.LoadByKey();
				if (rRet.IsSuccess)
				{
					apFeeType = iFeeType.FeeClass;
				}
			}

			return rRet;
		}

		/// <summary>
		/// Retrieve from the applicaiton fee type the fee usage
		/// </summary>
		/// <param name="TypeOfUse"></param>
		/// <param name="nFeeTypeKey"></param>
		/// <returns></returns>
		public Result GetFeeTypeUsedFor(out FeeTypeUsedFor TypeOfUse, int nFeeTypeKey)
		{
			Result rRet = Result.Success; 
			TypeOfUse = FeeTypeUsedFor.Undefined;

			IFeeType iFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType",null, UserInfo);
			
			if (iFeeType != null)
			{
				iFeeType.FeeTypeKey = nFeeTypeKey;
				rRet = iFeeType.LoadByKey();
				if (rRet.IsSuccess)
				{
					TypeOfUse = iFeeType.UsedFor;
				}
			}

			return rRet;
		}

		/// <summary>
		/// Retrieve from the applicaiton fee type the account prefix
		/// </summary>
		/// <param name="sAcctPrefix"></param>
		/// <param name="nFeeTypeKey"></param>
		/// <returns></returns>
		public Result GetFeeTypePrefix(out string sAcctPrefix, int nFeeTypeKey)
		{
			Result rRet = Result.Success; 
			sAcctPrefix = "";

			IFeeType iFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType",null, UserInfo);
			
			if (iFeeType != null)
			{
				iFeeType.FeeTypeKey = nFeeTypeKey;
				rRet = iFeeType.LoadByKey();
				if (rRet.IsSuccess)
				{
					sAcctPrefix = iFeeType.AccountPrefix;
				}
			}

			return rRet;
		}

		/// <summary>
		/// Reterive Fee's Minimum Balance, used for deposits.
		/// </summary>
		/// <param name="dMinDepositBalance"></param>
		/// <param name="nFeeTypeKey"></param>
		/// <returns></returns>
		public Result GetMinimumDepositBalance(out decimal dMinDepositBalance, int nFeeTypeKey)
		{
			Result rRet = Result.Success; 
			// The default is 0 when the fee type cannot be created or loaded.
			dMinDepositBalance = 0.0M;
			object o = new object(); 

			IFeeType iFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType",null, UserInfo);
			
			if (iFeeType != null)
			{
				iFeeType.FeeTypeKey = nFeeTypeKey;
				rRet = iFeeType.LoadByKey();
				if (rRet.IsSuccess)
				{
					// The product family is set before GetVersion is called.
					iFeeType.FeeLibraryType.SELTAVOProductFamily = (SELTAVOProductFamily)ProductFamily.LicensingAndPermits;
					rRet += iFeeType.FeeLibraryType.GetVersion(this);

					dMinDepositBalance = iFeeType.MinimumBalance;

					// A formula handler key above 1 overrides the stored MinimumBalance with the
					// handler's result, and the handler receives this license. The cast assumes
					// the handler returns a boxed decimal.
					if(iFeeType.MinimumBalanceFormula.HandlerKey > 1)
					{
						o = new object(); 
						// rRet is replaced here, not combined, so a GetVersion warning from above
						// is dropped.
						rRet = ServerApplication.InvokeSpecificEvent(iFeeType.MinimumBalanceFormula.HandlerKey, UserInfo, out o, new object[] {this}); 
						if (rRet.IsSuccess && o != null)
						{
							dMinDepositBalance = (decimal)o;
						}

					}
				}
			}

			return rRet;
		}

		/// <summary>
		/// Reterives the additional deposit milestone for the specified key
		/// </summary>
		/// <param name="oAddDepMilestone"></param>
		/// <param name="nFeeTypeKey"></param>
		/// <returns></returns>
		public Result GetAdditionalDepositMilestone(out ILicenseProcessState oAddDepMilestone, int nFeeTypeKey)
		{
			Result rRet = Result.Success; 
			ILicenseProcessState AddDepMile = null;

			IFeeType iFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType",null, UserInfo);
			
			if (iFeeType != null)
			{
				iFeeType.FeeTypeKey = nFeeTypeKey;
				rRet = iFeeType.LoadByKey();
				if (rRet.IsSuccess)
				{
					AddDepMile = iFeeType.AdditionalDepositMilestone;	
				}
			}

			oAddDepMilestone = AddDepMile;

			return rRet;
		}

		/// <summary>
		/// This method pay all the at cost fees for the licenses
		/// </summary>
		/// <returns></returns>
		protected Result PayAllAtCostFees()
		{
			// Every initial deposit's at-cost fees are paid inside one transaction, and the fee
			// list is reloaded after the commit.
			Result r = Result.Success; 
			IFeeCollection apFeeList = (IFeeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.FeeCollection",null,UserInfo); 
			if(apFeeList != null) 
			{
				// apFeeList is replaced by the out parameter, so the component created above
				// serves only as the not-null check.
				r = GetInitialDepositFees(out apFeeList, true, false); 
				if(apFeeList != null && apFeeList.Count > 0)
				{
					SortedList apFeeSorted = new SortedList(apFeeList.Count);
					if(apFeeSorted != null)
					{
						r = SortInitialDepositFees(apFeeList, out apFeeSorted);
					}
					if(r.IsSuccess && apFeeSorted != null && apFeeSorted.Count > 0)
					{
						r = BeginTransaction("PayAllAtCostFees");				
						if(r.IsSuccess)
						{
							try
							{	
								// After the first failure the remaining deposits are skipped, and
								// everything is rolled back below.
								for(int i = 0; i < apFeeSorted.Count; i++)
								{
									IFee oDepFee = (IFee)apFeeSorted.GetByIndex(i);
									if(r.IsSuccess && oDepFee != null)
									{
										r = PayAtCostFees(oDepFee);
									}	
								}
                                if (r.IsSuccess)
                                {
                                    r = CommitTransaction("PayAllAtCostFees");
                                    if (r.IsSuccess)
                                    {
                                        // Reloading happens only after a successful commit, so a
                                        // rolled-back payment leaves the cached fees unchanged.
                                        r = Application.Fees.Load();
                                    }
                                }
                                else
                                {
                                    r += RollBackTransaction("PayAllAtCostFees");
                                }
							}
							catch(Exception e)
							{
								r = new Result(2406992L, ResultSeverity.Severe, "Fee related error. " + e.Message, e);
								r += RollBackTransaction("PayAllAtCostFees");
							}
						}
					}
				}
			}
			return r;
		}

        /// <summary>
        /// This method gets all the related at cost fees for the specified deposit fee
        /// </summary>
        /// <param name="oDepFee">the deposit fee</param>
        /// <param name="AllFeesList">all the fees in this license that we are going to search on</param>
        /// <param name="AtCostFeesList">the fees related to the initial deposit fee that we are going to find</param>
        /// <returns></returns>
		private Result GetAtCostFeesForDeposit(IFee oDepFee, ComponentList AllFeesList, 
			ref ComponentList AtCostFeesList)
		{
			// Fills AtCostFeesList with copies of the fees whose initial deposit is oDepFee, keyed
			// by ApplicationFeeKey. Any earlier contents are cleared first.
			Result rRet = Result.Success; 

			if (AtCostFeesList != null && AllFeesList != null)
			{
				AtCostFeesList.Clear(); 

                IFee iFee = null;
                DictionaryEntry de;
                IFee iInsFee = null;
                

				foreach (object o in AllFeesList) 
				{
					iFee = (IFee) ServerApplication.NewComponent("Welririx.SELTAVO.Fee",
						null,
						UserInfo);

					de = (DictionaryEntry) o;

					if(iFee != null)
					{
						// The component created above is replaced by the list entry, so only the
						// null check uses it.
						iFee = (IFee) de.Value;
						if(iFee != null && iFee.InitialDepositFee.ApplicationFeeKey == oDepFee.ApplicationFeeKey)
						{
							iInsFee = (IFee) ServerApplication.NewComponent("Welririx.SELTAVO.Fee",
								null,
								UserInfo);
							if(iInsFee != null)
							{
								// Copies are stored so that the caller's list and AllFeesList do
								// not share fee objects.
								iInsFee.CopyFrom(iFee); 
								AtCostFeesList.Add(iInsFee, iInsFee.ApplicationFeeKey.ToString()); 
							}
						}
					}
				}
			}
			return rRet;
		}

		/// <summary>
		/// This method takes a list of fees and pays all the at cost fees selected in the list.
		/// </summary>
		/// <param name="oLicensee">Contact retrived from the license for this fee.</param>
		/// <param name="oOtherContact">Contact retrived from the license for this fee.</param>
		/// <param name="SelectedFeesList">A list of fees selected to be processed.</param>
		/// <returns></returns>
		public Result PaySelectedAtCostFees(IContact oLicensee, ILicenseContact oOtherContact, ComponentList SelectedFeesList)
		{
			// Gathers the distinct initial deposits of the selected fees and pays each deposit's
			// at-cost fees in one transaction.
			Result r = Result.Success; 
			IFeeCollection apFeeList = (IFeeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.FeeCollection",null,UserInfo); 
			
            DictionaryEntry de;
            IFee iFeeInList;
            IFee iFee;
            
            if(apFeeList != null) 
			{
				if ((SelectedFeesList != null) && SelectedFeesList.Count > 0)
				{
					foreach(object o in SelectedFeesList) 
                    {
                        de = (DictionaryEntry) o;
                        iFeeInList = (IFee) de.Value;
						// Only fees linked to a deposit with a key above 1 are used; other
						// selected fees are ignored.
						if(iFeeInList.InitialDepositFee.ApplicationFeeKey > 1)
						{
							iFee = (IFee)ServerApplication.NewComponent("Welririx.SELTAVO.Fee",null,UserInfo);
                            if (iFee != null)
                            {
                                iFee.ApplicationFeeKey = iFeeInList.InitialDepositFee.ApplicationFeeKey;
                                // r is replaced on each load, so only the result from the last
                                // loaded deposit reaches the sort below.
                                r = iFee.LoadByKey();

                                if (r.IsSuccess)
                                {
                                    IComponent item = null;
                                    // A deposit shared by several selected fees is added once, so
                                    // its fees are not paid twice.
                                    apFeeList.FindByKey(iFee.ApplicationFeeKey, ref item);
                                    if (item == null)
                                    {
                                        apFeeList.Add(iFee);
                                    }
                                }
                            }
						}
					}
				}

				// When no selected fee has a deposit, nothing is paid and Success is returned.
				if(apFeeList.Count > 0)
				{
					SortedList apFeeSorted = new SortedList(apFeeList.Count);

					if(apFeeSorted != null)
					{
						r = SortInitialDepositFees(apFeeList, out apFeeSorted);
					}

					if(r.IsSuccess && apFeeSorted != null && apFeeSorted.Count > 0)
					{
						r = BeginTransaction("PaySelectedAtCostFees");				

						if(r.IsSuccess)
						{
							try
							{	
								for(int i = 0; i < apFeeSorted.Count; i++)
								{
									IFee oDepFee = (IFee)apFeeSorted.GetByIndex(i);
									if(r.IsSuccess && oDepFee != null)
									{
										r = PayAtCostFees(oDepFee, oLicensee, oOtherContact, SelectedFeesList);
									}	
								}

                                if (r.IsSuccess)
                                {
                                    r = CommitTransaction("PaySelectedAtCostFees");
                                }
                                else
                                {
                                    r += RollBackTransaction("PaySelectedAtCostFees");
                                }
							}
							catch(Exception e)
							{
								r = new Result(2406992L, ResultSeverity.Severe, "Fee related error. " + e.Message, e);
                                r += RollBackTransaction("PaySelectedAtCostFees");
							}
						}
					}
				}
			}
            
			return r;
		}
		#endregion Fees Tier Processing
	}
}
