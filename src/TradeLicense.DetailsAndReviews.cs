/*
 * Extends the trade license with batch processing of periodic inspection schedules, and with
 * creating, finding, numbering and deleting the license's detail and review records. The batch
 * method walks a paged set of schedule keys. For each one it loads the schedule, its license and
 * its setup, clears the schedule's hold flag, logs success or error, and commits in chunks of a
 * configured size. The add methods fetch the detail or review types for a process state and run
 * each type's optional condition formula through the server event handler. They then add new
 * components to the Details or Reviews collection. New reviews are numbered through
 * GetNextReviewTypeNumber and unflag earlier relevant reviews of their type, while
 * AddReview(IReview) and DeleteTradeReview persist in their own transaction before calling
 * ProcessNextState.
 */
using System;
using System.Collections;
using System.Data;

using Welririx.Core;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data.DynamicQueries;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchProcessing;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Attribute;
using Welririx.Core.Report;
using Welririx.Resources;

//
//WARNING: These are automatically generated classes. Any changes made to these classes
//         will be lost in the next code generation that occurs. If customers or partners
//         need to make changes to the implementation of any of the methods, they must
//         use the partial class capability of .NET. In these partial classes
//         the user or partner can redefine/overwrite the methods they need to
//
namespace Welririx.SELTAVO.TradeLicense
{
  public partial class TradeLicense : TradeLicenseBase
  {
    #region Additional Code

    #region PeriodicInspection workflow
    /// <summary>
    /// This method processes outstanding Periodic Inspection Schedules at the beginning of the batch process in TRADE Class.
    /// </summary>
    /// <param name="bStart">start processing trade license activity (business renewal) when true</param>
    /// <param name="dtLog">data table for logging batch process</param>
    /// <param name="oTaskRun">batch task object</param>
    /// <param name="PLBC">periodic license batch configuration retrieved in HandlePLBatchStart</param> 
    /// <returns>Welririx.Core.Result</returns>
    private Result UpdatePeriodicInspectionSchedules(bool bStart, ref DataTable dtLog, IWelririxBatchTask oTaskRun, PreparePeriodicLicenseBatchConfig PLBC)
    {
      // oResult carries state between loop iterations: a failure on one row drives the rollback at
      // the bottom of that iteration, and the method returns whatever the last commit, rollback or
      // row produced.
      Result oResult = Result.Success;
      DataSetPager oDsPager = null;

      // nNumOfCommitted counts rows in the currently open transaction and is reset after every
      // commit or rollback; nTotalCommitted counts every row handled and drives both the soft-halt
      // check and the final commit.
      int nNumOfCommitted = 0;
      int nTotalCommitted = 0;

      // Only the license type and inspection type are copied from the batch configuration; they
      // are the filters passed to the schedule query.
      PeriodicLicenseBatchConfig oPLBC = new PeriodicLicenseBatchConfig();

      if (oPLBC != null)
      {
        oPLBC.LicenseType = PLBC.LicenseType;
        oPLBC.InspectionType = PLBC.InspectionType;
        oResult = GetPeriodicInspSchedules(bStart, out oDsPager, oPLBC, true);

        // With no schedules found, the method does nothing further and returns the query result.
        if (oResult.IsSuccess && oDsPager != null && oDsPager.Tables[0].GetTotalCount() > 0)
        {
          // The batch user is loaded before any component is created with it below.
          oResult = oTaskRun.User.Load();
          if (oResult.IsSuccess)
          {
            string sTotalCount = "";
            string sTLActv = "";
            //log total # of records
            //don't include in oResult as this will trip to Halt otherwise.
            Result oLoadTotalLogString = Result.Success;
            oLoadTotalLogString = LoadLocalString(ref sTotalCount, "BatchTotal");
            if (oLoadTotalLogString.IsSuccess)
            {
              // The total written to the log is the row count of the loaded table.
              sTLActv = String.Format(sTotalCount, oDsPager.Tables[0].Rows.Count.ToString());
              dtLog.Rows.Add(new object[] { "Total", sTLActv });
            }
            
            //now process per trade license.
            DataTablePager dataTablePager = oDsPager.Tables[0];
            foreach (DataRow r in dataTablePager.Rows)
            {              
              // A soft halt is honoured only once at least one chunk's worth of rows has been
              // handled; the loop then stops at the next check of m_HaltRenewProcess.
              if (nTotalCommitted >= PLBC.nNumOfRecsToCommit
                && oTaskRun.Status == BatchTaskStatus.RunningSoftHalt)
              {
                this.Halt(oTaskRun);
              }

              if (m_HaltRenewProcess == true)
              {
                 break;
              }

              if (nNumOfCommitted == 0)
              {
                // A transaction opens on the first row and again after each commit or rollback.
                // Reassigning oResult here also drops a failure left over from the previous chunk,
                // so one bad chunk does not stop later ones.
                oResult = BeginTransaction("UpdPeriodInspScheds");
              }

              if (oResult.IsSuccess)
              {
                try
                {
                  if (oResult.IsSuccess ||
                      !oResult.IsSuccess && oResult.Severity != ResultSeverity.Error)
                  {
                    if (m_HaltRenewProcess == false)
                    {
                      IPeriodicInspectionSchedule oPIS = (IPeriodicInspectionSchedule)
                        ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.PeriodicInspectionSchedule", null, oTaskRun.User);
                      // A row with a null key is skipped but still counted toward the chunk and
                      // the total below.
                      if (r[0] != DBNull.Value && oPIS != null)
                      {
                        oPIS.PeriodicInspectionScheduleKey = GetProvider().GetInt(r[0]);
                        // The schedule and then its trade license must both load before the setup
                        // is looked at; any failure falls through to the error log.
                        oResult = oPIS.LoadByKey();
                        if (oResult.IsSuccess)
                        {
                          oResult = oPIS.TradeLicense.LoadByKey();
                        }

                        if (oResult.IsSuccess)
                        {
                          IPeriodicInspectionScheduleSetup oPISS = (IPeriodicInspectionScheduleSetup)
                            ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.PeriodicInspectionScheduleSetup", null, oTaskRun.User);
                          if (oPISS != null)
                          {
                            // The setup key is taken from the loaded schedule; the setup load acts
                            // as a check that the setup exists before the schedule is touched.
                            oPISS.PeriodicInspectionScheduleSetupKey = oPIS.PeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey;
                            oResult = oPISS.LoadByKey();

                            if (oResult.IsSuccess)
                            {
                              // Only schedules on hold are written; a schedule that is not on hold
                              // counts as a success without an update.
                              if (oPIS.IsHold)
                              {
                                oPIS.IsHold = false;
                                oResult = oPIS.Update();
                              }
                            }
                          }
                        }
                        
                        // A failed row is logged with its schedule key and the failure text.
                        // oResult stays failed, so the rollback at the bottom of this iteration
                        // undoes every row in the open chunk, including rows already logged as
                        // successes.
                        if (!oResult.IsSuccess)
                        {
                          string sRenewError = "";
                          string sPSErr = "";
                          Result oLoadStringError = Result.Success;
                          oLoadStringError = LoadLocalString(ref sRenewError, "BatchRenewLog");
                          if (oLoadStringError.IsSuccess)
                          {
                            sPSErr = String.Format(sRenewError,
                              oPIS.PeriodicInspectionScheduleKey, oResult.Description);
                            dtLog.Rows.Add(new object[] { "Error", sPSErr });
                          }

                        }
                        else
                        {
                          //Update successful where there are no errors
                          string sSuccess = "";
                          string sPSSucc = "";
                          Result oLoadStringSuccess = Result.Success;
                          oLoadStringSuccess = LoadLocalString(ref sSuccess, "BatchSuccessLog");
                          if (oLoadStringSuccess.IsSuccess)
                          {
                            sPSSucc = String.Format(sSuccess, oPIS.PeriodicInspectionScheduleKey);
                            dtLog.Rows.Add(new object[] { TradeLicense.m_SUCCESS, sPSSucc });
                          }
                        }
                        
                      }
                    }

                  }
                  // Both counters advance for every row that reaches here, whether it succeeded or
                  // not.
                  nNumOfCommitted++;
                  nTotalCommitted++;

                }
                catch (Exception ex)
                {
                  // An exception rolls back the open chunk at once and resets the chunk counter;
                  // the stack trace goes to the log.
                  oResult = new Result(2406989, ResultSeverity.Error, "An error occurred: " + ex.Message, ex);
                  oResult = oResult + this.RollBackTransaction("UpdPeriodInspScheds");
                  nNumOfCommitted = 0;
                  dtLog.Rows.Add(new object[] { "Error", ex.ToString() });
                }
              }

              //commit...write to log; clear count for next commit
              if (oResult.IsSuccess)
              {
                // Worked case: with nNumOfRecsToCommit 50 and 120 rows, commits happen after rows
                // 50 and 100, and at row 120 because the row count no longer exceeds
                // nTotalCommitted.
                if (nNumOfCommitted >= PLBC.nNumOfRecsToCommit || oDsPager.Tables[0].Rows.Count <= nTotalCommitted)
                {
                  oResult = this.CommitTransaction("UpdPeriodInspScheds");
                  nNumOfCommitted = 0;
                }
              }
              else
              {
                // Any failure this iteration, including a failed BeginTransaction, rolls back and
                // starts a fresh chunk on the next row.
                oResult = oResult + RollBackTransaction("UpdPeriodInspScheds");
                nNumOfCommitted = 0;
              }


            }
          }
        }
      }

      return oResult;
    }
    #endregion


    /// <summary>
    /// Adds a detail to Details for each start-state detail type that passes its condition formula,
    /// is flagged to show in the start license, and belongs to the initial process state or has a
    /// blank state code. The loop stops at the first failed add or failed formula call.
    /// </summary>
    public Result AddStartLicenseDetails()
    {
      Result oResult = Result.Success;
      ComponentList oLicenseDetailTypes = null;
      // Process state key 1 is the start state here; each list entry is a DictionaryEntry whose
      // Value is the detail type.
      oResult = LicenseType.GetProcessStateLicenseDetails(1, true, out oLicenseDetailTypes);
      //process state 1 is the start process state
      if (oResult.IsSuccess && oLicenseDetailTypes != null)
      {
        ILicenseDetailType oLDT;
        foreach (object o in oLicenseDetailTypes)
        {
          oLDT =
            (ILicenseDetailType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseDetailType", null, this.UserInfo);
          DictionaryEntry DE = (DictionaryEntry)o;

          if (oLDT != null)
          {
            oLDT = (ILicenseDetailType)DE.Value;
            bool bCreateProcessStateView = true;
            // A handler key above 1 means a condition formula is set. It is invoked with this
            // license, and only a bool return replaces the default of true; a null or non-bool
            // value keeps the detail.
            if (oLDT.AddOnConditionFormula.HandlerKey > 1)
            {
              object Value;
              oResult = ServerApplication.InvokeSpecificEvent(
                oLDT.AddOnConditionFormula.HandlerKey,
                this.UserInfo, out Value, new object[] { this });
              if (oResult.IsSuccess && Value != null)
              {
                if (Value.GetType() == typeof(bool))
                {
                  bCreateProcessStateView = (bool)Value;
                }
              }
            }

            if (bCreateProcessStateView && oLDT.IsShownInStartLicense)
            {
              //Only add those review type set at process state 1.
              if (oLDT.AddOnProcessState.IsInitialProcessState || oLDT.AddOnProcessState.Code.Trim() == "")
              {
                ILicenseDetail oLicenseDetail = (ILicenseDetail)
                  ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseDetail", null, this.UserInfo);
                if (oLicenseDetail != null)
                {
                  oLicenseDetail.TradeLicense = this;
                  oLicenseDetail.LicenseDetailType = oLDT;
                  // If the formula call failed, this guard skips the add and the break below ends
                  // the loop with that failure.
                  if (oResult.IsSuccess)
                  {
                    oResult = Details.Add(oLicenseDetail);
                  }
                  if (oResult.HasFailed)
                  {
                    break;
                  }
                }
              }
            }
          }
        }
      }
      return oResult;
    }

    /// <summary>
    /// Adds a detail to Details for every detail type of the named process state whose condition
    /// formula allows it. Unlike the start-state method, there is no shown-in-start-license filter.
    /// A blank state name skips the state lookup.
    /// </summary>
    public Result AddProcessStateLicenseDetails(string sProcessState)
    {
      Result oResult = Result.Success;
      ILicenseProcessState oProcState = (ILicenseProcessState)
        ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseProcessState", null, this.UserInfo);
      if (sProcessState != null && sProcessState.Length > 0)
      {
        if (oProcState != null)
        {
          oProcState.Code = sProcessState;
          oProcState.LicenseType = this.LicenseType;
          oResult = oProcState.LoadByID();
        }
      }
      // The state must load and have a key above 1; a NoDataFound result, or key 1 (the start
      // state handled above), adds nothing and returns that result.
      if (oResult.IsSuccess && oResult.Code != Result.NoDataFound.Code && oProcState.ProcessStateKey > 1)
      {
        ComponentList oLicenseDetailTypes = null;
        oResult = this.LicenseType.GetProcessStateLicenseDetails(oProcState.ProcessStateKey, out oLicenseDetailTypes);
        if (oResult.IsSuccess && oLicenseDetailTypes != null)
        {
          ILicenseDetailType oLDT;
          foreach (object o in oLicenseDetailTypes)
          {
            oLDT = (ILicenseDetailType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseDetailType", null, this.UserInfo);
            DictionaryEntry DE = (DictionaryEntry)o;

            if (oLDT != null)
            {
              oLDT = (ILicenseDetailType)DE.Value;

              bool bCreateProcessStateView = true;
              // Same formula rule as the start-state method: only a bool result can turn the
              // detail off, and a failed call stops the loop through the break below.
              if (oLDT.AddOnConditionFormula.HandlerKey > 1)
              {
                object Value;
                oResult = ServerApplication.InvokeSpecificEvent(
                  oLDT.AddOnConditionFormula.HandlerKey,
                  this.UserInfo, out Value, new object[] { this });
                if (oResult.IsSuccess && Value != null)
                {
                  if (Value.GetType() == typeof(bool))
                  {
                    bCreateProcessStateView = (bool)Value;
                  }
                }
              }

              if (bCreateProcessStateView)
              {
                ILicenseDetail objDetail = (ILicenseDetail)
                  ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseDetail", null, this.UserInfo);
                if (objDetail != null)
                {
                  objDetail.TradeLicense = this;
                  objDetail.LicenseDetailType = oLDT;
                  if (oResult.IsSuccess)
                  {
                    oResult = Details.Add(objDetail);
                  }
                  if (oResult.HasFailed)
                  {
                    break;
                  }
                }
              }
            }
          }
        }
      }
      return oResult;
    }

    /// <summary>
    /// Deletes a review inside its own transaction. When the deleted review was the relevant one
    /// for its type, the remaining review of that type with the highest number is made relevant.
    /// After a successful commit, the license moves on through ProcessNextState.
    /// </summary>
    public Result DeleteTradeReview(IReview oReview)
    {
      Result oResult = Result.Success;
      // The type key and relevant flag are read before oReview.LoadByKey refreshes the object from
      // the store below.
      int nReviewTypeKey = oReview.ReviewType.ReviewTypeKey;
      bool bIsRelevantReview = oReview.IsRelevantReview;

      // The license is reloaded by key when it has one above 1, otherwise by license number; with
      // neither, no load happens.
      if (this.TradeLicenseKey > 1)
      {
        oResult = LoadByKey();
      }
      else if (this.LicenseNumber.Length > 0)
      {
        oResult = LoadByID();
      }
      if (oResult.IsSuccess)
      {
        oResult = oReview.LoadByKey();
      }

      if (oResult.IsSuccess)
      {
        oResult = BeginTransaction("DeleteReview");
      }

      if (oResult.IsSuccess)
      {
        try
        {
          oResult = oReview.Delete();
          if (oResult.IsSuccess)
          {
            if (bIsRelevantReview == true)
            {
              int nHighestReviewTypeNumber = 0;
              int nReviewKeyWithHighestReviewTypeNumber = 0;

              // Worked case: if reviews of this type numbered 1 and 2 remain, review 2 becomes
              // relevant; if none remain, no review is flagged.
              foreach (IReview oReview2 in Reviews)
              {
                if (oReview2.ReviewType.ReviewTypeKey == nReviewTypeKey
                  && oReview2.ReviewTypeNumber > nHighestReviewTypeNumber)
                {
                  nHighestReviewTypeNumber = oReview2.ReviewTypeNumber;
                  nReviewKeyWithHighestReviewTypeNumber = oReview2.ReviewKey;
                }
              }
              if (nReviewKeyWithHighestReviewTypeNumber > 0)
              {
                IReview oNewRelevantReview = (IReview)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.Review", null, this.UserInfo);
                if (oNewRelevantReview != null)
                {
                  oNewRelevantReview.ReviewKey = nReviewKeyWithHighestReviewTypeNumber;
                  oNewRelevantReview.LoadByKey();
                  oNewRelevantReview.IsRelevantReview = true;
                  // The update result is merged into oResult, so a failed update leads to the
                  // rollback below.
                  oResult = oResult + oNewRelevantReview.Update();
                }
              }
            }
          }
          if (oResult.IsSuccess)
          {
            oResult = CommitTransaction("DeleteReview");
            if (oResult.IsSuccess)
            {
              // ProcessNextState runs only after a successful commit, and its result is merged
              // with the commit result.
              oResult = oResult + ProcessNextState();
            }
          }
          else
          {
            oResult = oResult + RollBackTransaction("DeleteReview"); ;
          }
        }
        catch (Exception ex)
        {
          // An exception rolls back and then appends a warning carrying the exception text.
          oResult = RollBackTransaction("DeleteReview");
          oResult = oResult + new Result(3885999, ResultSeverity.Warning, ex.Message, ex);
        }
      }
      return oResult;
    }

    /// <summary>
    /// Method to delete reviews create for this Trade License
    /// </summary>
    /// <returns>Welririx.Core.Result</returns>
    public Result DeleteReviews()
    {
      Result oResult = Result.Success;

      // Deletes run one by one without a transaction, and the loop stops at the first failure, so
      // reviews before it stay deleted.
      foreach (IReview oReview in Reviews)
      {
        if (oReview.Delete().HasFailed)
        {
          // The failure is reported with Event severity added to a success result.
          oResult = oResult.Add(3885999, ResultSeverity.Event, "An error occurred during APTRADEREVIEW delete");
          break;
        }
      }

      return oResult;
    }

    /// <summary>
    /// Method to get apply for review type belonging to Trade License
    /// </summary>
    /// <returns>Welririx.Core.Result</returns>
    public Result GetReview(string sReviewType, out IReview AReview)
    {
      Result oResult = Result.Success;
      IReview oTradeReview = null;

      // The code comparison ignores case, and there is no break, so the last matching review wins.
      // If nothing matches, AReview is null while the result is still Success.
      foreach (IReview oReview in Reviews)
      {
        if (oReview.ReviewType.Code.ToUpper() == sReviewType.ToUpper())
        {
          oTradeReview = oReview;
        }
      }
      AReview = oTradeReview;
      return oResult;
    }

    /// <summary>
    /// Returns the first review of the given type that is flagged relevant, or null with
    /// NoDataFound when there is none.
    /// </summary>
    public Result GetRelevantReview(int nReviewTypeKey, out IReview RelevantReview)
    {
      Result oResult = Result.Success;
      IReview oReview = null;

      foreach (IReview oReview2 in Reviews)
      {
        if (oReview2.ReviewType.ReviewTypeKey == nReviewTypeKey && oReview2.IsRelevantReview)
        {
          oReview = oReview2;
          break;
        }
      }

      RelevantReview = oReview;

      if (RelevantReview == null)
      {
        oResult = Result.NoDataFound;
      }
      return oResult;
    }

    public Result GetNextReviewTypeNumber(int nReviewTypeKey, out int nNextReviewTypeNumber)
    {
      Result DoResult = Result.Success;

      nNextReviewTypeNumber = 0;

      foreach (IReview oReview in Reviews)    //tradelicense review
      {
        // Only reviews of the given type count. Worked case: existing numbers 1 and 3 give 4, and
        // no reviews of that type give 1.
        if (oReview.ReviewType.ReviewTypeKey == nReviewTypeKey && oReview.ReviewTypeNumber > nNextReviewTypeNumber)
        {
          nNextReviewTypeNumber = oReview.ReviewTypeNumber;
        }
      }
      nNextReviewTypeNumber = nNextReviewTypeNumber + 1;

      return DoResult;
    }

    /// <summary>
    /// Creates one computer-generated, relevant review for each review type of the named process
    /// state that its condition formula allows. Each review gets the type's department, a reviewer
    /// when one is found, and the next number for its type. Earlier relevant reviews of the same
    /// type are unflagged first.
    /// </summary>
    public Result AddProcessStateReviews(string sProcessState)
    {
      Result oResult = Result.Success;
      ILicenseProcessState oProcState = (ILicenseProcessState)
        ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseProcessState", null, this.UserInfo);
      if (sProcessState != null && sProcessState.Length > 0)
      {
        if (oProcState != null)
        {
          oProcState.Code = sProcessState;
          oProcState.LicenseType = this.LicenseType;
          oResult = oProcState.LoadByID();
        }
      }
      // As with details, the state must load and have a key above 1, or nothing is added.
      if (oResult.IsSuccess && oResult.Code != Result.NoDataFound.Code && oProcState.ProcessStateKey > 1)
      {
        ComponentList oProcTypes = null;
        oResult = this.LicenseType.GetProcessStateReviewTypes(oProcState.ProcessStateKey, out oProcTypes);
        if (oResult.IsSuccess && oProcTypes != null)
        {
          IReviewType oProcType;
          foreach (object o in oProcTypes)
          {
            oProcType = (IReviewType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ReviewType", null, this.UserInfo);
            DictionaryEntry DE = (DictionaryEntry)o;

            if (oProcType != null)
            {
              oProcType = (IReviewType)DE.Value;

              bool bCreateProcessStateView = true;
              // A failed formula call leaves the review enabled. Its result is overwritten by the
              // reviewer and numbering calls below, so it does not stop the loop.
              if (oProcType.AddOnConditionFormula.HandlerKey > 1)
              {
                object Value;
                oResult = ServerApplication.InvokeSpecificEvent(
                  oProcType.AddOnConditionFormula.HandlerKey,
                  this.UserInfo, out Value, new object[] { this });
                if (oResult.IsSuccess && Value != null)
                {
                  if (Value.GetType() == typeof(bool))
                  {
                    bCreateProcessStateView = (bool)Value;
                  }
                }
              }

              if (bCreateProcessStateView)
              {
                IReview oReview = (IReview)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.Review", null, this.UserInfo);

                if (oReview != null)
                {
                  oReview.TradeLicense = this;
                  oReview.ReviewType = oProcType;
                  oReview.IsComputerGenerated = true;
                  oReview.IsAssigned = false;
                  oReview.IsComplete = false;
                  oReview.IsGeneratedBasedOnResult = false;
                  oReview.IsRelevantReview = true;
                  oReview.IsReviewStarted = false;
                  oReview.Department = oProcType.Department;
                  IEmployee oEmployee = null;

                  // If the reviewer lookup fails or finds no one, the review stays unassigned. The
                  // numbering call's result then replaces this result, so the add goes ahead.
                  oResult = GetAssignedReviewer(oReview, out oEmployee);
                  if (oResult.IsSuccess && oEmployee != null)
                  {
                    oReview.AssignedTo = oEmployee;
                    oReview.IsAssigned = true;
                  }

                  int nNextReviewTypeNumber = 0;
                  oResult = GetNextReviewTypeNumber(oReview.ReviewType.ReviewTypeKey, out nNextReviewTypeNumber);
                  oReview.ReviewTypeNumber = nNextReviewTypeNumber;

                  //from rownum 1, il_do_create_procstate_apl.sql
                  if (oResult.IsSuccess)
                  {
                    // The new review is not in Reviews yet, so it keeps its own relevant flag
                    // while every existing relevant review of its type is cleared.
                    foreach (IReview oCurrentRelevantReview in Reviews)
                    {
                      if (oCurrentRelevantReview.ReviewType.ReviewTypeKey == oReview.ReviewType.ReviewTypeKey &&
                          oCurrentRelevantReview.IsRelevantReview)
                      {
                        oCurrentRelevantReview.IsRelevantReview = false;
                      }
                    }
                  }
                  // The loop stops at the first failed add, and that failure is returned.
                  oResult = Reviews.Add(oReview);
                  if (!oResult.IsSuccess)
                  {
                    break;
                  }
                }
              }
            }
          }
        }
      }
      return oResult;
    }
    #endregion
    #region Business Methods

    /// <summary>
    /// Builds a computer-generated review for the review type with this code under the license's
    /// type and adds it to Reviews. Reviewer assignment, numbering and clearing of earlier relevant
    /// flags follow the same rules as in AddProcessStateReviews.
    /// </summary>
    public Result AddReview(string sReviewType)
    {
      Result oResult = Result.Success;

      IReviewType oReviewType = (IReviewType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ReviewType", null, this.UserInfo);

      if (oReviewType != null)
      {
        oReviewType.Code = sReviewType;
        oReviewType.LicenseType = this.LicenseType;
        // A failed type load is returned as is; a successful load of a type outside its date
        // window returns success without adding anything.
        oResult = oReviewType.LoadByID();
      }

      if (oResult.IsSuccess && oReviewType != null)
      {
        IReview oReview;

        // A review type whose EffectiveDate is unset (year 1) is always accepted. Otherwise
        // it must have started before now and either have no expiry or expire after now. A type
        // outside this window adds nothing and still returns the load result.
        if (oReviewType.EffectiveDate.Year <= 1 ||
            (oReviewType.EffectiveDate < ServerApplication.GetDateNow() &&
            (oReviewType.ExpireDate.Year <= 1 || oReviewType.ExpireDate > ServerApplication.GetDateNow())))
        {
          oReview = (IReview)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.Review", null, this.UserInfo);

          if (oReview != null)
          {
            oReview.TradeLicense = this;
            oReview.ReviewType = oReviewType;
            oReview.IsComputerGenerated = true;
            oReview.IsAssigned = false;
            oReview.IsComplete = false;
            oReview.IsGeneratedBasedOnResult = false;
            oReview.IsRelevantReview = true;
            oReview.IsReviewStarted = false;
            oReview.Department = oReviewType.Department;
            IEmployee oEmployee = null;

            oResult = GetAssignedReviewer(oReview, out oEmployee);
            if (oResult.IsSuccess && oEmployee != null)
            {
              oReview.AssignedTo = oEmployee;
              oReview.IsAssigned = true;
            }

            //update IsRelevantReview for the previous reviews with the same type
            int nReviewTypeNumber = 0;
            oResult = GetNextReviewTypeNumber(oReview.ReviewType.ReviewTypeKey, out nReviewTypeNumber);
            oReview.ReviewTypeNumber = nReviewTypeNumber;

            //from rownum 1, il_do_create_proc_apl.sql
            if (oResult.IsSuccess)
            {
              foreach (IReview oCurrentRelevantReview in Reviews)
              {
                if (oCurrentRelevantReview.ReviewType.ReviewTypeKey == oReview.ReviewType.ReviewTypeKey &&
                    oCurrentRelevantReview.IsRelevantReview)
                {
                  oCurrentRelevantReview.IsRelevantReview = false;
                }
              }
            }
            // The add result is what the method returns; a failed reviewer lookup earlier does not
            // block it.
            oResult = Reviews.Add(oReview);
          }
        }
      }
      return oResult;
    }

    /// <summary>
    /// Adds a user-supplied review and saves it in its own transaction. The method reloads the
    /// license, validates the review type, and sets the issuer and assignee. It then numbers the
    /// review after the current relevant review of its type, which it unflags, and commits before
    /// running ProcessNextState.
    /// </summary>
    public Result AddReview(IReview objTradeReview)
    {
      Result oResult = Result.Success;
      if (this.TradeLicenseKey > 1)
      {
        oResult = this.LoadByKey();
      }
      else if (this.LicenseNumber.Length > 0)
      {
        oResult = this.LoadByID();
      }

      if (oResult.IsSuccess && objTradeReview != null)
      {
        // The review is tied to this license's key, and its type is scoped to the license type
        // before DoReviewTypeValidation runs; a validation failure adds nothing.
        objTradeReview.TradeLicense.TradeLicenseKey = this.TradeLicenseKey;
        objTradeReview.ReviewType.LicenseType = objTradeReview.TradeLicense.LicenseType;
        oResult = DoReviewTypeValidation(objTradeReview);

        if (oResult.IsSuccess)
        {
          if (objTradeReview.IssuedDateTime.Year != 0)
          {
            objTradeReview.IssuedBy = UserInfo.Employee;
          }

          // An assignee whose ID is empty or a single space counts as none, and the configured
          // reviewer lookup is used instead.
          if (objTradeReview.AssignedTo != null
            && objTradeReview.AssignedTo.EmployeeID.Length > 0
            && objTradeReview.AssignedTo.EmployeeID != " ")
          {
            objTradeReview.IsAssigned = true;
          }
          else
          {
            IEmployee EmpAssigned;

            oResult = GetAssignedReviewer(objTradeReview, out EmpAssigned);
            if (oResult.IsSuccess && EmpAssigned != null)
            {
              objTradeReview.AssignedTo = EmpAssigned;
              objTradeReview.IsAssigned = true;
            }
            else
            {
              objTradeReview.IsAssigned = false;
            }
          }
          objTradeReview.IsComputerGenerated = false;
          objTradeReview.IsGeneratedBasedOnResult = false;
          objTradeReview.ProcessCollectionsRecursively = true;
          objTradeReview.IsRelevantReview = true;
          // The number defaults to 1. Worked case: if the current relevant review of this type is
          // number 2 and has a key above 1, the new review becomes number 3 and the old one loses
          // its relevant flag.
          objTradeReview.ReviewTypeNumber = 1;
          IReview oOtherReview;
          bool IsReviewRec = false;
          objTradeReview.TradeLicense.LoadByID();
          objTradeReview.TradeLicense.GetRelevantReview(objTradeReview.ReviewType.ReviewTypeKey, out oOtherReview);
          if (oOtherReview != null)
          {
            if (oOtherReview.ReviewKey > 1)
            {
              objTradeReview.ReviewTypeNumber = oOtherReview.ReviewTypeNumber + 1;
              // The old review is only changed in memory here; the change is saved by the update
              // inside the transaction below.
              oOtherReview.IsRelevantReview = false;
              IsReviewRec = true;
            }
          }
          oResult = BeginTransaction("AddTradeReview");
          if (oResult.IsSuccess)
          {
            try
            {
              oResult = objTradeReview.Add();

              if (oResult.IsSuccess)
              {
                // The license's last-activity record is updated in the same transaction as the new
                // review, so a failure there rolls back the add as well.
                oResult = UpdateLastActivityForTradeLicense();
              }
              if (oResult.IsSuccess)
              {
                if (IsReviewRec &&
                  oOtherReview != null)
                {
                  oResult = oOtherReview.Update();
                }
              }
              if (oResult.IsSuccess)
              {
                oResult = CommitTransaction("AddTradeReview");
                if (oResult.IsSuccess)
                {
                  // ProcessNextState runs only after the commit succeeds, and its result is merged
                  // with the commit result.
                  oResult = oResult + ProcessNextState();
                }
              }
              else
              {
                oResult = oResult + RollBackTransaction("AddTradeReview"); ;
              }
            }
            catch (Exception ex)
            {
              // An exception rolls back the transaction and appends a warning carrying the
              // exception text.
              oResult = RollBackTransaction("AddTradeReview");
              oResult = oResult + new Result(3885994, ResultSeverity.Warning, ex.Message, ex);
            }
          }
        }
      }
      return oResult;
    }
    #endregion
  }
}
