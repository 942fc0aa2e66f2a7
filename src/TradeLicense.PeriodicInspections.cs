/*
 * Runs two trade-license batch jobs whose settings come from XML stored in the task's Condition.
 * One generates recurring inspections from periodic inspection schedules, and the other prepares
 * those schedules beforehand. For generation, RunPeriodicGeneration passes the settings to
 * GeneratePeriodicInspections. That method gets eligible schedule keys from
 * GetPeriodicInspSchedules and calls AddRestOfInspections for each schedule, inside transactions
 * committed every configured number of rows. AddRestOfInspections creates dated inspections up to
 * the look-ahead window, charges any re-inspection fee through CheckAddReInspectionFee and records
 * each inspection with AddInspectionGenDetail. Both jobs collect status/message rows in a
 * two-column table and copy the "Error" rows to the task log.
 */
using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchProcessing;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Monitoring;
using Welririx.Core.Notification;
using Welririx.SELTAVO;
using Welririx.Resources;
using Attachments;
using System.Resources;



namespace Welririx.SELTAVO.TradeLicense
{
    public partial class TradeLicense : TradeLicenseBase, ITradeLicense
	{
        #region CheckAddReInspectionFee

        //****************
        // function to check whether to add fee
        //***************
        private Result CheckAddReInspectionFee(IInspection oInsp, IAccessUser oAccUser, ITradeLicense oLic)
        {
            // Loads the license with all its collections, then the inspection's type. If that type
            // has a re-inspection fee formula (handler key greater than 1), it runs the formula
            // against the license and adds the configured fee when the formula returns true. Each
            // step runs only on a successful oResult, so any failed load ends the chain.
            // AddRestOfInspections receives the result and stops generating for the schedule on
            // failure.
            Result oResult;
            oResult = Result.Success;
            bool blnAdd;
            // set blnAdd to false
            blnAdd = false;

            //load object
            oResult = oLic.LoadByKey();

            if (oResult.IsSuccess)
            {
                //load all license option, inspections, violations, permits, endorsements
                oResult = oLic.LoadAllLicenseCollections();
            }

            if (oResult.IsSuccess)
            {
                oResult = oInsp.InspectionType.LoadByKey();
            }

            if (oResult.IsSuccess &&
                oInsp.InspectionType.ReInspectionFeeFormula.HandlerKey > 1)
            {
                if (oResult.IsSuccess)
                {
                    object oAdd;
                    // The formula handler receives the license as its only argument, and its
                    // output comes back through oAdd.
                    oResult = ServerApplication.InvokeSpecificEvent(oInsp.InspectionType.ReInspectionFeeFormula.HandlerKey, oAccUser, out oAdd, new object[] { oLic });

                    // Only a boxed bool is honoured. A null value, a non-bool value or a failed
                    // call leaves blnAdd false, so no fee is added.
                    if (oResult.IsSuccess && oAdd != null && oAdd.GetType() == typeof(bool))
                    {
                        blnAdd = (bool)oAdd;
                    }
                }

                // A fee needs both a true formula result and a fee type key above 1.
                if (blnAdd && oInsp.InspectionType.ReInspectionFee.FeeTypeKey > 1)
                {
                    // add the fee
                    oResult = oLic.AddFee(oInsp.InspectionType.ReInspectionFee.FeeTypeKey);
                }

                // The license is updated whenever a formula is configured and the steps so far
                // succeeded, even if no fee was added, so its LastActivityDateTime is refreshed on
                // every such check.
                if (oResult.IsSuccess)
                {
                    // update the license
                    oLic.LastActivityDateTime = ServerApplication.GetDateNow();
                    oLic.ProcessCollectionsRecursively = true;
                    oLic.Application.ProcessCollectionsRecursively = true;
                    oResult = oLic.Update();
                }
            }

            // When no re-inspection formula is configured, the Result of the loads comes back
            // unchanged and the license is not updated.
            return oResult;
        }
        #endregion

        #region GetPeriodicInspSchedules

        /// <summary>
        /// Queries the distinct keys of periodic inspection schedules that match the batch filters
        /// and returns them in dsRet as a single table. The table's only column is the schedule
        /// key, which GeneratePeriodicInspections reads as column 0. bStart turns the license-type
        /// and inspection-type filters from exact Like values into prefix matches, and bGetAll
        /// drops the on-hold filter. dsRet stays null when a schema or data-source step fails, so
        /// callers must check it as well as the Result.
        /// </summary>
        private Result GetPeriodicInspSchedules(bool bStart, out DataSetPager dsRet, PeriodicLicenseBatchConfig PLBC, bool bGetAll)
        {
            Result oRes = Result.Success;
            string sWild;
            // sID and sPSched name the schema entity, and every filter below is a dotted property
            // path that starts from the schedule.
            string sID = "SELTAVO.TradeLicense";
            string sPSched = "PeriodicInspectionSchedule";
            DataSetPager ds = null;

            if (bStart)
            {
                // With bStart a wildcard is appended to each Like value, so license type "AB"
                // matches "AB" and anything beginning with it. Without bStart, "AB" matches only
                // "AB".
                sWild = "%";
            }
            else
            {
                sWild = "";
            }

            DBOperativeCollection dbDistinct = new DBOperativeCollection();
            // Only the key column is selected, so each returned row identifies one schedule, and
            // the caller reloads the full schedule object from that key.
            dbDistinct.Add(new IDOperativeByCommonID(sID, sPSched + ".PeriodicInspectionScheduleKey"));

            //Build the where clause based parameters passed 
            DBOperativeCollection dbwhere = new DBOperativeCollection();
            // Unless bGetAll is set, only schedules that are not on hold (IsHold "N") are returned.
            if (!bGetAll)
            {
                dbwhere.Add(new IDOperativeByCommonID(
                          sID,
                          sPSched + ".IsHold",
                          ComparisonOperator.Equal,
                          "N"));
            }

            // A null, empty or single-space license type means no license-type filter, so
            // schedules of every license type are returned.
            if (PLBC.LicenseType != null
                &&
            PLBC.LicenseType.Length > 0
                &&
            !PLBC.LicenseType.Equals(" "))
            {
                dbwhere.Add(new IDOperativeByCommonID(
                        sID,
                        sPSched + ".TradeLicense.LicenseType.LicenseType",
                        ComparisonOperator.Like,
                        PLBC.LicenseType.ToString() + sWild));
            }

            // The inspection-type filter follows the same rule and matches against the inspection
            // type's Code.
            if (PLBC.InspectionType != null
                &&
            PLBC.InspectionType.Length > 0
                &&
            !PLBC.InspectionType.Equals(" "))
            {
                dbwhere.Add(new IDOperativeByCommonID(
                        sID,
                        sPSched + ".InspectionType.Code",
                        ComparisonOperator.Like,
                        PLBC.InspectionType.ToString() + sWild));
            }


            //add the effective date is null to the where clause
            DBOperativeCollection dbiwhere;
            dbiwhere = new DBOperativeCollection();


            // The two EffectiveDate conditions, one for a null date and one for a date on or
            // before the current time, are built in their own collection and nested into the outer
            // where clause with And.
            dbiwhere.Add(new IDOperativeByCommonID(
                           sID,
                           sPSched + ".EffectiveDate",
                           ComparisonOperator.IsNull,
                           "null"));

            dbiwhere.Add(new IDOperativeByCommonID(
                           sID,
                           sPSched + ".EffectiveDate",
                           ComparisonOperator.LessThanOrEqual,
                           ServerApplication.GetDateNow()));

            dbwhere.Add(new IDOpNestCollection(dbiwhere,
                                               Concatinator.And,
                                               Concatinator.Nothing));

            DBOperativeCollection dbiwhe;
            dbiwhe = new DBOperativeCollection();
            // ExpireDate gets the same nested treatment, pairing a null date with a date on or
            // after the current time.
            dbiwhe.Add(new IDOperativeByCommonID(
                           sID,
                           sPSched + ".ExpireDate",
                           ComparisonOperator.IsNull,
                           "null"));

            dbiwhe.Add(new IDOperativeByCommonID(
                           sID,
                           sPSched + ".ExpireDate",
                           ComparisonOperator.GreaterThanOrEqual,
                           ServerApplication.GetDateNow()));

            dbwhere.Add(new IDOpNestCollection(dbiwhe,
                                               Concatinator.And,
                                               Concatinator.Nothing));

            DataSource dsData = new DataSource();
            if (dsData != null)
            {
                // The schema uses the user's default provider. It starts at the schedule entity
                // and extends through its trade license, that license's type and the inspection
                // type, so the dotted filter paths above can be resolved. Each extension runs only
                // if the previous step succeeded.
                SchemaLoader oSchL = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
                CDBSchema oRetschm = null;

                // ***************** create periodic inspection schedule entry point
                oRes = oSchL.GenerateSchemaByCommonID(sID, sPSched, ref oRetschm);
                // ***************** add trade license
                if (oRes.IsSuccess)
                {
                    oRes = oSchL.AddToSchemaByCommonID(sID, sPSched + ".TradeLicense", ref oRetschm);
                }

                if (oRes.IsSuccess)
                {
                    oRes = oSchL.AddToSchemaByCommonID(sID, sPSched + ".TradeLicense.LicenseType", ref oRetschm);
                }
                if (oRes.IsSuccess)
                {
                    oRes = oSchL.AddToSchemaByCommonID(sID, sPSched + ".InspectionType", ref oRetschm);
                }

                if (oRes.IsSuccess)
                {
                    oRes = dsData.Init(oRetschm, this.UserInfo.UsersDefaultProvider);
                    if (oRes.IsSuccess)
                    {
                        oRes = dsData.Select_AsSingleTable(dbDistinct, dbwhere, null, ref ds);
                    }
                }
            }


            // When a step fails before the select runs, ds is still null and is handed back as it
            // is.
            dsRet = ds;

            return oRes;

        }
        #endregion
        #region RunPeriodicGeneration

        /// <summary>
        /// Runs the generation job. It deserializes the task's Condition XML into a
        /// PeriodicLicenseBatchConfig and calls GeneratePeriodicInspections with exact-match
        /// filters. It then writes every "Error" row of the resulting log to the task log under the
        /// schedule's key and appends a localized success total.
        /// </summary>
        private Result RunPeriodicGeneration(IWelririxBatchTask oTaskRun)
        {
            //********************************
            //purpose: to generate the recurring periodic inspections based on the 
            //frequency of the schedules. 
            //
            //********************************
            Result oRes = Result.Success;

            // create a datatable for the log
            DataTable dtRec = new DataTable();

            // Column 0 holds the status ("Total", "Error", the m_SUCCESS marker or "TotalSuccess")
            // and column 1 holds the message. GeneratePeriodicInspections fills the table through
            // the pager's DataTable.
            if (dtRec != null)
            {
                dtRec.Columns.Add("gcStatus", typeof(string));
                dtRec.Columns.Add("gcError", typeof(string));
            }

            // create the datatable pager for the log
            DataTablePager oPagerLog = new DataTablePager(dtRec);


            //Deseiralize the object stored in the condifguration field

            PeriodicLicenseBatchConfig PLBC = new PeriodicLicenseBatchConfig();

            // The new instance only supplies the type for the XmlSerializer and is then replaced
            // by the deserialized object. Malformed XML makes Deserialize throw rather than return
            // a failed Result.
            if (PLBC != null)
            {
                XmlSerializer x = new XmlSerializer(PLBC.GetType());
                StringReader sr = new StringReader(oTaskRun.Schedule.Task.Condition.ToString());

                PLBC = (PeriodicLicenseBatchConfig)x.Deserialize(sr);

                // read periodic schedules to be scheduled
                oRes = GeneratePeriodicInspections(false, ref oPagerLog, oTaskRun, PLBC);

                // The log is processed only when generation succeeded, did not report no data and
                // produced at least one row.
                if (oRes.IsSuccess && !(oRes.IsNoDataFound) && oPagerLog.GetTotalCount() > 0)
                {
                    int nSuccess = 0;
                    // log generation of periodic inspections
                    foreach (DataRow oDR in oPagerLog.Rows)
                    {
                        // The status is compared exactly. Every other row, including the "Total"
                        // row, counts toward nSuccess.
                        if (oDR[0].ToString() == "Error")
                        {
                            ITaskLog oLog = (ITaskLog)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.TaskLog", null, this.UserInfo);
                            if (oLog != null)
                            {
                                oRes += oLog.AddLog(oTaskRun.Schedule.ScheduleKey, oDR[0].ToString(), oDR[1].ToString());
                            }
                        }
                        else
                        {
                            nSuccess++;
                        }
                    }

                    //PR-20091116-001; Changed hard code message to resource file
                    string sSucc = "";
                    string sRetSucc = "";

                    Result oResw = Result.Success;

                    // The success total is added only if the localized BatchTotalSuccess text
                    // loads, and the count fills its format placeholder. The row is added after
                    // the loop, so it is not sent to the task log.
                    oResw = LoadLocalString(ref sSucc, "BatchTotalSuccess");
                    if (oResw.IsSuccess)
                    {
                        sRetSucc = string.Format(sSucc, nSuccess.ToString());
                        dtRec.Rows.Add(new object[] { "TotalSuccess", sRetSucc });
                    }
                }
            }

            return oRes;
        }

        #endregion
        #region GeneratePeriodicInspections

        /// <summary>
        /// Generates inspections for every eligible schedule that is not on hold. It first logs a
        /// localized total, then records a generation run (task key and start time) through
        /// oPIGCreate. It then walks the schedule keys, loading each schedule and its license and
        /// calling AddRestOfInspections inside a shared transaction. Each schedule adds one "Error"
        /// row or one success row to dtLog. When everything succeeded and at least one inspection
        /// was created, the run record is reloaded and stamped with the count and the completion
        /// time.
        /// </summary>
        protected Result GeneratePeriodicInspections(bool bStart, ref DataTablePager dtLog, IWelririxBatchTask oTaskRun, PeriodicLicenseBatchConfig PLBC)
        {
            //********************************
            //purpose: to generate the recurring periodic inspections based on the 
            //frequency of the schedules. 
            //

            Result oRes = Result.Success;
            DataSetPager ds = null;
            // nComm counts the rows processed in the currently open transaction, and 0 means no
            // transaction is open.
            int nComm = 0;
            DateTime dtStart = ServerApplication.GetDateToday();
            // Passed by ref into AddRestOfInspections, which increments it once for each
            // inspection it records.
            int nInspectioncreated = 0;
            // nNumrows counts the rows processed across the whole run, and the final commit fires
            // when it reaches the row total.
            int nNumrows = 0;
            DateTime dtEndRange;

            // This is the end of the look-ahead window. With nNumOfDays 30 the window runs from
            // today to 30 days ahead, and a negative value puts the end before today, so no
            // schedule gets inspections.
            dtEndRange = dtStart.AddDays(PLBC.nNumOfDays);

            // false for bStart means exact Like matches; false for bGetAll means only schedules
            // with IsHold "N".
            oRes = GetPeriodicInspSchedules(bStart, out ds, PLBC, false);

            //if the result is success and the dataset is not null and has atleast one record
            if (oRes.IsSuccess && ds != null && ds.Tables[0].Rows.Count > 0)
            {
                // The batch user is loaded because every component below is created under it.
                oRes = oTaskRun.User.Load();
                if (oRes.IsSuccess)
                {
                    //Initialize the batch generation object
                    IPeriodicInspectionGeneration oPIGCreate = (IPeriodicInspectionGeneration)
                                   ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.PeriodicInspectionGeneration", null, oTaskRun.User);

                    if (oRes.IsSuccess)
                    {
                        string sT = "";
                        string sT1 = "";
                        Result oResw = Result.Success;

                        //PR-20091116-001; Changed hard code message to resource file
                        oResw = LoadLocalString(ref sT, "BatchTotal");
                        if (oResw.IsSuccess)
                        {
                            sT1 = string.Format(sT, ds.Tables[0].Rows.Count.ToString());
                            // The "Total" row reports how many schedules were selected, before any
                            // of them is processed.
                            dtLog.DataTable.Rows.Add(new object[] { "Total", sT1 });
                        }

                        DataTablePager dtPageTemp = ds.Tables[0];

                        oPIGCreate.Task.TaskKey = oTaskRun.Schedule.Task.TaskKey;
                        oPIGCreate.StartDateTime = ServerApplication.GetDateNow();
                        // The generation run is added before the loop so that its key exists when
                        // AddInspectionGenDetail links each inspection to it.
                        oRes = oPIGCreate.Add();

                        if (oRes.IsSuccess)
                        {
                            //start the batch run while loop
                            foreach (DataRow oDR in dtPageTemp.Rows)
                            {
                                // After a failure, including a caught exception, the loop stops at
                                // the next row.
                                if (!oRes.IsSuccess)
                                {
                                    break;
                                }

                                // A halt request is acted on at a batch boundary, before a new
                                // transaction is opened.
                                if (nComm == 0 && oTaskRun.Status == BatchTaskStatus.Halting)
                                {
                                    // Halt is called only when nComm is 0, so a halt request is
                                    // handled between batches. m_HaltRenewProcess, checked on
                                    // every row, then ends the loop.
                                    Halt(oTaskRun);
                                }
                                // already halt was inkoved
                                if (this.m_HaltRenewProcess)
                                {
                                    break;
                                }

                                if (nComm == 0)
                                {
                                    // A new transaction opens at the start of each batch of rows.
                                    oRes = BeginTransaction("GenPeriodicInspections");
                                }
                                if (oRes.IsSuccess)
                                {
                                    try
                                    {
                                        if (oRes.IsSuccess || (!(oRes.IsSuccess) && oRes.Severity != ResultSeverity.Warning))
                                        {
                                            //already halt was invoked
                                            if (!(this.m_HaltRenewProcess))
                                            {
                                                //Create a new periodic schedule object
                                                IPeriodicInspectionSchedule oPISched = (IPeriodicInspectionSchedule)
                                                                                              ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.PeriodicInspectionSchedule", null, oTaskRun.User);
                                                // A row with a null key is skipped but still counts
                                                // toward nComm and nNumrows.
                                                if (oDR[0] != System.DBNull.Value &&
                                                    oPISched != null)
                                                {

                                                    oPISched.PeriodicInspectionScheduleKey = base.GetProvider().GetInt(oDR[0]);
                                                    oRes = oPISched.LoadByKey();

                                                    if (oRes.IsSuccess)
                                                    {
                                                        //load the associated tradelicense
                                                        oRes = oPISched.TradeLicense.LoadByKey();
                                                    }
                                                    //if ranges are ok to add the inspections
                                                    if (oRes.IsSuccess && dtEndRange >= dtStart)
                                                    {
                                                        //add the rest of the inspections 
                                                        oRes = AddRestOfInspections(PLBC, oPISched, oPIGCreate, ref nInspectioncreated);
                                                    }

                                                    // A failed load or generation adds an "Error" row
                                                    // that carries the schedule key and the Result
                                                    // description. RunPeriodicGeneration later copies
                                                    // that row to the task log.
                                                    if (!(oRes.IsSuccess))
                                                    {
                                                        string sT2;
                                                        string sT23;
                                                        sT2 = "";
                                                        sT23 = "";
                                                        Result oResLog = Result.Success;

                                                        oResLog = LoadLocalString(ref sT2, "BatchRenewLog");
                                                        if (oResLog.IsSuccess)
                                                        {
                                                            sT23 = string.Format(sT2, oPISched.PeriodicInspectionScheduleKey, oRes.Description);

                                                            dtLog.DataTable.Rows.Add(new object[] { "Error", sT23 });
                                                        }
                                                    }
                                                    else
                                                    {
                                                        string sT2;
                                                        string sT23;
                                                        sT2 = "";
                                                        sT23 = "";
                                                        Result oResLog = Result.Success;

                                                        //PR-20091116-001; Changed hard code message to resource file
                                                        oResLog = LoadLocalString(ref sT2, "BatchSuccessLog");
                                                        if (oResLog.IsSuccess)
                                                        {
                                                            sT23 = string.Format(sT2, oPISched.PeriodicInspectionScheduleKey);
                                                            // m_SUCCESS is also logged when the date window made
                                                            // this schedule skip generation.
                                                            dtLog.DataTable.Rows.Add(new object[] { m_SUCCESS, sT23 });
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        nComm++;
                                        nNumrows++;
                                    }
                                    catch (Exception ex)
                                    {

                                        // An exception becomes a Warning Result and rolls back the
                                        // open transaction. nNumrows is not advanced, and the full
                                        // exception text is logged as an "Error" row.
                                        oRes = new Result(2406989, ResultSeverity.Warning, "An error occurred: " + ex.Message, ex);
                                        oRes += RollBackTransaction("GenPeriodicInspections");
                                        nComm = 0;
                                        dtLog.DataTable.Rows.Add(new object[] { "Error", ex.ToString() });
                                    }

                                }
                                if (oRes.IsSuccess)
                                {
                                    // Example: with 5 rows and nNumOfRecsToCommit 2, commits
                                    // follow rows 2, 4 and 5, the last one because nNumrows
                                    // reached the row count. A setting of 1 or less commits after
                                    // every row.
                                    if ((nComm >= PLBC.nNumOfRecsToCommit)
                                         ||
                                        (ds.Tables[0].Rows.Count <= nNumrows))
                                    {
                                        oRes = CommitTransaction("GenPeriodicInspections");
                                        nComm = 0;
                                    }
                                    else
                                    {
                                        // In the middle of a batch the transaction stays open, and
                                        // the next row joins it.
                                        continue;
                                    }
                                }

                                if (!(oRes.IsSuccess))
                                {
                                    // A failed commit or a failed row rolls back the open
                                    // transaction and resets the batch counter.
                                    oRes += RollBackTransaction("GenPeriodicInspections");
                                    nComm = 0;
                                }
                            }
                        }

                        //update the task generation object
                        if (oRes.IsSuccess && nInspectioncreated > 0)
                        {
                            // The run record is reloaded before its count and completion time are
                            // set. When nothing was created or a failure occurred, it keeps only
                            // its start data.
                            oRes = oPIGCreate.LoadByKey();
                            if (oRes.IsSuccess)
                            {
                                oPIGCreate.NumberOfInspection = nInspectioncreated;
                                oPIGCreate.CompleteDateTime = ServerApplication.GetDateNow();
                                oRes = oPIGCreate.Update();
                            }
                        }
                    }
                }

            }

            // With no schedules selected, the query's Result comes back unchanged and no
            // generation run is recorded.
            return oRes;


        }


        #endregion

        #region AddInspectionGenDetail

        /// <summary>
        /// Records one generated inspection by linking it, its trade license and the generation run
        /// in a new detail row. If the component cannot be created, nothing is added and Success is
        /// returned.
        /// </summary>
        private Result AddInspectionGenDetail(IPeriodicInspectionSchedule InspSched, IInspection Insp,
                                              IPeriodicInspectionGeneration InspGen)
        {
            Result oRes = Result.Success;

            // add detail to PeriodicInspectionGenerationDetail
            IPeriodicInspectionGenerationDetail oInspGenDtl =
                (IPeriodicInspectionGenerationDetail)
                ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.PeriodicInspectionGenerationDetail", null, Insp.UserInfo);
            if (oInspGenDtl != null)
            {
                oInspGenDtl.Inspection.InspectionKey = Insp.InspectionKey;
                oInspGenDtl.TradeLicense.TradeLicenseKey = Insp.TradeLicense.TradeLicenseKey;
                oInspGenDtl.PeriodicInspectionGeneration.PeriodicInspectionGenerationKey = InspGen.PeriodicInspectionGenerationKey;
                oRes = oInspGenDtl.Add();
            }
            return oRes;
        }


        #endregion

        #region AddRestOfInspections

        /// <summary>
        /// Creates inspections for one schedule, starting from its next due date and adding one per
        /// schedule interval, until a date passes the window of nNumOfDays from today. Each
        /// inspection goes through optional inspector auto-assignment, the inspection type's add-on
        /// condition formula, the re-inspection fee check and a generation-detail record. After
        /// each one, the schedule's last inspection, last and next dates and its time schedule are
        /// saved.
        /// </summary>
        private Result AddRestOfInspections(PeriodicLicenseBatchConfig BatchConfig, IPeriodicInspectionSchedule InspSched, IPeriodicInspectionGeneration InspGen, ref int nInspections)
        {
            // add inspections
            Result oRes = Result.Success;

            DateTime dtStart = ServerApplication.GetDateToday();
            DateTime dtEnd = dtStart.AddDays(BatchConfig.nNumOfDays);
            DateTime dtFirst = DateTime.MinValue;
            DateTime dtWorking = DateTime.MinValue;

            //get the NextScheduleDate of the associated time schedule
            if (InspSched.TimeSchedule.NextScheduleDate != DateTime.MinValue)
            {
                dtFirst = InspSched.TimeSchedule.NextScheduleDate;
            }
            else if (InspSched.AddedDateTime != DateTime.MinValue)
            {
                dtFirst = InspSched.AddedDateTime;
            }
            else
            {
                dtFirst = ServerApplication.GetDateNow();
            }

            dtWorking = dtFirst;

            //Loop to schedule inspection until the within the required date range. This looping is to generate
            //scheduled inspections if there is more than one instance within the date range

            while (dtWorking != DateTime.MinValue
                 && oRes.IsSuccess)
            {

                // There is no lower bound, so a first date already in the past still produces
                // inspections, one per interval, until the dates pass dtEnd. Example: with a
                // 30-day window, a first date on day 10 and SetNextScheduleDate stepping a week,
                // inspections fall on days 10, 17 and 24, and day 31 ends the loop.
                if (oRes.IsSuccess
                    &&
                    dtWorking != DateTime.MinValue)
                {


                    //if the exceeds the end range, then break out of the loop
                    if (dtWorking > dtEnd)
                    {
                        break;
                    }

                    // Each pass creates a fresh inspection under the schedule's user, scheduled
                    // for the current working date.
                    IInspection oInspCond =
                        (IInspection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.Inspection", null, InspSched.UserInfo);
                    if (oInspCond != null)
                    {

                        // Set values for the inspection

                        oInspCond.ScheduledDateTime = dtWorking;
                        // The inspection shares the schedule's license object, which is reloaded
                        // on each pass. CheckAddReInspectionFee later loads and updates that same
                        // object.
                        oInspCond.TradeLicense = InspSched.TradeLicense;
                        oRes = oInspCond.TradeLicense.LoadByKey();

                        oInspCond.TradeLicense = InspSched.TradeLicense;
                        oInspCond.InspectionType = InspSched.InspectionType;
                        oInspCond.AssignedTo = InspSched.AssignTo;
                        oInspCond.IsScheduled = true;
                        oInspCond.IsComputerGenerated = true;
                        oInspCond.IsRelevantInspection = true;
                        oInspCond.InspectionTypeNumber = 1;
                        oInspCond.IsGeneratedBasedOnResult = false;
                        //PR-20080514-001 public employee
                        if (oInspCond.AssignedTo.EmployeeID.Length == 0 || oInspCond.AssignedTo.EmployeeID.CompareTo(" ") == 0)
                        {
                            // An inspector is looked up only when the assignee's employee ID is
                            // empty or a single space and the schedule allows auto-assignment. A
                            // failed lookup fails the pass, while a null inspector leaves the
                            // original assignee in place.
                            if (InspSched.IsAutoAssigned)
                            {
                                IEmployee oEmploy = null;
                                oRes = GetAssignedInspector(oInspCond, out oEmploy);

                                if (oRes.IsSuccess && oEmploy != null)
                                {
                                    oInspCond.AssignedTo = oEmploy;
                                    oInspCond.IsAssigned = true;
                                }
                            }
                        }




                        oInspCond.InspectionTypeNumber = 1;

                        // PR-20070913-001 begin
                        if (oRes.IsSuccess)
                        {
                            // The inspection type is loaded if needed so that its add-on condition
                            // formula key is available.
                            if (!(oInspCond.InspectionType.IsLoaded))
                            {
                                oInspCond.InspectionType.LoadByKey();
                            }
                            // With a formula configured (handler key above 1), the inspection is
                            // added only when the formula, called with the license, returns a
                            // boxed true. With no formula, the inspection is added without a
                            // check.
                            if (oInspCond.InspectionType.AddOnConditionFormula.HandlerKey > 1)
                            {
                                bool blnAdd;
                                //PR-20110224-001 need to use core version to call functions.it can take more than 9 parameters
                                object oAdd;
                                blnAdd = false;
                                oRes = ServerApplication.InvokeSpecificEvent(oInspCond.InspectionType.AddOnConditionFormula.HandlerKey, InspSched.UserInfo,
                                                                             out oAdd, new object[] { oInspCond.TradeLicense });
                                if (oRes.IsSuccess && oAdd != null && oAdd.GetType() == typeof(bool))
                                {
                                    blnAdd = (bool)oAdd;
                                }

                                if (blnAdd)
                                {
                                    oRes = oInspCond.Add();
                                }
                            }
                            else
                            {
                                oRes = oInspCond.Add();
                            }
                        }

                        if (oRes.IsSuccess)
                        {
                            // A failed fee check stops generation for this schedule before the
                            // count is increased or the detail row is added.
                            oRes = CheckAddReInspectionFee(oInspCond, InspSched.UserInfo, oInspCond.TradeLicense);
                        }


                        if (oRes.IsSuccess)
                        {
                            //PR-20070914-001 end
                            nInspections++;

                            // add detail to PeriodicInspectionGenerationDetail
                            //***********
                            oRes = AddInspectionGenDetail(InspSched, oInspCond, InspGen);

                            if (oRes.IsSuccess)
                            {

                                InspSched.LastInspection = oInspCond.InspectionKey;
                                InspSched.LastScheduled = dtWorking;
                                // SetNextScheduleDate computes the next date from the one just
                                // used. The loop advances only if that date is strictly later,
                                // which also keeps a schedule that does not advance from looping
                                // forever.
                                oRes = InspSched.TimeSchedule.SetNextScheduleDate(dtWorking);
                                if (InspSched.TimeSchedule.NextScheduleDate > dtWorking)
                                {
                                    dtWorking = InspSched.TimeSchedule.NextScheduleDate;
                                    InspSched.NextScheduled = dtWorking;
                                    // The schedule is updated on every pass, and then its time
                                    // schedule, so both carry the next due date before the next
                                    // pass starts.
                                    oRes = InspSched.Update();
                                    if (oRes.IsSuccess)
                                    {
                                        InspSched.TimeSchedule.NextScheduleDate = dtWorking;
                                        oRes = InspSched.TimeSchedule.Update();
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }

                        }
                    }
                }

                // Any failure leaves the loop, and GeneratePeriodicInspections then logs it and
                // rolls back the open transaction.
                if (!(oRes.IsSuccess))
                {
                    break;
                }

            }

            return oRes;
        }


        #endregion

        #region Batch functions for prep
        /// <summary>
        /// Runs the schedule preparation job in the same way as the generation job. The task's
        /// Condition XML becomes a PreparePeriodicLicenseBatchConfig, and
        /// UpdatePeriodicInspectionSchedules fills the status/message table using exact-match
        /// filters. "Error" rows then go to the task log, and a localized success total is
        /// appended.
        /// </summary>
        private Result RunPreparePeriodicSchedules(IWelririxBatchTask oTaskRun)
        {
            //********************************
            //purpose: to prepare the periodic inspection schedules
            //before the recurring inspections are generated.
            //
            //********************************
            Result oRes = Result.Success;

            // create a datatable
            DataTable dtRec = new DataTable();

            if (dtRec != null)
            {
                dtRec.Columns.Add("gcStatus", typeof(string));
                dtRec.Columns.Add("gcError", typeof(string));
            }

            //Deseiralize the object stored in the condifguration field

            PreparePeriodicLicenseBatchConfig PLBC = new PreparePeriodicLicenseBatchConfig();

            if (PLBC != null)
            {
                XmlSerializer x = new XmlSerializer(PLBC.GetType());
                StringReader sr = new StringReader(oTaskRun.Schedule.Task.Condition.ToString());

                // As in the generation job, malformed Condition XML makes Deserialize throw.
                PLBC = (PreparePeriodicLicenseBatchConfig)x.Deserialize(sr);

                // update periodic schedules
                oRes = UpdatePeriodicInspectionSchedules(false, ref dtRec, oTaskRun, PLBC);

                // There is no no-data check here, so any rows in the table after a successful run
                // are processed.
                if (oRes.IsSuccess && dtRec.Rows.Count > 0)
                {
                    int nSuccess = 0;
                    // log the prepared schedules
                    foreach (DataRow oDR in dtRec.Rows)
                    {
                        // Every row whose status is not exactly "Error" counts as a success.
                        if (oDR[0].ToString() == "Error")
                        {
                            ITaskLog oLog = (ITaskLog)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.TaskLog", null, this.UserInfo);
                            if (oLog != null)
                            {
                                oRes += oLog.AddLog(oTaskRun.Schedule.ScheduleKey, oDR[0].ToString(), oDR[1].ToString());
                            }
                        }
                        else
                        {
                            nSuccess++;
                        }
                    }

                    string sSucc = "";
                    string sRetSucc = "";

                    Result oResw = Result.Success;

                    // The total row is appended only when its localized text loads, and like the
                    // generation total it is added after logging.
                    oResw = LoadLocalString(ref sSucc, "BatchTotalSuccess");
                    if (oResw.IsSuccess)
                    {
                        sRetSucc = string.Format(sSucc, nSuccess.ToString());
                        dtRec.Rows.Add(new object[] { "TotalSuccess", sRetSucc });
                    }
                }
            }

            // oRes holds the update result, combined with any task log results through +=.
            return oRes;
        }
        #endregion
    }
}
