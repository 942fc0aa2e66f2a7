/*
 * Adds, counts and deletes the conditions and inspections attached to a trade license, working on
 * the license's shared Conditions, Inspections and Log collections. Conditions are added either
 * from the condition types configured for a named process state or from a single condition type
 * code, and every added condition starts unapproved and computer-generated. The counting overloads
 * filter those collections by type code, approval code, approval flag, inspection result and
 * relevance. The overloads taking a DataTable also append one status row per item, and some of
 * them first look up the gcType, gcProcessStateStatusCheckKey and gcKey columns so they do not
 * write a repeat. Deleting one inspection runs in a transaction and then advances the license's
 * process state.
 */
using System;
using System.Collections;

using Welririx.SELTAVO;
using Welririx.SELTAVO.TradeLicense;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.DynamicModel;
using Welririx.Core.BatchProcessing;
using Welririx.Core.ExpressionParser;
using Welririx.Core.UnitTest;
using Welririx.DMS;
using Welririx.DMS.LocalMemory;
using Welririx.SELTAVO.PortalRequest;
using Welririx.OnLine;
using Welririx.Resources;
using Welririx.ScheduledTask.SchedulableTask;
using System.Data;
using Welririx.OnLine.Domain.TradeLicense;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// Trade License
    /// </summary>
    public partial class TradeLicense : TradeLicenseBase
    {
        /// <summary>
        /// Add process state conditions
        /// </summary>
        /// <param name="sProcessState"></param>
        /// <returns></returns>
        public Result AddProcessStateConditions(string sProcessState)
        {
            // Stays Success when the state code is empty or the component cannot be created, so
            // the load below is skipped rather than reported as an error.
            Result result = Result.Success;
            ILicenseProcessState lps = (ILicenseProcessState)ServerApplication.NewComponent(
                "Welririx.SELTAVO.TradeLicense.LicenseProcessState", null, UserInfo);

            // The process state is looked up by both its code and this license's type.
            if (sProcessState != null && sProcessState.Length > 0 && lps != null)
            {
                lps.Code = sProcessState;
                lps.LicenseType = this.LicenseType;
                result = lps.LoadByID();
            }

            // A NoDataFound code still counts as success, so it is tested separately. A state key
            // of 1 or less is treated as no state, and the method then returns the load result
            // without adding anything.
            if (result.IsSuccess && result.Code != Result.NoDataFound.Code && lps.ProcessStateKey > 1)
            {
                ComponentList lpsConditions = null;
                // lpsConditions holds the condition types configured for this process state, keyed
                // as dictionary entries. If it comes back null, nothing is added and the lookup
                // result is returned.
                result = this.LicenseType.GetProcessStateConditionTypes(lps.ProcessStateKey, out lpsConditions);

                if (result.IsSuccess && lpsConditions != null)
                {
                    foreach (DictionaryEntry dE in lpsConditions)
                    {
                        IConditionType ct = (IConditionType)ServerApplication.NewComponent(
                            "Welririx.SELTAVO.TradeLicense.ConditionType", null, UserInfo);
                        if (ct != null)
                        {
                            // The condition type that is used is the list entry's value, not a
                            // type loaded by code.
                            ct = (IConditionType)dE.Value;
                            bool addCondition = true;

                            // A handler key above 1 means the type carries an add-on formula. The
                            // handler is run with this license as its argument to decide whether
                            // the condition applies.
                            if (ct.AddOnConditionFormula.HandlerKey > 1)
                            {
                                object oResult;
                                result = ServerApplication.InvokeSpecificEvent(
                                    ct.AddOnConditionFormula.HandlerKey, UserInfo, out oResult, this);
                                // Only a result that is a bool overrides the default. A null, a
                                // value of any other type or an unsuccessful call leaves
                                // addCondition true, so the condition is still added.
                                if (result.IsSuccess && oResult != null && oResult.GetType() == typeof(bool))
                                {
                                    addCondition = (bool)oResult;
                                }
                            }

                            // Example: a formula that returns the bool false for this license
                            // skips that type. One that returns the string "false" does not skip
                            // it, because only a bool is read.
                            if (addCondition)
                            {
                                ICondition objCondition = (ICondition)ServerApplication.NewComponent(
                                    "Welririx.SELTAVO.TradeLicense.Condition", null, UserInfo);
                                if (objCondition != null)
                                {
                                    // Every generated condition is stamped with the current
                                    // employee and the server time, and takes its
                                    // supervisor-approval flag from its type. It also starts
                                    // unapproved, and the counting overloads below use IsApproved
                                    // to tell outstanding conditions from approved ones.
                                    objCondition.TradeLicense = this;
                                    objCondition.ConditionType = ct;
                                    objCondition.IsSupervisorRequired = ct.IsSupervisorApprovalRequired;
                                    objCondition.AppliedBy = UserInfo.Employee;
                                    objCondition.AppliedDateTime = ServerApplication.GetDateNow();
                                    objCondition.IsComputerGenerated = true;
                                    objCondition.IsApproved = false;

                                    // The first failed add ends the loop and that failure is
                                    // returned. Conditions added before it stay in the collection.
                                    result = Conditions.Add(objCondition);
                                    if (!result.IsSuccess)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Add Condition
        /// </summary>
        /// <param name="sConditionType"></param>
        /// <returns></returns>
        public Result AddCondition(string sConditionType)
        {
            // Stays Success when the component cannot be created, in which case nothing is loaded
            // or added.
            Result result = Result.Success;
            IConditionType ct = (IConditionType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ConditionType",
                null, UserInfo);

            if (ct != null)
            {
                // The type is loaded by its code together with this license's type. A failed load
                // is returned as the method's result without adding anything.
                ct.Code = sConditionType;
                ct.LicenseType = this.LicenseType;
                result = ct.LoadByID();
            }

            if (result.IsSuccess && ct != null)
            {
                // Adds the condition when the type has no effective date (year 1), or when
                // it is already effective and either has no expiry date or has not yet expired. A
                // type whose effective date is in the future is skipped silently and the method
                // still returns success.
                if (ct.EffectiveDate.Year <= 1 ||
                        (ct.EffectiveDate < ServerApplication.GetDateNow() &&
                        (ct.ExpireDate.Year <= 1 || (ct.ExpireDate > ServerApplication.GetDateNow()))
                        )
                    )
                {
                    // Example: a type that has been effective since last month and has an expire
                    // date in year 1 gets this far. One whose expire date was yesterday does not.
                    ICondition objCondition = (ICondition)ServerApplication.NewComponent(
                        "Welririx.SELTAVO.TradeLicense.Condition", null, UserInfo);
                    if (objCondition != null)
                    {
                        // Set up in the same way as the process-state conditions: unapproved,
                        // computer-generated, and stamped with the current employee and server
                        // time.
                        objCondition.TradeLicense = this;
                        objCondition.ConditionType = ct;
                        objCondition.IsSupervisorRequired = ct.IsSupervisorApprovalRequired;
                        objCondition.AppliedBy = UserInfo.Employee;
                        objCondition.AppliedDateTime = ServerApplication.GetDateNow();
                        objCondition.IsComputerGenerated = true;
                        objCondition.IsApproved = false;

                        // Only one condition is added, so the result of this add is the method's
                        // result.
                        result = Conditions.Add(objCondition);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Check Conditions Status. Counts the condition records that have not been approved.
        /// </summary>
        /// <returns></returns>
        public int CheckConditionStatus()
        {
            // Returns 0 when Conditions is null or every condition is approved. Each unapproved
            // condition adds one.
            int retVal = 0;

            if (Conditions != null)
            {
                foreach ( ICondition condition in Conditions )
                {
                    if (!condition.IsApproved)
                    {
                        retVal++;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Check the status for the specified condition approval.
        /// </summary>
        /// <param name="bIsApproved">true/false</param>
        /// <returns></returns>
        public int CheckConditionStatus(bool bIsApproved)
        {
            // Delegates with bShowAll false. CheckConditionStatus(false) therefore gives the same
            // count as the parameterless overload.
            return CheckConditionStatus(false, bIsApproved);
        }

        /// <summary>
        /// Check the status for the specified condition approval.
        /// </summary>
        /// <param name="bShowAll">true/false</param>
        /// <param name="bIsApproved">true/false</param>
        /// <returns></returns>
        public int CheckConditionStatus(bool bShowAll, bool bIsApproved)
        {
            // Counts the conditions whose IsApproved equals bIsApproved. For example, three
            // conditions with one of them approved give 1 for true and 2 for false.
            int retVal = 0;

            if (Conditions != null)
            {
                foreach ( ICondition condition in Conditions )
                {
                    if (condition.IsApproved == bIsApproved)
                    {
                        retVal++;
                    }                    
                }
            }

            return retVal;
        }

        /// <summary>
        /// Check Condition Status
        /// </summary>
        /// <param name="sConditionType"></param>
        /// <param name="bIsApproved"></param>
        /// <returns></returns>
        public int CheckConditionStatus(string sConditionType, bool bIsApproved)
        {
            return CheckConditionStatus(false, sConditionType, bIsApproved);
        }
        
        /// <summary>
        /// Check Condition Status
        /// </summary>
        /// <param name="bShowAll"></param>
        /// <param name="sConditionType"></param>
        /// <param name="bIsApproved"></param>
        /// <returns></returns>
        public int CheckConditionStatus(bool bShowAll, string sConditionType, bool bIsApproved)
        {
            // Counts conditions whose approval flag equals bIsApproved, optionally narrowed to one
            // condition type.
            int retVal = 0;
            
            if (Conditions != null)
            {                
                foreach ( ICondition condition in Conditions )
                {
                    // An empty or single-space type code matches every type. Any other code is
                    // compared case-insensitively, so "fire" matches a condition of type "FIRE".
                    if (sConditionType.Length == 0 || sConditionType == " " || 
                        (sConditionType.Length > 0 && sConditionType != " " && condition.ConditionType.Code.ToUpper() == sConditionType.ToUpper()))
                    {
                        if (condition.IsApproved == bIsApproved)
                        {
                            retVal++;
                        }
                    }                  
                }
            }
            
            return retVal;
        }

        /// <summary>
        /// Check Condition Status
        /// </summary>
        /// <param name="sConditionType"></param>
        /// <param name="sApprovalCode"></param>
        /// <param name="bIsApproved"></param>
        /// <returns></returns>
        public int CheckConditionStatus(string sConditionType, string sApprovalCode, bool bIsApproved)
        {
            return CheckConditionStatus(false, sConditionType, sApprovalCode, bIsApproved);
        }

        /// <summary>
        /// Check Condition Status
        /// </summary>
        /// <param name="bShowAll"></param>
        /// <param name="sConditionType"></param>
        /// <param name="sApprovalCode"></param>
        /// <param name="bIsApproved"></param>
        /// <returns></returns>
        public int CheckConditionStatus(bool bShowAll, string sConditionType, string sApprovalCode, bool bIsApproved)
        {
            // Four cases, chosen by whether the approval code and the type code are real codes.
            // Blank here means empty or one space.
            int retVal = 0;

            // When an approval code is given, conditions are narrowed by that code and by the
            // approval flag. When none is given, the flag is used only if a type code is given.
            if (sApprovalCode.Length > 0 && sApprovalCode.CompareTo(" ") != 0)
            {
                if (Conditions != null)
                {
                    foreach (ICondition condition in Conditions)
                    {
                        // With a blank type, a condition matches on its approval code alone
                        // (case-insensitively) together with the flag.
                        if (sConditionType.Length == 0 || sConditionType.CompareTo(" ") == 0)
                        {
                            if (condition.ApprovalCode.Code.ToUpper() == sApprovalCode.ToUpper() && condition.IsApproved == bIsApproved)
                            {
                                retVal++;
                            }
                        }
                        else
                        {
                            // Here the type code and the approval code must both match
                            // case-insensitively, and the flag must equal bIsApproved.
                            if (sConditionType.Length > 0 && condition.ConditionType.Code.ToUpper() == sConditionType.ToUpper() && 
                                condition.ApprovalCode.Code.ToUpper() == sApprovalCode.ToUpper() && condition.IsApproved == bIsApproved)
                            {
                                retVal++;
                            }
                        }
                    }
                }
            }
            else
            {
                // With a type code but no approval code, the count is delegated to the
                // type-and-flag overload above.
                if (sConditionType.Length > 0 && sConditionType.CompareTo(" ") != 0)
                {
                    retVal = CheckConditionStatus(sConditionType, bIsApproved);
                }
                else
                {
                    // With neither code given, bIsApproved plays no part. The count is of
                    // conditions whose approval code or type code is empty or one space. For
                    // example, conditions with approval codes "A", "" and " " give 2.
                    if (Conditions != null)
                    {
                        foreach (ICondition cond in Conditions)
                        {
                            if (cond.ApprovalCode.Code.Length == 0 || cond.ApprovalCode.Code.CompareTo(" ") == 0 || cond.ConditionType.Code.Length == 0 || cond.ConditionType.Code.CompareTo(" ") == 0)
                            {
                                retVal++;
                            }
                        }
                    }
                }
            }

            return retVal;
        }
        
        /// <summary>
        /// Check the status for the specified condition approval.
        /// </summary>
        /// <param name="bIsApproved">true/false</param>
        /// <param name="dtStatus"></param>
        /// <returns></returns>
        public int CheckConditionStatus(string sConditionType, bool bIsApproved, ref System.Data.DataTable dtStatus)
        {
            // Delegates with bShowAll false and "1" as the status check key that is written into
            // each row.
            return CheckConditionStatus(false, "1", sConditionType, bIsApproved, ref dtStatus);
        }

        /// <summary>
        /// check the status for the specified condition approval.
        /// </summary>
        ///<param name= "bShowAll">flag whether to show all condition</param>
        /// <param name="StatusCheckKey"></param>
        /// <param name="sConditionType"></param>
        /// <param name="bIsApproved"></param>
        /// <param name="dtStatus"></param>
        /// <returns></returns>
        public int CheckConditionStatus(bool bShowAll, string StatusCheckKey, string sConditionType, bool bIsApproved, ref System.Data.DataTable dtStatus)
        {
            // Counts and writes rows for conditions whose approval flag differs from bIsApproved,
            // so passing true reports the unapproved ones. This is the opposite test from the
            // overloads that take no table.
            int retVal = 0;
            string colStatus = "Approved";
            string colResult = "Not Approved";
            
            if (Conditions != null)
            {
                foreach ( ICondition condition in Conditions )
                {
                    // The labels are reset for each condition. colStatus labels approved
                    // conditions and colResult labels unapproved ones.
                    colStatus = "Approved"; 
                    colResult = "Not Approved";

                    // Same type filter as above: an empty or single-space code matches every type,
                    // and any other code is compared case-insensitively.
                    if ( (sConditionType.Length == 0 || sConditionType == " " || 
                        (sConditionType.Length > 0 && sConditionType != " " && condition.ConditionType.Code.ToUpper() == sConditionType.ToUpper())) )
                    {
                        if (condition.IsApproved != bIsApproved)
                        {
                            retVal++;
                            // A condition whose flag differs is counted and written as a "Failed"
                            // row. The two branches differ only in the label, "Approved" or "Not
                            // Approved".
                            if (condition.IsApproved)
                            {
                                // The 11 values are: row status, "N", type code, label,
                                // "Condition", condition key, portal description, check key and
                                // three empty strings. The row is appended without first searching
                                // dtStatus, so calling this overload twice on one table writes
                                // each such condition twice.
                                dtStatus.Rows.Add( new object[] {                                                  
                                    "Failed",
                                    "N",
                                    condition.ConditionType.Code.ToString(),
                                    colStatus,
                                    "Condition", 
                                    condition.ConditionKey.ToString(), 
                                    condition.ConditionType.DynamicPORTALDescription.ToString(),
                                    StatusCheckKey,
                                    "",
                                    "",
                                    "" } );
                            }
                            else
                            // condition was not satisfy (not approved)
                            {
                                dtStatus.Rows.Add( new object[] {                                                  
                                    "Failed",
                                    "N",
                                    condition.ConditionType.Code.ToString(),
                                    colResult,
                                    "Condition", 
                                    condition.ConditionKey.ToString(), 
                                    condition.ConditionType.DynamicPORTALDescription.ToString(),
                                    StatusCheckKey,
                                    "",
                                    "",
                                    "" } );
                            }
                            // Skips the show-all block, so a condition already written as failed
                            // is not written again as successful.
                            continue;
                        }
                    }

                    // Reached by conditions of another type and by conditions whose flag already
                    // equals bIsApproved. Each of them gets a "Successful" row, but only those of
                    // the requested type raise the count. For example, with type "FIRE",
                    // bIsApproved true and bShowAll set, an approved FIRE condition adds 1 and a
                    // row, while an approved SIGN condition adds only a row.
                    if ( bShowAll ) // add passed condition into show list
                    {
                        if ( (sConditionType.Length == 0 || sConditionType == " " ||
                            (sConditionType.Length > 0 && sConditionType != " " && condition.ConditionType.Code.ToUpper() == sConditionType.ToUpper())) )
                        {
                            retVal++;
                        }

                        if (condition.IsApproved)
                        {
                            dtStatus.Rows.Add(new object[] {                                                  
                            "Successful",
                            "N",
                            condition.ConditionType.Code.ToString(),
                            colStatus,
                            "Condition", 
                            condition.ConditionKey.ToString(), 
                            condition.ConditionType.DynamicPORTALDescription.ToString(),
                            StatusCheckKey,
                            "",
                            "",
                            "" } );
                        }
                        else
                        {
                            dtStatus.Rows.Add(new object[] {                                                  
                            "Successful",
                            "N",
                            condition.ConditionType.Code.ToString(),
                            colResult,
                            "Condition", 
                            condition.ConditionKey.ToString(), 
                            condition.ConditionType.DynamicPORTALDescription.ToString(),
                            StatusCheckKey,
                            "",
                            "",
                            "" } );
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Check Condition Status
        /// </summary>
        /// <param name="sConditionType"></param>
        /// <param name="sApprovalCode"></param>
        /// <param name="bIsApproved"></param>
        /// <returns></returns>
        public int CheckConditionStatus(string sConditionType, string sApprovalCode, bool bIsApproved, ref System.Data.DataTable dtStatus)
        {
            // Delegates with bShowAll false and "1" as the status check key.
            return CheckConditionStatus(false, "1", sConditionType, sApprovalCode, bIsApproved, ref dtStatus);
        }

        /// <summary>
        /// Check Condition Status
        /// </summary>
        /// <param name="bShowAll"></param>
        /// <param name="StatusCheckKey"></param>
        /// <param name="sConditionType"></param>
        /// <param name="sApprovalCode"></param>
        /// <param name="bIsApproved"></param>
        /// <returns></returns>
        public int CheckConditionStatus(bool bShowAll, string StatusCheckKey, string sConditionType, string sApprovalCode, bool bIsApproved, ref System.Data.DataTable dtStatus)
        {
            // Counts conditions matching a type code and an approval code, and writes a "Failed"
            // row for each match. With bShowAll it also writes a "Passed" row for each non-match.
            // Codes are trimmed and compared case-sensitively here, unlike in the overloads above.
            int retVal = 0;
            Result result = Result.Success;
            string colType = "Condition";
            string colStatus = "";
            string colResult = "";

            if (Conditions != null)
            {
                foreach ( ICondition condition in Conditions )
                {
                    // The row shows the type's description, and either the condition's approval
                    // code or "No approval code" when that code is blank after trimming.
                    colStatus = condition.ConditionType.Description;
                    if (condition.ApprovalCode.Code.Trim().Length > 0)
                    {
                        colResult = condition.ApprovalCode.Code;
                    }
                    else
                    {
                        colResult = "No approval code";
                    }

                    bool bTypeMatch = false;
                    bool bCodeMatch = false;

                    // Exactly one of the four blocks below runs for each condition, according to
                    // which filters are blank after trimming. A blank type filter accepts every
                    // type, but a blank approval filter accepts only conditions whose own approval
                    // code is blank. For example, type "" with approval "" matches only conditions
                    // that have no approval code, and type "FIRE" with approval "" matches only
                    // FIRE conditions that have no approval code.
                    if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length > 0)
                    {
                        if (sConditionType.Trim() == condition.ConditionType.Code.Trim())
                        {
                            bTypeMatch = true;
                        }

                        if (sApprovalCode.Trim() == condition.ApprovalCode.Code.Trim())
                        {
                            bCodeMatch = true;
                        }
                    }

                    if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length > 0)
                    {
                        bTypeMatch = true;

                        if (sApprovalCode.Trim() == condition.ApprovalCode.Code.Trim())
                        {
                            bCodeMatch = true;
                        }
                    }

                    if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length == 0)
                    {
                        if (sConditionType.Trim() == condition.ConditionType.Code.Trim())
                        {
                            bTypeMatch = true;
                        }

                        if (condition.ApprovalCode.Code.Trim().Length == 0)
                        {
                            bCodeMatch = true;
                        }
                    }

                    if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length == 0)
                    {
                        bTypeMatch = true;

                        if (condition.ApprovalCode.Code.Trim().Length == 0)
                        {
                            bCodeMatch = true;
                        }
                    }

                    // A condition counts only when both its type and its approval code are
                    // accepted.
                    if (bTypeMatch == true && bCodeMatch != false)
                    {
                        retVal++;

                        // The filter looks for a row already written for this condition under the
                        // same check key. Repeated calls with one table and one key therefore add
                        // at most one row per condition, while another check key still gets its
                        // own row.
                        string sFilter = "gcType = '" + colType + "' and gcProcessStateStatusCheckKey = '" + StatusCheckKey + "' and gcKey = '" + condition.ConditionKey.ToString() + "'";
                        DataRow[] foundStatus = dtStatus.Select(sFilter);

                        if (foundStatus.Length == 0)
                        {
                            // The 12 values end with the type code. For the lookup above to find
                            // rows written here, gcType must be the fifth column, gcKey the sixth
                            // and gcProcessStateStatusCheckKey the eighth.
                            dtStatus.Rows.Add(new object[] {                                        
                                "Failed",
                                "N",
                                colStatus,
                                colResult,
                                colType, 
                                condition.ConditionKey.ToString(), 
                                condition.ConditionType.DynamicPORTALDescription.ToString(),
                                StatusCheckKey,
                                "",
                                "",
                                "",
                                condition.ConditionType.Code } );
                        }
                    }
                    else if (bShowAll)
                    {
                        // Non-matching conditions are shown only with bShowAll, and pass through
                        // the same repeat check before a "Passed" row is written.
                        string sFilter = "gcType = '" + colType + "' and gcProcessStateStatusCheckKey = '" + StatusCheckKey + "' and gcKey = '" + condition.ConditionKey.ToString() + "'";
                        DataRow[] foundStatus = dtStatus.Select(sFilter);

                        if (foundStatus.Length == 0)
                        {
                            dtStatus.Rows.Add(new object[] {                                        
                                "Passed",
                                "N",
                                colStatus,
                                colResult,
                                colType, 
                                condition.ConditionKey.ToString(), 
                                condition.ConditionType.DynamicPORTALDescription.ToString(),
                                StatusCheckKey,
                                "",
                                "",
                                "",
                                condition.ConditionType.Code} );
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Delete Event Logs
        /// </summary>
        /// <returns></returns>
        public Result DeleteEventLogs()
        {
            // Deletes each log entry in turn. The first failed delete stops the loop and adds a
            // Debug-severity entry to the result. This method opens no transaction itself, so
            // entries deleted before the failure are not restored here.
            Result result = Result.Success;

            foreach (ILog log in Log)
            {
                if (log.Delete().HasFailed)
                {
                    result = result.Add(3878997L, ResultSeverity.Debug,
                        "An error occurred during APTRADELOG delete");
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Check Inspection Status
        /// </summary>
        /// <param name="sInspectionResult"></param>
        /// <param name="sInspectionType"></param>
        /// <returns></returns>
        public int CheckInspectionStatus(string sInspectionResult, string sInspectionType)
        {
            // Only relevant inspections are counted, whichever branch runs. A blank filter here
            // means empty or one space.
            int retVal = 0;
            Result result = Result.Success;

            if (Inspections != null)
            {
                // Given a result code, counts the relevant inspections with exactly that result
                // code (case-sensitive). Their type must match case-insensitively, or
                // sInspectionType must be empty.
                if (sInspectionResult.Length > 0 && sInspectionResult.CompareTo(" ") != 0)
                {
                    foreach (IInspection insp in Inspections)
                    {
                        if (insp.InspectionResult.Code.CompareTo(" ") != 0 && insp.InspectionResult.Code == sInspectionResult && insp.IsRelevantInspection)
                        {
                            if (sInspectionType.Length == 0 || (sInspectionType.Length > 0 && sInspectionType.ToUpper() == insp.InspectionType.Code.ToUpper()))
                            {
                                retVal++;
                            }
                        }
                    }
                }
                else
                {
                    // With no result code but a type code, counts the relevant inspections of that
                    // type whose result code is exactly one space. An inspection with an empty
                    // result code does not count in this branch.
                    if (sInspectionType.Length > 0 && sInspectionType.CompareTo(" ") != 0)
                    {
                        foreach (IInspection insp in Inspections)
                        {
                            if (insp.IsRelevantInspection && sInspectionType.ToUpper() == insp.InspectionType.Code.ToUpper() && insp.InspectionResult.Code.CompareTo(" ") == 0)
                            {
                                retVal++;
                            }
                        }
                    }
                    else
                    {
                        // With neither filter, counts the relevant inspections whose result is one
                        // space or whose type code is empty or one space. For example, relevant
                        // inspections with results " ", "PASS" and " " give 2.
                        foreach (IInspection insp in Inspections)
                        {
                            if (insp.IsRelevantInspection &&
                                (insp.InspectionResult.Code.CompareTo(" ") == 0 || insp.InspectionType.Code.Length == 0 || insp.InspectionType.Code.CompareTo(" ") == 0))
                            {
                                retVal++;
                            }
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Check Inspection Status
        /// </summary>
        /// <param name="sInspectionResult"></param>
        /// <param name="sInspectionType"></param>
        /// <returns></returns>
        public int CheckInspectionStatus(string sInspectionResult, string sInspectionType, ref System.Data.DataTable dtStatus)
        {
            // Delegates with bShowAll false and "1" as the status check key.
            return CheckInspectionStatus(false, "1", sInspectionResult, sInspectionType, ref dtStatus);
        }

        /// <summary>
        /// Check Inspection Status
        /// </summary>
        /// <param name="nStatusCheckKey"></param>
        /// <param name="sInspectionResult"></param>
        /// <param name="sInspectionType"></param>
        /// <returns></returns>
        public int CheckInspectionStatus(bool bShowAll, string nStatusCheckKey, string sInspectionResult, string sInspectionType, ref System.Data.DataTable dtStatus)
        {
            // Counts relevant inspections that match both the result filter and the type filter,
            // and writes a "Failed" row for each. With bShowAll, other inspections of the
            // requested type get a "Passed" row.
            int retVal = 0;
            Result result = Result.Success;
            string colType = "Inspection";
            string colStatus = "";
            string colResult = "";

            if (Inspections != null)
            {
                foreach ( IInspection insp in Inspections )
                {
                    bool bResultMatch = false;
                    bool bTypeMatch = false;
                    bool bRelevantMatch = false;

                    // A given result filter is compared case-insensitively with a real result
                    // code. A blank filter matches only inspections with no result. For example,
                    // filter "" matches results "" and " " but not "PASS".
                    if (sInspectionResult.Length > 0 && sInspectionResult.CompareTo(" ") != 0)
                    {
                        if (insp.InspectionResult.Code.Length > 0 && insp.InspectionResult.Code.CompareTo(" ") != 0 && insp.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper())
                        {
                            bResultMatch = true;
                        }
                    }
                    else
                    {
                        if (insp.InspectionResult.Code.Length == 0 || insp.InspectionResult.Code.CompareTo(" ") == 0)
                        {
                            bResultMatch = true;
                        }
                    }

                    // An empty or single-space type filter matches every type. Any other filter is
                    // compared case-insensitively with the type code.
                    if (sInspectionType.Length == 0 || sInspectionType.CompareTo(" ") == 0 || (sInspectionType.Length > 0 && sInspectionType.ToUpper() == insp.InspectionType.Code.ToUpper())) 
                    { 
                            bTypeMatch = true; 
                    }

                    if (insp.IsRelevantInspection)
                    {
                        bRelevantMatch = true;
                    }
                    
             
                    // The row shows the type's description, and the result code or the "NoResult"
                    // text when there is no result code.
                    colStatus = insp.InspectionType.Description;
                    colResult = "No result code";
                    // LoadLocalString replaces the default texts with stored ones. The inspection
                    // is counted or written only when the "NoResult" lookup succeeds, so if that
                    // lookup fails the inspection is passed over entirely.
                    result = LoadLocalString(ref colResult, "NoResult");
                    if (result.IsSuccess)
                    {
                        if (insp.InspectionResult.Code.Length > 0 && insp.InspectionResult.Code.CompareTo(" ") != 0)
                        {
                            colResult = insp.InspectionResult.Code;
                        }
                        string strYes = "Yes";
                        result = LoadLocalString(ref strYes, "Yes");
                        string strNo = "No";
                        result = LoadLocalString(ref strNo, "No");

                        // The type, result and relevance tests must all hold. Under bShowAll, a
                        // row is written only when the type matches. An inspection of the
                        // requested type that is not relevant or has another result is shown as
                        // "Passed", and inspections of other types are not shown.
                        if (bTypeMatch == true && bResultMatch != false && bRelevantMatch != false)
                        {
                            retVal++;

                            // Same repeat check as for conditions, keyed on "Inspection", the
                            // check key and the inspection key.
                            string sFilter = "gcType = '" + colType + "' and gcProcessStateStatusCheckKey = '" + nStatusCheckKey.ToString() + "' and gcKey = '" + insp.InspectionKey.ToString() + "'";
                            DataRow[] foundStatus = dtStatus.Select(sFilter);

                            if (foundStatus.Length == 0)
                            {
                                // The 14 values follow the condition layout and then add the
                                // assigned employee ID, the scheduled date as a short date string,
                                // an empty string, the type code, the type number and the partial
                                // flag as the localized Yes or No.
                                dtStatus.Rows.Add(new object[] {                                        
                                "Failed",
                                "N",
                                colStatus,
                                colResult,
                                colType, 
                                insp.InspectionKey.ToString(),
                                insp.InspectionType.DynamicPORTALDescription.ToString(),
                                nStatusCheckKey.ToString(),
                                insp.AssignedTo.EmployeeID,
                                insp.ScheduledDateTime.ToShortDateString(),
                                "",
                                insp.InspectionType.Code,
                                insp.InspectionTypeNumber,
                                insp.IsPartial ? strYes : strNo} );
                            }
                        }
                        else 
                        {
                            if (bShowAll)
                            {
                                if (bTypeMatch == true)
                                {
                                    string sFilter = "gcType = '" + colType + "' and gcProcessStateStatusCheckKey = '" + nStatusCheckKey.ToString() + "' and gcKey = '" + insp.InspectionKey.ToString() + "'";
                                    DataRow[] foundStatus = dtStatus.Select(sFilter);

                                    if (foundStatus.Length == 0)
                                    {
                                        dtStatus.Rows.Add(new object[] {                                        
                                            "Passed",
                                            "N",
                                            colStatus,
                                            colResult,
                                            colType, 
                                            insp.InspectionKey.ToString(),
                                            insp.InspectionType.DynamicPORTALDescription.ToString(),
                                            nStatusCheckKey.ToString(),
                                            insp.AssignedTo.EmployeeID,
                                            insp.ScheduledDateTime.ToShortDateString(),
                                            "",
                                            insp.InspectionType.Code,
                                            insp.InspectionTypeNumber,
                                            insp.IsPartial ? strYes : strNo} );
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Check Inspection Status
        /// </summary>
        /// <param name="sInspectionResult"></param>
        /// <param name="sInspectionType"></param>
        /// <param name="bCheckRelevantOnly"></param>
        /// <returns></returns>
        public int CheckInspectionStatus(string sInspectionResult, string sInspectionType, bool bCheckRelevantOnly)
        {
            // Example: filter "" matches inspections whose result code is "", because that code is
            // not one space and equals the filter. It does not match a result of " ", since the
            // second test needs the filter itself to be one space.
            int retVal = 0;
            Result result = Result.Success;

            if (Inspections != null)
            {
                foreach ( IInspection insp in Inspections )
                {
                    if ((insp.InspectionResult.Code.CompareTo(" ") != 0 && insp.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper()) ||
                        (sInspectionResult.CompareTo(" ") == 0 && insp.InspectionResult.Code.CompareTo(" ") == 0) )
                    {
                        // Relevance is required only when bCheckRelevantOnly is set. Otherwise
                        // every inspection with a matching result is eligible.
                        if (!bCheckRelevantOnly || (bCheckRelevantOnly && insp.IsRelevantInspection))
                        {
                            // An empty type filter matches every type. Any other filter is
                            // compared case-insensitively.
                            if (sInspectionType.Length == 0 || (sInspectionType.Length > 0 && sInspectionType.ToUpper() == insp.InspectionType.Code.ToUpper()))
                            {
                                retVal++;
                            }
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Check Status Inspections
        /// </summary>
        /// <param name="objStatusCheck"></param>
        /// <returns></returns>
        public bool CheckLicenseStatusInspections(IProcessStateStatusCheck objStatusCheck)
        {
            // Returns true as soon as one configured inspection check, a pair of result code and
            // type code, finds at least one relevant inspection. Returns false when there are no
            // checks or none of them finds one.
            bool retVal = false;

            foreach ( IProcessStateInspectionStatusCheck ics in objStatusCheck.ProcessStateInspectionStatusChecks )
            {
                int inspCountResult = 0;

                inspCountResult = CheckInspectionStatus(ics.InspectionResult.Code, ics.InspectionType.Code);
                
                if (inspCountResult > 0)
                {
                    retVal = true;
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Check Status Inspections
        /// </summary>
        /// <param name="objStatusCheck"></param>
        /// <returns></returns>
        public bool CheckLicenseStatusInspections(IProcessStateStatusCheck objStatusCheck, ref System.Data.DataTable dtStatus)
        {
            return CheckLicenseStatusInspections(false, objStatusCheck, ref dtStatus);
        }


        /// <summary>
        /// Check License Status Inspections
        /// </summary>
        /// <param name="bShowAll"></param>
        /// <param name="objStatusCheck"></param>
        /// <returns></returns>
        public bool CheckLicenseStatusInspections(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref System.Data.DataTable dtStatus)
        {
            // Unlike the overload above, the loop does not stop at the first hit, so every
            // configured check gets to write its rows into dtStatus.
            bool retVal = false;

            foreach ( IProcessStateInspectionStatusCheck ics in objStatusCheck.ProcessStateInspectionStatusChecks )
            {
                int inspCountResult = 0;

                // The status check's key is passed as text and written into each row, where it
                // also keys the repeat check.
                inspCountResult = CheckInspectionStatus(bShowAll, objStatusCheck.ProcessStateStatusCheckKey.ToString(), ics.InspectionResult.Code, ics.InspectionType.Code, ref dtStatus);

                if (inspCountResult > 0)
                {
                    retVal = true;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Delete Inspection
        /// </summary>
        /// <param name="oInspection"></param>
        /// <returns></returns>
        public Result DeleteInspection(IInspection oInspection)
        {
            Result result = Result.Success;
            // The type key and relevance are read from the caller's object before that object is
            // reloaded below. Afterwards they decide which inspection, if any, becomes relevant in
            // place of the deleted one.
            int iSearchInspectionTypeKey = oInspection.InspectionType.InspectionTypeKey;
            bool bIsRelevantInspection = oInspection.IsRelevantInspection;

            // The license is reloaded by key when the key is above 1, otherwise by license number.
            // When it has neither, the result stays Success and the current state is used.
            if (TradeLicenseKey > 1)
            {
                result = LoadByKey();
            }
            else if (LicenseNumber.Length > 0)
            {
                result = LoadByID();
            }            

            if (result.IsSuccess)
            {
                // The inspection is reloaded from its key before the transaction opens. A failed
                // load or a failed BeginTransaction returns without deleting anything.
                result = oInspection.LoadByKey();
                if (result.IsSuccess)
                {
                    result = BeginTransaction("DeleteInspection");
                }

                if (result.IsSuccess)
                {
                    try
                    {
                        if (result.IsSuccess)
                        {
                            result = oInspection.Delete();
                        }

                        if (result.IsSuccess)
                        {
                            // When the deleted inspection was the relevant one, the inspection of
                            // the same type with the highest InspectionTypeNumber is made
                            // relevant. For example, with numbers 1 and 3 present, number 3 is
                            // chosen. A key of 0 means no inspection of that type was found.
                            if (bIsRelevantInspection)
                            {
                                int InspectionTypeNumber = 0;
                                int InspectionKey = 0;

                                foreach (IInspection objInsp in Inspections)
                                {
                                    if (objInsp.InspectionType.InspectionTypeKey == iSearchInspectionTypeKey)
                                    {
                                        if (objInsp.InspectionTypeNumber > InspectionTypeNumber)
                                        {
                                            InspectionTypeNumber = objInsp.InspectionTypeNumber;
                                            InspectionKey = objInsp.InspectionKey;
                                        }
                                    }
                                }

                                if (InspectionKey > 0)
                                {
                                    // A fresh component is loaded by key and updated. Its Update
                                    // result is added to result, so a failed update leads to the
                                    // rollback below.
                                    IInspection objInspectionToSetAsRelevant = (IInspection)ServerApplication.NewComponent(
                                        "Welririx.SELTAVO.TradeLicense.Inspection", null, UserInfo);
                                    if (objInspectionToSetAsRelevant != null)
                                    {
                                        objInspectionToSetAsRelevant.InspectionKey = InspectionKey;
                                        objInspectionToSetAsRelevant.LoadByKey();
                                        objInspectionToSetAsRelevant.IsRelevantInspection = true;
                                        result = result + objInspectionToSetAsRelevant.Update();
                                    }
                                }
                            }
                        }

                        // ProcessNextState runs only after the commit succeeds. Its result is
                        // added to the returned result but is not covered by the transaction.
                        if (result.IsSuccess)
                        {
                            result = CommitTransaction("DeleteInspection");
                            if (result.IsSuccess)
                            {
                                result = result + ProcessNextState();
                            }
                        }
                        else
                        {
                            result = result + RollBackTransaction("DeleteInspection");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On an exception the transaction is rolled back, and the result becomes
                        // the rollback result plus a Severe entry carrying the exception message.
                        result = RollBackTransaction("DeleteInspection");
                        result = result + new Result(4748995L, ResultSeverity.Severe, "An error occurred: " + ex.Message, ex);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Delete Inspections
        /// </summary>
        /// <returns></returns>
        public Result DeleteInspections()
        {
            // Deletes each inspection in turn. The first failed delete stops the loop and adds a
            // Debug-severity entry, and no transaction is opened here.
            Result result = Result.Success;

            foreach (IInspection insp in Inspections)
            {
                if (insp.Delete().HasFailed)
                {
                    result = result.Add(4748995L, ResultSeverity.Debug,
                        "An error occurred during APLICINSP delete");
                    break;
                }
            }

            return result;
        }
    }
}
