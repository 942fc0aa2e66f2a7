/*
 * Builds a status report for a trade license's current milestone and also runs a batch renewal.
 * CheckLicenseStatus first rejects a milestone that does not belong to the license's type. It then
 * loads the milestone's status checks and sends each effective one to a formula handler or to a
 * per-type helper (conditions, fees, inspections, reviews, renewal date), and appends one summary
 * row per check to a caller-supplied DataTable. Most per-type helpers come in pairs: one returns
 * only a pending flag, and the other also writes detail rows into the table. RenewLicenses loads
 * the licenses to renew and calls ProcessNextState on each inside one transaction.
 */
using System;
using System.Collections;
using System.Data;
using System.Net.Mail;
using System.Security;
using System.Xml.Serialization;
using System.Xml.Xsl;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attachments;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Log;
using Welririx.Core.Notification;
using Welririx.Core.Security;
using Welririx.Core.Scheduler;
using Welririx.Core.ValueCollection;
using Welririx.Core.ValueCalculation;
using Welririx.Core.Data.Data;
using Welririx.Core.Data.Paging;
using Welririx.SELTAVO.Fees;
using Welririx.SELTAVO.Process;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	///	TradeLicense Component.
	/// </summary>
	public partial class TradeLicense : TradeLicenseBase, ITradeLicense
	{
		#region Public Methods

		/// <summary>
		/// Returns true when the license cannot move on: the milestone is not valid for its type,
		/// an effective check reports pending, or CheckMSRequiredConstraints reports pending. Rows
		/// are appended to dtStatus as it goes. A completed state adds an informational row but
		/// does not set pending, so the checks below still run for it.
		/// </summary>
		public bool CheckLicenseStatus(bool bShowDetail, ref DataTable dtStatus)
		{
			bool bPending = false;
			bool bPendingLocal = false;
			
			Result result = Result.Success;
			String sMessage = "";
			String sMessageKey = "";
			String sStatus = "";
			String sType = "";
			String sDPDescription = "";

			try
			{
				//Build Load Table
				if (dtStatus != null)
				{
					// BuildTable receives the caller's table by reference before any row is added
					// to it.
					BuildTable(ref dtStatus);
				}
 
				//MilestoneTypeAssocToApplicationType Check
				if (!IsCurrentMilestoneValid())
				{
					LoadLocalString(ref sStatus, m_PENDING);

					
					// Default format text, passed by ref to LoadLocalString under the
					// ApplicationTypeAndMilestoneNotAssociated key. String.Format then fills its
					// four placeholders with the milestone code, the milestone's license type, the
					// license's own type and the license number.
					sMessage = "The {0} milestone is associated with License Type {1}, not License Type {2}.  Next milestone processing cannot be done for license {3}.";
					String sAppTypeMilestoneNotAssoc = "";
					LoadLocalString(ref sMessage, "ApplicationTypeAndMilestoneNotAssociated");
					sAppTypeMilestoneNotAssoc = String.Format(sMessage, this.ProcessState.Code, this.ProcessState.LicenseType.LicenseType, this.LicenseType.LicenseType, this.LicenseNumber);
					dtStatus.Rows.Add(new Object[]{m_PENDING, "N", sAppTypeMilestoneNotAssoc, sStatus, "Formula", "0", "", "0", "", "", ""});
					// Setting pending here makes the !bPending test below skip every status check
					// and the required-constraints step.
					bPending = true;
				}
				else if (this.LicenseType.CheckCompletedState(this.ProcessState.Code))
				{
					LoadLocalString(ref sMessage, Welririx.SELTAVO.TradeLicense.TradeLicense.m_COMPLETE, new String[]{this.ProcessState.Code,this.LicenseType.LicenseType});
					dtStatus.Rows.Add(new Object[]{"", "Y", sMessage, "", "Status", "0", "", "", "", "", ""});

				}
				if (!bPending)
				{
					// Checks are loaded only when the process-state key is greater than 1. Any
					// other key also skips CheckMSRequiredConstraints, because that call sits
					// inside this block.
					if (this.ProcessState.ProcessStateKey > 1)
					{
						IProcessStateStatusCheckCollection oPSSCCol = Welririx.Core.ServerApplication.NewComponent<IProcessStateStatusCheckCollection>();
		
						if (oPSSCCol != null)
						{
							oPSSCCol.ProcessState = this.ProcessState.ProcessStateKey;
							result = oPSSCCol.Load();
							if (result.IsSuccess)
							{
								// Reached only when NoDataFound passes IsSuccess. The milestone
								// then gets a single "no checks" row and no per-check rows.
								if (result == Result.NoDataFound)//No Checks
								{
									LoadLocalString(ref sMessage,Welririx.SELTAVO.TradeLicense.TradeLicense.m_NOCHECKS);
									dtStatus.Rows.Add(new Object[]{"", "N", sMessage, "", "Status", "0", "", "1", "", "", "", ""});
								}
								else //for each
								{
									foreach (IProcessStateStatusCheck oStatusCheck in oPSSCCol)
									{
										// Checks that are not effective are skipped entirely and
										// add no row.
										if (oStatusCheck.IsEffective)
										{
											// Each check starts out as Successful with the
											// localized success message. Both are replaced further
											// down only if the check turns out pending.
											sMessageKey = oStatusCheck.CheckTitle;
											sStatus = "Successful";
											LoadLocalString(ref sMessage, Welririx.SELTAVO.TradeLicense.TradeLicense.m_SUCCESS);

											sType = "";
										
											// Only checks that are not internal-only get a display
											// description: DPDescription, or CheckTitle when
											// DPDescription is blank or whitespace.
											if (!oStatusCheck.IsInternalOnly)
											{
												//If string.Empty - Set to CheckTitle
												if (!String.IsNullOrEmpty(oStatusCheck.DPDescription.Trim()))
												{
													sDPDescription = oStatusCheck.DPDescription;
												}
												else
												{
													sDPDescription = oStatusCheck.CheckTitle;
												}
											}
											// A handler key above 1 routes the check to
											// CheckMSFormula instead of the type switch, so sType
											// stays empty in its summary row.
											if (oStatusCheck.CheckFormula.HandlerKey > 1)
											{
												bPendingLocal = CheckMSFormula(oStatusCheck, ref dtStatus, sDPDescription);
											}
											else
											{

												sMessageKey = oStatusCheck.CheckTitle.ToString();


                                              
                                                // Each helper writes its own detail rows and returns
                                                // whether the check is pending. The summary row at
                                                // the end of the loop is added afterwards, so a
                                                // check's detail rows come before its summary.
                                                switch ((int)oStatusCheck.CheckType)
												{
													case (int)TradeProcessStateCheckType.ConditionGood: //"Good Condition";
													case (int)TradeProcessStateCheckType.ConditionBad: //"Bad Condition";
														sType = "Condition";
														bPendingLocal = CheckMSConditions(bShowDetail, oStatusCheck, ref dtStatus);
														break;
													case (int)TradeProcessStateCheckType.FeeStatus: //Fee;
														sType = "Fee";
														bPendingLocal = CheckMSFees(oStatusCheck, true,bShowDetail, ref dtStatus);
														break;
													case (int)TradeProcessStateCheckType.InspectionPassFail: //Inspection;
														sType = "Inspection";
														bPendingLocal = CheckMSInspections(bShowDetail, oStatusCheck, ref dtStatus);
														break;
													case (int)TradeProcessStateCheckType.ReviewStatus: //Review;
														sType = "Review";
														bPendingLocal = CheckMSReviews(bShowDetail, oStatusCheck, ref dtStatus);
														break;
													case (int)TradeProcessStateCheckType.RenewalDateCheck://"Renewal Date":
														sType = "NextRenewalDate";

														bPendingLocal = CheckMSLicenseStatusNextRenewal(oStatusCheck, ref dtStatus, sDPDescription);
														break;
												}
											}
											// Pending is only ever switched on here and never back
											// off, so a single pending check makes the whole
											// result true.
											if (bPendingLocal)
											{
												bPending = true;
												sStatus = m_PENDING;
												LoadLocalString(ref sMessage, Welririx.SELTAVO.TradeLicense.TradeLicense.m_PENDING);
											}
											
											// Summary row for the check: status, "Y", title,
											// message, type, "0", display description, check key,
											// two blanks, SOP and one trailing blank.
											dtStatus.Rows.Add(new Object[]{sStatus, "Y", sMessageKey, sMessage, sType, "0", sDPDescription, oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(),""});
										}
									}  //Check each status
								}
							}
						}
						// Required constraints that are still outstanding force pending on,
						// whatever the checks returned.
						bPending = (CheckMSRequiredConstraints(ref dtStatus)) ? true : bPending;
					}
				}
			}
			catch (Exception ex)
			{
				// The exception is rethrown, so the caller gets no return value and these local
				// assignments do not leave the method.
				bPending = true;
				result = new Result(-1, ResultSeverity.Error, ex);

				throw ex;
			}

			return bPending;
		}

		/// <summary>
		/// Builds the same kind of report in a single method. It adds its own fourteen columns,
		/// runs every status check inline and then lists the outstanding required constraints. Most
		/// checks are evaluated twice: once for the pending flag and once to write their detail
		/// rows.
		/// </summary>
		private bool CheckLicenseStatusOld(bool bShowDetail, ref DataTable dtStatus)
		{
			bool bPending = false;
			bool bPendingLocal = false;
			
			Result result = Result.Success;

			// Fourteen string columns are added. A row array shorter than that leaves its trailing
			// columns at their default value.
			if (dtStatus != null)
			{
				dtStatus.Columns.Add("gcStatus", typeof(string));
				dtStatus.Columns.Add("gcTitle", typeof(string));
				dtStatus.Columns.Add("gcItemDescription", typeof(string));
				dtStatus.Columns.Add("gcItemStatus", typeof(string));
				dtStatus.Columns.Add("gcType", typeof(string));
				dtStatus.Columns.Add("gcKey", typeof(string));
				dtStatus.Columns.Add("gcDPDesc", typeof(string));
				dtStatus.Columns.Add("gcProcessStateStatusCheckKey", typeof(string));	
				dtStatus.Columns.Add("gcAssignedTo", typeof(string));
				dtStatus.Columns.Add("gcdueDate", typeof(string));
				dtStatus.Columns.Add("gcSOP", typeof(string));
				dtStatus.Columns.Add("gcItemType", typeof(string));
				dtStatus.Columns.Add("gcSeriesNum", typeof(string));
				dtStatus.Columns.Add("gcIsPartial", typeof(string));

			}

			String sStatus = "";
			String sTrue = "";
			
			// Both localized words are loaded up front. The success text is loaded only if the
			// pending text loaded without error.
			result = LoadLocalString(ref sStatus, Welririx.SELTAVO.TradeLicense.TradeLicense.m_PENDING);
			if (result.IsSuccess)
			{
				result = LoadLocalString(ref sTrue, Welririx.SELTAVO.TradeLicense.TradeLicense.m_SUCCESS);
			}

			if (!IsCurrentMilestoneValid())
			{
				string sMessageFormat = "The {0} milestone is associated with License Type {1}, not License Type {2}.  Next milestone processing cannot be done for license {3}.";
				string sAppTypeMilestoneNotAssoc = "";
				LoadLocalString(ref sMessageFormat, "ApplicationTypeAndMilestoneNotAssociated");
				sAppTypeMilestoneNotAssoc = String.Format(sMessageFormat, this.ProcessState.Code, this.ProcessState.LicenseType.LicenseType, this.LicenseType.LicenseType, this.LicenseNumber);
				bPending = true;
                // Row for an invalid milestone. Unlike the other branches, it skips the check loop
                // and the required-constraints step.
                dtStatus.Rows.Add(new Object[]{m_PENDING, "Y", sAppTypeMilestoneNotAssoc, sStatus, "Formula", "0", "", "0", "", "", "", ""});

			}
			else if (this.LicenseType.CheckCompletedState(this.ProcessState.Code))
			{
				// Row for a completed state. A completed state also skips the checks and
				// constraints.
				String sComplete = this.ProcessState.Code + " is the completed state for " + this.LicenseType.LicenseType;
				dtStatus.Rows.Add(new Object[]{"","Y", sComplete,"","Status", "0","", "1", "", "", "", ""});
			}
			else
			{
				// The parameterless overload's result only chooses the overall "Status Check" row.
				// It is reset below once the checks load.
				bPending = CheckLicenseStatus();
				if (bPending)
				{
					dtStatus.Rows.Add(new Object[]{"", "Y", "Status Check", sStatus, "Status", "0", "", "1", "", "", "", ""});
				}
				else
				{
					dtStatus.Rows.Add(new Object[]{ "", "Y", "Status Check", sTrue, "Status", "1", "", "1", "", "", "", ""});
				}


				// The checks collection is loaded only when the current state has a non-empty
				// code.
				String sCode = this.ProcessState.Code;
				
				if (sCode != null && sCode.Length > 0)
				{
					// The collection is created by type name and given this component's UserInfo.
					IProcessStateStatusCheckCollection oPSSCCol = (IProcessStateStatusCheckCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ProcessStateStatusCheckCollection", null, base.UserInfo);
		
					if (oPSSCCol != null)
					{
						oPSSCCol.ProcessState = this.ProcessState.ProcessStateKey;
						result = oPSSCCol.Load();
						// NoDataFound is treated as having no checks and falls to the "No status
						// checks defined" row.
						if (result.IsSuccess && result != Result.NoDataFound)
						{
							// Clears the flag set by the parameterless CheckLicenseStatus so the
							// individual checks decide it from here on.
							bPending = false;
							foreach (IProcessStateStatusCheck oStatusCheck in oPSSCCol)
							{
								String sDPDescription = "";
								if (!oStatusCheck.IsInternalOnly)
								{
									//If string.Empty - Set to CheckTitle
									if (!String.IsNullOrEmpty(oStatusCheck.DPDescription.Trim()))
									{
										sDPDescription = oStatusCheck.DPDescription;
									}
									else
									{
										sDPDescription = oStatusCheck.CheckTitle;
									}
								}
								//Determine if the check is within its effective dates
								if (Component.IsEmptyValue(oStatusCheck.ExpireDate) || oStatusCheck.ExpireDate > System.DateTime.Now)
								{
									if (Component.IsEmptyValue(oStatusCheck.EffectiveDate) || oStatusCheck.EffectiveDate <= System.DateTime.Now)
									{

										//We need to process the formula for this check.
										if (oStatusCheck.CheckFormula.HandlerKey > 1)
										{
											#region Formula based check

											// The formula handler receives this license as its
											// only argument and returns its answer through
											// oResult.
											result = ServerApplication.InvokeSpecificEvent(oStatusCheck.CheckFormula.HandlerKey, base.UserInfo, out object oResult,new object[]{this});
											if (result.IsSuccess)
											{
												// Only a Boolean answer is used. Any other value, or
												// null, adds no row but still counts as a successful
												// invocation.
												if (oResult!=null && oResult.GetType() == typeof(System.Boolean))
												{
													bPending = (System.Boolean)oResult;

													String sType = oStatusCheck.CheckTitle.ToString();
													if (bPending)
													{
														dtStatus.Rows.Add(new Object[]{m_PENDING, "Y", sType, sStatus, "Formula", "0", sDPDescription, oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(),""});
													}
													else
													{
														dtStatus.Rows.Add(new Object[]{"Successful", "Y", sType, sTrue, "Formula", "0", sDPDescription, oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(),""});
													}
												}
												// A successful invocation moves on to the next
												// check. A failed one falls through to the break
												// below, which stops processing all remaining
												// checks.
												continue;
											}
											break;
											#endregion
										}
										else
										{
											// Checks that fail IsStatusCheckValid add no row.
											if (IsStatusCheckValid(oStatusCheck))
											{
												String sType = oStatusCheck.CheckTitle.ToString();

                                                switch ((int)oStatusCheck.CheckType)
												{
													case (int)TradeProcessStateCheckType.ConditionGood: //"Good Condition";
													case (int)TradeProcessStateCheckType.ConditionBad: //"Bad Condition";
														//CONDITION
														bPending = CheckLicenseStatusConditions(bShowDetail,oStatusCheck);
														if (bPending)
														{
															// The summary row goes in first. The table-writing
															// overload then runs and appends the matching detail
															// rows under it.
															dtStatus.Rows.Add(new Object[]{m_PENDING,"Y",sType,sStatus,"Condition", "0", sDPDescription, oStatusCheck.ProcessStateStatusCheckKey.ToString(),"","",oStatusCheck.StandardOperatingProcedure.ToString(),""});							
															bPending = CheckLicenseStatusConditions(bShowDetail,oStatusCheck, ref dtStatus);
														}
														else
														{
															dtStatus.Rows.Add(new Object[]{ "Successful","Y",sType,sTrue,"Condition", "0", sDPDescription, oStatusCheck.ProcessStateStatusCheckKey.ToString(),"","",oStatusCheck.StandardOperatingProcedure.ToString(),""});
															// Even a passed condition check writes its detail
															// rows. Whether they show depends on bShowDetail
															// inside the helper.
															CheckLicenseStatusConditions(bShowDetail,oStatusCheck, ref dtStatus);
														}
														break;
													case (int)TradeProcessStateCheckType.FeeStatus:
														//FEE
														bPending = CheckLicenseStatusFees(bShowDetail,oStatusCheck);
														if (bPending)
														{
															dtStatus.Rows.Add(new Object[]{m_PENDING,"Y",sType,sStatus,"Fee","0", sDPDescription, oStatusCheck.ProcessStateStatusCheckKey.ToString(),"","",oStatusCheck.StandardOperatingProcedure.ToString(),""});
															bPending = CheckLicenseStatusFees(bShowDetail,oStatusCheck, ref dtStatus);
														}
														else
														{
															dtStatus.Rows.Add(new Object[]{"Successful","Y",sType,sTrue,"Fee","0", sDPDescription, oStatusCheck.ProcessStateStatusCheckKey.ToString(),"","",oStatusCheck.StandardOperatingProcedure.ToString(),""});
															CheckLicenseStatusFees(bShowDetail,oStatusCheck, ref dtStatus);
														}
													break;
													case (int)TradeProcessStateCheckType.InspectionPassFail:
														//INSPECTION
														bPending = CheckLicenseStatusInspections(oStatusCheck);
														if (bPending)
														{
															// Inspection summary rows carry eleven values, so
															// their last column keeps its default.
															dtStatus.Rows.Add(new Object[]{m_PENDING,"Y",sType,sStatus,"Inspection", "0", sDPDescription, oStatusCheck.ProcessStateStatusCheckKey.ToString(),"","",oStatusCheck.StandardOperatingProcedure.ToString()});
															bPending = CheckLicenseStatusInspections(bShowDetail, oStatusCheck, ref dtStatus);
														}
														else
														{
															dtStatus.Rows.Add(new Object[]{"Successful","Y",sType,sTrue,"Inspection", "0", sDPDescription, oStatusCheck.ProcessStateStatusCheckKey.ToString(),"","",oStatusCheck.StandardOperatingProcedure.ToString()});
															// Passed inspections add detail rows only when
															// details were requested.
															if (bShowDetail)
															{
																bPending = CheckLicenseStatusInspections(bShowDetail,oStatusCheck, ref dtStatus);
															}
														}
														break;
													case (int)TradeProcessStateCheckType.ReviewStatus:
														//REVIEW
														bPending = CheckLicenseStatusReviews(oStatusCheck);
														if (bPending)
														{
															dtStatus.Rows.Add(new Object[]{m_PENDING,"Y",sType,sStatus,"Review", "0", sDPDescription, oStatusCheck.ProcessStateStatusCheckKey.ToString(),"","",oStatusCheck.StandardOperatingProcedure.ToString(),""});
															bPending = CheckLicenseStatusReviews(bShowDetail,oStatusCheck, ref dtStatus);
														}
														else
														{
															dtStatus.Rows.Add(new Object[]{"Successful","Y",sType,sTrue,"Review", "0", sDPDescription, oStatusCheck.ProcessStateStatusCheckKey.ToString(),"","",oStatusCheck.StandardOperatingProcedure.ToString(),""});
															CheckLicenseStatusReviews(bShowDetail,oStatusCheck, ref dtStatus);
														}
														break;
													case (int)TradeProcessStateCheckType.RenewalDateCheck:
														//NEXT RENEWAL
														bPending = CheckLicenseStatusNextRenewal(oStatusCheck);
														if (bPending)
														{
															dtStatus.Rows.Add(new Object[]{m_PENDING,"Y",sType,sStatus,"NextRenewalDate", "0", sDPDescription, oStatusCheck.ProcessStateStatusCheckKey.ToString(),"","",oStatusCheck.StandardOperatingProcedure.ToString(),""});
															bPending = CheckLicenseStatusNextRenewal(bShowDetail,oStatusCheck, ref dtStatus);
														}
														else
														{
															// A passed renewal check adds only the summary row
															// and no detail.
															dtStatus.Rows.Add(new Object[]{"Successful","Y",sType,sTrue,"NextRenewalDate", "0", sDPDescription, oStatusCheck.ProcessStateStatusCheckKey.ToString(),"","",oStatusCheck.StandardOperatingProcedure.ToString(),""});
														}
														break;
												}
											}
										}
									}
								}
							}  //Check each status
						}
						else
						{
							dtStatus.Rows.Add(new Object[]{"", "N", "No status checks defined","","Status", "0", "", "1", "", "", "", ""});
						}
					}
				}

				#region Check required fields
				{
					// Outstanding required constraints come back as a list of names. Each name
					// gets its own pending row.
					result = CheckRequiredConstraints(out ArrayList arrList);
					{
						if (result.IsSuccess)
						{
							if (arrList.Count > 0)
							{
								bPending = true;
								// The counter fills the key column, numbering the constraint rows
								// 0, 1, 2 in the order they are listed.
								int counter = 0;
								foreach (Object oReqName in arrList)
								{
									String sReqName = oReqName.ToString();
									if (sReqName != null)
									{
										dtStatus.Rows.Add(new Object[]{m_PENDING,"N",sReqName,Welririx.SELTAVO.TradeLicense.TradeLicense.m_REQUIRED, Welririx.SELTAVO.TradeLicense.TradeLicense.m_REQUIRED, "0", "", counter.ToString(), "", "", ""});
										counter++;
									}
								}
							}
							else
							{
								// A single "Passed" row is added when nothing is outstanding. Its
								// key column holds the process-state key.
								dtStatus.Rows.Add(new Object[]{"Passed","Y","Required Constraints","","", "0","", this.ProcessState.ProcessStateKey, "", "", ""});
							}
						}
						// A failed constraint lookup is raised as a ResultException with a
						// localized message, not returned as false.
						if (!result.IsSuccess)
						{
							string sResultMessage = "Unexpected Error Occurred";
							LoadLocalString(ref sResultMessage, "UnexpectedError");
							throw new ResultException(sResultMessage,result);
						}
						else
						{
							bPendingLocal = bPending;
						}
					}
				}
				#endregion

			}
 
			// The value returned is the one copied into bPendingLocal at the end of the
			// required-constraints step.
			return bPendingLocal;
		}

		/// <summary>
		/// Convenience overload that does not ask CheckConditionStatus to show everything.
		/// </summary>
		public bool CheckLicenseStatusConditions(IProcessStateStatusCheck objStatusCheck)
		{
			return CheckLicenseStatusConditions(false, objStatusCheck);
		}
		/// <summary>
		/// Walks the check's condition entries and stops at the first one whose status is above
		/// zero. A good-condition check passes the approval code and true, and a bad-condition
		/// check passes an empty code and false. An entry of any other check type is skipped.
		/// </summary>
		public bool CheckLicenseStatusConditions(bool bShowAll, IProcessStateStatusCheck objStatusCheck)
		{
			bool bPending = false;
			int nConditionStatus = 0;

			foreach (IProcessStateConditionStatusCheck oPSCSC in objStatusCheck.ProcessStateConditionStatusChecks)
			{
				nConditionStatus = 0;

				if ((int)objStatusCheck.CheckType == (int)TradeProcessStateCheckType.ConditionGood)//CONDITION-GOOD)
				{
					nConditionStatus = CheckConditionStatus(bShowAll, oPSCSC.ConditionType.Code, oPSCSC.ApprovalCode.Code.ToString(), true);
					if (nConditionStatus > 0)
					{
						bPending = true;
						break;
					}
				}
				else if ((int)objStatusCheck.CheckType == (int)TradeProcessStateCheckType.ConditionBad) //CONDITION-BAD
				{
					nConditionStatus = CheckConditionStatus(bShowAll, oPSCSC.ConditionType.Code, "", false);
					if (nConditionStatus > 0)
					{
						bPending = true;
						break;
					}
				}
			}

			return bPending;
		}
		public bool CheckLicenseStatusConditions(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			return CheckLicenseStatusConditions(false, objStatusCheck, ref dtStatus);
		}
		/// <summary>
		/// Same test as the flag-only version, but it writes rows into dtStatus and does not stop
		/// early, so every entry adds its rows. The result is pending if any entry's status is
		/// above zero.
		/// </summary>
		public bool CheckLicenseStatusConditions(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			bool bPending = false;
			int nConditionStatus = 0;

			foreach (IProcessStateConditionStatusCheck oPSCSC in objStatusCheck.ProcessStateConditionStatusChecks)
			{
				nConditionStatus = 0;

				if ((int)objStatusCheck.CheckType == (int)TradeProcessStateCheckType.ConditionGood)
				{
					nConditionStatus = CheckConditionStatus(bShowAll, oPSCSC.ProcessStateStatusCheck.ProcessStateStatusCheckKey.ToString(),
						oPSCSC.ConditionType.Code, oPSCSC.ApprovalCode.Code, true, ref dtStatus);
					if (nConditionStatus > 0)
					{
						bPending = true;
					}
				}
				else if ((int)objStatusCheck.CheckType == (int)TradeProcessStateCheckType.ConditionBad)
				{
					nConditionStatus = CheckConditionStatus(bShowAll, oPSCSC.ProcessStateStatusCheck.ProcessStateStatusCheckKey.ToString(),
						oPSCSC.ConditionType.Code, "", false, ref dtStatus);
					if (nConditionStatus > 0)
					{
						bPending = true;
					}
				}
			}

			return bPending;
		}

		/// <summary>
		/// Convenience overload that does not ask CheckFeeStatus to show everything.
		/// </summary>
		public bool CheckLicenseStatusFees(IProcessStateStatusCheck objStatusCheck)
		{
			return CheckLicenseStatusFees(false, objStatusCheck);
		}
		/// <summary>
		/// Stops at the first fee entry whose status is above zero.
		/// </summary>
		public bool CheckLicenseStatusFees(bool bShowAll, IProcessStateStatusCheck objStatusCheck)
		{
			bool bPending = false;
			int nFeeStatus = 0;
			foreach (IProcessStateFeeStatusCheck oPSFSC in objStatusCheck.ProcessStateFeeStatusChecks)
			{
				nFeeStatus = 0;
				// A fresh scratch table is used for each fee entry, so any rows CheckFeeStatus
				// writes are discarded and only its returned number is used.
				DataTable dtTemp = new DataTable();
				nFeeStatus = CheckFeeStatus(bShowAll, oPSFSC.ProcessStateStatusCheck.ProcessStateStatusCheckKey.ToString(),
					oPSFSC.FeeType.FeeTypeKey, oPSFSC.FeeStatus, false, ref dtTemp);
				if (nFeeStatus > 0)
				{
					bPending = true;
					break;
				}
			}
			return bPending;
		}

		public bool CheckLicenseStatusFees(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			return CheckLicenseStatusFees(false, objStatusCheck, ref dtStatus);
		}
		/// <summary>
		/// Table-writing version. It visits every fee entry without stopping and reports pending if
		/// any one is above zero.
		/// </summary>
		public bool CheckLicenseStatusFees(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			bool bPending = false;
			int nFeeStatus = 0;

			foreach (IProcessStateFeeStatusCheck oPSFSC in objStatusCheck.ProcessStateFeeStatusChecks)
			{
				nFeeStatus = 0;
				nFeeStatus = CheckFeeStatus(bShowAll, oPSFSC.ProcessStateStatusCheck.ProcessStateStatusCheckKey.ToString(),
					oPSFSC.FeeType.FeeTypeKey, oPSFSC.FeeStatus, ref dtStatus);
				if (nFeeStatus > 0)
				{
					bPending = true;
				}
			}
			return bPending;

		}


		/// <summary>
		/// Flag-only review test. It stops at the first review entry whose status is above zero.
		/// </summary>
		public bool CheckLicenseStatusReviews(IProcessStateStatusCheck objStatusCheck)
		{
			bool bPending = false;
			int nReviewStatus = 0;
			foreach (IProcessStateReviewStatusCheck oPSRSC in objStatusCheck.ProcessStateReviewStatusChecks)
			{
				nReviewStatus = 0;
				nReviewStatus = CheckReviewStatus(oPSRSC.ReviewResult.Code, oPSRSC.ReviewType.Code, true);
				if (nReviewStatus > 0)
				{
					bPending = true;
					break;
				}
			}
			return bPending;

		}

		public bool CheckLicenseStatusReviews(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			return CheckLicenseStatusReviews(false, objStatusCheck, ref dtStatus);
		}
		/// <summary>
		/// Table-writing version. It also passes the check's key and title to CheckReviewStatus,
		/// visits every entry and reports pending if any one is above zero.
		/// </summary>
		public bool CheckLicenseStatusReviews(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			bool bPending = false;
			int nReviewStatus = 0;

			foreach (IProcessStateReviewStatusCheck oPSRSC in objStatusCheck.ProcessStateReviewStatusChecks)
			{
				nReviewStatus = 0;
				nReviewStatus = CheckReviewStatus(bShowAll,oPSRSC.ProcessStateStatusCheck.ProcessStateStatusCheckKey.ToString(),
					oPSRSC.ProcessStateStatusCheck.CheckTitle, oPSRSC.ReviewResult.Code, oPSRSC.ReviewType.Code, 
					true, ref dtStatus);
				if (nReviewStatus > 0)
				{
					bPending = true;
				}
			}
			return bPending;

		}

		/// <summary>
		/// Pending when NextRenewalDate falls after the server's current date. For example, a
		/// renewal date of next week gives CompareTo &gt; 0 and so pending, while today or earlier
		/// does not.
		/// </summary>
		public bool CheckLicenseStatusNextRenewal(IProcessStateStatusCheck objStatusCheck)
		{
			bool bPending = false;

			if (this.NextRenewalDate.CompareTo(ServerApplication.GetDateNow()) > 0)
			{
				bPending = true;
			}
			return bPending;
		}

		public bool CheckLicenseStatusNextRenewal(IProcessStateStatusCheck objStatusCheck,ref DataTable dtStatus) 
		{
			return CheckLicenseStatusNextRenewal(false,objStatusCheck,ref dtStatus);
		}
		/// <summary>
		/// Same date test as the flag-only version. A failing date always adds a "Failed" row,
		/// while a passing date adds a "Successful" row only when bShowAll is set.
		/// </summary>
		public bool CheckLicenseStatusNextRenewal(bool bShowAll, IProcessStateStatusCheck objStatusCheck,ref DataTable dtStatus) 
		{
			bool bPending = false;

			string sType = "Next Renewal Date"; 
			string sReason = "The renewal date must be on the current date or later";

			if (this.NextRenewalDate.CompareTo(ServerApplication.GetDateNow()) > 0)
			{									 
				dtStatus.Rows.Add(new Object[]{"Failed", "N",sType,sReason,"Next Renewal Date", "", "",objStatusCheck.ProcessStateStatusCheckKey.ToString(),"","", ""});
				bPending = true;
			}
			else if (bShowAll)
			{
				dtStatus.Rows.Add(new Object[]{"Successful","N",sType,"Successful","Next Renewal Date", "", "",objStatusCheck.ProcessStateStatusCheckKey.ToString(),"","", ""});
			}
			//else do nothing as it shouldn't show
			
			return bPending;

		}

		
		/// <summary>
		/// Renews licenses in bulk. GetLicensesToRenew supplies the keys, and a transaction is
		/// opened only when at least one row came back. Each license is loaded and advanced with
		/// ProcessNextState. The work is committed only if every step succeeded and is otherwise
		/// rolled back.
		/// </summary>
		public Result RenewLicenses(bool bStart)
		{
			Result result = Result.Success;
			DataSetPager DSPagerLicense = null;
			
			//No transaction if just pulling data
			result = GetLicensesToRenew(bStart, out DSPagerLicense);

			// With no rows, or a failed lookup, the lookup's own result is returned and no
			// transaction is opened.
			if (result.IsSuccess && DSPagerLicense != null && DSPagerLicense.Tables[0].Rows.Count > 0)
			{
				
				result = base.BeginTransaction("RenewLicenses");
				if (result.IsSuccess)
				{
					try
					{
						DataTablePager dtPagerLicense = DSPagerLicense.Tables[0];
				
						// One license component is reused for every row. Clear resets it before
						// each load.
						ITradeLicense oLic = (ITradeLicense)Welririx.Core.ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeLicense", null, base.UserInfo);
						
						foreach (DataRow drLicense in dtPagerLicense.Rows)
						{
							// The loop ends at the first failure or once m_HaltRenewProcess is
							// set. Licenses after that point are not processed, and the failure
							// leads to rollback.
							if (!result.IsSuccess || m_HaltRenewProcess)
							{
								break;
							}

							oLic.Clear();
				
							// Rows whose first column is DBNull are skipped without affecting the
							// result.
							if (drLicense[0] != Convert.DBNull)
							{
								oLic.TradeLicenseKey = this.GetProvider().GetInt(drLicense[0]);
								result = oLic.LoadByKey();
								if (result.IsSuccess)
								{
									result = oLic.ProcessNextState();
								}
								
							}
						}

						if (result.IsSuccess)
						{						
							result = base.CommitTransaction("RenewLicenses");
						}
						else
						{
							// The rollback's result is combined with the failure, so the caller
							// sees both.
							result +=  base.RollBackTransaction("RenewLicenses");
						}
					}
					catch (Exception ex)
					{
						// Any exception becomes a critical result with this code and the
						// exception's message, and the transaction is rolled back.
						result = new Result(2406989, ResultSeverity.Critical,ex.Message,ex);
						result +=  base.RollBackTransaction("RenewLicenses");
					}
				}
			}
			return result;
		}


		#endregion
	}
}
