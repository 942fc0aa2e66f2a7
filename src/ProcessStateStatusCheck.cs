/*
 * Serializable trade-licence process-state check that produces a readable summary of its child
 * status checks and wraps add, update and delete in named transactions. GetCheckTypeResults picks
 * one child collection according to CheckType and joins its entries into a bracketed "or" list.
 * Add, Update and Delete share one pattern: begin a named transaction, run the matching base
 * operation, then commit on success or roll back on failure or exception.
 */
#region

using System;

using Welririx.Core;
using Welririx.Core.Logging;
using Welririx.Core.Business;

using Welririx.SELTAVO.TradeLicense.Api;

using Welririx.Core.Data;
#endregion

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// Summary description for [TradeProcStateCheck].
    /// </summary>
    [Serializable]
    public class ProcessStateStatusCheck : ProcessStateStatusCheckBase, IProcessStateStatusCheck
    {
        #region Constructors

        /// <summary>
        /// Serialization constructor; all state restoration is left to the base class.
        /// </summary>
        public ProcessStateStatusCheck(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// This constructor is empty.  Empty Constructor.
        /// </summary>
        public ProcessStateStatusCheck()
        {
        }

        #endregion Constructors

        protected override Result InitComponent()
        {
            // Recursive collection processing is switched on before the base initialisation runs,
            // and the base result is returned unchanged.
            ProcessCollectionsRecursively = true;
            return base.InitComponent();
        }

        public string CheckTypeResults
        {
            get { return GetCheckTypeResults(); }
            // Assigned values are discarded; every read rebuilds the text from the current child
            // checks.
            set { ;}
        }

        /// <summary>
        /// Builds the summary by walking the child collection that matches CheckType and appending
        /// one bracketed group per entry, with " or " between groups. Example: condition checks (A,
        /// X) and (B, blank approval) give "( A - X ) or ( B)".
        /// </summary>
        private string GetCheckTypeResults()
        {
            string sResult = "";
            string sOr = " or ";
            int iCounter = 0;
            // Records with a key of 1 or less get an empty string, and so does any CheckType not
            // handled below.
            if (ProcessStateStatusCheckKey > 1)
            {
                // Condition and Fees checks share the same source, the condition status checks, so
                // both render condition type and approval codes.
                if (CheckType == LicenceCheckType.Condition || CheckType == LicenceCheckType.Fees)
                {
                    foreach (IProcessStateConditionStatusCheck psc in ProcessStateConditionStatusChecks)
                    {
                        // The counter only decides whether a separator is needed, so the first
                        // group has no leading " or ".
                        if (iCounter > 0)
                        {
                            sResult = sResult + sOr;
                        }

                        sResult = sResult + "(";
                        // A code that is empty or exactly one space is left out. The surrounding
                        // brackets are still written, so an entry with both codes blank renders as
                        // "()".
                        if ((psc.ConditionType.Code.Length > 0) && (psc.ConditionType.Code.CompareTo(" ") != 0))
                        {

                            sResult = sResult + " " + psc.ConditionType.Code.ToString();
                        }
                        if ((psc.ApprovalCode.Code.Length > 0) && (psc.ApprovalCode.Code.CompareTo(" ") != 0))
                        {
                            sResult = sResult + " - ";
                            sResult = sResult + psc.ApprovalCode.Code.ToString() + " ";
                        }
                        sResult = sResult + ")";

                        iCounter = iCounter + 1;
                    }
                }
                else if (CheckType == LicenceCheckType.FeeStatus)
                {
                    foreach (IProcessStateFeeStatusCheck psf in ProcessStateFeeStatusChecks)
                    {
                        if (iCounter > 0)
                        {
                            sResult = sResult + sOr;
                        }

                        sResult = sResult + "(";
                        // Fee descriptions are checked only for being non-empty; a single-space
                        // description is still appended, unlike the code checks in the other
                        // branches.
                        if ((psf.FeeType.FeeDescription.Length > 0))
                        {
                            sResult = sResult + " " + psf.FeeType.FeeDescription.ToString();
                        }
                        // The fee status is rendered through ToString, so its string form decides
                        // whether the " - status" part appears.
                        if ((psf.FeeStatus.ToString().Length > 0))
                        {
                            sResult = sResult + " - ";
                            sResult = sResult + psf.FeeStatus.ToString() + " ";
                        }
                        sResult = sResult + ")";

                        iCounter = iCounter + 1;
                    }
                }
                else if (CheckType == LicenceCheckType.Inspection)
                {
                    foreach (IProcessStateInspectionStatusCheck psi in ProcessStateInspectionStatusChecks)
                    {
                        if (iCounter > 0)
                        {
                            sResult = sResult + sOr;
                        }

                        sResult = sResult + "(";
                        if ((psi.InspectionType.Code.Length > 0) && (psi.InspectionType.Code.CompareTo(" ") != 0))
                        {
                            sResult = sResult + " " + psi.InspectionType.Code.ToString();
                        }
                        if ((psi.InspectionResult.Code.Length > 0) && (psi.InspectionResult.Code.CompareTo(" ") != 0))
                        {
                            sResult = sResult + " - ";
                            sResult = sResult + psi.InspectionResult.Code.ToString() + " ";
                        }
                        sResult = sResult + ")";

                        iCounter = iCounter + 1;
                    }
                }
                else if (CheckType == LicenceCheckType.Review)
                {
                    foreach (IProcessStateReviewStatusCheck psr in ProcessStateReviewStatusChecks)
                    {
                        if (iCounter > 0)
                        {
                            sResult = sResult + sOr;
                        }

                        sResult = sResult + "(";
                        if ((psr.ReviewType.Code.Length > 0) && (psr.ReviewType.Code.CompareTo(" ") != 0))
                        {
                            sResult = sResult + " " + psr.ReviewType.Code.ToString();
                        }
                        if ((psr.ReviewResult.Code.Length > 0) && (psr.ReviewResult.Code.CompareTo(" ") != 0))
                        {
                            sResult = sResult + " - ";
                            sResult = sResult + psr.ReviewResult.Code.ToString() + " ";
                        }
                        sResult = sResult + ")";

                        iCounter = iCounter + 1;
                    }
                }
            }
            return sResult;
        }

        /// <summary>
        /// When BeginTransaction fails, its result is returned and AddInternal is never called.
        /// </summary>
        public override Result Add()
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction("AddProcStateSC");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("AddProcStateSC");
                    }
                    else
                    {
                        // The rollback result is combined with the failing result, so callers see
                        // both the original error and any rollback error.
                        oResult = oResult + RollBackTransaction("AddProcStateSC");
                    }

                }
                catch (Exception oEx)
                {
                    // An exception in AddInternal or in the commit rolls back the transaction and
                    // appends severe error 2031 carrying the exception. The failure is reported
                    // through the Result instead of being rethrown.
                    oResult = oResult + RollBackTransaction("AddProcStateSC");
                    oResult = oResult + new Result(2031L, ResultSeverity.SevereError, oEx);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Uses the same begin, commit or rollback flow as Add, under its own transaction name.
        /// </summary>
        public override Result Update()
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction("UpdateProcStateSC");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("UpdateProcStateSC");
                    }
                    else
                    {
                        oResult = oResult + RollBackTransaction("UpdateProcStateSC");
                    }
                }
                catch (Exception oEx)
                {
                    oResult = oResult + RollBackTransaction("UpdateProcStateSC");
                    // Severe error 2032 identifies an exception during update, as distinct from
                    // 2031 for add and 2033 for delete.
                    oResult = oResult + new Result(2032L, ResultSeverity.SevereError, oEx);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Uses the same transactional flow as Add and Update, wrapped around DeleteInternal.
        /// </summary>
        public override Result Delete()
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction("DeleteProcStateSC");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("DeleteProcStateSC");
                    }
                    else
                    {
                        oResult = oResult + RollBackTransaction("DeleteProcStateSC");
                    }
                }
                catch (Exception oEx)
                {
                    oResult = oResult + RollBackTransaction("DeleteProcStateSC");
                    // Severe error 2033 marks an exception raised during delete, after the
                    // rollback result has been added.
                    oResult = oResult + new Result(2033L, ResultSeverity.SevereError, oEx);
                }
            }
            return oResult;
        }
    }
}
