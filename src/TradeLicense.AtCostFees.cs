/*
 * Pays an application's at-cost fees out of its deposit balance, and recalculates or checks those
 * fees deposit by deposit. Each PayAtCostFees overload gathers the at-cost fees tied to one
 * deposit fee. Without the "SELTAVO Billing" server license, it then adds a confirmed fee payment
 * sized from the deposit balance and hands the fees and the payment to
 * Application.PostAtCostFeePayments; with the license it calls PostAtCostFeePaymentsBilling
 * instead. UpdateAllAtCostFees and CheckBalanceForAllDeposits both load the initial deposit fees
 * with GetInitialDepositFees and walk them in ascending application fee key order from
 * SortInitialDepositFees. UpdateAllAtCostFees does its work inside one transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using System.Data;
using Welririx.Core.Data.Paging;
using Welririx.Resources;
using Welririx.SELTAVO;

namespace Welririx.SELTAVO.TradeLicense
{
	public partial class TradeLicense : TradeLicenseBase, ITradeLicense
	{
		/// <summary>
		/// Loads the template setup, whose cash budget number becomes the payment's source. Loads
		/// the payer, using the licensee when its ContactKey is above 1 and the other contact
		/// otherwise. After that it sums the selected at-cost fees and pays what the deposit can
		/// cover once the minimum balance is set aside.
		/// </summary>
		protected Result PayAtCostFees(IFee oDepFee, IContact oLicensee, ILicenseContact oOther, ComponentList SelectedFeesList)
		{
			Result oResult = Result.Success;

			ComponentList oAtCostFees = new ComponentList(this.UserInfo);
			ComponentList oAtCostFeesInitDeposit = new ComponentList(this.UserInfo);
			ITemplateSetup oTemplateSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.SELTAVO.TemplateSetup", null, this.UserInfo);

			if (oResult.IsSuccess && oAtCostFees != null && oAtCostFeesInitDeposit != null)
			{
				if (oTemplateSetup != null)
				{
					oTemplateSetup.PrimaryKey = SELTAVOProductFamily.SELTAVOTradeLicense;
					oResult = oTemplateSetup.LoadByKey();
				}

				// The other contact is loaded only when no licensee with a key above 1 was given
				// and the template load succeeded. The same key test picks the payment's contact
				// further down.
				if (oLicensee != null && oLicensee.ContactKey > 1)
				{
					oResult += oLicensee.LoadByKey();
				}
				else if (oResult.IsSuccess && oOther != null && oOther.ApplicantKey > 1)
				{
					oResult += oOther.LoadByKey();
				}
				if (oResult.IsSuccess)
				{
					// Fills oAtCostFeesInitDeposit, passed by ref, with the at-cost fees for this
					// deposit. The loop below reads its entries as DictionaryEntry items whose
					// Value is an IFee.
					oResult = GetAtCostFeesForDeposit(oDepFee, SelectedFeesList, ref oAtCostFeesInitDeposit);

					if (oResult.IsSuccess)
					{
						// With the billing server license no payment is built here; the at-cost
						// fee list and deposit fee go to PostAtCostFeePaymentsBilling at the else
						// branch.
						if (!this.UserInfo.HasPurchasedServerLicense("SELTAVO Billing"))
						{
							decimal dAppUserProdFamilyDepBAlBfrtxn = 0.0M;

							// Create a fee payment for the system, and post it to
							// the deposit fee.
							decimal dPaymentAmount = 0.0M;
							decimal dTotalAtCostFees = 0.0M;
							// Minimum balance for the deposit's fee type. It is subtracted from
							// the current balance before deciding how much can be paid.
							decimal dMinBalance = 0.0M;
							// 53301 - Only charge min deposit in PayFeeMilestone status
							oResult = GetMinimumDepositBalance(out dMinBalance, oDepFee.FeeType);
							// 53301 - Get the balance for the CDRTL and CDRR applications (not OC or PG)
							if (oResult.IsSuccess)
							{
								oResult = Application.GetDepositBalance(ref dAppUserProdFamilyDepBAlBfrtxn, oDepFee, SELTAVOProductFamily.SELTAVOTradeLicense);
							}
						
							// A deposit balance of exactly zero skips payment creation and posting
							// altogether.
							if (oResult.IsSuccess && dAppUserProdFamilyDepBAlBfrtxn != 0.0M)
							{
								foreach (object oEntry in oAtCostFeesInitDeposit)
								{
									IFee oCostFee = (IFee)ServerApplication.NewComponent("Welririx.SELTAVO.Fee", null, this.UserInfo);
									if (oCostFee != null)
									{
										// Each entry's Value is the fee itself, and its
										// TotalAmount is added to the running total of at-cost
										// fees.
										DictionaryEntry de = (DictionaryEntry)oEntry;
										oCostFee = (IFee)de.Value;
										dTotalAtCostFees = dTotalAtCostFees + oCostFee.TotalAmount;
									}
								}

								if (oResult.IsSuccess && dTotalAtCostFees > 0.0M)
								{
									// Pays the full total when the balance above the minimum
									// covers it, otherwise only the balance above the minimum.
									// Example: balance 500, minimum 100, fees 300 gives 400 >=
									// 300, so the payment is 300; with fees of 450 the payment is
									// 400.
									if ((dAppUserProdFamilyDepBAlBfrtxn - dMinBalance) >= dTotalAtCostFees)
									{
										dPaymentAmount = dTotalAtCostFees;
									}
									else
									{
										dPaymentAmount = (dAppUserProdFamilyDepBAlBfrtxn - dMinBalance);
									}

									// The payment is recorded as already confirmed, with no
									// payment method, dated now and with AmountConfirmed equal to
									// PaymentAmount. It is a book transfer from the deposit rather
									// than money received.
									IFeePayment oPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.SELTAVO.FeePayment", null, this.UserInfo);
									if (oPayment != null)
									{
										oPayment.PaymentAmount = dPaymentAmount;
										oPayment.PaymentMethod = ApplicationPaymentMethod.None;
										oPayment.Application.ApplicationKey = this.Application.ApplicationKey;
										oPayment.PaymentDateTime = ServerApplication.GetDateNow();
										oPayment.SourceBudgetNumber.Code = oTemplateSetup.CashBudgetNumber.Code;
										oPayment.AmountConfirmed = oPayment.PaymentAmount;
										oPayment.PaymentStatus = PaymentStatus.Confirmed;
										oPayment.ConfirmationDateTime = ServerApplication.GetDateNow();

										if (oLicensee != null && oLicensee.ContactKey > 1)
										{
											oPayment.Contact = oLicensee;
										}
										else
										{
											oPayment.Contact = oOther.Contact;
										}

										oPayment.TakenBy = this.UserInfo.Employee;
										oResult += oPayment.Add();
										// Only a payment that was added and got a key above 1 is
										// listed. It is keyed by its payment key string in
										// oAtCostFees, which serves as the payments list for
										// posting.
										if (oResult.IsSuccess && oPayment.PaymentKey > 1)
											oAtCostFees.Add(oPayment, oPayment.PaymentKey.ToString());
									}

									// 53301 - Set the balance here so it recalculates when we post the payment to the deposit
									if (oAtCostFeesInitDeposit.Count > 0 && oResult.IsSuccess)
									{
										// Argument order is fees list first, payments list second,
										// plus the balance read before this payment. The second
										// overload passes the same positions with its two list
										// names used the other way round.
										oResult = Application.PostAtCostFeePayments(ref oAtCostFeesInitDeposit, ref oAtCostFees, dAppUserProdFamilyDepBAlBfrtxn, SELTAVOProductFamily.SELTAVOTradeLicense, this);

									}
								}
							}
						}
						else
						{
							oResult += Application.PostAtCostFeePaymentsBilling(ref oAtCostFeesInitDeposit, oDepFee);
						}	
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Pay the at cost fees. 70.1NRT-T5
		/// </summary>
		protected Result PayAtCostFees(IFee oDepFee)
		{
			// Overload driven by the deposit fee alone. The at-cost fees come from GetAtCostFees
			// in pay-time mode, and the payer comes from FindApplicant. No minimum balance is set
			// aside, so the whole deposit balance is available.
			Result oResult = Result.Success;

			ComponentList oAtCostFeesInitDeposit = new ComponentList(this.UserInfo);
			ComponentList oAtCostFees = new ComponentList(this.UserInfo);
			ITemplateSetup oTemplateSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.SELTAVO.TemplateSetup", null, this.UserInfo);
			// This blank license contact only carries the Contact that FindApplicant copies from
			// the deposit's payment.
			ILicenseContact oAppl = (ILicenseContact)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseContact", null, this.UserInfo);
			if (oResult.IsSuccess && oAtCostFeesInitDeposit != null && oAtCostFees != null)
			{
				if (oTemplateSetup != null)
				{
					oTemplateSetup.PrimaryKey = SELTAVOProductFamily.SELTAVOTradeLicense;
					oResult = oTemplateSetup.LoadByKey();
				}
				// With bPayTime true, only at-cost fees whose fee type has AutoPayFee set are
				// collected into oAtCostFees.
				oResult = GetAtCostFees(ref oAtCostFees, oDepFee, true);
				if (!this.UserInfo.HasPurchasedServerLicense("SELTAVO Billing"))
				{
					// For multiple applicants
					if (oResult.IsSuccess && oAppl != null)
					{
						// to find the correct applicant name from fee transaction
						oResult = FindApplicant(ref oAppl, oDepFee);
					}
					if (oResult.IsSuccess)
					{
						// 63650 - getting total deposit amount paid
						decimal dAppUserProdFamilyDepBAlBfrtxn = 0.0M;
						decimal dPaymentAmount = 0.0M;
						decimal dTotalAtCostFees = 0.0M;

						// Balance before the new payment is posted; it is also passed to
						// PostAtCostFeePayments below.
						oResult = Application.GetDepositBalance(ref dAppUserProdFamilyDepBAlBfrtxn, oDepFee, SELTAVOProductFamily.SELTAVOTradeLicense);
						if (oResult.IsSuccess && dAppUserProdFamilyDepBAlBfrtxn != 0.0M)
						{
							//AMS008 - set payment to balance so record exists in Fee Transaction table BEFORE the balance is updated
							//AMS008 - this is a requirement for the Update Fees outcome which recalcs at cost fees
							dPaymentAmount = dAppUserProdFamilyDepBAlBfrtxn;

							// Determine if deposit amount can cover the at cost fees
							// If so, create a new fee payment
							oResult = GetUnpaidAtCostFeesTotal(out dTotalAtCostFees, oDepFee, true);
							//check deposit balance and cost total
							if (oResult.IsSuccess && dTotalAtCostFees > 0.0M)
							{
								// Caps the payment at the unpaid at-cost total, or otherwise
								// leaves it at the full balance. Example: balance 200 with unpaid
								// fees 150 gives a payment of 150; balance 100 with unpaid fees
								// 150 gives a payment of 100.
								if (dPaymentAmount >= dTotalAtCostFees)
								{
									dPaymentAmount = dTotalAtCostFees;
								}

								IFeePayment oPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.SELTAVO.FeePayment", null, this.UserInfo);
								if (oPayment != null)
								{
									oPayment.PaymentAmount = dPaymentAmount;
									oPayment.PaymentMethod = ApplicationPaymentMethod.None;
									oPayment.Application.ApplicationKey = this.Application.ApplicationKey;
									oPayment.PaymentDateTime = ServerApplication.GetDateNow();
									oPayment.SourceBudgetNumber.Code = oTemplateSetup.CashBudgetNumber.Code;
									oPayment.AmountConfirmed = oPayment.PaymentAmount;
									oPayment.PaymentStatus = PaymentStatus.Confirmed;
									oPayment.ConfirmationDateTime = ServerApplication.GetDateNow();
									// Contact is the one found from the fee transaction that paid
									// this deposit.
									oPayment.Contact = oAppl.Contact;
									oPayment.TakenBy = this.UserInfo.Employee;
									oResult += oPayment.Add();
									// In this overload oAtCostFeesInitDeposit holds the new
									// payment, keyed by its payment key string, while oAtCostFees
									// holds the fees.
									if (oResult.IsSuccess && oPayment.PaymentKey > 1)
										oAtCostFeesInitDeposit.Add(oPayment, oPayment.PaymentKey.ToString());
								}

								if (oResult.IsSuccess && oAtCostFees.Count > 0 && oResult.IsSuccess)
								{
									// Fees go in the first position and the payment list in the
									// second, matching the order used by the other overload.
									oResult = Application.PostAtCostFeePayments(ref oAtCostFees, ref oAtCostFeesInitDeposit, dAppUserProdFamilyDepBAlBfrtxn, SELTAVOProductFamily.SELTAVOTradeLicense, this);
								}
							}
						}
					}
				}
				else
				{
					// Billing path posts the at-cost fees gathered by GetAtCostFees against the
					// deposit fee.
					oResult += Application.PostAtCostFeePaymentsBilling(ref oAtCostFees, oDepFee);
				}
			}
			return oResult;
		}

		/// <summary>
		/// 70.1NRT-T5(O5), Find the applicant who paid the given deposit fee.
		/// </summary>
		private Result FindApplicant(ref ILicenseContact oAppl, IFee oInitDepFee)
		{
			// Scans every fee transaction on the application. Each one whose fee key matches the
			// deposit has its associated payment loaded and that payment's contact copied. A later
			// match overwrites an earlier one, and the returned result is that of the last
			// matching load.
			Result oResult = Result.Success;
			foreach (IFeeTransaction x in this.Application.FeeTransactions)
			{
				//It is determined by the fee
				if (x.Fee.ApplicationFeeKey == oInitDepFee.ApplicationFeeKey)
				{
					oResult = x.AssociatedPayment.Load();
					if (oResult.IsSuccess)
					{
						oAppl.Contact = x.AssociatedPayment.Contact;
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Get all initial fees which has a deposit filed and which has total deposit amount greater than zero.
		/// 70.1NRT-T5(O5)
		/// </summary>
		private Result GetInitialDepositFees(out IFeeCollection finalInitDeposits, bool payTime, bool excludeZero)
		{
			// Builds the application's initial deposit fees. When payTime is set, only fees whose
			// fee type's PayFeeMilestone equals the current process state are kept. When
			// excludeZero is set, fees with a TotalDepositAmount of 0 are dropped. The out
			// collection is assigned even on failure and holds whatever was added before it.
			Result oResult = Result.Success;

			IFeeCollection oInitDeposits = (IFeeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.FeeCollection", null, this.UserInfo);

			IDataReader oReader;

			// Selects the APFee keys of this application whose trade fee type maps to a fee type
			// with FeeClass equal to the initial deposit class; both values are bound as Int32
			// parameters.
			String sSQL = "select Fee.APFeeKey FeeKey from SELTAVO.AP AP \r\n                            inner join SELTAVO.APFee Fee \r\n                            on AP.APKEY = Fee.APKEY \r\n                            inner join SELTAVO_TradeLicense.TradeFeeType TradeFeeType\r\n                            on Fee.APFeeTypeKey = TradeFeeType.APTradeFeeTypeKey\r\n                            inner join SELTAVO.FeeType FeeType\r\n                            on FeeType.FeeTypeKey = TradeFeeType.FeeTypeKey\r\n                            where FeeType.FeeClass = @FEECLASS\r\n                            and AP.APKEY = @APKEY";
			CDBProvider provider = this.UserInfo.GetProvider();
			DBParameterCollection oParameters = new DBParameterCollection();
			oParameters.Add(new DBParameter("@APKEY", this.Application.ApplicationKey, DbType.Int32));
			oParameters.Add(new DBParameter("@FEECLASS", (int)ApplicationFeeType.InitialDepositFee, DbType.Int32));
			oResult += DataServices.ExecSQL(provider, sSQL, oParameters, out oReader);


			// Load each fee and keep the deposits that qualify
			if (oResult.IsSuccess)
			{
				// All keys are read and the reader is closed in the finally block before any fee
				// is loaded, so the reader is not open while the loads below run.
				List<int> appFeeKeys = new List<int>();
				try
				{
					while (oReader.Read())
					{
						appFeeKeys.Add(Converter.ConvertToInt32(oReader.GetValue(0)));
					}
				}
				finally
				{
					oReader.Close();
				}
				foreach (int FeeKey in appFeeKeys)
				{
					IFee oFee = ServerApplication.NewComponent<IFee>();
					oFee.ApplicationFeeKey = FeeKey;
					oResult = oFee.Load();
					if (oResult.IsSuccess)
					{
						IFeeType oFeeType = ServerApplication.NewComponent<IFeeType>();
						oFeeType.FeeTypeKey = oFee.FeeType;
						oResult = oFeeType.LoadByKey();
						if (oResult.IsSuccess)
						{
							bool bProceed = true;
							if (payTime && oFeeType.PayFeeMilestone.ProcessStateKey != this.ProcessState.ProcessStateKey)
							{
								bProceed = false;
							}
							if (excludeZero && oFee.TotalDepositAmount == 0)
							{
								bProceed = false;
							}
							if (bProceed)
							{
								// Copies the fee type's account prefix onto the fee so the deposit
								// carries it for later use.
								oFee.DepositAccountPrefix = oFeeType.AccountPrefix;
								oInitDeposits.Add(oFee);
							}
						}
					}
					// Stops at the first fee or fee type that fails to load; deposits gathered so
					// far stay in the collection.
					if (oResult.HasFailed) break;
				}
			}

			finalInitDeposits = oInitDeposits;
			return oResult;
		}

		//70.1NRT-T5(O5)
		private Result SortInitialDepositFees(IFeeCollection oDeposits, out SortedList SortedDeposits)
		{
			// Keys each deposit by ApplicationFeeKey, so GetByIndex walks the deposits in
			// ascending key order. SortedList.Add throws ArgumentException if the same key appears
			// twice in the collection.
			Result oResult = Result.Success;
			IEnumerator sortIterator = oDeposits.GetEnumerator();
			SortedList sortList = new SortedList(oDeposits.Count);
			while (sortIterator.MoveNext())
			{
				// Key each deposit by its application fee key
				int applFeeKey = ((IFee)sortIterator.Current).ApplicationFeeKey;
				sortList.Add(applFeeKey, sortIterator.Current);

			}
			SortedDeposits = sortList;
			return oResult;
		}

		//70.1NRT-T5(O5)
		/// <summary>
		/// Get at cost fees for an application.
		/// </summary>
		private Result GetAtCostFees(ref ComponentList oAtCostFees, IFee oInitDepFee, bool bPayTime)
		{
			// Walks the deposit's related fees and keeps those whose fee type is of the at-cost
			// class, whose initial deposit is this deposit and that are not hidden in the
			// application. Each kept fee is reloaded by key and added under its ApplicationFeeKey
			// string. A failed load does not stop the loop, and the result returned is the last
			// one.
			Result oResult = Result.Success;

			foreach (IFee x in oInitDepFee.DepositRelatedFees)
			{
				IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, this.UserInfo);
				if (oFeeType != null)
				{
					oFeeType.FeeTypeKey = x.FeeType;
					oResult = oFeeType.LoadByKey();

					// 60850 - Only include at cost fees not hidden in the application
					if (oResult.IsSuccess && oFeeType.FeeClass == ApplicationFeeType.AtCost && x.InitialDepositFee.ApplicationFeeKey == oInitDepFee.ApplicationFeeKey && !x.IsHiddenInApplication)
					{
						IFee oCostFee = (IFee)ServerApplication.NewComponent("Welririx.SELTAVO.Fee", null, this.UserInfo);
						if (oCostFee != null)
						{
							oCostFee.ApplicationFeeKey = x.ApplicationFeeKey;
							oResult = oCostFee.LoadByKey();
							if (oResult.IsSuccess)
							{
								if (bPayTime)
								{
									if (oFeeType.AutoPayFee)
									{
										oAtCostFees.Add(oCostFee, oCostFee.ApplicationFeeKey.ToString());
									}
								}
								else
								{
									oAtCostFees.Add(oCostFee, oCostFee.ApplicationFeeKey.ToString());
								}
							}
						}
					}
				}
			}
			return oResult;
		}

		//70.1NRT-T5(O5)
		private Result GetAtCostFeeQuantity(out double dQty, IFeeType oFeeType, FeeTypeUsedFor TypeOfUse, ComponentList oAtCostFees)
		{
			// Sums inspection hours, or review actual time, for the application's inspections or
			// reviews whose type code is linked to this fee type. This happens only when the fee
			// type's UsedFor matches TypeOfUse. The quantity already listed for the fee type in
			// oAtCostFees is then subtracted. Example: linked inspections of 2 and 3 hours with 4
			// already listed give 1. With no matching use, the result is minus the listed
			// quantity.
			Result oResult = Result.Success;
			dQty = 0;

			if (oFeeType.UsedFor == FeeTypeUsedFor.Inspection && oFeeType.UsedFor == TypeOfUse)
			{
				Inspections.AutoPage = false;
				foreach (IInspection oInsp in Inspections)
				{
					oFeeType.InspectionTypes.AutoPage = false;
					foreach (IFeeInspectionTypeLink linkInspType in oFeeType.InspectionTypes)
					{
						// If the type of this inspection is linked to the fee type
						if (oInsp.InspectionType.Code.CompareTo(linkInspType.InspectionType.Code) == 0 && linkInspType.FeeType.FeeTypeKey == oFeeType.FeeTypeKey)
						{
							// here, FeeType contains the type, quantity means the inspection hours.
							dQty = dQty + oInsp.InspectionHours;

							// Stops at the first matching link, so each inspection's hours are
							// counted once per fee type.
							break;
						}
					}
				}
			}
			else if (oFeeType.UsedFor == FeeTypeUsedFor.Review && oFeeType.UsedFor == TypeOfUse)
			{
				Reviews.AutoPage = false;
				foreach (IReview oRev in Reviews)
				{
					oFeeType.ReviewTypes.AutoPage = false;
					foreach (IFeeReviewTypeLink linkRevType in oFeeType.ReviewTypes)
					{
						// If the type of this review is linked to the fee type
						if (oRev.ReviewType.Code.CompareTo(linkRevType.ReviewType.Code) == 0 && linkRevType.FeeType.FeeTypeKey == oFeeType.FeeTypeKey)
						{
							// here, FeeType contains the type, quantity means the review time.
							dQty = dQty + oRev.ActualTime;

							// Same once-per-review rule as for inspections.
							break;
						}
					}
				}
			}
			double currentQty;
			oResult += GetCurrentAtCostQuantityForAFeeType(out currentQty, oFeeType, oAtCostFees);

			dQty -= currentQty;
			return oResult;
		}

		//70.1NRT-T5(O5)
		/// <summary>
		/// Get current fees quantity for a fee type, sum of those in out list.
		/// </summary>
		/// <param name="dCurQty">Current quantity value which has been added to the fee list.</param>
		/// <param name="oFeeType">The fee type need to calculate.</param>
		/// <param name="oAtCostFees">Those fees which haven't been added into DB, but are added in fee tab.</param>
		private Result GetCurrentAtCostQuantityForAFeeType(out double dCurQty, IFeeType oFeeType, ComponentList oAtCostFees)
		{
			// Each listed fee is reloaded by key before its FeeType is compared, so Quantity is
			// the loaded value. The returned result is that of the last load.
			Result oResult = Result.Success;
			dCurQty = 0;

			foreach (object oEntry in oAtCostFees)
			{
				IFee oSelFee = (IFee)ServerApplication.NewComponent("Welririx.SELTAVO.Fee", null, this.UserInfo);
				if (oSelFee != null)
				{
					DictionaryEntry de = (DictionaryEntry)oEntry;
					oSelFee = (IFee)de.Value;
					oResult = oSelFee.LoadByKey();

					if (oResult.IsSuccess && oFeeType.FeeTypeKey == oSelFee.FeeType)
					{
						dCurQty = dCurQty + oSelFee.Quantity;
					}
				}
			}
			return oResult;
		}

		//70.1NRT-T5(O5)
		/// <summary>
		/// Update all at cost fees.
		/// </summary>
		public Result UpdateAllAtCostFees(FeeTypeUsedFor TypeOfUse)
		{
			// Recalculates at-cost fees for every initial deposit, with no pay-time or zero-amount
			// filter, in ascending key order inside one transaction. After the first failing
			// deposit the rest are skipped and the transaction is rolled back. On commit the
			// application moves on with ProcessNextState.
			Result oResult = Result.Success;

			IFeeCollection oDeposits = (IFeeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.FeeCollection", null, this.UserInfo);

			if (oDeposits != null)
			{
				oDeposits.AutoPage = false;
				oResult = GetInitialDepositFees(out oDeposits, false, false);

				if (oResult.IsSuccess && oDeposits != null && oDeposits.Count > 0)
				{
					SortedList sortedDeposits = new SortedList(oDeposits.Count);
					if (sortedDeposits != null)
					{
						oResult = SortInitialDepositFees(oDeposits, out sortedDeposits);
					}

					if (oResult.IsSuccess && sortedDeposits != null && sortedDeposits.Count > 0)
					{
						// The same transaction name is used for begin, commit and rollback.
						oResult = BeginTransaction("UpdateAllAtCostFees");
						if (oResult.IsSuccess)
						{
							try
							{
								for (int i = 0; i < sortedDeposits.Count; i++)
								{
									IFee oDeposit = (IFee)sortedDeposits.GetByIndex(i);
									if (oResult.IsSuccess && oDeposit != null)
									{
										oResult = UpdateAtCostFees(oDeposit, TypeOfUse);
									}
								}

								if (oResult.IsSuccess)
								{
									oResult = CommitTransaction("UpdateAllAtCostFees");

									if (oResult.IsSuccess)
									{
										oResult += this.ProcessNextState();
									}
								}
								else
								{
									oResult += RollBackTransaction("UpdateAllAtCostFees");
								}
							}
							catch (Exception ex)
							{
								oResult += RollBackTransaction("UpdateAllAtCostFees");
								// An exception rolls back the work and adds an error result
								// carrying the exception message.
								oResult += new Result(2406992, ResultSeverity.Error, "An error occurs when updating at cost fees for this application. " + ex.Message, ex);
							}
						}
					}
				}
			}

			return oResult;
		}

		//70.1NRT-T5(O5)
		/// <summary>
		/// Check balance for all deposits. If anyone is insufficient, check status to decide weather the application could open
		/// </summary>
		private Result CheckBalanceForAllDeposits()
		{
			// Checks each deposit's minimum balance in key order. Once one deposit reports an
			// insufficient balance, bResult stays false and no later deposit is checked. That
			// deposit's additional-deposit milestone becomes the new process state, with a status
			// log comment. Insufficiency is reported only through that state change, not through
			// the returned result.
			Result oResult = Result.Success;

			bool bResult = true;

			IFeeCollection oDeposits = (IFeeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.FeeCollection", null, this.UserInfo);

			// Get all deposit fees sorted by application fee key
			if (oDeposits != null)
			{
				oResult = GetInitialDepositFees(out oDeposits, false, false);

				if (oResult.IsSuccess && oDeposits != null && oDeposits.Count > 0)
				{
					SortedList sortedDeposits = new SortedList(oDeposits.Count);
					if (sortedDeposits != null)
					{
						oResult = SortInitialDepositFees(oDeposits, out sortedDeposits);
					}

					if (oResult.IsSuccess && sortedDeposits != null && sortedDeposits.Count > 0)
					{
						//Need to get each deposit's balance.
						//At here, do not process rollback
						for (int i = 0; i < sortedDeposits.Count; i++)
						{
							IFee oDeposit = (IFee)sortedDeposits.GetByIndex(i);
							if (oResult.IsSuccess && oDeposit != null)
							{
								if (bResult)
								{
									oResult = CheckMinimumBalance(out bResult, oDeposit);
									if (oResult.IsSuccess && !bResult)
									{
										//Check the milestone to decide weather the application
										//could be updated to new state.
										ILicenseProcessState oDepMilestone = (ILicenseProcessState)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseProcessState", null, this.UserInfo);
										IStatusLog oStatusLog = (IStatusLog)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.StatusLog", null, this.UserInfo);
										if (oDepMilestone != null && oStatusLog != null)
										{
											oResult = GetAdditionalDepositMilestone(out oDepMilestone, oDeposit.FeeType);
											oStatusLog.Comments = "Additional Deposit Required";
											// A milestone key of 1 or less, or a current state
											// already at the milestone, leaves the process state
											// unchanged.
											if (oResult.IsSuccess && oDepMilestone.ProcessStateKey > 1 && this.ProcessState.ProcessStateKey != oDepMilestone.ProcessStateKey)
											{
												this.ProcessState = oDepMilestone;
												oResult = this.UpdateProcessState(oStatusLog);
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return oResult;
		}
	}
}
