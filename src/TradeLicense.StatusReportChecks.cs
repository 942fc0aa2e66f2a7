/*
 * Evaluates the configured status checks of a process state against this license and reports each
 * outcome as a row in a caller-supplied DataTable. The checks cover a formula handler, conditions,
 * fees, inspections, reviews, the next renewal date and required constraints. Each Check method
 * returns true when it finds a failing or pending item, and adds rows that share one column order:
 * status text, a Y/N flag, message, grid message, item type, item key, portal description, status
 * check key, then extra columns. Conditions, inspections and reviews use the same two-level
 * pattern: an outer loop over the license's items, an inner loop over configured sub-checks
 * filtered by type code, and a per-item helper that fills a row through a ref array. Inspection
 * and review rows carry fourteen values while the others carry twelve, so the table's columns must
 * accept the longest rows.
 */
using System;
using System.Data;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Schema;
using Welririx.Core.Configuration;
using Welririx.Core.Authentication;
using Welririx.Core.BatchProcessing;
using Welririx.Core.SubSystems;
using Welririx.Core.Instrumentation;
using Welririx.Desktop.Common;
using Welririx.Resources;
using Welririx.SELTAVO.Security;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// <para>The implementation of the TradeLicense Business Interface</para>
	/// </summary>
	public partial class TradeLicense: TradeLicenseBase, ITradeLicense, IFeeRecalc, IBatchProcess
	{
		/// <summary>
		/// Check MS Formula
		/// </summary>
		private bool CheckMSFormula(IProcessStateStatusCheck oStatusCheck, ref DataTable dtStatus, string dpDesc)
		{
			// Stays false unless the handler returns a Boolean, so a null or non-Boolean result
			// adds no row and reports no failure.
			bool MSCheck = false;
			Result RunResult = Result.Success;
			string strStatus = "";
			object objResult;
			// Runs the handler configured on the check, passing this license as its only argument,
			// and receives its return value in objResult.
			RunResult = ServerApplication.InvokeSpecificEvent(oStatusCheck.CheckFormula.HandlerKey, this.UserInfo, out objResult, new object[] { this });
			// A successful call is only interpreted when it yields a bool; a successful call
			// returning any other type adds nothing.
			if (RunResult.IsSuccess && objResult != null && objResult.GetType() == typeof(System.Boolean))
			{
				MSCheck = (bool)objResult;
				string sCheck = oStatusCheck.CheckTitle.ToString();
				// A true formula result means the check is still pending, so the row takes its
				// status from m_PENDING and records the handler key so the item can be traced.
				if (MSCheck == true)
				{
					this.LoadLocalString(ref strStatus, m_PENDING);
					dtStatus.Rows.Add(new object[] { m_PENDING, "N", sCheck, strStatus, "Formula",
						oStatusCheck.CheckFormula.HandlerKey.ToString(), dpDesc, oStatusCheck.ProcessStateStatusCheckKey.ToString(),
						"", "", oStatusCheck.StandardOperatingProcedure.ToString(), "" });
				}
				else
				{
					// A false result means the check is satisfied, and the key column is "0"
					// because no handler needs to be referenced.
					this.LoadLocalString(ref strStatus, m_SUCCESS);
					dtStatus.Rows.Add(new object[] { "Successful", "N", sCheck, strStatus, "Formula",
						"0", dpDesc, oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(), "" });
				}
			}
			else if (!RunResult.IsSuccess)
				throw new ResultException(RunResult);
			return MSCheck;
		}

		/// <summary>
		/// Check Condition Status
		/// </summary>
		private int CheckMSConditionStatus(bool bShowAll, string StatusCheckKey, string sConditionType, string sApprovalCode, bool bIsApproved, ref object[] statusRow, ICondition Condition)
		{
			// Returns 1 when the condition matches the filters, which fails the check, and 0
			// otherwise. statusRow is only assigned on a match or when bShowAll is set; otherwise
			// it keeps the caller's value.
			int numFailed = 0;
			string sMessageType = "Condition";
			string sPORTALMessage = "";
			Result RunResult = Result.Success;
			string sGridMessage = "";
			sPORTALMessage = Condition.ConditionType.Description;
			// The grid message shows the condition's approval code, or the localized
			// no-approval-code text when the code is blank.
			if (Condition.ApprovalCode.Code.Trim().Length > 0)
				sGridMessage = Condition.ApprovalCode.Code;
			else
				this.LoadLocalString(ref sGridMessage, m_NOAPPRVCODE);
			bool bTypeMatch = false;
			bool bCodeMatch = false;
			// The four blocks cover every combination of blank and non-blank filters, and only one
			// of them runs. For example, type "X" with a blank code fails only an X condition that
			// has no approval code.
			if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length > 0)
			{
				// Both specified
				if (sConditionType.Trim() == Condition.ConditionType.Code.Trim())
					bTypeMatch = true;
				if (sApprovalCode.Trim() == Condition.ApprovalCode.Code.Trim())
					bCodeMatch = true;
			}
			// A blank type filter accepts any condition type.
			if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length > 0)
			{
				// Only code specified
				bTypeMatch = true;
				if (sApprovalCode.Trim() == Condition.ApprovalCode.Code.Trim())
					bCodeMatch = true;
			}
			if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length == 0)
			{
				// Only type specified
				if (sConditionType.Trim() == Condition.ConditionType.Code.Trim())
					bTypeMatch = true;
				if (Condition.ApprovalCode.Code.Trim().Length == 0)
					bCodeMatch = true;
			}
			// With neither filter set, any condition lacking an approval code counts as a match.
			if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length == 0)
			{
				// Neither specified
				bTypeMatch = true;
				if (Condition.ApprovalCode.Code.Trim().Length == 0)
					bCodeMatch = true;
			}
			// Both the type and the code must match for the condition to fail the check.
			if (bTypeMatch && bCodeMatch != false)
			{
				numFailed++;
				statusRow = new object[] { "Failed", "N", sPORTALMessage, sGridMessage, sMessageType, Condition.ConditionKey.ToString(),
					Condition.ConditionType.DynamicPORTALDescription.ToString(), StatusCheckKey, "", "", "", Condition.ConditionType.Code };
			}
			else if (bShowAll == true)
			{
				// A condition that does not match produces a Passed row only when bShowAll is set.
				statusRow = new object[] { "Passed", "N", sPORTALMessage, sGridMessage, sMessageType, Condition.ConditionKey.ToString(),
					Condition.ConditionType.DynamicPORTALDescription.ToString(), StatusCheckKey, "", "", "", Condition.ConditionType.Code };
			}
			return numFailed;
		}

		/// <summary>
		/// Check MS Conditions
		/// </summary>
		private bool CheckMSConditions(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			// Converted once and stamped into every row produced for this check.
			string StatusCheckKey = objStatusCheck.ProcessStateStatusCheckKey.ToString();
			Result RunResult = Result.Success;
			bool MSCheck = false;
			object[] statusRow = null;
			int numFound = 0;
			// At most one row is added per condition: the first failing sub-check, or else the
			// last Passed row built.
			foreach (ICondition objCondition in Conditions)
			{
				// Reset for each condition so that a previous condition's count or row is not
				// reused.
				numFound = 0;
				statusRow = null;
				IProcessStateConditionStatusChecks objConditionStatusChecks = objStatusCheck.ProcessStateConditionStatusChecks;
				foreach (IProcessStateConditionStatusCheck objConditionStatusCheck in objConditionStatusChecks)
				{
					// A sub-check with a blank type code applies to every condition; otherwise it
					// applies only to conditions with the same type code.
					if (objConditionStatusCheck.ConditionType.Code != objCondition.ConditionType.Code && objConditionStatusCheck.ConditionType.Code.Trim().Length > 0)
						continue;

					// ConditionExistsApprovalCode passes both filters, while
					// ConditionExistsNoApprovalCode passes a blank code, so only conditions
					// without an approval code can fail it. Other check types leave numFound at
					// zero, so they never fail.
					if (objStatusCheck.CheckType == ProcessStateStatusCheckCheckType.ConditionExistsApprovalCode)
					{
						numFound = CheckMSConditionStatus(bShowAll, StatusCheckKey, objConditionStatusCheck.ConditionType.Code, objConditionStatusCheck.ApprovalCode.Code.ToString(), true, ref statusRow, objCondition);
					}
					else if (objStatusCheck.CheckType == ProcessStateStatusCheckCheckType.ConditionExistsNoApprovalCode)
					{
						numFound = CheckMSConditionStatus(bShowAll, StatusCheckKey, objConditionStatusCheck.ConditionType.Code, "", false, ref statusRow, objCondition);
					}
					// The first failing sub-check decides the row, and the break prevents
					// duplicate rows for the same condition.
					if (numFound > 0)
					{
						MSCheck = true;
						dtStatus.Rows.Add(statusRow);
						break;
					}
				}
				// When nothing failed, a Passed row is added only if bShowAll is set and some
				// sub-check applied; a null statusRow means none did.
				if (numFound == 0)
				{
					if (bShowAll == true && statusRow != null)
						dtStatus.Rows.Add(statusRow);
				}
			}
			return MSCheck;
		}

		/// <summary>
		/// Does Fee match StatusCheck
		/// </summary>
		private int DoesFeeMatchStatusCheck(Welririx.SELTAVO.IFee oFee, IFeeType oFeeType, IProcessStateFeeStatusCheck oFeeStatusCheck)
		{
			// Returns 1 when both the fee type and the status match, 2 when only the type matches,
			// and 0 when the type does not match.
			int intFound = 0;
			bool feeTypeFound = false;
			bool statusFound = false;
			// A check requiring Paid also accepts a waived fee. For example, an unpaid fee with
			// IsWaived set still counts as a status match.
			if (oFee.FeeStatus == oFeeStatusCheck.FeeStatus || (oFeeStatusCheck.FeeStatus == Welririx.SELTAVO.FeeStatus.Paid && (oFee.FeeStatus == Welririx.SELTAVO.FeeStatus.Paid || oFee.IsWaived)))
				statusFound = true;
			// A check fee type key of 1 accepts every fee, a key above 1 requires equality with
			// the fee's type, and a key below 1 matches nothing.
			if (oFeeStatusCheck.FeeType.FeeTypeKey == 1 || (oFeeStatusCheck.FeeType.FeeTypeKey > 1 && oFee.FeeType == oFeeStatusCheck.FeeType.FeeTypeKey))
				feeTypeFound = true;
			if (statusFound && feeTypeFound != false)
				intFound = 1;
			else if (feeTypeFound)
				intFound = 2;
			return intFound;
		}

		/// <summary>
		/// Check MS Fees
		/// </summary>
		private bool CheckMSFees(IProcessStateStatusCheck oStatusCheck, bool bAddToTable, bool bIncludePassedFees, ref DataTable dtStatus)
		{
			// True when any visible fee fully matches one of the check's fee sub-checks.
			bool bResult = false;
			Result RunResult = Result.Success;
			string strStatusMessage = "Fee";
			string strMessage = "";
			string strMessage_POR = "";
			// A single IFeeType instance is reloaded for each fee; if it cannot be created, no fee
			// is examined and false is returned.
			IFeeType FeeType = ServerApplication.NewComponent<IFeeType>(UserInfo);
			if (FeeType != null)
			{
				int intFound = 0;
				foreach (Welririx.SELTAVO.IFee oFee in Application.Fees)
				{
					intFound = 0;
					// Fees hidden in the application are ignored entirely.
					if (oFee.IsHiddenInApplication) continue;
					FeeType.FeeTypeKey = oFee.FeeType;
					RunResult = FeeType.LoadByKey();
					// If the fee type fails to load, the fee is skipped without a row.
					if (RunResult.IsSuccess)
					{
						// A full match ends the scan. A type-only match is remembered, but
						// scanning continues in case a later sub-check matches fully.
						foreach (IProcessStateFeeStatusCheck oFeeStatusCheck in oStatusCheck.ProcessStateFeeStatusChecks)
						{
							int iRetValue = 0;
							iRetValue = DoesFeeMatchStatusCheck(oFee, FeeType, oFeeStatusCheck);

							if (iRetValue == 1)
							{
								// An OnAccount fee with less than half a cent unpaid is downgraded
								// to a type-only match. For example, 0.004 unpaid yields intFound
								// 2, which is reported as successful rather than failed.
								if (oFee.TotalUnpaidAmount < 0.005m && oFee.FeeStatus == Welririx.SELTAVO.FeeStatus.OnAccount)
								{
									//it is negligible unpaid amount. should not be marked.
									intFound = 2;
									continue;
								}
								intFound = iRetValue;
								break;
							}
							else if (iRetValue == 2)
							{
								intFound = iRetValue;
							}
						}//for each

						// When no grid is wanted, the first failing fee settles the result, so the
						// loop stops.
						if (intFound == 1)
						{
							bResult = true;
							if (bAddToTable == false)
								break; // No need to build Grid
						}

						if (intFound > 0 && bAddToTable == true)
						{
							decimal amount;
							// The amount shown is paid plus unpaid. For example, 40 paid and 60
							// unpaid gives a total of 100, with 60 shown as unpaid.
							amount = (oFee.TotalPaidAmount + oFee.TotalUnpaidAmount);
							LoadLocalString(ref strMessage, m_FEEDESC, oFee.FeeDescription, amount.ToString("N"), oFee.TotalUnpaidAmount.ToString("N"));
							// The portal message uses the fee type's portal description instead of
							// the fee's own description.
							LoadLocalString(ref strMessage_POR, m_FEEDESC,
								FeeType.DynamicPORTALDescription, amount.ToString("N"), oFee.TotalUnpaidAmount.ToString("N"));
							string strFeeStatus = "";
							// A cancelled fee keeps the localized no-status text; any other fee
							// shows the enumeration display text for its status.
							LoadLocalString(ref strFeeStatus, m_NOFEESTAT);
							if (oFee.FeeStatus != FeeStatus.Cancelled)
							{
								EnumerationUtil FeeStatusList = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(Welririx.SELTAVO.FeeStatus));
								strFeeStatus = FeeStatusList.GetDisplayText(oFee.FeeStatus);
							}
							if (intFound == 1)
							{
								dtStatus.Rows.Add(new object[] {	"Failed", "N", strMessage, strFeeStatus, strStatusMessage,
								oFee.ApplicationFeeKey.ToString(), FeeType.DynamicPORTALDescription.ToString(), oStatusCheck.ProcessStateStatusCheckKey.ToString(), strMessage_POR,
								"", "", FeeType.FeeClass });
							}
							else if (bIncludePassedFees && oFee.FeeStatus != FeeStatus.Waived && intFound == 2)
							{
								// Type-only matches appear as Successful only when
								// bIncludePassedFees is set and the fee is not Waived.
								dtStatus.Rows.Add(new object[] {	"Successful", "N", strMessage, strFeeStatus, strStatusMessage,
								oFee.ApplicationFeeKey.ToString(), FeeType.DynamicPORTALDescription.ToString(), oStatusCheck.ProcessStateStatusCheckKey.ToString(), strMessage_POR,
								"", "", FeeType.FeeClass});
							}
						}
					}
				}
			}
			return bResult;
		}

		/// <summary>
		/// Check Inspection Status
		/// </summary>
		private int CheckMSInspectionStatus(bool bShowAll, int nStatusCheckKey, string sInspectionResult, string sInspectionType, ref object[] statusRow, IInspection Inspection)
		{
			// Returns 1 on a match. Inspection rows add the assigned employee, scheduled date,
			// type number and a localized Yes/No for partial inspections.
			int numFailed = 0;
			Result RunResult = Result.Success;
			string sMessageType = "Inspection";
			string sPORTALMessage = "";
			string sGridMessage = "";
			string Str_Yes = "Yes";
			LoadLocalString(ref Str_Yes, "Yes");
			string Str_No = "No";
			LoadLocalString(ref Str_No, "No");

			bool bResultMatch = false;
			bool bTypeMatch = false;
			bool bRelevantMatch = false;

			// A result filter that is empty or a single space counts as blank, and then only
			// inspections with no result code match. Otherwise codes are compared
			// case-insensitively, so "fail" matches "FAIL".
			if (sInspectionResult.Length > 0 && sInspectionResult.CompareTo(" ") != 0)
			{
				if (Inspection.InspectionResult.Code.Length > 0 && Inspection.InspectionResult.Code.CompareTo(" ") != 0
					&& Inspection.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper())
					bResultMatch = true;
			}
			else if (Inspection.InspectionResult.Code.Length == 0 || Inspection.InspectionResult.Code.CompareTo(" ") == 0)
			{
				bResultMatch = true;
			}
			// A blank or single-space type filter accepts any inspection type.
			if (sInspectionType.Length == 0 || sInspectionType.CompareTo(" ") == 0 ||
				(sInspectionType.Length > 0 && sInspectionType.ToUpper() == Inspection.InspectionType.Code.ToUpper()))
			{
				bTypeMatch = true;
			}
			// Only inspections flagged as relevant can fail the check.
			if (Inspection.IsRelevantInspection)
				bRelevantMatch = true;

			sPORTALMessage = Inspection.InspectionType.Description;
			// The grid message defaults to the localized no-result-code text and is replaced by
			// the actual result code when one exists.
			LoadLocalString(ref sGridMessage, m_NORESCODE);
			if (Inspection.InspectionResult.Code.Length > 0 && Inspection.InspectionResult.Code.CompareTo(" ") != 0)
				sGridMessage = Inspection.InspectionResult.Code;

			if (bTypeMatch && bResultMatch != false && bRelevantMatch != false)
			{
				numFailed++;
				statusRow = new object[] { "Failed", "N", sPORTALMessage, sGridMessage, sMessageType, Inspection.InspectionKey.ToString(),
					Inspection.InspectionType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(),
					Inspection.AssignedTo.EmployeeID, Inspection.ScheduledDateTime.ToShortDateString(), "", 
					Inspection.InspectionType.Code, Inspection.InspectionTypeNumber, Inspection.IsPartial ? Str_Yes : Str_No };
					
			}
			else if (bShowAll == true)
			{
				// With bShowAll set, a Passed row is built only when the type matched; a type
				// mismatch leaves statusRow unchanged.
				if (bTypeMatch)
				{
					statusRow = new object[] { "Passed", "N", sPORTALMessage, sGridMessage, sMessageType, Inspection.InspectionKey.ToString(),
					Inspection.InspectionType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(),
					Inspection.AssignedTo.EmployeeID, Inspection.ScheduledDateTime.ToShortDateString(), "", 
					Inspection.InspectionType.Code, Inspection.InspectionTypeNumber, Inspection.IsPartial ? Str_Yes : Str_No };
				}
			}

			return numFailed;
		}

		/// <summary>
		/// Check MS Inspections
		/// </summary>
		private bool CheckMSInspections(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			bool MSCheck = false;
			object[] statusRow = null;
			int numFound = 0;
			// Follows the same per-item pattern as CheckMSConditions: at most one row per
			// inspection, with the first failing sub-check winning.
			foreach (IInspection objInspection in Inspections)
			{
				numFound = 0;
				statusRow = null;
				IProcessStateInspectionStatusChecks objInspectionStatusChecks = objStatusCheck.ProcessStateInspectionStatusChecks;
				foreach (IProcessStateInspectionStatusCheck objInspectionStatusCheck in objInspectionStatusChecks)
				{
					// A sub-check with a blank inspection type applies to every inspection.
					if (objInspectionStatusCheck.InspectionType.Code != objInspection.InspectionType.Code && objInspectionStatusCheck.InspectionType.Code.Trim().Length > 0)
						continue;

					// The sub-check's result code and type code become the filters for this
					// inspection.
					numFound = CheckMSInspectionStatus(bShowAll, objStatusCheck.ProcessStateStatusCheckKey, objInspectionStatusCheck.InspectionResult.Code, objInspectionStatusCheck.InspectionType.Code, ref statusRow, objInspection);


					if (numFound > 0)
					{
						MSCheck = true;
						dtStatus.Rows.Add(statusRow);
						break;
					}
				}
				if (numFound == 0)
				{
					if (bShowAll == true && statusRow != null)
						dtStatus.Rows.Add(statusRow);
				}
			}
			return MSCheck;
		}

		/// <summary>
		/// Check MS ReviewStatus
		/// </summary>
		private int CheckMSReviewStatus(bool bShowAll, int nStatusCheckKey, string sReviewResult, string sReviewType, bool bCheckRelevantOnly, ref object[] statusRow, IReview Review)
		{
			// Review variant of the inspection test. When bCheckRelevantOnly is false, irrelevant
			// reviews can also fail; the due date fills the date column and the last column is
			// blank.
			int numFailed = 0;
			Result RunResult = Result.Success;
			string sMessageType = "Review";
			string sPORTALMessage = "";
			string sGridMessage = "";
			bool bResultMatch = false;
			bool bTypeMatch = false;
			bool bRelevantMatch = false;

			// Result matching follows the inspection rules: a blank or single-space filter matches
			// only reviews without a result code.
			if (sReviewResult.Length > 0 && sReviewResult.CompareTo(" ") != 0)
			{
				if (Review.ReviewResult.Code.Length > 0 && Review.ReviewResult.Code.CompareTo(" ") != 0
					&& Review.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())
					bResultMatch = true;
			}
			else if (Review.ReviewResult.Code.Length == 0 || Review.ReviewResult.Code.CompareTo(" ") == 0)
			{
				bResultMatch = true;
			}
			if (sReviewType.Length == 0 || sReviewType.CompareTo(" ") == 0 ||
				(sReviewType.Length > 0 && sReviewType.ToUpper() == Review.ReviewType.Code.ToUpper())
				)
			{
				bTypeMatch = true;
			}
			// Relevance is enforced only when bCheckRelevantOnly is true.
			if (bCheckRelevantOnly == false || (bCheckRelevantOnly && Review.IsRelevantReview))
				bRelevantMatch = true;

			sPORTALMessage = Review.ReviewType.Description;
			LoadLocalString(ref sGridMessage, m_NORESCODE);
			if (Review.ReviewResult.Code.Length > 0 && Review.ReviewResult.Code.CompareTo(" ") != 0)
				sGridMessage = Review.ReviewResult.Code;

			if (bTypeMatch && bResultMatch != false && bRelevantMatch != false)
			{
				numFailed++;
				statusRow = new object[] { "Failed", "N", sPORTALMessage, sGridMessage, sMessageType, Review.ReviewKey.ToString(),
					Review.ReviewType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(),
					Review.AssignedTo.EmployeeID, Review.DueDate.ToShortDateString(), "", 
					Review.ReviewType.Code, Review.ReviewTypeNumber, "" };
			}


			else if (bShowAll == true)
			{
				if (bTypeMatch)
				{
					statusRow = new object[] { "Passed", "N", sPORTALMessage, sGridMessage, sMessageType, Review.ReviewKey.ToString(),
					Review.ReviewType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(),
					Review.AssignedTo.EmployeeID, Review.DueDate.ToShortDateString(), "", 
					Review.ReviewType.Code, Review.ReviewTypeNumber, ""  };
				}
			}
			return numFailed;
		}

		/// <summary>
		/// Check MS Reviews
		/// </summary>
		private bool CheckMSReviews(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			bool MSCheck = false;
			object[] statusRow = null;
			int numFound = 0;

			// Same per-item pattern as conditions and inspections, with at most one row per
			// review.
			foreach (IReview objReview in Reviews)
			{
				numFound = 0;
				statusRow = null;
				IProcessStateReviewStatusChecks objReviewStatusChecks = objStatusCheck.ProcessStateReviewStatusChecks;
				foreach (IProcessStateReviewStatusCheck objReviewStatusCheck in objReviewStatusChecks)
				{
					if (objReviewStatusCheck.ReviewType.Code != objReview.ReviewType.Code && objReviewStatusCheck.ReviewType.Code.Trim().Length > 0)
						continue;

					// Always requests the relevant-only test, so reviews not flagged as relevant
					// never fail here.
					numFound = CheckMSReviewStatus(bShowAll, objStatusCheck.ProcessStateStatusCheckKey, objReviewStatusCheck.ReviewResult.Code, objReviewStatusCheck.ReviewType.Code, true, ref statusRow, objReview);

					if (numFound > 0)
					{
						MSCheck = true;
						dtStatus.Rows.Add(statusRow);
						break;
					}
				}
				if (numFound == 0)
				{
					if (bShowAll == true && statusRow != null)
						dtStatus.Rows.Add(statusRow);
				}
			}
			return MSCheck;
		}

		/// <summary>
		/// Check MS License Next Renewal
		/// </summary>
		public bool CheckMSLicenseStatusNextRenewal(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus, string dpDesc)
		{
			bool bResult = false;
			string strCheckMessage = "";
			string strRenewalMessage = "";

			// Fails when the next renewal date is later than the current server date; an equal or
			// earlier date passes and adds no row.
			if (this.NextRenewalDate.CompareTo(ServerApplication.GetDateNow()) > 0)
			{
				LoadLocalString(ref strCheckMessage, m_RENEWDATECHECK);
				LoadLocalString(ref strRenewalMessage, m_RENEWSTATUS);
				// The key column holds the check's formula handler key.
				dtStatus.Rows.Add(new object[] { "Failed", "N", strCheckMessage, strRenewalMessage, "Next Renewal Date",
					objStatusCheck.CheckFormula.HandlerKey.ToString(), dpDesc, objStatusCheck.ProcessStateStatusCheckKey.ToString(),
					"", "", objStatusCheck.StandardOperatingProcedure.ToString(), "" });
				bResult = true;
			}
			return bResult;
		}

		/// <summary>
		/// Check MSRequiredConstraints
		/// </summary>
		private bool CheckMSRequiredConstraints(ref DataTable dtStatus)
		{
			System.Collections.ArrayList arrMessages;
			Result RunResult = Result.Success;
			bool MSCheck = false;
			string strStatus = "";

			// If the constraint check itself fails, no rows are added and false is returned.
			RunResult = this.CheckRequiredConstraints(out arrMessages);
			if (RunResult.IsSuccess)
			{
				if (arrMessages.Count > 0)
				{
					MSCheck = true;
					int nCount = 0;
					// Each message becomes a Failed row with the "Y" flag. The key column is a
					// running index counted only over added rows, and the raw m_REQUIRED value
					// fills the type column.
					foreach (object objMessage in arrMessages)
					{
						string arrMessage = objMessage.ToString();
						if (arrMessage != null)
						{
							LoadLocalString(ref strStatus, m_REQUIRED);
							dtStatus.Rows.Add(new object[] { "Failed", "Y", arrMessage, strStatus, m_REQUIRED,
								"0", "", nCount.ToString(), "", "", "", "" });
							nCount++;
						}
					}
				}
				else
				{
					// With no messages, a single Passed row is keyed by the current process state
					// key.
					LoadLocalString(ref strStatus, m_REQCONSTRAINTS);
					dtStatus.Rows.Add(new object[] { "Passed", "Y", strStatus, "", "", 
						"0", "", this.ProcessState.ProcessStateKey.ToString(), "", "", "", "" });
				}
			}
			return MSCheck;
		}
	}
}
