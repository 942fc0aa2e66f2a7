/*
 * Runs scheduled batch work for trade licenses. Run dispatches on the task's numeric type to
 * renewal, next-state, periodic generation or schedule preparation. For renewal, RunRenew
 * deserializes the task's condition XML into filter settings and copies them onto a fresh license
 * that acts only as a criteria holder. It then calls RenewLicenses, which gets matching keys from
 * GetLicensesToRenew, loads each keyed license, advances it with ProcessNextState and commits in
 * groups. The runners gather two-column status rows, send the "Error" rows to the task log and add
 * a success total. Halt sets the halt flags that the row loop reads.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Resources;
using Welririx.Resources.Addresses;
using Welririx.Core.BatchProcessing;
using Welririx.Core.BatchManager.BatchTasks;
using System.IO;
using System.Xml.Serialization;
using System.ComponentModel;
using Welririx.DWR;

namespace Welririx.SELTAVO.TradeLicense
{
	public partial class TradeLicense : TradeLicenseBase, ITradeLicense, IBatchProcess, IFeeRecalc
	{
		#region Methods

		#region Batch
		/// <summary>
		/// Processes the queried licenses inside transactions of up to nNumOfRecsToCommit rows. k
		/// counts rows since the last commit and last counts rows processed overall. A new
		/// transaction opens whenever k is 0. If one license fails, the whole open group is rolled
		/// back, including earlier licenses in that group that were already logged as successes. If
		/// the query returns no rows, nothing is logged and the query's result is returned.
		/// </summary>
		public Result RenewLicenses(bool bStart, ref System.Data.DataTable dtLog, IWelririxBatchTask oTaskRun, int nNumOfRecsToCommit)
		{
			Result oResult = Result.Success;
			DataSetPager pagerCollection = null;
			int k = 0;
			int last = 0;
			//Queries all the needed applications
			oResult = GetLicensesToRenew(bStart, out pagerCollection);
			if (oResult.IsSuccess && pagerCollection != null && pagerCollection.Tables[0].Rows.Count > 0)
			{
				#region Write Log Total Counted
				string sLogMessage = "";
				string sLogValue = "";
				Result oLogResult = Result.Success;

				// The "Total" row is written before any license is processed, so it reports the
				// number of rows queried, not the number renewed.
				oLogResult = LoadLocalString(ref sLogMessage, "BatchTotal");
				if (oLogResult.IsSuccess)
				{
					sLogValue = string.Format(sLogMessage, pagerCollection.Tables[0].Rows.Count.ToString());
					dtLog.Rows.Add("Total", sLogValue);
				}
				#endregion

				DataTablePager dataTable = pagerCollection.Tables[0];

				// The Application must load before any row is touched; if it fails, the loop never
				// runs and that failure is returned.
				oResult = this.Application.Load();
				if (oResult.IsSuccess)
				{
					foreach (System.Data.DataRow dr in dataTable.Rows) 
					{
						//If there is a stop request or the task is already changed to wating to stop
						if (k > m_LicCounter && oTaskRun.Status == BatchTaskStatus.StopRequested)
						{
							this.Halt(oTaskRun);
						}

						if (m_HaltRenewProcess)
						{
							break;
						}

						//If transaction has not been begin, begin a new one
						if (k == 0)
						{
							oResult = this.BeginTransaction("RenewLicenses");
						}

						if (oResult.IsSuccess)
						{
							try
							{
								if ((oResult.IsSuccess || (!oResult.IsSuccess && oResult.Severity != ResultSeverity.Error)))
								{
									if (!m_HaltRenewProcess)
									{
										// Each row gets a fresh license component created under
										// the task's user, so no state carries over from the
										// previous license.
										ITradeLicense License = (ITradeLicense)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeLicense", null, oTaskRun.User);
										if ((dr[0] != DBNull.Value) && (License != null))
										{
											// Column 0 is the TradeLicenseKey, the only column
											// GetLicensesToRenew selects.
											License.TradeLicenseKey = this.GetProvider().GetInt(dr[0]);
											oResult = License.LoadByKey();
											if (oResult.IsSuccess)
											{
												oResult = License.ProcessNextState();
											}
											// This covers a failed LoadByKey as well as a failed
											// ProcessNextState. The failure stays in oResult, so
											// the check after the try rolls the open group back.
											if (oResult.IsSuccess == false)
											{
												#region Error Message
												string strMessages = "";
												string strLogMessage = "";
												Result oLogResult1 = Result.Success;
												oLogResult1 = this.LoadLocalString(ref strMessages, "BatchRenewLog");
												if (oLogResult1.IsSuccess)
												{
													// The localized template receives the license number
													// and the failure description. If the template
													// cannot be loaded, the error is not logged, but the
													// rollback still happens.
													strLogMessage = String.Format(strMessages, License.LicenseNumber, oResult.Description);
													dtLog.Rows.Add("Error", strLogMessage);
												}

												#endregion
											}
											else
											{
												#region Success Message
												string strMessages = "";
												string strLogMessage = "";
												Result oLogResult1 = Result.Success;
												oLogResult1 = this.LoadLocalString(ref strMessages, "BatchSuccessLog");
												if (oLogResult1.IsSuccess)
												{
													strLogMessage = String.Format(strMessages, License.LicenseNumber);
													// Success rows carry the m_SUCCESS label. The
													// runners count any row not labelled "Error" as a
													// success.
													dtLog.Rows.Add(m_SUCCESS, strLogMessage);
												}
												#endregion
											}
										}
									}
								}
								k = k + 1; //Counter for Commit Priority
								last = last + 1; //Counter that goes against the datatable rows
							}
							catch (Exception ex)
							{
								#region Error Handling and Rollback
								// An exception records its message, rolls back at once and resets
								// k so the next row starts a new transaction.
								oResult = new Result(2406989L, ResultSeverity.Error, ex.Message, ex);
								oResult = oResult + RollBackTransaction("RenewLicenses");
								k = 0;
								dtLog.Rows.Add("Error", ex.Message.ToString());
								#endregion
							}
						}
						
						if (oResult.IsSuccess)
						{
							// Commits when the group is full or the last row is done. With 5 rows
							// and nNumOfRecsToCommit = 2, commits happen after rows 2, 4 and 5. A
							// value of 0 commits after every row, because k >= 0 always holds.
							if (k >= nNumOfRecsToCommit || pagerCollection.Tables[0].Rows.Count <= last)
							{
								oResult = this.CommitTransaction("RenewLicenses");
								k = 0;
							}
						}
						else //If transaction failed rollback
						{
							// A failed begin also lands here. k returns to 0, so the next row
							// tries to open a new transaction.
							oResult = oResult + RollBackTransaction("RenewLicenses");
							k = 0;
						}
					}
				}
			}

			return oResult;
		}

		/// <summary>
		/// Asks the license type's formula handler for the next renewal date. The handler runs only
		/// when HandlerKey is greater than 1. Otherwise, or when the handler returns null or a
		/// non-DateTime value, the output stays at year 1 and the result still reports success.
		/// </summary>
		public Result CalculateLicenseNextRenewalDate(out DateTime NextRenewal)
		{
			Result oResult = Result.Success;
			DateTime dtReturn = new DateTime(1, 1, 1);
			NextRenewal = dtReturn;
			if (this.LicenseType.NextRenewalDateFormula.HandlerKey > 1)
			{
				object objValue;
				oResult = ServerApplication.InvokeSpecificEvent(this.LicenseType.NextRenewalDateFormula.HandlerKey, this.UserInfo, out objValue, new object[] { this });
				if (oResult.IsSuccess)
				{
					if ((objValue != null) && (objValue.GetType() == typeof(DateTime)))
					{
						NextRenewal = (DateTime)(objValue);
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Builds the selection from this instance's own property values, which RunRenew fills from
		/// the batch settings. With bStart true, each text criterion becomes a prefix match:
		/// LicenseType "RET" gives LIKE "RET%". With bStart false, the LIKE pattern has no
		/// wildcard.
		/// </summary>
		private Result GetLicensesToRenew(bool bStart, out DataSetPager dsRet)
		{
			Result oResult = Result.Success;
			string sWildcard;
			string sCommonID = "SELTAVO.TradeLicense";
			string sTable = "TradeLicense";
			DataSetPager pagerResult = null;

			if (bStart)
			{
				sWildcard = "%";
			}
			else
			{
				sWildcard = "";
			}

			//Columns to select
			DBOperativeCollection colSelect = new DBOperativeCollection();
			// Only the key column is selected, so each returned row holds just a TradeLicenseKey.
			colSelect.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicense.TradeLicenseKey"));

			//Filter criteria
			DBOperativeCollection colWhere = new DBOperativeCollection();
			string sDeleted = "";
			string sVoid = "";
			LoadLocalString(ref sDeleted, "Deleted");
			LoadLocalString(ref sVoid, "Void");
			// Deleted and void licenses are excluded only when both localized status strings load
			// as non-empty. Otherwise no status filter is applied.
			if (sDeleted != "" && sVoid != "")
			{
				colWhere.Add(new IDOperativeByCommonID(sCommonID, sTable + ".TradeStatus", ComparisonOperator.NotEqual, sDeleted));
				colWhere.Add(new IDOperativeByCommonID(sCommonID, sTable + ".TradeStatus", ComparisonOperator.NotEqual, sVoid));
			}

			// Criteria that are null, empty or a single space are left out, so an unset field does
			// not narrow the search.
			if (this.LicenseType.LicenseType != null && this.LicenseType.LicenseType.Length > 0 && !this.LicenseType.LicenseType.Equals(" "))
			{
				colWhere.Add(new IDOperativeByCommonID(sCommonID, sTable + ".LicenseType.LicenseType", ComparisonOperator.Like, this.LicenseType.LicenseType + sWildcard));
			}

			if (this.LicenseCategory.Code != null && this.LicenseCategory.Code.Length > 0 && !this.LicenseCategory.Code.Equals(" "))
			{
				colWhere.Add(new IDOperativeByCommonID(sCommonID, sTable + ".LicenseCategory.Code", ComparisonOperator.Like, this.LicenseCategory.Code + sWildcard));
			}

			if (this.Priority.Code != null && this.Priority.Code.Length > 0 && !this.Priority.Code.Equals(" "))
			{
				colWhere.Add(new IDOperativeByCommonID(sCommonID, sTable + ".Priority.Code", ComparisonOperator.Like, this.Priority.Code + sWildcard));
			}

			if (this.Licensee.Identity.LastName != null && this.Licensee.Identity.LastName.Length > 0 && !this.Licensee.Identity.LastName.Equals(" "))
			{
				colWhere.Add(new IDOperativeByCommonID(sCommonID, sTable + ".Licensee.Identity.LastName", ComparisonOperator.Like, this.Licensee.Identity.LastName + sWildcard));
			}

			// The expiry filter applies only when a real date is set, neither MinValue nor year 1.
			// It then selects licenses expiring on or before that date, including ones already
			// expired.
			if (this.ExpireDateTime.CompareTo(DateTime.MinValue) != 0)
			{
				if (this.ExpireDateTime.Year > 1)
				{
					colWhere.Add(new IDOperativeByCommonID(sCommonID, sTable + ".ExpireDateTime", ComparisonOperator.LessThanOrEqual, this.ExpireDateTime));
				}
			}

			DataSource oDataSource = new DataSource();
			if (oDataSource != null)
			{
				SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(this.GetProvider());
				CDBSchema oSchema = null;
				// The schema is built in steps, and each join is added only if the previous step
				// succeeded. The first failure is returned, and dsRet stays null.
				oResult = oSchemaLoader.GenerateSchemaByCommonID(sCommonID, "TradeLicense", ref oSchema);
				if (oResult.IsSuccess)
				{
					oResult = oSchemaLoader.AddToSchemaByCommonID(sCommonID, "TradeLicense.LicenseType", ref oSchema);
				}
				if (oResult.IsSuccess)
				{
					oResult = oSchemaLoader.AddToSchemaByCommonID(sCommonID, "TradeLicense.Licensee", ref oSchema);
				}
				if (oResult.IsSuccess)
				{
					oResult = oSchemaLoader.AddToSchemaByCommonID(sCommonID, "TradeLicense.Licensee.Identity", ref oSchema);
				}
				if (oResult.IsSuccess)
				{
					oResult = oSchemaLoader.AddToSchemaByCommonID(sCommonID, "TradeLicense.LicenseCategory", ref oSchema);
				}
				if (oResult.IsSuccess)
				{
					oResult = oSchemaLoader.AddToSchemaByCommonID(sCommonID, "TradeLicense.Priority", ref oSchema);
				}
				if (oResult.IsSuccess)
				{
					oResult = oDataSource.Init(oSchema, this.GetProvider());
					if (oResult.IsSuccess)
					{
						oResult = oDataSource.Select_AsSingleTable(colSelect, colWhere, null, ref pagerResult);
					}
				}
			}

			dsRet = pagerResult;
			return oResult;
		}

		/// <summary>
		/// Chooses the next milestone. If the current milestone does not belong to this license
		/// type, a warning is returned, using the localized template when it loads and the built-in
		/// English text otherwise. If it does belong, the formula handler's string result is tried
		/// first, then the non-blank default next state.
		/// </summary>
		public Result GetNextProcessState(out ILicenseProcessState oNextState)
		{
			Result oResult = Result.Success;
			string strPS = "";
			oNextState = null;
			if (!this.IsCurrentMilestoneValid())
			{
				string strError = "The {0} milestone is associated with Application Type {1}, not Application Type {2}.  Next milestone processing cannot be done for application {3}.";
				string strMess = "";
				LoadLocalString(ref strError, "ApplicationTypeAndMilestoneNotAssociated");
				strMess = string.Format(strError, new object[] { this.ProcessState.Code, this.ProcessState.LicenseType.LicenseType, this.LicenseType.LicenseType, this.LicenseNumber });
				oResult = oResult + new Result(2406983, ResultSeverity.Warning, strMess);
			}
			else
			{
				if (this.ProcessState.NextStateFormula.HandlerKey > 1)
				{
					object objValue;
					string EvaluationReturn = "";
					oResult = ServerApplication.InvokeSpecificEvent(this.ProcessState.NextStateFormula.HandlerKey, this.UserInfo, out objValue, new object[] { this });
					if (oResult.IsSuccess && objValue != null)
					{
						EvaluationReturn = (string)(objValue);

						oResult = this.ValidateProcessState(EvaluationReturn, out oNextState);
					}
				}

				// Falling back to the default replaces oResult, so a formula failure or an invalid
				// formula state is not reported once the default is tried.
				if ((oNextState == null) && this.ProcessState.DefaultNextState.Code.Length>0 && this.ProcessState.DefaultNextState.Code != " ")
				{
					strPS = this.ProcessState.DefaultNextState.Code;
					oResult = this.ValidateProcessState(strPS, out oNextState);
				}

				// No usable state only adds an Information entry, so callers must check oNextState
				// rather than IsSuccess alone.
				if (oNextState == null)
				{
					oResult = oResult.Add(2406987, ResultSeverity.Information, "There is no Next Process State specified");
				}
			}
			return oResult;
		}

		/// <summary>
		/// Loads the state by code for this license type. A state is returned only when it exists
		/// and today lies within its effective and expiry dates; a year-1 date means that bound is
		/// not set. A null code, or a component that cannot be created, returns Success with a null
		/// state.
		/// </summary>
		private Result ValidateProcessState(string sPS, out ILicenseProcessState oNextState)
		{
			Result oResult = Result.Success;
			oNextState = null;

			ILicenseProcessState oProcessState = (ILicenseProcessState)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseProcessState", null, this.UserInfo);
			if ((oProcessState != null) && sPS != null)
			{
				oProcessState.Code = sPS;
				oProcessState.LicenseType = this.LicenseType;
				oResult = oProcessState.LoadByID();
				// NoDataFound is treated as a missing state even if it counts as success.
				if (oResult.IsSuccess && oResult != Result.NoDataFound) // applicationtype.code exists
				{
					if (oProcessState.ExpireDate.Year > 1)
					{
						if (oProcessState.ExpireDate.CompareTo(ServerApplication.GetDateNow()) < 0)
						{
							oResult = oResult.Add(2406986L, ResultSeverity.Critical, "Invalid Process State");
						}
					}
					if (oResult.IsSuccess)
					{
						if (oProcessState.EffectiveDate.Year > 1)
						{
							if (oProcessState.EffectiveDate.CompareTo(ServerApplication.GetDateNow()) > 0)
							{
								oResult = oResult.Add(2406986L, ResultSeverity.Critical, "Invalid Process State");
							}
						}
					}
					if (oResult.IsSuccess)
					{
						oNextState = oProcessState;
					}
				}
				else
				{
					oResult = oResult.Add(2406986L, ResultSeverity.Critical, "Invalid Process State");
				}
			}

			return oResult;
		}

		/// <summary>
		/// Works the same way as the next-renewal calculation, but uses the ExpirationDateFormula
		/// handler. A missing handler or a non-DateTime result leaves the output at year 1.
		/// </summary>
		public Result CalculateLicenseExpirationDate(out DateTime ExpirationDate)
		{
			Result oResult = Result.Success;
			DateTime dtReturn = new DateTime(1, 1, 1);
			ExpirationDate = dtReturn;
			if (this.LicenseType.ExpirationDateFormula.HandlerKey > 1)
			{
				object objValue;
				oResult = ServerApplication.InvokeSpecificEvent(this.LicenseType.ExpirationDateFormula.HandlerKey, this.UserInfo, out objValue, new object[] { this });
				if (oResult.IsSuccess)
				{
					if ((objValue != null) && (objValue.GetType() == typeof(DateTime)))
					{
						ExpirationDate = (DateTime)(objValue);
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// The grace period ends GracePeriodDays after expiry. For example, an expiry 10 days from
		/// now with 30 grace days gives a grace end 40 days from now. An unset expiry keeps the
		/// grace date unset too.
		/// </summary>
		public Result CalculateGracePeriodExpirationDate()
		{
			Result oResult = Result.Success;

			if (this.ExpireDateTime.Equals(NullDefault.DateTimeDefault))
			{
				this.GracePeriodExpireDate = NullDefault.DateTimeDefault;
			}
			else
			{
				this.GracePeriodExpireDate = this.ExpireDateTime.AddDays(this.LicenseType.GracePeriodDays);
			}

			return oResult;
		}

		/// <summary>
		/// Loads only the Application.
		/// </summary>
		public Result LoadAllLicenseCollections()
		{
			Result oResult = Result.Success;

			//Load Application
			if (oResult.IsSuccess)
			{
				oResult = Application.LoadByKey();
			}

			return oResult;
		}

		/// <summary>
		/// Finds the first row whose first six columns equal oldRow's as case-insensitive strings
		/// and overwrites those columns with newRow's values. A null table or a table with no
		/// matching row is left unchanged. The method always returns Success.
		/// </summary>
		private Result ChangeCheckStatusData(ref System.Data.DataTable dtStatus, System.Data.DataRow oldRow, System.Data.DataRow newRow)
		{
			Result oResult = Result.Success;
			if (dtStatus != null)
			{
				foreach (System.Data.DataRow dr in dtStatus.Rows)
				{
					if ((dr[0].ToString().ToUpper() == oldRow[0].ToString().ToUpper()) && (dr[1].ToString().ToUpper() == oldRow[1].ToString().ToUpper()) && (dr[2].ToString().ToUpper() == oldRow[2].ToString().ToUpper()) &&
								(dr[3].ToString().ToUpper() == oldRow[3].ToString().ToUpper()) && (dr[4].ToString().ToUpper() == oldRow[4].ToString().ToUpper()) && (dr[5].ToString().ToUpper() == oldRow[5].ToString().ToUpper()))
					{
						dr[0] = newRow[0];
						dr[1] = newRow[1];
						dr[2] = newRow[2];
						dr[3] = newRow[3];
						dr[4] = newRow[4];
						dr[5] = newRow[5];
						break;
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Adds a string column named gcPrimaryKey and makes it the table's only key. Calling it
		/// twice on the same table throws, because DataTable rejects a duplicate column name.
		/// </summary>
		private void SetPrimaryKeys(ref System.Data.DataTable dtStatus)
		{
			DataColumn[] prikey = new DataColumn[1];

			DataColumn prikey1 = new DataColumn();
			prikey1.DataType = System.Type.GetType("System.String");
			prikey1.ColumnName = "gcPrimaryKey";
			dtStatus.Columns.Add(prikey1);

			prikey[0] = prikey1;

			dtStatus.PrimaryKey = prikey;

		}

		/// <summary>
		/// Stops at the first failed delete. Deletes that already succeeded are not undone here.
		/// </summary>
		public Result DeleteStatusLogs()
		{
			Result oResult = Result.Success;

			foreach (IStatusLog oStatusLog in this.StatusLog)
			{
				if (oStatusLog.Delete().HasFailed)
				{
					oResult = oResult.Add(3889999L, ResultSeverity.Critical, "An error occurred during TRADESTATUSLOG delete");
					break;
				}
			}
			return oResult;
		}

		#region IBatchProcess Members
		/// <summary>
		/// TaskType is parsed as an integer for each comparison, so a non-numeric value throws. A
		/// type that matches no branch does nothing and returns Success.
		/// </summary>
		public Result Run(IWelririxBatchTask oTaskRun)
		{
			Result oResult = Result.Success;
			if (Int32.Parse(oTaskRun.Schedule.Task.TaskType) == (Int32)TradeLicenseTaskType.Renew)
			{
				oResult = RunRenew(oTaskRun);
			}
			else if (Int32.Parse(oTaskRun.Schedule.Task.TaskType) == (Int32)TradeLicenseTaskType.NextState)
			{
				oResult = RunNextState(oTaskRun);
			}
			else if (Int32.Parse(oTaskRun.Schedule.Task.TaskType) == (Int32)TradeLicenseTaskType.PeriodicGeneration)
			{
				oResult = RunPeriodicGeneration(oTaskRun);
			}
			else if (Int32.Parse(oTaskRun.Schedule.Task.TaskType) == (Int32)TradeLicenseTaskType.PreparePeriodicSchedules)
			{
				oResult = RunPreparePeriodicSchedules(oTaskRun);
			}

			return oResult;
		}

		public Result Complete(IWelririxBatchTask oTaskRun)
		{
			Result oResult = Result.Success;
			return oResult;
		}

		/// <summary>
		/// Sets both flags so the renewal loop, and any next-state processing that reads
		/// m_HaltProcessNextStage, stops before its next record.
		/// </summary>
		public Result Halt(IWelririxBatchTask oTaskRun)
		{
			Result oResult = Result.Success;
			m_HaltRenewProcess = true;
			m_HaltProcessNextStage = true;
			return oResult;
		}

		/// <summary>
		/// The selection date is now plus nNumOfDays, or now when that setting is zero or negative.
		/// With nNumOfDays = 30, any license expiring within the next 30 days, or already expired,
		/// is renewed. Text criteria are matched as prefixes because RenewLicenses is called with
		/// true.
		/// </summary>
		public Result RunRenew(IWelririxBatchTask oTaskRun)
		{
			Result oResult = Result.Success;
			DateTime dtExpDate = ServerApplication.GetDateNow();

			//Create Status DataTable for detail message 
			if (oResult.IsSuccess)
			{
				System.Data.DataTable dtStatus = new System.Data.DataTable();

				//Create Columns of Data Table
				if (dtStatus != null)
				{
					dtStatus.Columns.Add("gcStatus", typeof(System.String));
					dtStatus.Columns.Add("gcError", typeof(System.String));
				}

				ITradeLicense License = (ITradeLicense)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeLicense", null, oTaskRun.User);
				TradeLicenseBatchConfig oBatchConfig = new TradeLicenseBatchConfig();
				if ((License != null) && oBatchConfig != null)
				{
					//Read the batch settings
					XmlSerializer xml = new XmlSerializer(typeof(TradeLicenseBatchConfig));
					// The task's Condition holds the XML form of TradeLicenseBatchConfig.
					StringReader sr = new StringReader(oTaskRun.Schedule.Task.Condition.ToString());
					oBatchConfig = (TradeLicenseBatchConfig)xml.Deserialize(sr);


					// setting values for necessary criteria
					if (oBatchConfig.LicenseType.Length > 0)
						License.LicenseType.LicenseType = oBatchConfig.LicenseType;

					if (oBatchConfig.LicenseCategory.Length > 0)
						License.LicenseCategory.Code = oBatchConfig.LicenseCategory;

					if (oBatchConfig.Priority.Length > 0)
						License.Priority.Code = oBatchConfig.Priority;

					if (oBatchConfig.Licensee.Length > 0)
						License.Licensee.Identity.LastName = oBatchConfig.Licensee;

					//Calculate Expiration date based on batch settings
					if ((oBatchConfig.nNumOfDays > 0))
						License.ExpireDateTime = dtExpDate.AddDays(oBatchConfig.nNumOfDays);
					else
						License.ExpireDateTime = dtExpDate;

					//Runs renewal
					oResult = License.RenewLicenses(true, ref dtStatus, oTaskRun, oBatchConfig.nNumOfRecsToCommit);

					// Error rows reach the task log only when the renewal as a whole returned
					// success.
					if (oResult.IsSuccess && dtStatus.Rows.Count > 0)
					{
						// Every row not labelled "Error" is counted, which includes the "Total"
						// row written by RenewLicenses.
						int intSuccess = 0;
						//build failed error log
						foreach (System.Data.DataRow dr in dtStatus.Rows)
						{
							//handle failed log error messages
							if (dr[0].ToString() == "Error")
							{
								// A new task-log component is created for each error row, and each
								// AddLog result is folded into oResult.
								ITaskLog oTaskLog = (ITaskLog)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.TaskLog", null, this.UserInfo);
								if (oTaskLog != null)
								{
									oResult = oResult + oTaskLog.AddLog(oTaskRun.Schedule.ScheduleKey, dr[0].ToString(), dr[1].ToString());
								}
							}
							else
							{
								intSuccess = intSuccess + 1;
							}
						}

						#region Write Success Total

						string sLogMessage = "";
						string sLogValue = "";
						Result oLogResult = Result.Success;

						oLogResult = LoadLocalString(ref sLogMessage, "BatchTotalSuccess");
						if (oLogResult.IsSuccess)
						{
							sLogValue = string.Format(sLogMessage, intSuccess.ToString());
							dtStatus.Rows.Add("TotalSuccess", sLogValue);
						}

						#endregion
					}
				}
			}

			return oResult;
		}

		/// <summary>
		/// Follows the same flow as RunRenew, but deserializes TradeLicenseNextStateBatchConfig and
		/// passes false with the whole config to NextStateProcessing. Error rows are logged and
		/// non-error rows are counted the same way.
		/// </summary>
		private Result RunNextState(IWelririxBatchTask oTaskRun)
		{
			Result oResult = Result.Success;
			System.Data.DataTable dtStatus = new System.Data.DataTable();

			//Create Columns of Data Table
			if (dtStatus != null)
			{
				dtStatus.Columns.Add("gcStatus", typeof(System.String));
				dtStatus.Columns.Add("gcError", typeof(System.String));
			}

			TradeLicenseNextStateBatchConfig oBatchConfig = new TradeLicenseNextStateBatchConfig();
			if (oBatchConfig != null)
			{
				//Read the batch settings
				XmlSerializer xml = new XmlSerializer(typeof(TradeLicenseNextStateBatchConfig));
				StringReader sr = new StringReader(oTaskRun.Schedule.Task.Condition.ToString());
				oBatchConfig = (TradeLicenseNextStateBatchConfig)xml.Deserialize(sr);

				//Runs the NextState Stage
				oResult = NextStateProcessing(false, ref dtStatus, oTaskRun, oBatchConfig);

				if (oResult.IsSuccess && dtStatus.Rows.Count > 0)
				{
					int intSuccess = 0;
					//build failed error log
					foreach (System.Data.DataRow dr in dtStatus.Rows)
					{
						//handle failed log error messages
						if (dr[0].ToString() == "Error")
						{
							ITaskLog oTaskLog = (ITaskLog)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.TaskLog", null, this.UserInfo);
							if (oTaskLog != null)
							{
								oResult = oResult + oTaskLog.AddLog(oTaskRun.Schedule.ScheduleKey, dr[0].ToString(), dr[1].ToString());

							}
						}
						else
						{
							intSuccess = intSuccess + 1;
						}
					}

					#region Write Success Total

					string sLogMessage = "";
					string sLogValue = "";
					Result oLogResult = Result.Success;

					oLogResult = LoadLocalString(ref sLogMessage, "BatchTotalSuccess");
					if (oLogResult.IsSuccess)
					{
						sLogValue = string.Format(sLogMessage, intSuccess.ToString());
						dtStatus.Rows.Add("TotalSuccess", sLogValue);
					}

					#endregion
				}
			}

			return oResult;
		}
		#endregion
		#endregion
	}
	#endregion
}
