/*
 * Manages a trade licence's contacts and workflow state: removing an applicant from many licences,
 * applying one status or process state to many licences, adding a single contact, and the
 * framework Add, Update and Delete overrides. The batch methods create a second licence component
 * and reload it once for each key. This instance only supplies the applicant, status or process
 * state to apply. AddLicenseContact, Add, Update and Delete each open a named transaction and end
 * it with a commit or rollback under the same name. Items and fees that a process state adds stay
 * in memory until Add or Update saves them.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Transactional;

namespace Welririx.SELTAVO.TradeLicense
{
    public partial class TradeLicense : TradeLicenseBase, ITradeLicense
    {
        // Methods
        public Result RemoveApplicantsForMultipleApplications(ArrayList LicenseKeys, ILicenseContact Applicant)
        {
            // Removes one applicant from each licence in LicenseKeys. For each key the licence is
            // reloaded, and the contact that GetDuplicateApplicant matches to Applicant is
            // deleted. A responsible account holder or a licensee is not deleted and adds an
            // Information result instead. Results are added together with +=, so once Value stops
            // being a success, the later keys are still loaded but their contacts are left alone.
            Result Value = Result.Success;
            
            // The component is created with this licence as parent. A null component, key list or
            // applicant returns Success without touching anything.
            ITradeLicense _TradeLicense = (ITradeLicense)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeLicense", this, base.UserInfo);
            if ((LicenseKeys != null) && (_TradeLicense != null) && (Applicant != null) && Value.IsSuccess)
            {
                try
                {
                    ILicenseContact _LicenseContact;
                    foreach (object _Current in LicenseKeys)
                    {
                        // Each entry must be a boxed int. Any other type throws, and the catch
                        // turns that into a Critical result, which ends the loop.
                        _TradeLicense.TradeLicenseKey = (int)_Current;
                        Value += _TradeLicense.LoadByKey();
                        if (Value.IsSuccess)
                        {
                            _LicenseContact = (ILicenseContact)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseContact", base.UserInfo);
                            if (_LicenseContact != null)
                            {
                                // The out parameter replaces the component created just above, so
                                // only the returned contact is examined. A null contact, or one
                                // with a key of 1 or less, means there is no stored match to
                                // remove.
                                _TradeLicense.LicenseContacts.GetDuplicateApplicant(Applicant, out _LicenseContact);
                                if ((_LicenseContact != null) && (_LicenseContact.ApplicantKey > 1))
                                {
                                    // The account holder test comes first, so a contact that is
                                    // both account holder and licensee gets the account holder
                                    // message.
                                    if (_LicenseContact.IsRespAccountHolder)
                                    {
                                        Value += new Result(0x22F523L, ResultSeverity.Information, "Responsible account holder cannot be removed");
                                    }
                                    else if (_LicenseContact.IsLicensee)
                                    {
                                        Value += new Result(0x22F524L, ResultSeverity.Information, "Cannot remove the licensee");
                                    }
                                    else
                                    {
                                        Value += _LicenseContact.Delete();
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception stops the remaining keys and is added to what was already
                    // gathered as a Critical result that carries the exception.
                    Value += new Result(0x24BA56L, ResultSeverity.Critical, ex.Message, ex);
                }
            }
            return Value;
        }

        /// <summary>
        /// Applies this instance's TradeStatus and ProcessState to each licence in LicenseKeys, all
        /// reloaded into one second component. With UpdateStatusOnly, only the status is written,
        /// through UpdateLicenseStatus with StatusLog. Otherwise, the non-empty fields are copied
        /// and UpdateProcessState writes them. Value is replaced by each load, so after the first
        /// failed load or update, the later keys are skipped and that failure is returned.
        /// </summary>
        public Result UpdateStatusMilestoneForMultipleApplications(ArrayList LicenseKeys, IStatusLog StatusLog, bool UpdateStatusOnly)
        {
            Result Value = Result.Success;
            ITradeLicense _TradeLicense = (ITradeLicense)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeLicense", this, base.UserInfo);
            if ((LicenseKeys != null) && (_TradeLicense != null) && Value.IsSuccess)
            {
                try
                {
                    foreach (object _Current in LicenseKeys)
                    {
                        if (Value.IsSuccess)
                        {
                            string Comment = "";
                            base.LoadLocalString(ref Comment, "None");
                            _TradeLicense.TradeLicenseKey = (int)_Current;
                            Value = _TradeLicense.LoadByKey();
                            if (Value.IsSuccess)
                            {

                                if (UpdateStatusOnly)
                                {
                                    // With an empty status code nothing is written for this
                                    // licence, and the loop moves on to the next key.
                                    if (TradeStatus.Code.Length > 0)
                                    {
                                        Value += _TradeLicense.UpdateLicenseStatus(TradeStatus, StatusLog);
                                    }

                                }
                                else
                                {
                                    if (TradeStatus.Code.Length > 0)
                                    {
                                        // A field with an empty code is not copied, so the loaded
                                        // licence keeps its own value. For example, a status code
                                        // set with an empty ProcessState code changes only the
                                        // status before UpdateProcessState runs.
                                        _TradeLicense.TradeStatus = TradeStatus;
                                    }
                                    if (ProcessState.Code.Length > 0)
                                    {
                                        _TradeLicense.ProcessState = ProcessState;
                                    }

                                    Value = _TradeLicense.UpdateProcessState(StatusLog);
                                }

                            }                                                    
                        }
                    }
                    
                }
                catch (Exception ex)
                {
                    // Replaces everything gathered so far with a Critical result for the
                    // exception.
                    Value = new Result(0x24BA56L, ResultSeverity.Critical, ex.Message, ex);
                }
            }
            return Value;
        }

        /// <summary>
        /// Adds a contact to this licence inside the AddLicenseContact transaction, optionally
        /// after a duplicate check. After the add is committed, the licence is moved on with
        /// ProcessNextState.
        /// </summary>
        public Result AddLicenseContact(ILicenseContact AddLicenseContact, bool bCheckFirst)
        {
            Result Value = Result.Success;
            AddLicenseContact.TradeLicense.TradeLicenseKey = this.TradeLicenseKey;

            // The licence is reloaded by key when its key is above 1, otherwise by licence number.
            // With neither, Value stays Success and nothing stored is read.
            if (this.TradeLicenseKey > 1)
            {
                Value = this.LoadByKey();
            }
            else if (this.LicenseNumber.Length > 0)
            {
                Value = this.LoadByID();
            }

            if (Value.IsSuccess)
            {
                Value = this.BeginTransaction("AddLicenseContact");
            }
            if (Value.IsSuccess)
            {
                try
                {
                    bool bContinue = true;
                    if (bCheckFirst)
                    {
                        Value = this.CheckBeforeAddOrUpdateApplicant(ref AddLicenseContact, out bContinue);
                    }
                    // A duplicate found by the check sets bContinue to false, and the transaction
                    // is rolled back with the duplicate error kept in Value.
                    if (Value.IsSuccess && bContinue!=false)
                    {
                        string ProcessFails = "";

                        // Set again after the load, so the contact carries the key this licence
                        // holds now, which the load may have filled.
                        AddLicenseContact.TradeLicense.TradeLicenseKey = this.TradeLicenseKey;
                        
                        if (Value.IsSuccess)
                        {
                            Value += AddLicenseContact.Add();
                        }

                        // A Warning or Information result still counts as success, yet it rolls
                        // the add back here. Only a plain success is committed.
                        if (Value.IsSuccess && Value.Severity != ResultSeverity.Warning && Value.Severity != ResultSeverity.Information)
                        {
                            Value = this.CommitTransaction("AddLicenseContact");

                            if (Value.IsSuccess)
                            {
                                Result _AccuResult = Result.Success;

                                // Runs after the commit, so its failure does not undo the stored
                                // contact. It is only reported as an Error whose message lists the
                                // failed steps, here just "NextState".
                                _AccuResult += this.ProcessNextState();
                                if (!_AccuResult.IsSuccess)
                                {
                                    if (ProcessFails.Length > 0)
                                    {
                                        ProcessFails += ",";
                                    }

                                    ProcessFails += "NextState";
                                }
                            }
                        }
                        else
                        {
                            Value += this.RollBackTransaction("AddLicenseContact");
                        }
                        if (ProcessFails.Length > 0)
                        {
                            Value += new Result(0x3AFD8FL, ResultSeverity.Error, ProcessFails);
                        }
                    }
                    else
                    {
                        Value += this.RollBackTransaction("AddLicenseContact");
                    }
                }
                catch (Exception ex)
                {
                    // The rollback result replaces Value, so only the rollback and the exception
                    // are returned.
                    Value = this.RollBackTransaction("AddLicenseContact");
                    Value += new Result(0x3AFD8FL, ResultSeverity.Critical, ex.Message, ex);
                }
            }
            return Value;
        }

        /// <summary>
        /// Blocks the add when the licence already has a stored contact matching oAPL: it sets
        /// bContinue to false and returns an Error. oAPL is passed by ref but is never replaced
        /// here.
        /// </summary>
        private Result CheckBeforeAddOrUpdateApplicant(ref ILicenseContact oAPL, out bool bContinue)
        {
            Result Value= Result.Success;
            bContinue = true;

            ILicenseContact existing_APL;
            // Finding no duplicate (NoDataFound) is the case that lets the add go on, so it is not
            // kept in Value, where its severity would stop the commit.
            Result found = this.LicenseContacts.GetDuplicateApplicant(oAPL, out existing_APL);
            // A key above 1 marks a stored contact. The success and no-data tests come first, so
            // the key is only read when a match came back.
            if (found.IsSuccess && !found.IsNoDataFound && existing_APL.ApplicantKey > 1)
            {
                bContinue = false;
                Value += new Result(0x24BA48L, ResultSeverity.Error, "Duplicate additional contact found");
            }
            return Value;
        }

        #region Framework overridden methods

        /// <summary>
        /// The licence's child collections (status log, conditions, inspections, reviews,
        /// details) are saved with the licence, so items added to them are stored by its next
        /// Add or Update.
        /// </summary>
        protected override Result InitComponent()
        {
            ProcessCollectionsRecursively = true;
            return base.InitComponent();
        }

        /// <summary>
        /// Adds this licence. A licence added through AddWithoutInitialProcessing
        /// (StartLicenseDetailsFlag set) gets the details of its type's start licence and no other
        /// processing. Any other licence without a process state starts at the initial process
        /// state of its type: it takes that state's items, fees and status, with a status log, and
        /// after the insert its number gets the type's prefix.
        /// </summary>
        public override Result Add()
        {
            Result oResult = Result.Success;

            // Every step below shares this one transaction, so a failure in AddInternal, the
            // application update or the prefix rolls back whatever the earlier steps stored.
            oResult = BeginTransaction("A_1023_2406");

            if (oResult.IsSuccess == true)
            {
                try
                {
                    if (StartLicenseDetailsFlag)
                    {
                        oResult = AddStartLicenseDetails();
                    }
                    else
                    {
                        oResult = AddInitialProcessState();
                    }

                    if (oResult.IsSuccess == true)
                    {
                        oResult = AddInternal();
                    }

                    // The fees added to the application are saved with it.
                    if (oResult.IsSuccess == true && Application.ProcessCollectionsRecursively)
                    {
                        oResult = Application.Update();
                    }

                    if (oResult.IsSuccess == true && !StartLicenseDetailsFlag)
                    {
                        // Runs after AddInternal, so the prefix goes onto the licence that has
                        // just been inserted.
                        oResult = ApplyPrefix();
                    }

                    if (oResult.IsSuccess == true)
                    {
                        oResult = CommitTransaction("A_1023_2406");
                    }
                    else
                    {
                        oResult += RollBackTransaction("A_1023_2406");
                    }
                }
                catch (Exception e)
                {
                    oResult += RollBackTransaction("A_1023_2406");
                    // The exception is recorded under the ADDFAILED code, after the rollback
                    // result.
                    oResult += new Result((long)SELTAVOTradeLicenseCollection.Errors.ADDFAILED, ResultSeverity.Error, e);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Puts a licence that has no process state at the initial process state of its type, the
        /// way ProcessNextState moves it to a next state. Without an initial state nothing changes.
        /// </summary>
        private Result AddInitialProcessState()
        {
            Result result = Result.Success;
            int nInitialStateKey;

            // A process state key of 1 or less means the licence has no state yet.
            // CheckInitialState reports whether the licence type has an initial state and gives
            // its key. For example, a new licence with key 0 whose type has initial state 15 loads
            // state 15.
            if (ProcessState.ProcessStateKey <= 1 && LicenseType.CheckInitialState(out nInitialStateKey))
            {
                ILicenseProcessState oInitialState = (ILicenseProcessState)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseProcessState", null, UserInfo);
                oInitialState.ProcessStateKey = nInitialStateKey;
                result = oInitialState.LoadByKey();

                // When the state key loads nothing, the licence stays without a state, and the
                // load's result is returned.
                if (result.IsSuccess && !result.IsNoDataFound)
                {
                    // Passing true adds the state's fees as well, and Add later saves them through
                    // Application.Update.
                    result = AddProcessStateActivitiesAndFees(oInitialState, true);
                    if (result.IsSuccess)
                    {
                        // A code that is empty after trimming leaves the status alone and sets
                        // only the process state.
                        if (oInitialState.TradeStatus.Code.Trim().Length > 0)
                        {
                            result = UpdateLicenseStatusAndProcessState(oInitialState.TradeStatus.Code, oInitialState);
                        }
                        else
                        {
                            result = UpdateProcessState(oInitialState);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Adds the items that a process state brings to this licence: its conditions,
        /// inspections, reviews, licence details and periodic inspection schedules, the licensed
        /// professional's licence where the state asks for it, and, with bAddFees, its fees. The
        /// items join the licence's collections and the fees the application's; they are saved by
        /// the licence's next Add or Update.
        /// </summary>
        private Result AddProcessStateActivitiesAndFees(ILicenseProcessState oProcessState, bool bAddFees)
        {
            Result result = Result.Success;
            string sProcessState = oProcessState.Code;

            // Each kind of item is added only if every earlier step succeeded, so the first
            // failure is returned and later kinds are not added.
            result = AddProcessStateConditions(sProcessState);
            if (result.IsSuccess)
            {
                result = AddProcessStateInspections(sProcessState);
            }
            if (result.IsSuccess)
            {
                result = AddProcessStateReviews(sProcessState);
            }
            if (result.IsSuccess)
            {
                result = AddProcessStateLicenseDetails(sProcessState);
            }
            if (result.IsSuccess)
            {
                result = AddProcessStatePeriodicInspectionSchedules(sProcessState);
            }
            if (result.IsSuccess)
            {
                result = AddLicensedProfessionalLicenses(oProcessState);
            }
            if (result.IsSuccess && bAddFees)
            {
                // Turning this on makes Add and Update call Application.Update, which is what
                // stores the fees added next.
                Application.ProcessCollectionsRecursively = true;
                result = AddProcessStateFees(sProcessState);
            }
            return result;
        }

        /// <summary>
        /// Stores the changes of this licence; the fees added to its application are saved with
        /// it when the application is set to process its collections.
        /// </summary>
        public override Result Update()
        {
            Result oResult = Result.Success;

            // UpdateInternal and the application update share this transaction, so a failure in
            // either rolls back both.
            oResult = BeginTransaction("U_1023_2406");

            if (oResult.IsSuccess == true)
            {
                try
                {
                    oResult = UpdateInternal();

                    if (oResult.IsSuccess == true && Application.ProcessCollectionsRecursively)
                    {
                        oResult = Application.Update();
                    }

                    if (oResult.IsSuccess == true)
                    {
                        oResult = CommitTransaction("U_1023_2406");
                    }
                    else
                    {
                        oResult += RollBackTransaction("U_1023_2406");
                    }
                }
                catch (Exception e)
                {
                    oResult += RollBackTransaction("U_1023_2406");
                    // The exception is recorded under the UPDATEFAILED code, after the rollback
                    // result.
                    oResult += new Result((long)SELTAVOTradeLicenseCollection.Errors.UPDATEFAILED, ResultSeverity.Error, e);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Deletes this licence with its children: status logs, event logs, details, employees,
        /// supervisor approvals, inspections, reviews and parent-child links. A licence that an
        /// applicant check still uses is not deleted.
        /// </summary>
        public override Result Delete()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("D_1023_2406");

            if (oResult.IsSuccess == true)
            {
                try
                {
                    // Checked first, so a licence still in use by an applicant check is refused
                    // before any child record is removed.
                    oResult = ApplicantLicenseCheckInUse();
                    if (oResult.IsSuccess == true)
                    {
                        // Each delete runs only after all earlier ones succeeded. The first
                        // failure skips the rest and rolls back what was already removed.
                        oResult = DeleteStatusLogs();
                    }
                    if (oResult.IsSuccess == true)
                    {
                        oResult = DeleteEventLogs();
                    }
                    if (oResult.IsSuccess == true)
                    {
                        oResult = DeleteLicenseDetails();
                    }
                    if (oResult.IsSuccess == true)
                    {
                        oResult = DeleteEmployees();
                    }
                    if (oResult.IsSuccess == true)
                    {
                        oResult = DeleteSupervisorApprovals();
                    }
                    if (oResult.IsSuccess == true)
                    {
                        oResult = DeleteInspections();
                    }
                    if (oResult.IsSuccess == true)
                    {
                        oResult = DeleteReviews();
                    }
                    if (oResult.IsSuccess == true)
                    {
                        oResult = DeleteParentChildRelationships();
                    }
                    if (oResult.IsSuccess == true)
                    {
                        // The licence itself is deleted last, after every child record removed
                        // above.
                        oResult = DeleteInternal();
                    }

                    if (oResult.IsSuccess == true)
                    {
                        oResult = CommitTransaction("D_1023_2406");
                    }
                    else
                    {
                        oResult += RollBackTransaction("D_1023_2406");
                    }
                }
                catch (Exception e)
                {
                    oResult += RollBackTransaction("D_1023_2406");
                    // The exception is recorded under the DELETEFAILED code, after the rollback
                    // result.
                    oResult += new Result((long)SELTAVOTradeLicenseCollection.Errors.DELETEFAILED, ResultSeverity.Error, e);
                }
            }

            return oResult;
        }

        #endregion
    }
}
