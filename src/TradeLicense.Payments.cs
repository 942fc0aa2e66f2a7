/*
 * Handles the money side of a trade license. It looks up fee type settings by key, builds and
 * validates fees, records and applies payments, confirms, reverses and voids them, waives fees,
 * and transfers or refunds overpayments. Most public operations share one shape: a "Before..."
 * agency event keyed by this object's type name, the work itself, and the matching "After..."
 * event only when every step succeeded. The transfer and refund operations run inside a named
 * transaction. They first reload this license, stamp LastActivityDateTime and save it, then
 * delegate to Application. Fee lookups create a FeeType component through
 * ServerApplication.NewComponent and load it by key before reading it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Welririx.Resources;
using Welririx.Core;
using Welririx.Core.WorkFlow;
using Welririx.Core.Business;
using Welririx.Core.XmlSerialization;
using Welririx.SELTAVO;
using Welririx.SELTAVO.Reports;
using Welririx.SELTAVO.Billing;
using Welririx.SELTAVO.Base;
using Welririx.SELTAVO.Util;
using Welririx.Billing;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Summary description for TradeLicense.
	/// </summary>
	public partial class TradeLicense:TradeLicenseBase,ITradeLicense
	{
       
        #region IFeeRecalc Members
        /// <summary>
        /// Computes the current amount of one fee type for this license. It loads the fee type,
        /// creates a Fee component for the TradeLicense family, selects the fee type version from
        /// the fee's library type and this license, then calculates the value. dValue stays 0 when
        /// the fee type load fails, when version selection or calculation reports no data, or when
        /// a component cannot be created. If a component cannot be created, the method returns
        /// Success with 0.
        /// </summary>
        public Welririx.Core.Result GetFeeValue(out decimal dValue, int nFeeTypeKey)
        {
            Result hr = Result.Success;

            // An out parameter must be assigned on every path, and 0 is the answer whenever
            // nothing gets calculated.
            dValue = 0.0M;

            IFeeType tFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, this.UserInfo);

            if (tFeeType != null)
            {
                tFeeType.FeeTypeKey = nFeeTypeKey;

                hr = tFeeType.LoadByKey();

                // Set the fee amounts
                if (hr.IsSuccess)
                {
                    IFee tFee = (IFee)ServerApplication.NewComponent("Welririx.SELTAVO.Fee", null, this.UserInfo);
                    if (tFee != null)
                    {
                        tFee.SELTAVOProductFamily = SELTAVOProductFamily.TradeLicense;
                        hr += tFee.SetFeeTypeVersion(tFeeType.FeeLibraryType, this);
                        // NoDataFound counts as a success kind of Result, so it is tested on its
                        // own: without a matching fee type version, no calculation is run and no
                        // value is read.
                        if (hr.IsSuccess && !(hr.IsNoDataFound))
                            hr += tFee.CalculateValue(this);
                        if (hr.IsSuccess && !(hr.IsNoDataFound))
                        {
                            dValue = tFee.Value;

                        }
                    }

                }


            }
            return hr;
        }

        /// <summary>
        /// Returns the CalculationOrder stored on the fee type with key nFeeTypeKey. nCalcOrder
        /// stays 0 if the load fails or the component cannot be created.
        /// </summary>
        public Welririx.Core.Result GetCalculationOrder(out int nCalcOrder, int nFeeTypeKey)
        {
            Result hr = Result.Success;

            nCalcOrder = 0;

            IFeeType tFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, this.UserInfo);

            if (tFeeType != null)
            {
                tFeeType.FeeTypeKey = nFeeTypeKey;

                hr = tFeeType.LoadByKey();
				
                if (hr.IsSuccess)
                {
                    nCalcOrder = tFeeType.CalculationOrder;
                }
            }
            return hr;
        }

        /// <summary>
        /// Returns the IsSurcharge flag of the fee type with key nFeeTypeKey. It stays false on a
        /// failed load or a missing component, so a fee that cannot be looked up reads as not a
        /// surcharge.
        /// </summary>
        public Welririx.Core.Result GetIsSurcharge(out bool bIsSurcharge, int nFeeTypeKey)
        {
            Result hr = Result.Success;

            bIsSurcharge = false;

            IFeeType tFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, this.UserInfo);

            if (tFeeType != null)
            {
                tFeeType.FeeTypeKey = nFeeTypeKey;

                hr = tFeeType.LoadByKey();

                if (hr.IsSuccess)
                {
                    bIsSurcharge = tFeeType.IsSurcharge;
                }
            }
            return hr;
        }

        #endregion


     

        /// <summary>
        /// This function will transfer overpayments from this to another account i.e. Change of Ownership
        /// </summary>
        /// <param name="objToLicenseContact">The Licence Contact to tranfer the overpayments in this account</param>
        /// <returns>Result object</returns>
        public Result TransferOverPayments(ITradeLicense objToLicenseContact, IFeeTransaction objFeeTrans)
        {
            // Moves overpayments from this license's application to the application of
            // objToLicenseContact, all inside the "TransferOverpayments" transaction. Both
            // licenses are reloaded, stamped with the current time and saved first, so the
            // activity stamps commit or roll back together with the money transfer.
            Result hr = Result.Success;
            object objRetVal = null;

            // A failing Before event stops the whole operation, including the After event.
            // objRetVal is passed by ref to both events, so anything the first hook stores there
            // reaches the second.
            hr = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeTransferOverPayments", UserInfo, ref objRetVal, this);

            if (hr.IsSuccess)
            {
                hr = BeginTransaction("TransferOverpayments");

                if (hr.IsSuccess)
                {
                    try
                    {
                        hr = LoadByKey();

                        if (hr.IsSuccess)
                        {
                            LastActivityDateTime = ServerApplication.GetDateNow();
                            hr = UpdateInternal();
                        }


                        if (hr.IsSuccess)
                        {
                            hr = objToLicenseContact.LoadByKey();

                            if (hr.IsSuccess)
                            {
                                objToLicenseContact.LastActivityDateTime = ServerApplication.GetDateNow();
                                hr = objToLicenseContact.Update();
                            }
                        }


                        if (hr.IsSuccess)
                        {
                            // Keys of 1 or less are treated in this file as "not stored", so only
                            // a stored target is reloaded before its Application is handed to the
                            // transfer.
                            if (objToLicenseContact.TradeLicenseKey > 1)
                            {
                                hr = objToLicenseContact.LoadByKey();
                            }

                            hr = Application.TransferOverPayments(objToLicenseContact.Application, objFeeTrans, SELTAVOProductFamily.TradeLicense);
                        }

                        // Commit only when every step succeeded. The rollback result is added
                        // rather than assigned, so the failure that caused it stays in the
                        // returned Result.
                        if (hr.IsSuccess)
                            hr += CommitTransaction("TransferOverpayments");
                        else
                            hr += RollBackTransaction("TransferOverpayments");
                    }
                    catch (Exception ex)
                    {
                        // Any exception inside the transaction becomes an Error result that
                        // carries the message and the exception, followed by a rollback. The same
                        // fixed code is used by both refund methods.
                        hr = new Result(2406992L, ResultSeverity.Error, "Fee related error. " + ex.Message, ex);
                        hr += RollBackTransaction("TransferOverpayments");
                    }
                }
            }

            if (hr.IsSuccess)
            {
                hr = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterTransferOverPayments", UserInfo, ref objRetVal, this);
            }

            return hr;
        }

        /// <summary>
        /// This function refunds the overpayments
        /// </summary>
        /// <param name="oRefund">The refund transaction</param>
        /// <returns>Result object</returns>
        public Result RefundOverpayments(ref IRefundTransaction oRefund, ILicenseContact objLicenseContact, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval)
        {
            // Refunds overpayments for a license contact with the same transactional steps as the
            // transfer (reload, stamp, save, delegate) but without agency events.
            // Application.RefundOverpayments receives oRefund by ref and may replace the caller's
            // refund transaction.
            Result hr = Result.Success;
            hr = BeginTransaction("RefundOverpayments");

            if (hr.IsSuccess)
            {
                try
                {

                    hr = LoadByKey();

                    if (hr.IsSuccess)
                    {
                        LastActivityDateTime = ServerApplication.GetDateNow();
                        hr = UpdateInternal();
                    }

                    if (hr.IsSuccess)
                    {
                        hr = Application.RefundOverpayments(ref oRefund, objLicenseContact, objFeeTrans, objApproval);
                    }

                    if (hr.IsSuccess)
                        hr += CommitTransaction("RefundOverpayments");
                    else
                        hr += RollBackTransaction("RefundOverpayments");
                }
                catch (Exception ex)
                {
                    hr = new Result(2406992L, ResultSeverity.Error, "Fee related error. " + ex.Message, ex);
                    hr += RollBackTransaction("RefundOverpayments");
                }
            }

            return hr;
        }

        /// <summary>
        /// Same as the license-contact overload, but the payee is a plain contact and the work is
        /// wrapped in Before/After RefundOverpayments agency events. The After event runs only when
        /// the refund committed.
        /// </summary>
        public Result RefundOverpayments(ref IRefundTransaction oRefund, IContact objContact, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval)
        {
            Result hr = Result.Success;
            object objRetVal = null;

            hr = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeRefundOverpayments", UserInfo, ref objRetVal, this);

            if (hr.IsSuccess)
            {
                hr = BeginTransaction("RefundOverpayments");

                if (hr.IsSuccess)
                {
                    try
                    {
                        hr = LoadByKey();

                        if (hr.IsSuccess)
                        {
                            LastActivityDateTime = ServerApplication.GetDateNow();
                            hr = UpdateInternal();
                        }


                        if (hr.IsSuccess)
                        {
                            hr = Application.RefundOverpayments(ref oRefund, objContact, objFeeTrans, objApproval);
                        }

                        if (hr.IsSuccess)
                            hr += CommitTransaction("RefundOverpayments");
                        else
                            hr += RollBackTransaction("RefundOverpayments");
                    }
                    catch (Exception ex)
                    {
                        hr = new Result(2406992L, ResultSeverity.Error, "Fee related error. " + ex.Message, ex);
                        hr += RollBackTransaction("RefundOverpayments");
                    }
                }
            }

            if (hr.IsSuccess)
            {
                hr = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterRefundOverpayments", UserInfo, ref objRetVal, this);
            }

            return hr;
        }

		/// <summary>
		/// Apply the source budget numbers directly
		/// Makes a payment and all the selected fee will be paid
		/// </summary>
		public Result ApplySourceBudgetPayments(IContact oLicensee, ILicenseContact oLicenseContact, Hashtable SourceBudgetNumbers, ComponentList SourceBudgetFees)
		{
			// Records one confirmed payment for each source budget code and amount in
			// SourceBudgetNumbers against this license's application. Each new payment alone then
			// pays the fees in SourceBudgetFees that belong to its code. For example, {"A": 50,
			// "B": 20} yields two payments of 50 and 20, each paying only its own code's fees. A
			// null oLicenseContact or an empty table returns Success with nothing done.
			Result hr = Result.Success;

			if (oLicenseContact == null)
			{
				return hr;
			}

			if (SourceBudgetNumbers == null || SourceBudgetNumbers.Count <= 0)
			{
				return hr;
			}
			else
			{
				// The payer is oLicensee when it has a stored key (>1), otherwise the license
				// contact's Contact. Only the one that will be used is reloaded, and oLicensee
				// must not be null here.
				if (oLicensee.ContactKey > 1)
				{
					hr = oLicensee.LoadByKey();
				}
				else if (oLicenseContact.ApplicantKey > 1)
				{
					hr = oLicenseContact.LoadByKey();
				}
			}

			IDictionaryEnumerator oEnum = SourceBudgetNumbers.GetEnumerator();
			// The loop stops at the first failing step, so the remaining codes get no payment.
			while (oEnum.MoveNext() && hr.IsSuccess)
			{
				string PayType = oEnum.Key.ToString();
				// Values are unboxed straight to decimal, so each one must be stored as a boxed
				// decimal. An int or double value throws InvalidCastException here.
				decimal Amt =(decimal) oEnum.Value;

				if (PayType != null)
				{
					IFeePayment objNewFeePayment = (IFeePayment)ServerApplication.NewComponent("Welririx.SELTAVO.FeePayment", null, UserInfo);
					if (objNewFeePayment != null)
					{
						objNewFeePayment.Application.ApplicationKey = this.Application.ApplicationKey;
						objNewFeePayment.PaymentDateTime = ServerApplication.GetDateNow();
						objNewFeePayment.PaymentAmount = Amt;
						objNewFeePayment.SourceBudgetNumber.Code = PayType;
						// These payments are recorded already confirmed with the full amount. In
						// ApplyRegularPayments, by contrast, confirmation depends on the template
						// setup.
						objNewFeePayment.AmountConfirmed = Amt;
						objNewFeePayment.ConfirmationDateTime = ServerApplication.GetDateNow();

						if (oLicensee.ContactKey > 1)
							objNewFeePayment.Contact = oLicensee;
						else
							objNewFeePayment.Contact = oLicenseContact.Contact;

						objNewFeePayment.PaymentStatus = PaymentStatus.Confirmed;
						objNewFeePayment.TakenBy = this.UserInfo.Employee;

						hr += objNewFeePayment.Add();

						// A key above 1 shows that Add stored the payment. Only then are the fees
						// for this code selected and paid, using a list that holds just this
						// payment.
						if (hr.IsSuccess && objNewFeePayment.PaymentKey > 1)
						{
							ComponentList tSelectedFees = new ComponentList(UserInfo);
							hr += GetSourceBudgetFees(PayType, SourceBudgetFees, ref tSelectedFees);

							if (hr.IsSuccess && tSelectedFees != null && tSelectedFees.Count > 0)
							{
								ComponentList tPayments = new ComponentList(UserInfo);
								if (tPayments != null)
								{
									tPayments.Add(objNewFeePayment);

									//PayFees
									hr += PayFees(ref tSelectedFees, ref tPayments);
								}
							}
						}
					}
				}
			}

			return hr;
		}
		

		//Payments is a hashtable of <string, IFeePayment>
		public Result ApplyRegularPayments(IContact oLicensee, ILicenseContact oLicenseContact, ComponentList PaymentsList, ComponentList SelectedFeesList)
		{
			// Stores every IFeePayment in PaymentsList against this application, filling in its
			// date, cash budget code, status and payer. It then pays SelectedFeesList with all
			// payments that were stored. The TradeLicense template setup is loaded first because
			// it supplies the budget code and the automatic confirmation switch.
			Result hr = Result.Success;

			ComponentList tPayments = new ComponentList(UserInfo);

			ITemplateSetup objSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.SELTAVO.TemplateSetup", null, this.UserInfo);

			if (objSetup != null)
			{
				objSetup.PrimaryKey = SELTAVOProductFamily.TradeLicense;

				hr = objSetup.LoadByKey();
			}

            if (hr.IsSuccess)
            {
                if (oLicensee.ContactKey > 1)
                {
                    hr = oLicensee.LoadByKey();
				}
                else if (oLicenseContact.ApplicantKey > 1)
                {
                    hr = oLicenseContact.LoadByKey();
				}
			}

			if (hr.IsSuccess)
            {
                // Each entry is read as a DictionaryEntry whose Value is the payment to store.
                foreach (DictionaryEntry obj in PaymentsList)
                {
					IFeePayment objNewFeePayment = (IFeePayment)ServerApplication.NewComponent("Welririx.SELTAVO.FeePayment", null, UserInfo);

                    DictionaryEntry de = (DictionaryEntry)obj;
                    if (objNewFeePayment != null)
                    {
                        objNewFeePayment = (IFeePayment)de.Value;
                        
                        if (objNewFeePayment != null)
                        {
                            // A payment that already carries a date keeps it. Only a default
                            // (unset) date is replaced with the current time.
                            if (objNewFeePayment.PaymentDateTime != NullDefault.DateTimeDefault)
                            {
                                //Do nothing ... it already has a date
                                DateTime dt = objNewFeePayment.PaymentDateTime;
                            }
                            else
                            {
                                objNewFeePayment.PaymentDateTime = ServerApplication.GetDateNow();
                            }
                            



                            objNewFeePayment.Application.ApplicationKey = this.Application.ApplicationKey;
                            objNewFeePayment.SourceBudgetNumber.Code = objSetup.CashBudgetNumber.Code;
                            // Payments start as Received. With automatic confirmation on they
                            // become Confirmed at once with the full amount, so a payment of 100
                            // gets AmountConfirmed 100 and a confirmation time of now.
                            objNewFeePayment.PaymentStatus = PaymentStatus.Received;

                            if (objSetup.IsAutomaticConfirmationOn)
                            {
                                objNewFeePayment.AmountConfirmed = objNewFeePayment.PaymentAmount;
                                objNewFeePayment.PaymentStatus = PaymentStatus.Confirmed;
                                objNewFeePayment.ConfirmationDateTime = ServerApplication.GetDateNow();
                            }

                            if (oLicensee.ContactKey > 1)
                                objNewFeePayment.Contact = oLicensee;
                            else
                                objNewFeePayment.Contact = oLicenseContact.Contact;

                            objNewFeePayment.TakenBy = this.UserInfo.Employee;



                            // A failed Add is added to hr but does not stop the loop. Only stored
                            // payments (key >1) join tPayments, keyed by their key as text.
                            hr += objNewFeePayment.Add();

                            if (hr.IsSuccess && objNewFeePayment.PaymentKey > 1)
                            {
                                tPayments.Add(objNewFeePayment,
                                    objNewFeePayment.PaymentKey.ToString());
                            }
                        }
                    }
				}

				// Fees are paid only if every earlier step succeeded and fees were selected.
				// SelectedFeesList is passed by ref, so PayFees may replace the caller's list.
				if ( hr.IsSuccess && SelectedFeesList.Count > 0)
                {
					hr += PayFees(ref SelectedFeesList, ref tPayments);
                }
			}

			return hr;
		}

        /// <summary>
        /// This function will confirm the payment and advance the Status if the last payment has been confirmed.
        /// </summary>
        /// <param name="oPayment">The payment to confirm</param>
        /// <returns>The result(s) object</returns>
        public Result ConfirmPayment(IFeePayment oPayment)
        {
            // Confirms the payment for the TradeLicense family. When the confirmation actually did
            // something, meaning its code is not NoDataFound, the license moves on through
            // ProcessNextState. The After event fires only on overall success.
            Result hr = Result.Success;
            object objRetVal = null;

            hr = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeConfirmPayment", UserInfo, ref objRetVal, this);

            if (hr.IsSuccess)
            {
                hr = oPayment.ConfirmPayment(SELTAVOProductFamily.TradeLicense);
                
                if (hr.IsSuccess && hr.Code != Result.NoDataFound.Code)
                {
                    hr += ProcessNextState();
                }
            }

            if (hr.IsSuccess)
            {
                hr = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterConfirmPayment", UserInfo, ref objRetVal, this);
            }
            return hr;
        }

        /// <summary>
        /// This function will revise the payment and tranfer its balance if any to a new payment.
        /// </summary>
        /// <param name="oPayment">The payment to revise</param>
        /// <returns>The result(s) object</returns>
        public Result ReversePayment(IFeePayment oPayment, IFeeTransaction oTrans)
        {
            // Reloads a stored payment (key >1), ties the reversing transaction to this license's
            // application, then reverses the payment. A payment with key 1 or less is skipped, and
            // the After event still fires.
            Result hr = Result.Success;
            object objRetVal = null;

            hr = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeReversePayment", UserInfo, ref objRetVal, this);

            if (hr.IsSuccess)
            {
                if (hr.IsSuccess && oPayment.PaymentKey > 1)
                {
                    hr += oPayment.LoadByKey();

                    if (hr.IsSuccess)
                    {
                        //Ensure the invoice fee has the proper license tran key set
                        oTrans.Application.ApplicationKey = this.Application.ApplicationKey;
                        hr += oPayment.ReversePayment(oTrans, SELTAVOProductFamily.TradeLicense);
                    }
                }
            }

            if (hr.IsSuccess)
            {
                hr += ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterReversePayment", UserInfo, ref objRetVal, this);
            }


            return hr;
        }

        /// <summary>
        /// This function will revise the payment and tranfer its balance if any to a new payment.
        /// </summary>
        /// <param name="payment">The payment to revise</param>
        /// <returns>The result(s) object</returns>
        public Result ReversePaymentBilling(IPayment payment)
        {
            // Shares the Before/After "ReversePayment" event names with ReversePayment, so the
            // same hooks run for both kinds of payment. The reversal itself is left wholly to
            // Application.
            Result hr = Result.Success;
            object objRetVal = null;

            hr = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeReversePayment", UserInfo, ref objRetVal, this);

            if (hr.IsSuccess){

                hr += Application.ReversePaymentBilling(payment);
            }

            if (hr.IsSuccess)
            {
                hr += ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterReversePayment", UserInfo, ref objRetVal, this);
            }


            return hr;
        }

        /// <summary>
        /// This function will revise the payment and tranfer its balance if any to a new payment.
        /// </summary>
        /// <param name="oPayment">The payment to revise</param>
        /// <returns>The result(s) object</returns>
        public Result VoidPayment(IFeePayment oPayment)
        {
            // Follows the same path as ReversePayment without a transaction object. Each step's
            // Result is assigned with = rather than added, so the returned value reflects the
            // latest step run.
            Result hr = Result.Success;
            object objRetVal = null;

            hr = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeVoidPayment", UserInfo, ref objRetVal, this);

            if (hr.IsSuccess)
            {
                if (hr.IsSuccess && oPayment.PaymentKey > 1)
                {
                    hr = oPayment.LoadByKey();

                    if (hr.IsSuccess)
                    {
                        hr = oPayment.VoidPayment(SELTAVOProductFamily.TradeLicense);
                    }//End if (hr.IsSuccess)
                }//End if (hr.IsSuccess && oPayment.PaymentKey > 1)
            }

            if (hr.IsSuccess)
            {
				hr = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterVoidPayment", UserInfo, ref objRetVal, this);
            }

            return hr;
        }

        /// <summary>
        /// This function will waive all fees in the application.
        /// </summary>
        /// <param name="SelectedFees">The array with ApplicationFeeKey's of the fees to waive.</param>
        /// <param name="sComment">The comment for the Waiving.</param>
        /// <returns>The Welririx.Result object.</returns>
        public Result WaiveFees(ArrayList SelectedFees, string sComment)
        {
            // Shorthand for waiving fees that stay visible in the application
            // (IsHiddenInApplication false).
            Result hr = Result.Success;
            hr = WaiveFees(SelectedFees, sComment, false);
            return hr;
        }

        public Result WaiveFees(ArrayList SelectedFees, string TransactionComments, bool IsHiddenInApplication)
        {
            // Waives the fees whose keys are listed through Application, then calls
            // ProcessNextState, as ConfirmPayment does after a confirmation. Before and After
            // agency events wrap the work.
            Result hr = Result.Success;
            object objRetVal = null;

            hr = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeWaiveFees", UserInfo, ref objRetVal, this);

            if (hr.IsSuccess)
            {
                hr = Application.WaiveFees(SelectedFees, SELTAVOProductFamily.TradeLicense, TransactionComments, IsHiddenInApplication);

                if (hr.IsSuccess)
                {
                    hr += ProcessNextState();
                }
            }

            if (hr.IsSuccess)
            {
                hr = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterWaiveFees", UserInfo, ref objRetVal, this);
            }
            return hr;
        }

        public Result GetFeeTypeInfo(ref IFee objFee)
        {
            // Fills a fee from its fee type. It sets the TradeLicense family, picks the version,
            // then copies the source and destination budget numbers (reloading each), the payment
            // order, the refundable and waivable flags, the code and the description. Finally it
            // calculates all fee amounts. A null fee returns Success unchanged, and the budget
            // number loads do not affect the returned Result.
            Result hr = Result.Success;

            if (objFee != null)
            {
                IFeeType objFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, this.UserInfo);

                if (objFeeType != null)
                {
                    objFeeType.FeeTypeKey = objFee.FeeType;

                    hr += objFeeType.LoadByKey();

                    if (hr.IsSuccess)
                    {
                        objFee.SELTAVOProductFamily = SELTAVOProductFamily.TradeLicense;
                        hr += objFee.SetFeeTypeVersion(objFeeType.FeeLibraryType, this);

                        if (hr.IsSuccess && !(hr.IsNoDataFound))
                        {
                            objFee.SourceBudgetNumber.BudgetNumberKey = objFeeType.SourceBudgetNumber.BudgetNumberKey;
                            objFee.SourceBudgetNumber.LoadByKey();

                            objFee.BudgetNumber.BudgetNumberKey = objFeeType.DestinationBudgetNumber.BudgetNumberKey;
                            objFee.BudgetNumber.LoadByKey();

                            objFee.PaymentOrder = objFeeType.PaymentOrder;
                            objFee.IsRefundable = objFeeType.IsRefundable;
                            objFee.IsWaivable = objFeeType.IsWaivable;

                            objFee.FeeCode = objFeeType.FeeCode;
                            objFee.FeeDescription = objFeeType.FeeDescription;

                            hr += objFee.CalculateAllFeeAmounts(this, true);
                        }
                    }
                }
            }

            return hr;
        }

        private Result GetFeeTypeInfo(ref IFee objFee, bool bSetFeeTypeDetailsOnly)
        {
            // Lighter form chosen by the extra bool. It copies only the budget numbers, payment
            // order and refundable/waivable flags, with no version selection, code, description or
            // amount calculation.
            Result hr = Result.Success;

            if (objFee != null)
            {
                IFeeType objFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, this.UserInfo);

                if (objFeeType != null)
                {
                    objFeeType.FeeTypeKey = objFee.FeeType;

                    hr += objFeeType.LoadByKey();

                    if (hr.IsSuccess)
                    {

                        objFee.SourceBudgetNumber.BudgetNumberKey = objFeeType.SourceBudgetNumber.BudgetNumberKey;
                        objFee.SourceBudgetNumber.LoadByKey();

                        objFee.BudgetNumber.BudgetNumberKey = objFeeType.DestinationBudgetNumber.BudgetNumberKey;
                        objFee.BudgetNumber.LoadByKey();

                        objFee.PaymentOrder = objFeeType.PaymentOrder;
                        objFee.IsRefundable = objFeeType.IsRefundable;
                        objFee.IsWaivable = objFeeType.IsWaivable;
                    }
                }
            }

            return hr;
        }


        private Result ValidateFee(ref IFee objFee, string sFeeCode)
        {
            // Turns a fee that carries only a description, and optionally a code, into one linked
            // to a fee type. It looks for a TradeLicense fee type matching this license's
            // LicenseType. When one is found with a stored key, the fee's FeeType is set and
            // details are copied through the lighter GetFeeTypeInfo. A fee without a description
            // returns Success untouched, and the copy step's Result is not returned.
            Result hr = Result.Success;

            //Check if the objFee has the neccessary info
            if (objFee != null && objFee.FeeDescription != null && objFee.FeeDescription.Length > 0)
            {
                IFeeType objFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, this.UserInfo);

                if (objFeeType != null)
                {
                    objFeeType.FeeLibraryType.FeeDescription = objFee.FeeDescription;

                    if (sFeeCode != null && sFeeCode.Length > 0)
                        objFeeType.FeeLibraryType.FeeCode = sFeeCode;

                    objFeeType.FeeLibraryType.SELTAVOProductFamily = SELTAVOProductFamily.TradeLicense;
                    objFeeType.LicenseType = this.LicenseType;
                    hr = ValidateFeeType(objFeeType);

                    if (hr.IsSuccess && !(hr.IsNoDataFound) && objFeeType.FeeTypeKey > 1)
                    {
                        objFee.FeeType = objFeeType.FeeTypeKey;

                        //Found the fee type and it will add the fee
                        if (objFee.FeeType > 1)
                        {
                            GetFeeTypeInfo(ref objFee, true);

                        }
                    }
                }
            }

            return hr;
        }

        private Result ValidateFeeType(IFeeType oFeeCheck)
        {
            // Checks a description and code first against the fee library, then against the fee
            // type for the given license type. It returns an Information result for an unknown
            // library entry, an unknown fee type or a code that differs. On a match it loads
            // oFeeCheck by ID, which is how ValidateFee learns the FeeTypeKey.
            Result hr = Result.Success;

            if (hr.IsSuccess && oFeeCheck.FeeDescription != null && oFeeCheck.FeeDescription.Length > 0)
            {
                IFeeType objNewFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, this.UserInfo);
                if (objNewFeeType != null)
                {
                    objNewFeeType.FeeLibraryType.FeeDescription = oFeeCheck.FeeLibraryType.FeeDescription;
                    objNewFeeType.LicenseType = oFeeCheck.LicenseType;
                    objNewFeeType.FeeLibraryType.FeeCode = oFeeCheck.FeeLibraryType.FeeCode;
                    objNewFeeType.FeeLibraryType.SELTAVOProductFamily = SELTAVOProductFamily.TradeLicense;

                    hr += objNewFeeType.FeeLibraryType.CheckInDatabase();

                    if (hr.IsSuccess && !(hr.IsNoDataFound))
                    {
                        hr += objNewFeeType.FeeLibraryType.LoadByID();
                        hr = objNewFeeType.CheckInDatabase();

                        if (hr.IsSuccess && !(hr.IsNoDataFound))
                        {
                            //check that the code is the same as what the user entered
                            if (objNewFeeType.FeeLibraryType.FeeCode.ToUpper() != oFeeCheck.FeeLibraryType.FeeCode.ToUpper())
                            {
                                hr = new Result(2406993L, ResultSeverity.Information, "Mismatched Fee Code and Fee Type");
                            }
                            else
                            {
                                hr += oFeeCheck.LoadByID();
                            }
                        }
                        else
                        {
                            hr = new Result(2406995L, ResultSeverity.Information, "Invalid Fee Type");
                        }
                    }
                    else
                    {
                        hr = new Result(2406995L, ResultSeverity.Information, "Invalid Fee Library Type");
                    }
                }
            }
            return hr;
        }

	} // End class
}// End namespace
