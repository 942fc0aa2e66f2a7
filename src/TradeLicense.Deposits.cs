/*
 * Handles the at-cost fees that hang off an initial deposit fee on a trade license application,
 * along with deposit refunds and regular payments. UpdateAtCostFees takes the at-cost fees from
 * GetAtCostFees and handles each one. It requantifies and saves fees that are still active, and
 * re-creates removed ones through AddAtCostFee. Both routes use CalculateAtCostFeeQuantity, and
 * AddAtCostFee also uses CalculateAtCostFeeValue; each can invoke formula handlers by key.
 * CheckMinimumBalance compares the unpaid at-cost total from GetUnpaidAtCostFeesTotal against the
 * deposit's minimum balance, and LinkFeesToDepositAccount points application fees at their deposit
 * fee. The public methods wrap a refund in one transaction and turn payment and fee collections
 * into keyed lists.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using Welririx.Core;
using Welririx.Core.Validators;
using Welririx.Core.Utilities;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;
using Welririx.SELTAVO;
using Welririx.Resources;
using Welririx.Internal.Services;
using Welririx.Internal.WorkflowServices;

namespace Welririx.SELTAVO.TradeLicense
{
	public partial class TradeLicense : TradeLicenseBase, Welririx.SELTAVO.TradeLicense.ITradeLicense
	{
		#region Methods

		#region Private Methods
		/// <summary>
		/// Each loop pass runs only while r is still a success, and r is overwritten at several
		/// steps, so the first failure skips every later entry and is the result returned.
		/// </summary>
		private Result UpdateAtCostFees(Welririx.SELTAVO.IFee oDepFee, Welririx.SELTAVO.FeeTypeUsedFor TypeOfUse)
		{
			Result r = Result.Success;
			ComponentList oAtCostFees = new ComponentList(UserInfo);

			if (r.IsSuccess)
			{
				if (r.IsSuccess)
				{
					r = GetAtCostFees(ref oAtCostFees, oDepFee, false);
				}

				if (r.IsSuccess && oAtCostFees.Count > 0)
				{
					foreach (DictionaryEntry de in oAtCostFees)
					{
						if (r.IsSuccess)
						{
							Welririx.SELTAVO.IFee oTempFee = (Welririx.SELTAVO.IFee)ServerApplication.NewComponent("Welririx.SELTAVO.Fee", null, UserInfo);
							if (oTempFee != null)
							{
								oTempFee = (Welririx.SELTAVO.IFee)de.Value;
								r = oTempFee.LoadByKey();

								if (r.IsSuccess)
								{
									if (oTempFee.FeeStatus != FeeStatus.Removed)
									{
										// A second Fee component is loaded by the same key, so all
										// edits go to oFee while oTempFee stays as loaded and is
										// handed to ModifyAtCostFee.
										Welririx.SELTAVO.IFee oFee = (Welririx.SELTAVO.IFee)ServerApplication.NewComponent("Welririx.SELTAVO.Fee", null, UserInfo);
										IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, UserInfo);

										if (oFeeType != null && oFee != null)
										{
											oFee.ApplicationFeeKey = oTempFee.ApplicationFeeKey;
											r += oFee.LoadByKey();

											if (r.IsSuccess)
											{
												oFeeType.FeeTypeKey = oTempFee.FeeType;
												r = oFeeType.LoadByKey();
											}

											if (r.IsSuccess)
											{
												// Auto-removed or waived fees are set back to Apply
												// and unwaived on oFee. This is saved only if the
												// fee type matches TypeOfUse and the new quantity is
												// nonzero.
												if (oTempFee.FeeStatus == FeeStatus.AutoRemoved
													|| oTempFee.IsWaived)
												{
													oFee.FeeStatus = FeeStatus.Apply;
													oFee.IsWaived = false;
												}
												if (oFeeType.UsedFor == TypeOfUse)
												{
													// The current quantity is passed in because
													// non-formula types add to it. For example, a stored
													// 2 plus a GetAtCostFeeQuantity result of 3 gives 5.
													// Formula-driven types reset it to 0 first.
													double dQty = oFee.Quantity;

													r = CalculateAtCostFeeQuantity(ref dQty, oFeeType, TypeOfUse, oAtCostFees);
													oFee.Quantity = dQty;

													if (r.IsSuccess)
													{
														// A zero quantity skips both the total calculation
														// and ModifyAtCostFee, so the stored fee is left as
														// it was loaded.
														if (oFee.Quantity != 0.0)
														{
															if (r.IsSuccess)
															{
																r += oFee.CalculateTotalAmount(true);
															}
															if (r.IsSuccess)
															{
																r += oFee.ModifyAtCostFee(oTempFee);
															}
														}
													}
												}
											}
										}
									}
									else
									{
										// A removed fee is re-added only when no other fee on the
										// application shares its fee type and is not removed. This
										// keeps two active fees of one type from coexisting.
										bool bActiveInUse = false;
										foreach (Welririx.SELTAVO.IFee item in this.Application.Fees)
										{
											if (item.ApplicationFeeKey != oTempFee.ApplicationFeeKey && item.FeeType == oTempFee.FeeType && item.FeeStatus != FeeStatus.Removed)
											{
												bActiveInUse = true;
												break;
											}
										}
										if (!bActiveInUse)
										{
											r = AddAtCostFee(this, oTempFee.FeeType, oTempFee, oDepFee, TypeOfUse, oAtCostFees);
										}
									}
								}
							}
						}
					}
				}
			}
			return r;
		}
		/// <summary>
		/// bPassed starts true and stays true when either lookup fails, in which case r carries the
		/// failure. It also stays true when the unpaid total is at most 0.005, so sub-cent
		/// remainders count as nothing owed. Otherwise Application.CheckDepositMinimumBalance
		/// decides.
		/// </summary>
		private Result CheckMinimumBalance(out bool bPassed, Welririx.SELTAVO.IFee oDepFee)
		{
			Result r = Result.Success;
			bPassed = true;
			decimal dMinimumBalance = 0.0m;
			decimal dUnpaidAtCostFeeTotal = 0.0m;
			r = GetMinimumDepositBalance(out dMinimumBalance, oDepFee.FeeType);

			if (r.IsSuccess)
			{
				r = GetUnpaidAtCostFeesTotal(out dUnpaidAtCostFeeTotal, oDepFee, false);
				if (r.IsSuccess && dUnpaidAtCostFeeTotal > 0.005M)
				{
					bPassed = Application.CheckDepositMinimumBalance(dMinimumBalance, dUnpaidAtCostFeeTotal, oDepFee, SELTAVOProductFamily.AtCost);
				}
			}
			return r;
		}
		/// <summary>
		/// Reloads each at-cost fee and adds its TotalUnpaidAmount. Because each LoadByKey
		/// overwrites r, the result returned is the one from the last fee loaded.
		/// </summary>
		private Result GetUnpaidAtCostFeesTotal(out decimal dTotalUnpaidAtCostFee, Welririx.SELTAVO.IFee oDepFee, bool bPayTime)
		{
			Result r = Result.Success;
			ComponentList oAtCostFees = new ComponentList(UserInfo);
			dTotalUnpaidAtCostFee = 0.0m;

			r = GetAtCostFees(ref oAtCostFees, oDepFee, bPayTime);

			if (r.IsSuccess && oAtCostFees.Count > 0)
			{
				foreach (DictionaryEntry de in oAtCostFees)
				{
					Welririx.SELTAVO.IFee oFee = (Welririx.SELTAVO.IFee)ServerApplication.NewComponent("Welririx.SELTAVO.Fee", null, UserInfo);
					if (oFee != null)
					{
						oFee = (Welririx.SELTAVO.IFee)de.Value;
						r = oFee.LoadByKey();

						dTotalUnpaidAtCostFee += oFee.TotalUnpaidAmount;
					}
				}
			}
			return r;
		}
		/// <summary>
		/// For formula-driven types the quantity is reset to 0. The handler is called with this
		/// license only when its key is above 1. A double is used as is, a decimal is converted,
		/// and anything else, null or a failed call leaves 0. Other types add
		/// GetAtCostFeeQuantity's result to the incoming value.
		/// </summary>
		private Result CalculateAtCostFeeQuantity(ref double CalculatedQuantity, IFeeType FeeType, FeeTypeUsedFor TypeOfUse, ComponentList AtCostFees)
		{
			Result r = Result.Success;

			if (FeeType.QuantityCalculationType == SELTAVOFeeQuantityCalcType.FormulaDriven)
			{
				CalculatedQuantity = 0.0;
				if (FeeType.QuantityFormula.HandlerKey > 1)
				{
					object oQty = new object();
					r = ServerApplication.InvokeSpecificEvent(FeeType.QuantityFormula.HandlerKey, UserInfo, out oQty, new object[]{this});
					if (r.IsSuccess && oQty != null)
					{
						if (oQty is double)
							CalculatedQuantity = (double)oQty;
						else if (oQty is decimal)
							CalculatedQuantity = Convert.ToDouble(oQty);
						else CalculatedQuantity = 0.0;
					}
				}
			}
			else
			{
				double q = 0.0;

				r = GetAtCostFeeQuantity(out q, FeeType, TypeOfUse, AtCostFees);
				CalculatedQuantity += q;
			}
			return r;
		}
		/// <summary>
		/// Formula handlers get this license plus a context object. For inspection or review use
		/// that is the parent when it has the matching interface, otherwise a new empty component.
		/// For any other use it is null. BaseUnit takes the fee type's fixed value, and any other
		/// calculation type yields 0.
		/// </summary>
		private Result CalculateAtCostFeeValue(out decimal CalculatedValue, IFeeType FeeType, FeeTypeUsedFor TypeOfUse, ComponentList AtCostFees)
		{
			Result r = Result.Success;
			CalculatedValue = 0.0m;

			if (FeeType.ValueCalculationType == SELTAVOFeeValueCalcType.FormulaDriven)
			{
				if (FeeType.ValueFormula.HandlerKey > 1)
				{
					object oVal = new object();
					object oUsedFor = null;
					if (TypeOfUse == FeeTypeUsedFor.Inspection)
					{
						if (base.Parent is IInspection)
							oUsedFor = base.Parent;
						else
							oUsedFor = ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.Inspection", null, UserInfo);
					}
					else if (TypeOfUse == FeeTypeUsedFor.Review)
					{
						if (base.Parent is IReview)
							oUsedFor = base.Parent;
						else
							oUsedFor = ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.Review", null, UserInfo);
					}

					r = ServerApplication.InvokeSpecificEvent(FeeType.ValueFormula.HandlerKey, UserInfo, out oVal, new object[]{this, oUsedFor});

					if (r.IsSuccess && oVal != null)
					{
						if (oVal is double)
							CalculatedValue = Convert.ToDecimal(oVal);
						else if (oVal is decimal)
							CalculatedValue = (decimal)oVal;
						else CalculatedValue = new decimal(0);
					}
				}
			}
			else if (FeeType.ValueCalculationType == SELTAVOFeeValueCalcType.BaseUnit)
			{
				CalculatedValue = (decimal)FeeType.Value;
			}

			return r;
		}
		/// <summary>
		/// Creates and saves a computer-generated fee only when the loaded type matches TypeOfUse.
		/// The add-on condition handler, when its key is above 1, must not return false. A null or
		/// non-bool answer keeps the fee valid.
		/// </summary>
		private Result AddAtCostFee(ITradeLicense oLic, int nFeeTypeKey, Welririx.SELTAVO.IFee oCurFee, Welririx.SELTAVO.IFee oDepFee, FeeTypeUsedFor TypeOfUse, ComponentList oAtCostFees)
		{
			Result r = Result.Success;
			bool bIsValid = true;
			IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, UserInfo);
			if (oFeeType != null)
			{
				oFeeType.FeeTypeKey = nFeeTypeKey;
				r = oFeeType.LoadByKey();
				if (r.IsSuccess && oFeeType.UsedFor == TypeOfUse)
				{
					if (oFeeType.AddOnConditionFormula.HandlerKey > 1)
					{
						object oValid = new object();
						r = ServerApplication.InvokeSpecificEvent(oFeeType.AddOnConditionFormula.HandlerKey, UserInfo, out oValid, new object[]{oLic});
						if (r.IsSuccess && oValid != null && oValid.GetType() == typeof(bool))
						{
							bIsValid = (bool)oValid;
						}
					}

					if (bIsValid == true)
					{
						Welririx.SELTAVO.IFee oFee = (Welririx.SELTAVO.IFee)ServerApplication.NewComponent("Welririx.SELTAVO.Fee", null, UserInfo);
						if (oFee != null)
						{
							oFee.SELTAVOProductFamily = SELTAVOProductFamily.TradeLicense;
							r += oFee.SetFeeTypeVersion(oFeeType.FeeLibraryType, this);

							// Stops without creating anything when SetFeeTypeVersion finds no
							// version data for the type's library type.
							if (r.IsSuccess && !r.IsNoDataFound)
							{
								oFee.Application = oLic.Application;
								oFee.IsComputerGenerated = true;
								oFee.SELTAVOProductFamily = SELTAVOProductFamily.TradeLicense;
								oFee.FeeType = oFeeType.FeeTypeKey;
								oFee.FeeCode = oFeeType.FeeCode;
								oFee.FeeDescription = oFeeType.FeeDescription;
								oFee.AppliedBy = UserInfo.Employee;
								oFee.AppliedDateTime = ServerApplication.GetDateNow();
								oFee.BudgetNumber = oFeeType.DestinationBudgetNumber;
								oFee.Bill = 1;
								oFee.IsBillLiened = false;
								oFee.PaymentOrder = oFeeType.PaymentOrder;
								oFee.PenaltyRun.BillGenerationRunNumber = 1;
								oFee.PenaltyAssociatedFee.ApplicationFeeKey = 1;
								oFee.PenaltyReverseRun.BillGenerationRunNumber = 1;
								oFee.IsRefundable = oFeeType.IsRefundable;
								oFee.FeeStatus = FeeStatus.Apply;
								oFee.SourceBudgetNumber = oFeeType.SourceBudgetNumber;
								oFee.IsWaivable = oFeeType.IsWaivable;
								oFee.Quantity = 0.0;
								oFee.Value = (decimal)oFeeType.Value;
								oFee.InitialDepositFee = oDepFee;

								// The quantity starts at 0, so for non-formula types the stored
								// quantity equals GetAtCostFeeQuantity's result.
								double dQty = oFee.Quantity;
								r += CalculateAtCostFeeQuantity(ref dQty, oFeeType, TypeOfUse, oAtCostFees);
								oFee.Quantity = dQty;
								if (r.IsSuccess)
								{
									decimal dVal = 0.0m;
									r += CalculateAtCostFeeValue(out dVal, oFeeType, TypeOfUse, oAtCostFees);
									oFee.Value = dVal;
									if (r.IsSuccess)
									{
										r += oFee.CalculateTotalAmount(true);
									}

									// Only fees with nonzero quantity and total are saved. Here r
									// is replaced by BeginTransaction's result, and the Add and
									// the activity update share the transaction, which is rolled
									// back on failure or exception.
									if (oFee.Quantity != 0.0 && oFee.TotalAmount != 0)
									{
										r = BeginTransaction("TradeAddAtCostFee");
										if (r.IsSuccess)
										{
											try
											{
												r += oFee.Add();

												// The license's last activity date is updated only
												// when its key is above 1.
												if (r.IsSuccess && oLic.TradeLicenseKey > 1)
												{
													//Update Last Activity Date
													r += oLic.UpdateLastActivityForTradeLicense();
												}

												if (r.IsSuccess)
												{
													r += CommitTransaction("TradeAddAtCostFee");
												}
												else
												{
													r += RollBackTransaction("TradeAddAtCostFee");
												}
											}
											catch (Exception e)
											{
												r += RollBackTransaction("TradeAddAtCostFee");
												r += new Result(2406996L, ResultSeverity.Error, "An error occurs when creating fee for this application. " + e.Message, e);
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return r;
		}
		/// <summary>
		/// For each initial deposit fee, every non-deposit application fee is updated to point at
		/// it when that fee's type names the deposit's fee type as its initial deposit library
		/// type. Each update commits in its own transaction on that fee.
		/// </summary>
		private Result LinkFeesToDepositAccount()
		{
			Result r = Result.Success;
			IFeeCollection oDepFees = (IFeeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.FeeCollection", null, UserInfo);

			if (oDepFees != null)
			{
				r = GetInitialDepositFees(out oDepFees, false, false);
				if (r.IsSuccess && oDepFees != null && oDepFees.Count > 0)
				{
					foreach (Welririx.SELTAVO.IFee item in oDepFees)
					{
						foreach (Welririx.SELTAVO.IFee f in this.Application.Fees)
						{
							IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, UserInfo);

							if (oFeeType != null)
							{
								oFeeType.FeeTypeKey = f.FeeType;
								r = oFeeType.LoadByKey();

								if (r.IsSuccess &&
									oFeeType.FeeClass != ApplicationFeeType.InitialDepositFee &&
									oFeeType.InitialDepositFeeLibraryType.FeeTypeKey == item.FeeTypeVersion.FeeType.FeeTypeKey)
								{
									//Update Fees
									r = f.LoadByKey();

									if (r.IsSuccess)
									{
										r = f.BeginTransaction("LinkDepositFees");
										if (r.IsSuccess)
										{
											try
											{
												f.InitialDepositFee.ApplicationFeeKey = item.ApplicationFeeKey;
												r = f.Update();

												if (r.IsSuccess)
												{
													r = f.CommitTransaction("LinkDepositFees");
												}
												else
												{
													r = f.RollBackTransaction("LinkDepositFees");
												}
											}
											catch (Exception e)
											{
												r = new Result(2406992L, ResultSeverity.Error, "Fee related error", e);
												r += f.RollBackTransaction("LinkDepositFees");
											}
										}

										// A failed update ends the scan of application fees for
										// the current deposit fee only. The next deposit fee still
										// runs, and its first LoadByKey overwrites r.
										if (!r.IsSuccess) break;
									}
								}
							}
						}
					}
				}
			}

			return r;
		}
		#endregion

		#region Public Methods

		// Refund deposits.
		public Result RefundDeposits(ArrayList SelectedDeposits, ref ArrayList oRefund, IContact oLicensee, ILicenseContact objApplicant, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval)
		{
			// Reloading the license, stamping LastActivityDateTime, saving it and calling
			// Application.RefundDeposits all share the RefundDeposit transaction. A failure or
			// exception at any step rolls back the new activity date together with the refund.
			Result r = Result.Success;

			if (r.IsSuccess)
			{
				r = BeginTransaction("RefundDeposit");
				if (r.IsSuccess)
				{
					try
					{
						r = LoadByKey();
						if (r.IsSuccess)
						{
							LastActivityDateTime = ServerApplication.GetDateNow();
							r = UpdateInternal();
						}

						if (r.IsSuccess)
						{
							r = Application.RefundDeposits(SelectedDeposits, ref oRefund, oLicensee, objApplicant, objFeeTrans, objApproval);
						}

						if (r.IsSuccess)
						{
							// The commit result is added to r, so a failed commit is reported.
							r += CommitTransaction("RefundDeposit");
						}
						else
						{
							r += RollBackTransaction("RefundDeposit");
						}
					}
					catch (Exception e)
					{
						// The error replaces r, and the rollback result is then added to it.
						r = new Result(2406992L, ResultSeverity.Error, "Fee related error. " + e.Message, e);
						r += RollBackTransaction("RefundDeposit");
					}
				}
			}
			return r;
		}

		// Apply regular payment to fees
		public Result ApplyRegularPayments(IContact oLicensee, ILicenseContact oOtherContact, IFeePaymentCollection oPayments, IFeeCollection oSelectedFees, ISupervisorApproval oApproval)
		{
			// Payments are keyed by PaymentKey and fees by ApplicationFeeKey as strings. The
			// overload that takes ComponentLists does the actual payment work.
			ComponentList PaymentsList = new ComponentList(UserInfo);

			foreach (Welririx.SELTAVO.IFeePayment item in oPayments)
			{
				PaymentsList.Add(item, item.PaymentKey.ToString());
			}

			ComponentList SelectedFeesList = new ComponentList(UserInfo);
			foreach (Welririx.SELTAVO.IFee item in oSelectedFees)
			{
				SelectedFeesList.Add(item, item.ApplicationFeeKey.ToString());
			}

			return ApplyRegularPayments(oLicensee, oOtherContact, PaymentsList, SelectedFeesList, oApproval);

		}
		#endregion

		#endregion
	}
}
