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
            Result Value = Result.Success;
            
            // A single component is reused for every key. Each LoadByKey overwrites the previously
            // loaded licence.
            ITradeLicense _TradeLicense = (ITradeLicense)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeLicense", this, base.UserInfo);
            if ((LicenseKeys != null) && (_TradeLicense != null) && (Applicant != null) && Value.IsSuccess)
            {
                try
                {
                    ILicenseContact _LicenseContact;
                    foreach (object _Current in LicenseKeys)
                    {
                        // Each entry must be a boxed int. Any other type throws, and the catch
                        // turns that into a Critical result.
                        _TradeLicense.TradeLicenseKey = (int)_Current;
                        // Results accumulate with +=. If this load fails, Value can no longer
                        // succeed, so no contact on any later licence is deleted.
                        Value += ((IComponent)_TradeLicense).LoadByKey();
                        if (Value.IsSuccess)
                        {
                            _LicenseContact = (ILicenseContact)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseContact", base.UserInfo);
                            if (_LicenseContact != null)
                            {
                                _TradeLicense.LicenseContacts.GetDuplicateApplicant(Applicant, out _LicenseContact);
                                // Only a matching contact with ApplicantKey above 1 is considered.
                                // Other matches are left alone.
                                if ((_LicenseContact != null) && (_LicenseContact.ApplicantKey > 1))
                                {
                                    // The responsible account holder check comes before the
                                    // licensee check. A contact that is both gets only the account
                                    // holder message.
                                    if (_LicenseContact.IsRespAccountHolder)
                                    {
                                        Value += new Result((long)0x22F523L, ResultSeverity.Information, "Responsible account holder cannot be removed");
                                    }
                                    else if (_LicenseContact.IsLicensee)
                                    {
                                        Value += new Result((long)0x22F524L, ResultSeverity.Information, "Cannot remove the licensee");
                                    }
                                    else
                                    {
                                        Value += ((IComponent)_LicenseContact).Delete();
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Value += new Result((long)0x24BA56L, ResultSeverity.Critical, ex.Message, ex);
                }
            }
            return Value;
        }

        /// <summary>
        /// TradeStatus and ProcessState are read from this instance and applied to every licence in
        /// LicenseKeys. A code of length 0 leaves that field unchanged on the loaded licence.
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
                        // Value is reassigned per licence rather than accumulated. Because of this
                        // check, the first failing licence stops all later keys from being
                        // processed. Earlier licences keep their updates.
                        if (Value.IsSuccess)
                        {
                            string Comment = "";
                            base.LoadLocalString(ref Comment, "None");
                            ((ITradeLicenseBase)_TradeLicense).TradeLicenseKey = (int)_Current;
                            Value = ((IComponent)_TradeLicense).LoadByKey();
                            if (Value.IsSuccess)
                            {

                                // With UpdateStatusOnly set, ProcessState is ignored and only the
                                // status update call is made.
                                if (UpdateStatusOnly)
                                {
                                    if (TradeStatus.Code.Length > 0)
                                    {
                                        Value += _TradeLicense.UpdateLicenseStatus(TradeStatus, StatusLog);
                                    }

                                }
                                else
                                {
                                    if (TradeStatus.Code.Length > 0)
                                    {
                                        ((ITradeLicenseBase)_TradeLicense).TradeStatus = TradeStatus;
                                    }
                                    if (ProcessState.Code.Length > 0)
                                    {
                                        ((ITradeLicenseBase)_TradeLicense).ProcessState = ProcessState;
                                    }

                                    // Value is replaced here, so the outcome of this licence's
                                    // load is not kept.
                                    Value = _TradeLicense.UpdateProcessState(StatusLog);
                                }

                            }                                                    
                        }
                    }
                    
                }
                catch (Exception ex)
                {
                    Value = new Result((long)0x24BA56L, ResultSeverity.Critical, ex.Message, ex);
                }
            }
            return Value;
        }

        /// <summary>
        /// Adds a contact to this licence in its own transaction. When bCheckFirst is set, a
        /// duplicate applicant makes CheckBeforeAddOrUpdateApplicant stop the add and the
        /// transaction is rolled back.
        /// </summary>
        public Result AddLicenseContact(ILicenseContact AddLicenseContact, bool bCheckFirst)
        {
            Result Value = Result.Success;
            ((ITradeLicenseBase)AddLicenseContact.TradeLicense).TradeLicenseKey = this.TradeLicenseKey;

            // Keys above 1 load by key. Otherwise the licence number is used. If neither is set,
            // no load happens and Value stays Success.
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
                    bool c = true;
                    if (bCheckFirst)
                    {
                        Value = this.CheckBeforeAddOrUpdateApplicant(ref AddLicenseContact, out c);
                    }
                    if (Value.IsSuccess && c!=false)
                    {
                        string ProcessFails = "";

                        ((ITradeLicenseBase)AddLicenseContact.TradeLicense).TradeLicenseKey = this.TradeLicenseKey;
                        
                        if (Value.IsSuccess)
                        {
                            Value += AddLicenseContact.Add();
                        }

                        // A result that is still successful but carries Warning or Information
                        // severity does not commit. It goes to the rollback branch instead.
                        if (Value.IsSuccess && Value.Severity != ResultSeverity.Warning && Value.Severity != ResultSeverity.Information)
                        {
                            Value = this.CommitTransaction("AddLicenseContact");

                            if (Value.IsSuccess)
                            {
                                Result _AccuResult = Result.Success;

                                // This runs only after the commit, so a failure here cannot undo
                                // the added contact. It is reported through ProcessFails as an
                                // Error result that holds "NextState".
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
                    // The rollback result replaces Value, so earlier results are dropped. Only the
                    // rollback outcome and the critical exception result are returned.
                    Value = this.RollBackTransaction("AddLicenseContact");
                    Value += new Result(0x3AFD8FL, ResultSeverity.Critical, ex.Message, ex);
                }
            }
            return Value;
        }

        /// <summary>
        /// bContinue is true unless an existing contact matching oAPL has ApplicantKey above 1.
        /// </summary>
        private Result CheckBeforeAddOrUpdateApplicant(ref ILicenseContact oAPL, out bool bContinue)
        {
            Result Value= Result.Success;
            bContinue = true;

            ILicenseContact existing_APL;
            Value += this.LicenseContacts.GetDuplicateApplicant(oAPL, out existing_APL);
            if (Value.IsSuccess && existing_APL.ApplicantKey > 1)
            {
                bContinue = false;
                Value += new Result((long)0x24BA48L, ResultSeverity.Error, "Duplicate additional contact found");
            }
            return Value;
        }
    }
}
