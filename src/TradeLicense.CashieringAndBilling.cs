/*
 * Records payments against a trade license, moves its application to another billing account,
 * updates its status, and adds one contact to several licenses. ApplyRegularPayments takes one of
 * two paths. With the "SELTAVO Billing" server license it passes the payments to the application's
 * billing routine and then only adds escrow override approvals. Without it, it builds fee payment
 * records itself, adds an escrow transaction for each escrow payment, and pays the selected fees
 * through PayFees. PostCashieringPayments follows that second path inside a named transaction, and
 * its fee step, PayFeesFromCashiering, opens a nested transaction between BeforePayFees and
 * AfterPayFees agency events. Results are chained with +=, and each step runs only while IsSuccess
 * holds.
 */
using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Attributes;
using Welririx.Core.AccessControl;
using Welririx.SELTAVO.TradeLicense;
using Welririx.SELTAVO.Agency;
using Welririx.Billing;
using Welririx.Core.ConfigurationNew.Derived.SELTAVO;
using Welririx.Resources;
using Welririx.Core.Exceptions;
using System.Collections;
using Welririx.SELTAVO.Email;
using Welririx.SELTAVO.EmailNotification;

namespace Welririx.SELTAVO.TradeLicense
{
	public partial class TradeLicense : TradeLicenseBase, ITradeLicense
    {
		#region Public Function

		/// 
		/// <summary>Applys the regular payments.</summary>
		/// <param name="oLicensee">The lo licensee.</param>
		/// <param name="oLicenseContact">The lo license contact.</param>
		/// <param name="PaymentsList">The payments list.</param>
		/// <param name="SelectedFeesList">The selected fees list.</param>
		public Result ApplyRegularPayments(IContact oLicensee, ILicenseContact oLicenseContact,
											ComponentList PaymentsList, ComponentList SelectedFeesList, ISupervisorApproval oApproval)
		{
			// Later steps use += so messages from each call accumulate, while a plain assignment
			// replaces whatever was gathered before it.
			Result oResult = Result.Success;
			ComponentList feePaymentList = new ComponentList(this.UserInfo);
			// The template is keyed by the trade license product family; the non-billing branch
			// reads its CashBudgetNumber and IsAutomaticConfirmationOn.
			ITemplateSetup templateSetup = (ITemplateSetup) ServerApplication.NewComponent("Welririx.SELTAVO.TemplateSetup", null, this.UserInfo);
			if (templateSetup != null)
			{
				templateSetup.PrimaryKey = SELTAVOProductFamily.TradeLicense;
				oResult = templateSetup.LoadByKey();
			}
			IContact oLic = null;
			if (oResult.IsSuccess)
			{
				// A key above 1 marks an existing record. The licensee wins when both are set. If
				// neither key is above 1, oLic stays null and is passed as null to the billing
				// routine.
				if (oLicensee.ContactKey > 1)
				{
					oResult = oLicensee.LoadByKey();
					oLic = oLicensee;
				}
				else if (oLicenseContact.ApplicantKey > 1)
				{
					oResult = oLicenseContact.LoadByKey();
					oLic = oLicenseContact.Contact;
				}
			}
			if (oResult.IsSuccess)
			{
				// This branch hands both lists and the chosen contact to the application's billing
				// routine; afterwards it only adds supervisor override approvals.
				if (this.UserInfo.HasPurchasedServerLicense("SELTAVO Billing"))
				{
					oResult += this.Application.ApplyRegularPaymentsBilling(PaymentsList, SelectedFeesList, oLic);
					if (oResult.IsSuccess)
					{
						SELTAVOConfig seltavoConfig = (SELTAVOConfig)ServerApplication.ConfigContext.GetConfig("SELTAVO");
						// The returned flag is discarded here; the same check is repeated per
						// payment in the condition below, so a missing SELTAVO configuration never
						// creates an approval.
						if (seltavoConfig != null) seltavoConfig.PayWithEscrowRequiresApproval(Application.SELTAVOProductFamily);
						IPayment payment;
						// Each entry's Value is the IPayment examined for an escrow override.
						foreach (DictionaryEntry oPayment in PaymentsList)
						{
							payment = (IPayment)ServerApplication.NewComponent("Welririx.Billing.Payment", null, this.UserInfo);
							if (payment != null)
							{
								payment = ((IPayment)oPayment.Value);
								if (payment != null)
								{
									// An approval is added only when every condition holds: the
									// method is ESCROW (compared case-insensitively), a supervisor
									// key above 1 was given, the escrow balance is below its
									// minimum, and configuration requires approval. Example: a
									// balance of 40 against a minimum of 50 qualifies, while 50
									// does not. The same oApproval object is reused, so Add is
									// called on it once per qualifying payment with that payment's
									// key.
									if (payment.Method.ToUpper().Equals("ESCROW")
										&& oApproval != null
										&& oApproval.Supervisor.UserKey > 1
										&& payment.EscrowAccount.AccountBalance < payment.EscrowAccount.MinimumAccountBalanceValue
										&& seltavoConfig != null && seltavoConfig.PayWithEscrowRequiresApproval(Application.SELTAVOProductFamily))
									{
										oApproval.TradeLicense.TradeLicenseKey = this.TradeLicenseKey;
										oApproval.ApprovalType = SupervisorOverType.OverridePayment;
										oApproval.BillingPayment.PaymentKey = payment.PaymentKey;
										oResult += oApproval.Add();
									}
								}
							}
						}
					}
				}
				else
				{
					// escrowTransactionNumber is reset for each payment, so a non-escrow payment
					// stores 0 as its escrow transaction number.
					int escrowTransactionNumber;
					IFeePayment oFeePayment;
					IEscrowTransaction paymentTransaction;
					foreach (DictionaryEntry de in PaymentsList)
					{
						escrowTransactionNumber = 0;
						oFeePayment = (IFeePayment)ServerApplication.NewComponent("Welririx.SELTAVO.FeePayment", null, this.UserInfo);
						if (oFeePayment != null)
						{
							oFeePayment = ((IFeePayment)de.Value);
							if (oFeePayment != null)
							{
								// A payment still holding the default DateTime gets the server's
								// current date; a date supplied by the caller is kept.
								if (oFeePayment.PaymentDateTime == NullDefault.DateTimeDefault)
									oFeePayment.PaymentDateTime = ServerApplication.GetDateNow();
								oFeePayment.Application.ApplicationKey = this.Application.ApplicationKey;
								// Non-escrow payments are booked to the template's cash budget
								// number; escrow payments keep their own source budget.
								if (oFeePayment.PaymentMethod != ApplicationPaymentMethod.Escrow)
									oFeePayment.SourceBudgetNumber.Code = templateSetup.CashBudgetNumber.Code;
								// A payment starts unconfirmed. It is confirmed for its full
								// amount when the template has automatic confirmation on, or when
								// the payment is drawn from escrow.
								oFeePayment.PaymentStatus = PaymentStatus.NotConfirmed;
								if (templateSetup.IsAutomaticConfirmationOn || oFeePayment.PaymentMethod == ApplicationPaymentMethod.Escrow)
								{
									oFeePayment.AmountConfirmed = oFeePayment.PaymentAmount;
									oFeePayment.PaymentStatus = PaymentStatus.Confirmed;
									oFeePayment.ConfirmationDateTime = ServerApplication.GetDateNow();
								}
								//Payment is Escrow type
								if (oFeePayment.PaymentMethod == ApplicationPaymentMethod.Escrow)
								{
									// The escrow transaction is added before the fee payment so
									// that its TransactionNumber can be stored on the payment. A
									// failure here replaces oResult, and the fee payment is then
									// not added. TransactionBy takes TakenBy as received, before
									// it is set to the current employee below.
									paymentTransaction = (IEscrowTransaction)ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction", null, this.UserInfo);
									if (paymentTransaction != null)
									{
										paymentTransaction.TransactionAmount = oFeePayment.PaymentAmount;
										paymentTransaction.TransactionBy = oFeePayment.TakenBy;
										paymentTransaction.TransactionType = EscrowTransactionType.Payment;
										paymentTransaction.TransactionDateTime = oFeePayment.PaymentDateTime;
										paymentTransaction.Comments = oFeePayment.Comments;
										paymentTransaction.EscrowAccount = oFeePayment.EscrowAccount;
										oResult = paymentTransaction.AddTransaction();
										if (oResult.IsSuccess)
											escrowTransactionNumber = paymentTransaction.TransactionNumber;
									}
								}
								//End
								if (oResult.IsSuccess)
								{
									// The contact follows the same preference as the load step
									// above: the licensee if its key exceeds 1, otherwise the
									// license contact's Contact.
									if (oLicensee.ContactKey > 1)
									{
										oFeePayment.Contact = oLicensee;
									}
									else
									{
										oFeePayment.Contact = oLicenseContact.Contact;
									}
									oFeePayment.TakenBy = this.UserInfo.Employee;
									oFeePayment.EscrowTransaction.TransactionNumber = escrowTransactionNumber;
									oResult += oFeePayment.Add();
								}
								// Only a payment that saved with a key above 1 enters
								// feePaymentList, keyed by the key's string; PayFees applies that
								// list against the selected fees.
								if (oResult.IsSuccess && oFeePayment.PaymentKey > 1)
								{
									feePaymentList.Add(oFeePayment, oFeePayment.PaymentKey.ToString());
									SELTAVOConfig seltavoConfig = (SELTAVOConfig)ServerApplication.ConfigContext.GetConfig("SELTAVO");
									// Unlike the billing branch, this check looks at no escrow
									// balance. Any saved escrow fee payment gets an override
									// approval when a supervisor is given and configuration
									// requires one. The approval links FeePayment here rather than
									// BillingPayment.
									if (oFeePayment.PaymentMethod == ApplicationPaymentMethod.Escrow
										&& oApproval != null
										 && oApproval.Supervisor.UserKey > 1
										&& seltavoConfig != null && seltavoConfig.PayWithEscrowRequiresApproval(Application.SELTAVOProductFamily))
									{
										oApproval.ApprovalType = SupervisorOverType.OverridePayment;
										oApproval.FeePayment.PaymentKey = oFeePayment.PaymentKey;
										oResult += oApproval.Add();
									}
								}
							}
						}
					}
					// Apply fee payments
					if (oResult.IsSuccess && SelectedFeesList.Count > 0)
					{
						// Fees are paid only when every payment succeeded and at least one fee was
						// chosen. Both lists are passed by ref, so the callee can replace either
						// list reference.
						oResult += this.PayFees(ref SelectedFeesList, ref feePaymentList);
					}
				}

				// Both branches end here; the license advances to its next state only after all
				// payment work succeeded.
				if (oResult.IsSuccess)
				{
					oResult += this.ProcessNextState();
				}
			}
			return oResult;
		}
		/// <summary>Posts the cashiering payments.</summary>
		/// <param name="oContact">The contact.</param>
		/// <param name="PaymentsList">The payments list.</param>
		/// <param name="SelectedFeesList">The selected fees list.</param>
		public Result PostCashieringPayments(IContact oContact, ComponentList PaymentsList, ComponentList SelectedFeesList, ISupervisorApproval oApproval)
		{
			Result oResult = Result.Success;
			// Tracks whether the named transaction is still open, so that the catch rolls back
			// only in that case. It is cleared after a successful commit.
			bool oTransaction = false;
			ComponentList FeePaymentList = new ComponentList(this.UserInfo);			
			ITemplateSetup templateSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.SELTAVO.TemplateSetup", null, this.UserInfo);
			if (templateSetup != null)
			{
				templateSetup.PrimaryKey = SELTAVOProductFamily.TradeLicense;
				oResult = templateSetup.LoadByKey();
			}
			oResult = this.BeginTransaction("PostCashieringPayments");
			if (oResult.IsSuccess)
			{
                oTransaction = true;
                //8.0.2.5 Solution 27758 - Included try catch to make sure rollback when exception
                try
                {
				int escrowTransactionNumber;
				IFeePayment feePayment;
				IEscrowTransaction cashieringEscrTransaction;
				// Unlike ApplyRegularPayments, every payment here is dated now, booked to the cash
				// budget number and confirmed in full, whatever its method or the
				// automatic-confirmation setting.
				foreach (DictionaryEntry oPayment in PaymentsList)
				{
					escrowTransactionNumber = 0;
					feePayment = (IFeePayment)ServerApplication.NewComponent("Welririx.SELTAVO.FeePayment", null, this.UserInfo);
					if (feePayment != null)
					{
						feePayment = ((IFeePayment)oPayment.Value);
						if (feePayment != null)
						{
							feePayment.Application.ApplicationKey = this.Application.ApplicationKey;
							feePayment.PaymentDateTime = ServerApplication.GetDateNow();
							feePayment.SourceBudgetNumber.Code = templateSetup.CashBudgetNumber.Code;
							feePayment.AmountConfirmed = feePayment.PaymentAmount;
							feePayment.PaymentStatus = PaymentStatus.Confirmed;
							feePayment.ConfirmationDateTime = ServerApplication.GetDateNow();
							//Payment is Escrow type
							if (feePayment.PaymentMethod == ApplicationPaymentMethod.Escrow)
							{
								// As in ApplyRegularPayments, the escrow transaction comes first
								// so its number can be stored on the fee payment. A failure
								// replaces oResult, and += then keeps that failure through the Add
								// below.
								cashieringEscrTransaction = (IEscrowTransaction)ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction", null, this.UserInfo);
								if (cashieringEscrTransaction != null)
								{
									cashieringEscrTransaction.TransactionAmount = feePayment.PaymentAmount;
									cashieringEscrTransaction.TransactionBy = feePayment.TakenBy;
									cashieringEscrTransaction.TransactionType = EscrowTransactionType.Payment;
									cashieringEscrTransaction.TransactionDateTime = feePayment.PaymentDateTime;
									cashieringEscrTransaction.Comments = feePayment.Comments;
									cashieringEscrTransaction.EscrowAccount = feePayment.EscrowAccount;
									oResult = cashieringEscrTransaction.AddTransaction();
									if (oResult.IsSuccess)
										escrowTransactionNumber = cashieringEscrTransaction.TransactionNumber;
								}
							}
							//End
							feePayment.Contact = oContact;
							feePayment.TakenBy = this.UserInfo.Employee;
							feePayment.EscrowTransaction.TransactionNumber = escrowTransactionNumber;
							// Add is attempted for each payment. Once oResult holds a failure,
							// later payments skip the list and the approval step, fee application
							// is skipped, and the whole transaction is rolled back below.
							oResult += feePayment.Add();
							if (oResult.IsSuccess && feePayment.PaymentKey > 1)
							{
								FeePaymentList.Add(feePayment, feePayment.PaymentKey.ToString());
								SELTAVOConfig seltavoConfig = (SELTAVOConfig)ServerApplication.ConfigContext.GetConfig("SELTAVO");
								// This is the same approval rule as the non-billing path of
								// ApplyRegularPayments, with no escrow balance check.
								if (feePayment.PaymentMethod == ApplicationPaymentMethod.Escrow
									&& oApproval != null
									 && oApproval.Supervisor.UserKey > 1
									&& seltavoConfig != null && seltavoConfig.PayWithEscrowRequiresApproval(Application.SELTAVOProductFamily))
								{
									oApproval.ApprovalType = SupervisorOverType.OverridePayment;
									oApproval.FeePayment.PaymentKey = feePayment.PaymentKey;
									oResult += oApproval.Add();
								}
							}
						}
					}
				}
				// Apply fee payments
				if (oResult.IsSuccess && SelectedFeesList.Count > 0)
				{
					// PayFeesFromCashiering begins and ends its own named transaction while this
					// one is still open.
					oResult += this.PayFeesFromCashiering(ref SelectedFeesList, ref FeePaymentList);				
				}

				// The commit comes before ProcessNextState, so a failure in ProcessNextState is
				// reported but does not undo the committed payments.
				if (oResult.IsSuccess)
				{
					oResult += this.CommitTransaction("PostCashieringPayments");
					if (oResult.IsSuccess)
					{
						oTransaction = false;
						oResult += this.ProcessNextState();
					}
				}
				else
				{
					oResult += this.RollBackTransaction("PostCashieringPayments");
				}
                }
                catch (Exception e)
                {
                    // Any exception replaces the accumulated result with a fixed error code and
                    // the exception text. The rollback runs only if the transaction has not yet
                    // been committed.
                    oResult = new Result(2406992L, Severity.Error, "Pay Fee related error. " + e.Message, e);
                    if (oTransaction) oResult += this.RollBackTransaction("PostCashieringPayments");
                }
                //End 8.0.2.5 Solution 27758
			}
			return oResult;
		}

		/// <summary>
		/// The BeforePayFees agency event runs first, with this license as its argument; if it
		/// fails, nothing is paid. The payment runs in its own transaction, and AfterPayFees is
		/// raised only when the payment and its commit succeeded.
		/// </summary>
		private Result PayFeesFromCashiering(ref ComponentList collFeeList, ref ComponentList collFeePayments)
		{
			Result oResult = Result.Success;
			object[] args = new object[] { this };
			object oEntity = null;
			oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforePayFees", this.UserInfo, ref oEntity, args);
			if (oResult.IsSuccess)
			{
				oResult = this.BeginTransaction("PayFeesFrCashiering");
				if (oResult.IsSuccess)
				{
					try
					{
						decimal overPmtBal = 0.0M;
						// overPmtBal starts at 0 and is filled by ref for the trade license
						// family. It is then passed with both lists to the application's
						// cashiering routine.
						this.Application.GetOverpaymentBalance(ref overPmtBal, SELTAVOProductFamily.TradeLicense);
						oResult = this.Application.PostCashieringPayments(ref collFeeList, ref collFeePayments, overPmtBal, SELTAVOProductFamily.TradeLicense, this);
						if (oResult.IsSuccess)
						{
							// On success the commit result replaces oResult; on failure the
							// rollback result is appended, so the original error is kept.
							oResult = this.CommitTransaction("PayFeesFrCashiering");
						}
						else
						{
							oResult += this.RollBackTransaction("PayFeesFrCashiering");
						}
					}
					catch (Exception e)
					{
						// An exception becomes an error result carrying the exception, and the
						// transaction is rolled back.
						oResult = new Result(2406992L, Severity.Error, "Fee related error. " + e.Message, e);
						oResult += this.RollBackTransaction("PayFeesFrCashiering");
					}
				}
				if (oResult.IsSuccess)
				{
					oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterPayFees", this.UserInfo, ref oEntity, args);
				}
			}
			return oResult;
		}

		#endregion

		#region Public Function

		/// <summary>
		/// Moves the license's application to the active billing account of its responsible account
		/// holder. It records a change log, an approval when required, and a license log, then has
		/// the application perform the transfer, all inside one transaction.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibilityAllowGenericRecordsConsumption)]
		public Result ProcessBillingAccountTransfer(ISupervisorApproval oSupervisorApproval, BillingAccountChangeTransferType transferType)
		{
			Result oResult = Result.Success;
			string transaction = "ProcessBlAcctTrnsfr";
			int accountToTransferTo = 0;
			string comments = "";
			IApplicationAccountChangeLog newApplicationAccountChangeLog = (IApplicationAccountChangeLog)ServerApplication.NewComponent("Welririx.SELTAVO.ApplicationAccountChangeLog", this.UserInfo);
			// Without the billing license or an approval object, nothing is done and success is
			// returned.
			if (this.UserInfo.HasPurchasedServerLicense("SELTAVO Billing") && oSupervisorApproval != null)
			{
				try
				{
					//check(s) before begin transaction
					oResult += this.Application.CheckBeforeChangingBillingAccount();
					if (oResult.IsSuccess)
					{
						oResult += this.Application.CheckBeforeChangingBillingAccount(transferType);
					}
					if (oResult.IsSuccess)
					{
						// Both eligibility checks run before the transaction opens, so a refused
						// change leaves nothing to roll back.
						oResult += this.BeginTransaction(transaction);
						if (oResult.IsSuccess)
						{
							if (oResult.IsSuccess)
							{
								ICommonApplicant primaryApplicant = null;
								// The active account is looked up only when the licensee's
								// identity key exceeds 1. Otherwise accountToTransferTo stays 0
								// and no transfer is made.
								oResult = this.GetRespAccountHolder(ref primaryApplicant);
								if (this.Licensee.Identity.IdentityKey > 1)
								{

									GetActiveBillingAccountParameters parameters;
									parameters.contactKey = primaryApplicant.Contact.ContactKey;
									parameters.nAddressKey = 0;
									parameters.nParcelKey = 0;
									parameters.nPropertyKey = 0;
									parameters.nAssetKey = 0;
									parameters.nIdentityKey = primaryApplicant.Contact.Identity.IdentityKey;
									parameters.sIdentityCapacity = ((ILicenseContact)primaryApplicant).ContactType.ToString();
									parameters.nAccoutTypeToLoad = 2;
									// A contact type that is null or the default string falls back
									// to the OtherContact capacity.
									if (parameters.sIdentityCapacity == null || parameters.sIdentityCapacity == NullDefault.StringDefault)
									{
										parameters.sIdentityCapacity = "OtherContact";
									}
									oResult += this.Application.GetActiveBillingAccount(ref accountToTransferTo, parameters);
								}
							}
							// A transfer needs a found account above 1 that differs from the
							// current one. Otherwise the method goes straight to commit, or to
							// rollback if an earlier step failed.
							if (oResult.IsSuccess && accountToTransferTo > 1 && this.Application.Account != accountToTransferTo)
							{
								IAccount accountToTransferFrom = (IAccount)ServerApplication.NewComponent("Welririx.Billing.Account", this.UserInfo);
								if (accountToTransferFrom != null)
								{
									accountToTransferFrom.AccountKey = this.Application.Account;
									accountToTransferFrom.LoadByKey();
								}
								IAccount accountToTransferTo2 = (IAccount)ServerApplication.NewComponent("Welririx.Billing.Account", this.UserInfo);
								if (accountToTransferTo2 != null)
								{
									accountToTransferTo2.AccountKey = accountToTransferTo;
									accountToTransferTo2.LoadByKey();
								}

								// LoadLocalString receives the English text by ref and can swap in
								// the localized text. Example: license TL-5 moving from account
								// 100 to account 200 gives "Trade License #TL-5 - Transfer from
								// Account #100 to Account #200".
								string transferString2 = "Trade License #{0} - Transfer from Account #{1} to Account #{2}";
								LoadLocalString(ref transferString2, "TransferBillAccountReasonFormat");
								//8.0.2.1 Solution 19989 - Internationl/Multi-Language
								comments = string.Format(transferString2,
									this.LicenseNumber, accountToTransferFrom.Number, accountToTransferTo2.Number);

								// The suffix depends on the transfer type. Continuing the example,
								// TransferAllTransaction appends " with all transactions", and
								// TransferUnpaidBalance appends " unpaid balances". A newline and
								// the supervisor's comments then follow.
								if (transferType == BillingAccountChangeTransferType.TransferAllTransaction)
								{
									string transferString4 = " with all transactions";
									LoadLocalString(ref transferString4, "TransferBillAccountReasonWithTrns");
									comments += transferString4;
								}
								else if (transferType == BillingAccountChangeTransferType.TransferUnpaidBalance)
								{
									string transferString6 = " unpaid balances";
									LoadLocalString(ref transferString6, "TransferBillAccountReasonUnpaidBalances");
									comments += transferString6;
								}
								//end 8.0.2.1 Solution 19989 
								comments += "\n";
								comments += oSupervisorApproval.Comments;

								//make the transfer
								if (oResult.IsSuccess && newApplicationAccountChangeLog != null)
								{
									newApplicationAccountChangeLog.Application = this.Application;
									// WereTransactionsTransferred is true for both the
									// all-transactions type and the unpaid-balance type.
									newApplicationAccountChangeLog.WereTransactionsTransferred = (transferType == BillingAccountChangeTransferType.TransferAllTransaction
										|| transferType == BillingAccountChangeTransferType.TransferUnpaidBalance);
									newApplicationAccountChangeLog.AccountChangeTransferType = transferType;
									newApplicationAccountChangeLog.FromBillingAccountKey = accountToTransferFrom.AccountKey;
									newApplicationAccountChangeLog.ToBillingAccountKey = accountToTransferTo2.AccountKey;
									newApplicationAccountChangeLog.Comments = comments;
									oResult += newApplicationAccountChangeLog.Add();
								}
								// Only the all-transactions type creates an approval record.
								// Approval defaults to required when the SELTAVO configuration is
								// missing, unlike the escrow rules above, which add no approval in
								// that case.
								if (oResult.IsSuccess && newApplicationAccountChangeLog != null && transferType == BillingAccountChangeTransferType.TransferAllTransaction)
								{
									//determine if the application requires supervisor approval
									bool supervisorApprovalRequired = true;
									SELTAVOConfig seltavoConfig = (SELTAVOConfig)ServerApplication.ConfigContext.GetConfig("SELTAVO");
									if (seltavoConfig != null)
									{
										supervisorApprovalRequired = seltavoConfig.TransferAllAccountRequiresApproval(this.Application.SELTAVOProductFamily);
									}
									// Create new supervisor approval record
									if (supervisorApprovalRequired)
									{
										// A new approval is created, linked to the change log and
										// given the supervisor from the passed approval; the
										// passed object itself is not added.
										ISupervisorApproval supervisorApproval = (ISupervisorApproval)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.SupervisorApproval", this.UserInfo);
										if (supervisorApproval != null)
										{
											supervisorApproval.TradeLicense = this;
											supervisorApproval.Supervisor = oSupervisorApproval.Supervisor;
											supervisorApproval.ApprovalType = SupervisorOverType.BillingAccountChangeWithAllTrans;
											supervisorApproval.ApplicationAccountChangeLog = newApplicationAccountChangeLog;
											supervisorApproval.Comments = comments;
											oResult += supervisorApproval.Add();
										}
									}
								}

								if (oResult.IsSuccess)
								{
									//log it
									ILog newLog = (ILog)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.Log", this.UserInfo);
									if (newLog != null)
									{
										//8.0.2.1 Solution 19989 - Internationl/Multi-Language
										string logType = "AcctChange";
										// The log type code defaults to AcctChange unless a
										// localized value replaces it. The log records the local
										// clock time and the current employee.
										LoadLocalString(ref logType, "BillAcctTransferLogType");

										newLog.TradeLicense = this;
										newLog.LogType.Code = logType;
										newLog.Comments = comments;
										newLog.StartDateTime = DateTime.Now;
										newLog.StartedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
										oResult += newLog.Add();
									}
								}
								//make the transfer
								if (oResult.IsSuccess || oResult.Severity == ResultSeverity.Warning)
								{
									oResult += this.Application.ProcessBillingAccountTransfer(accountToTransferTo2.AccountKey, comments, transferType);
								}
							}
							if (oResult.IsSuccess)
							{
								oResult += this.CommitTransaction(transaction);
							}
							else
							{
								oResult += this.RollBackTransaction(transaction);
							}
						}
					}
				}
				catch (Exception e)
				{
					// An exception appends an error result with the exception attached.
					oResult += new Result(2406985L, Severity.Error, "An error occurred when changing the billing account associated with a trade license", e);
				}
			}
			return oResult;
		}
		
		#endregion

		#region IWelririxBatchProcess members

		/// <summary>
		/// Does no work and always returns success.
		/// </summary>
		public Result TimeExpired(IWelririxBatchTask task)
		{
			Result oResult = Result.Success;
			return oResult;
		}

		#endregion

		#region ITradeLicense Members

		/// <summary>
		/// Sets the new status and saves it with UpdateInternal, then adds the status log, all in
		/// one transaction. The log is stamped with this license's key, status and process state,
		/// the current employee and server time, and is marked as not computer generated.
		/// </summary>
		public Result UpdateLicenseStatus(ITradeStatusCode LicenseStatus, IStatusLog StatusLog)
		{
			Result oResult = Result.Success;
			oResult = this.BeginTransaction("UpdateLicenseStatus");
			if(oResult.IsSuccess)
			{
				try
				{
					TradeStatus		    = LicenseStatus;
					oResult			    = this.UpdateInternal();
					if(oResult.IsSuccess)
					{
						StatusLog.TradeLicense.TradeLicenseKey	= this.TradeLicenseKey;
						StatusLog.IsComputerGenerated			= false;
						StatusLog.TradeStatus					= this.TradeStatus;
						StatusLog.ProcessState					= this.ProcessState;
						StatusLog.StatusBy						= this.UserInfo.Employee;
						StatusLog.StatusDateTime				= ServerApplication.GetDateNow();

						oResult								    = StatusLog.Add();
					}
					if(oResult.IsSuccess)
					{
						// On success the commit result replaces oResult; on failure the rollback
						// result is appended, so the failure is kept.
						oResult = this.CommitTransaction("UpdateLicenseStatus");
					}
					else
					{
						oResult += this.RollBackTransaction("UpdateLicenseStatus");
					}
				}
				catch(Exception e)
				{
					// An exception adds an error result carrying its message and then rolls back.
					oResult += new Result(2406998L,
						Severity.Error, e.Message, e);
					oResult += this.RollBackTransaction("UpdateLicenseStatus");
				}
			}
			return oResult;
		}
		#endregion ITradeLicense Members

		#region Public Functions
		public Result UpdateApplicantsForMultipleApplications(ArrayList LicenseKeys, ILicenseContact Applicant, bool AddNew)
		{
			Result oResult = Result.Success;
			// A single TradeLicense component serves every key; only its TradeLicenseKey changes
			// between calls.
			ITradeLicense oLicense = (ITradeLicense) 
				ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeLicense", this, this.UserInfo);
			// A null key list, applicant or component returns success without doing any work.
			if (LicenseKeys != null && oLicense!=null && Applicant!=null && oResult.IsSuccess)
			{
				try
				{
					// Each element is unboxed to int, and an element that is not an int throws
					// into the catch. After the first failure, the loop still iterates but adds
					// nothing more. With AddNew false, nothing is added and success is returned.
					foreach(int iKey in LicenseKeys)
					{
						if (oResult.IsSuccess)
						{
							oLicense.TradeLicenseKey = iKey;
							if (AddNew==true)
							{
								oResult +=oLicense.AddLicenseContact(Applicant,true);
							}
						}
					}
				}
				catch (Exception e)
				{
					oResult += new Result(2751998L,
						Severity.Error, e.Message, e);
				}
			}
			return oResult;
		}
		#endregion

	}
}
