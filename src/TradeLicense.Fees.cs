using System;
using System.Collections;
using System.Data;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Util;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Configuration;

using Welririx.SELTAVO;

namespace Welririx.SELTAVO.TradeLicense
{
    #region TradeLicense
    public partial class TradeLicense : TradeLicenseBase
    {
          #region Other Public methods

        /// <summary>
        /// Adds an application fee
        /// </summary>
        /// <param name="objFee">fee holding application details</param>
        /// <param name="sFeeCode">Fee code</param>
        /// <returns></returns>
        public Result AddFee(IFee objFee, string sFeeCode)
        {
			Result r = Result.Success;
            // Validation can replace objFee through the ref parameter, so everything after this
            // works on the validated instance.
            r += ValidateFee(ref objFee, sFeeCode);

            if(r.IsSuccess)
            {
				r += this.BeginTransaction("AddFee");
				if (r.IsSuccess)
				{
					try
					{
						objFee.AppliedBy = this.UserInfo.Employee;
						objFee.AppliedDateTime = ServerApplication.GetDateNow();
						objFee.IsComputerGenerated = false;
						objFee.SELTAVOProductFamily = SELTAVOProductFamily.TradeLicense;
						// Set Status
						if (objFee.FeeStatus != FeeStatus.Waived)
							objFee.FeeStatus = FeeStatus.Billed;
						// Calculate Total Amount
						if (objFee.TotalAmount == 0.0M)
							r += objFee.CalculateTotalAmount(true);
						// The fee is tied to this licence's application whatever application the
						// caller set.
						objFee.Application.ApplicationKey = Application.ApplicationKey;

						if (r.IsSuccess)
							r += objFee.Add();

                        //Update last activity 
                        if (r.IsSuccess && this.TradeLicenseKey > 1)
                            r += this.UpdateLastActivityForTradeLicense();
						
                        if (r.IsSuccess)
						{
							// The next state is processed only after the commit, so it works on
							// saved fees outside the transaction.
							r += this.CommitTransaction("AddFee");
							// Process new state
							if (r.IsSuccess)
								r += this.ProcessNextState();
						}
						else
							r += this.RollBackTransaction("AddFee");
					}                
					catch (Exception e)
					{
						// The rollback comes first, then a warning holding the exception message
						// is added.
						r += this.RollBackTransaction("AddFee");
						r += new Result(2406996, ResultSeverity.Warning, "An error occurs when creating fee for this license. " + e.Message, e);
					}
				} 
            }
            
            return r;
        }

        
		/// <summary>
		/// Add applicable fees currently in the system.
		/// </summary>
        protected Result AddFee(int nFeeTypeKey, ref ArrayList FeeList, ref int nLastOrder)
        {            
			Result r = Result.Success;
			bool bCondition = true;

			IFeeType oFee = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, this.UserInfo);
			
            if (oFee != null)
            {
                oFee.FeeTypeKey = nFeeTypeKey;
                r += oFee.LoadByKey();
				if (r.IsSuccess)
				{				
					// A handler key of 1 or less means the fee type has no add-on condition, and
					// the fee is always added.
					if (oFee.AddOnConditionFormula.HandlerKey > 1)
					{
						object oRv;
						r += ServerApplication.InvokeSpecificEvent(oFee.AddOnConditionFormula.HandlerKey, this.UserInfo, out oRv, new object[] {this});
						// Only a Boolean return from the handler can block the fee. A null or
						// non-Boolean return leaves bCondition true, so the fee is added.
						if (r.IsSuccess && (oRv != null) && (oRv.GetType() == typeof(Boolean)))
							bCondition = ((bool)oRv);
					}

					if (bCondition && r.IsSuccess)
					{					
						IFee o = (IFee) ServerApplication.NewComponent("Welririx.SELTAVO.Fee", null, this.UserInfo);
                        if (o != null)
                        {
                            o.SELTAVOProductFamily = SELTAVOProductFamily.TradeLicense;
                            r += o.SetFeeTypeVersion(oFee.FeeLibraryType, this);

                            // When SetFeeTypeVersion reports no data, the fee is skipped and
                            // nothing is added, but the call still counts as a success.
                            if (r.IsSuccess && !r.IsNoDataFound)
                            {
                                o.Application = this.Application;
                                o.IsComputerGenerated = true;
                                o.FeeType = oFee.FeeTypeKey;
                                o.FeeCode = oFee.FeeCode;
                                o.FeeDescription = oFee.FeeDescription;

                                o.AppliedBy = this.UserInfo.Employee;
                                o.AppliedDateTime = ServerApplication.GetDateNow();

                                o.BudgetNumber = oFee.DestinationBudgetNumber;
                                // New computer-generated fees start on bill 1, with no lien and
                                // with their penalty links at the default value of 1.
                                o.Bill = 1;
								o.IsBillLiened = false;
								o.PaymentOrder = oFee.PaymentOrder;
	                            o.PenaltyRun.BillGenerationRunNumber = 1;
		                        o.PenaltyAssociatedFee.ApplicationFeeKey = 1;
			                    o.PenaltyReverseRun.BillGenerationRunNumber = 1;
                                o.IsRefundable = oFee.IsRefundable; 
                                                             
                                // Fees added from a fee type always start as Billed, unlike
                                // hand-added fees, which keep a Waived status.
                                o.FeeStatus = FeeStatus.Billed; 
                          
                                o.SourceBudgetNumber = oFee.SourceBudgetNumber;

                                o.IsWaivable = oFee.IsWaivable;

                                o.CalculationOrder = oFee.CalculationOrder;
                                o.IsSurchargeFee = oFee.IsSurcharge;

                                // The amount is worked out against the fees already in FeeList and
                                // the current order mark, so callers must add fee types in
                                // calculation order.
                                r += o.CalculateAllFeeAmounts(FeeList, nLastOrder, this, true);


                                if (r.IsSuccess)
                                {
                                    FeeList.Add(o);
                                    // Only non-surcharge fees move nLastOrder forward. A surcharge
                                    // is added to FeeList but leaves the order mark where it was
                                    // for the fees calculated after it.
                                    if ((nLastOrder != oFee.CalculationOrder) && (!oFee.IsSurcharge))
                                        nLastOrder = oFee.CalculationOrder;
                                   
                                    if (r.IsSuccess)
                                        r += Application.Fees.Add(o);
                                }
                            }
                        }
					}
				}
			}
            return r;
        }
        
        /// <summary>
		/// Add applicable fees currently in the system.
		/// </summary>
		public Result AddFee(int nFeeTypeKey)
		{
			Result r = Result.Success;
			bool bCondition = true;

			IFeeType oFee = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, this.UserInfo);
			
            if (oFee != null)
            {
                oFee.FeeTypeKey = nFeeTypeKey;
                r += oFee.LoadByKey();
				if (r.IsSuccess)
				{				
					if (oFee.AddOnConditionFormula.HandlerKey > 1)
					{
						object oRv;
						r += ServerApplication.InvokeSpecificEvent(oFee.AddOnConditionFormula.HandlerKey, this.UserInfo, out oRv, new object[] {this});
						if (r.IsSuccess && (oRv != null) && (oRv.GetType() == typeof(Boolean)))
							bCondition = ((bool)oRv);
					}

					if (bCondition && r.IsSuccess)
					{					
						IFee o = (IFee) ServerApplication.NewComponent("Welririx.SELTAVO.Fee", null, this.UserInfo);
                        if (o != null)
                        {
                            o.SELTAVOProductFamily = SELTAVOProductFamily.TradeLicense;
                            r += o.SetFeeTypeVersion(oFee.FeeLibraryType, this);

                            if (r.IsSuccess && !r.IsNoDataFound)
                            {
                                o.Application = this.Application;
                                o.IsComputerGenerated = true;
                                o.FeeType = oFee.FeeTypeKey;
                                o.FeeCode = oFee.FeeCode;
                                o.FeeDescription = oFee.FeeDescription;

                                o.AppliedBy = this.UserInfo.Employee;
                                o.AppliedDateTime = ServerApplication.GetDateNow();

                                o.BudgetNumber = oFee.DestinationBudgetNumber;
                                o.Bill = 1;
								o.IsBillLiened = false;
								o.PaymentOrder = oFee.PaymentOrder;
	                            o.PenaltyRun.BillGenerationRunNumber = 1;
		                        o.PenaltyAssociatedFee.ApplicationFeeKey = 1;
			                    o.PenaltyReverseRun.BillGenerationRunNumber = 1;
                                o.IsRefundable = oFee.IsRefundable; 
                                                             
                                o.FeeStatus = FeeStatus.Billed; 
                          
                                o.SourceBudgetNumber = oFee.SourceBudgetNumber;

                                o.IsWaivable = oFee.IsWaivable;

                                // This overload calculates the amount on its own, without a
                                // running fee list or calculation order.
                                r += o.CalculateAllFeeAmounts(this, true);

                                // The fee joins the application's collection only after its
                                // amounts are calculated without error.
                                if (r.IsSuccess)
                                    r += Application.Fees.Add(o);
                            }
                        }
					}
				}
			}
			return r;
		}

        /// <summary>
        /// Use to check if all fee applied to this group application 
        /// has been processed by the user and contain unpaid fee.
        /// </summary>
        /// <returns>The number of unprocessed fee</returns>
        public int CheckFeeStatus()
        {
            // A fee is unprocessed if it is neither paid nor void and is not hidden. Waived and
            // billed fees both count.
            const int NO_UNPROCESSED_FEE = 0;

            int nRtn = NO_UNPROCESSED_FEE;

            IFeeCollection oColFees = Application.Fees;

            if (oColFees != null)
            {
                foreach (IFee oFee in oColFees)
                {
                    if (oFee.FeeStatus != SELTAVO.FeeStatus.Paid
                     && oFee.FeeStatus != SELTAVO.FeeStatus.Void
                     && !oFee.IsHiddenInApplication)
                    {
                        nRtn++;
                    }
                }
            }
            return nRtn;
        }

        /// <summary>
        /// Use to check the status of the fee's in the fee collection if the fee has been waived or paid
        /// </summary>
        /// <param name="sFeeCode">The fee code of the fee to check, can be blank to not check the fee code</param>
        /// <param name="sFeeDescription">The fee description of the fee to check, can be blank to not check the fee description</param>
        /// <param name="bCheckPaid">A flag to indicate if the fee should be checked to see if the amount has been paid or waived.</param>
        /// <returns></returns>
        public int CheckFeeStatus(string sFeeCode, string sFeeDescription, bool bCheckPaid) 
        {
            return CheckFeeStatus(false, sFeeCode, sFeeDescription, bCheckPaid);
        }

        /// <summary>
        /// Use to check the status of the fee's in the fee collection if the fee has been waived or paid
        /// </summary>
        /// <param name="bShowAll">Show all fees, even if there is no unpaid balance.</param>
        /// <param name="sFeeCode">The fee code of the fee to check, can be blank to not check the fee code</param>
        /// <param name="sFeeDescription">The fee description of the fee to check, can be blank to not check the fee description</param>
        /// <param name="bCheckPaid">A flag to indicate if the fee should be checked to see if the amount has been paid or waived.</param>
        /// <returns></returns>
        public int CheckFeeStatus(bool bShowAll, string sFeeCode, string sFeeDescription, bool bCheckPaid)
        {
            const int NO_UNPROCESSED_FEE = 0;

            int nRtn = NO_UNPROCESSED_FEE;
            Result r = Result.Success;

            IFeeCollection oColFees = Application.Fees;

            if (oColFees != null)
            {
                IFeeType oFeeType = null;

                // A blank code and a blank description mean no fee type filter. A null string
                // throws here, so callers must pass empty strings instead.
                if ((sFeeCode.Length > 0) || (sFeeDescription.Length > 0))
                {
                    oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, this.UserInfo);
                    if (oFeeType != null)
                    {
                        oFeeType.FeeLibraryType.FeeCode = sFeeCode;
                        oFeeType.FeeLibraryType.FeeDescription = sFeeDescription;
                        oFeeType.FeeLibraryType.SELTAVOProductFamily = SELTAVOProductFamily.TradeLicense;
                        r += oFeeType.FeeLibraryType.LoadByID();
                        oFeeType.LicenseType = this.LicenseType;
                        r += oFeeType.LoadByID();
                    }
                }

                if (r.IsSuccess)
                {
                    foreach (IFee oFee in oColFees)
                    {
                        bool bCheckAmount;
                        bool bCheckFeeType = true;

                        if (bCheckPaid)
                        {
                            bCheckAmount = (oFee.FeeStatus == SELTAVO.FeeStatus.Paid);
                        }
                        else
                        {
                            bCheckAmount = (oFee.FeeStatus != SELTAVO.FeeStatus.Paid);
                        }

                        if ((sFeeCode.Length > 0) || (sFeeDescription.Length > 0))
                        {
                            // The fee type comes from the code or description lookup, and each fee
                            // is matched on its key.
                            bCheckFeeType = (oFee.FeeType == oFeeType.FeeTypeKey);
                        }


                        //
                        // Does this fee meet all conditions.
                        //
                        if (bCheckAmount && (bCheckFeeType != false)
                            && (oFee.FeeStatus != SELTAVO.FeeStatus.Void))
                        {
                            nRtn++;
                        }
                        else
                        {
                            // With bShowAll, every non-void fee of the right type is counted,
                            // whatever its paid state.
                            if (bShowAll)
                            {
                                if (bCheckFeeType && (oFee.FeeStatus != SELTAVO.FeeStatus.Void))
                                {
                                    //
                                    // If the fee type fits, this fee is shown in full with $ (0.00) Unpaid Amount (0.00)
                                    //
                                    nRtn++;
                                }
                            }
                        }
                    }  // End of Each fee
                }
                else
                {
                    // A failed fee type lookup throws a ResultException instead of returning a
                    // count, so callers must be ready to catch it.
                    throw new ResultException(r);
                }
            }
            
            return nRtn;
        }

        /// <summary>
        /// Use to check the status of the fee's in the fee collection if the fee has been waived or paid
        /// </summary>
        /// <param name="nFeeTypeKey">The fee type key of the fee to check, 1 indicates any fee type</param>
        /// <param name="bCheckPaid">A flag to indicate if the fee should be checked to see if the amount has been paid or waived.</param>
        /// <returns></returns>
        public int CheckFeeStatus(int nFeeTypeKey, bool bCheckPaid)
        {
            return CheckFeeStatus(false, nFeeTypeKey, bCheckPaid);
        }

        /// <summary>
        /// Use to check the status of the fee's in the fee collection if the fee has been waived or paid
        /// </summary>
        /// <param name="nFeeTypeKey">The fee type key of the fee to check, 1 indicates any fee type</param>
        /// <param name="bCheckPaid">A flag to indicate if the fee should be checked to see if the amount has been paid or waived.</param>
        /// <returns></returns>
        public int CheckFeeStatus(bool bShowAll, int nFeeTypeKey, bool bCheckPaid)
        {
            const int NO_UNPROCESSED_FEE = 0;

            int nRtn = NO_UNPROCESSED_FEE;
            Result r = Result.Success;

            IFeeCollection oColFees = Application.Fees;

            if (oColFees != null)
            {
                IFeeType oFeeType = null;

                // A fee type key of 1 or less means any fee type, and no lookup is made.
                if (nFeeTypeKey > 1)
                {
                    oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, this.UserInfo);
                    if (oFeeType != null)
                    {
                        oFeeType.FeeTypeKey = nFeeTypeKey;
                        r += oFeeType.LoadByKey();
                    }
                }

                if (r.IsSuccess)
                {
                    foreach (IFee oFee in oColFees)
                    {
                        bool bCheckAmount;
                        bool bCheckFeeType = true;

                        if (bCheckPaid)
                        {
                            bCheckAmount = (oFee.FeeStatus == SELTAVO.FeeStatus.Paid);
                        }
                        else
                        {
                            bCheckAmount = (oFee.FeeStatus != SELTAVO.FeeStatus.Paid);
                        }

                        if (nFeeTypeKey > 1)
                        {
                            // Only fees whose type matches the loaded fee type are counted.
                            bCheckFeeType = (oFee.FeeType == oFeeType.FeeTypeKey);
                        }


                        //
                        // Does this fee meet all conditions.
                        //
                        if (bCheckAmount && (bCheckFeeType != false)
                            && (oFee.FeeStatus != SELTAVO.FeeStatus.Void))
                        {
                            nRtn++;
                        }
                        else
                        {
                            if (bShowAll)
                            {
                                if (bCheckFeeType && (oFee.FeeStatus != SELTAVO.FeeStatus.Void))
                                {
                                    //
                                    // If the fee type fits, this fee is shown in full with $ (0.00) Unpaid Amount (0.00)
                                    //
                                    nRtn++;

                                }
                            }
                        }
                    }  // End of Each fee
                }
                else
                {
                    // A failed fee type lookup is thrown as a ResultException, not returned.
                    throw new ResultException(r);
                }
            }

            return nRtn;
        }

        /// <summary>
        /// Use to check if fee in the collection has the FeeStatus match with the one we are 
        /// checking
        /// The default is to only get the amount not the detail
        /// </summary>
        /// <param name="nFeeTypeKey">feetype that used for fee checking</param>
        /// <param name="CheckedStatus">FeeStatus</param>
        /// <param name="bDetail">To determine if we also want the detail description for holder page</param>
        /// <param name="dtStatus">a status tabl to record the detail backout of the checking</param>
        /// <returns>The number of fails of matching feetype and FeeStatus</returns>
        public int CheckFeeStatus(int nFeeTypeKey, FeeStatus CheckedStatus, bool bDetail, ref DataTable dtStatus)
        {
            // "1" is the default status check key used when the caller does not tell states apart.
            return CheckFeeStatus(false, "1", nFeeTypeKey, CheckedStatus, bDetail, ref dtStatus);
        }

        /// <summary>
        /// Use to check if fee in the collection has the FeeStatus match with the one we are 
        /// checking
        /// </summary>
        /// <param name="bShowAll">True = show all CheckedStatus fee amount records, False = show only if the status check failed</param>
        /// <param name="StatusCheckKey">The key to check the status, use to differentiate States with the same status.Status Check in more than one state.</param>
        /// <param name="nFeeTypeKey">feetype that used for fee checking</param>
        /// <param name="CheckedStatus">FeeStatus</param>
        /// <param name="bDetail">To determine if we also want the detail description for holder page</param>
        /// <param name="dtStatus">a status tabl to record the detail backout of the checking</param>
        /// <returns>The number of fails of matching feetype and FeeStatus</returns>
        public int CheckFeeStatus(bool bShowAll, string StatusCheckKey, int nFeeTypeKey, FeeStatus CheckedStatus, bool bDetail, ref DataTable dtStatus)
        {
            int nRtn = 0;
            
            Result r = Result.Success;

            string sType = "Fee";

            IFeeCollection oColFees = Application.Fees;

            if (oColFees != null)
            {
                IFeeType oFeeType = null;
                if (nFeeTypeKey > 1)
                {
                    oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, this.UserInfo);
                    if (oFeeType != null)
                    {
                        oFeeType.FeeTypeKey = nFeeTypeKey;
                        r += oFeeType.LoadByKey();
                    }
                }

                //if result is success
                if (r.IsSuccess)
                {
                    foreach (IFee oFee in oColFees)
                    {
                        bool bDetailedCheckAmount;

                        bool bCheckFeeType = true;

                        //if fee is not hidden
                        if (!oFee.IsHiddenInApplication)
                        {
                            //if status = tobe checked status
                            bDetailedCheckAmount = ((oFee.FeeStatus == CheckedStatus) || (CheckedStatus == FeeStatus.Waived && oFee.IsWaived));
                           

                            // A billed fee with nothing left unpaid is not counted as failing,
                            // even when Billed is the status being checked.
                            if (bDetailedCheckAmount && oFee.TotalUnpaidAmount == 0 && oFee.FeeStatus == FeeStatus.Billed)
                            {
                                bDetailedCheckAmount = false;
                            }

                            //if user specific a fee type
                            if (nFeeTypeKey > 1)
                            {
                                //if fee type = specific feetype
                                bCheckFeeType = (oFee.FeeType == oFeeType.FeeTypeKey);
                            }

                            // The total comes from the paid and unpaid amounts, not from the fee's
                            // stored total, so it matches the unpaid figure shown beside it.
                            decimal decTotalAmount = oFee.TotalPaidAmount + oFee.TotalUnpaidAmount;


                            //if this fee meet all conditions
                            if (bDetailedCheckAmount || (bShowAll && bDetail == true))
                            {
                                //if it matched fee type and fee isn't archive
                                if (bCheckFeeType && oFee.FeeStatus != FeeStatus.Void)
                                {
                                    EnumerationUtil oEnumUtil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(FeeStatus));
                                    nRtn++;
                                    if (bDetail)
                                    {
                                        IFeeType oFeeType2 = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, this.UserInfo);
                                        if (oFeeType2 != null)
                                        {
											oFeeType2.FeeTypeKey = oFee.FeeType;
											oFeeType2.LoadByKey();
                                        }

                                        // The shown total is paid plus unpaid. For example, paid
                                        // 40 and unpaid 60 gives "Fee($100.00) - Unpaid Amount
                                        // ($60.00)". The "N" format uses the current culture's
                                        // separators.
                                        string sText = oFee.FeeDescription + "($" + decTotalAmount.ToString("N") + ") - Unpaid Amount ($" + oFee.TotalUnpaidAmount.ToString("N") + ")";
                                        string DynTYPAG = oFeeType2.DynamicPORTALDescription + "($" + decTotalAmount.ToString("N") + ") - Unpaid Amount ($" + oFee.TotalUnpaidAmount.ToString("N") + ")";

                                        // Rows are keyed by type, status check key and fee key.
                                        // Repeated checks for the same state and fee add no
                                        // duplicate rows, and the first row written stays even if
                                        // the fee's status changes later.
                                        String sActiveStatus = "gcType = '" + sType + "' and gcProcessStateStatusCheckKey = '" + StatusCheckKey.ToString() +  "' and gcKey = '" + oFee.ApplicationFeeKey.ToString() + "'";
                                        DataRow[] dr = dtStatus.Select(sActiveStatus);
                                        if (dr.Length == 0)
                                        {
                                            if (bDetailedCheckAmount == true)
                                            {
                                                // The values must follow the column order of
                                                // dtStatus: result, flag, text, status display text,
                                                // type, key, portal text, status check key, then
                                                // three blank columns.
                                                dtStatus.Rows.Add("Failed", "N", sText, oEnumUtil.GetDisplayText(oFee.FeeStatus), sType, oFee.ApplicationFeeKey.ToString(), DynTYPAG, StatusCheckKey, "", "", "");
                                            }
                                            else
                                            {
                                                dtStatus.Rows.Add("Successful", "N", sText, oEnumUtil.GetDisplayText(oFee.FeeStatus), sType, oFee.ApplicationFeeKey.ToString(), DynTYPAG, StatusCheckKey, "", "", "");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }  //End of foreach

                }
                else
                {
                    throw new ResultException(r);
                }

            }
            
            return nRtn;
        }

        

        /// <summary>
        /// Use to check if fee in the collection has the FeeStatus match with the one we are 
        /// checking using default TradeLicense TypeKey
        /// </summary>
        /// <param name="CheckedStatus">FeeStatus</param>
        /// <returns>The number of fails of matching feetype and FeeStatus</returns>
        public int CheckFeeStatus(int nFeeTypeKey, FeeStatus CheckedStatus, ref DataTable dtStatus)
        {
            return CheckFeeStatus(false, "1", nFeeTypeKey, CheckedStatus, ref dtStatus);
        }

        /// <summary>
        /// Use to check if fee in the collection has the FeeStatus match with the one we are 
        /// checking using default TradeLicense TypeKey
        /// </summary>
        /// <param name="bShowAll">True = show all CheckedStatus fee amount records, False = show only if the status check failed</param>
        /// <param name="StatusCheckKey">The key to check the status, use to differentiate States with the same status.Status Check in more than one state.</param>
        /// <param name="CheckedStatus">FeeStatus</param>
        /// <returns>The number of fails of matching feetype and FeeStatus</returns>
        public int CheckFeeStatus(bool bShowAll, string StatusCheckKey, int nFeeTypeKey, FeeStatus CheckedStatus, ref DataTable dtStatus)
        {
            int nRtn = 0;

            Result r = Result.Success;

            // This overload always asks for detail, so dtStatus must not be null.
            nRtn = CheckFeeStatus(bShowAll, StatusCheckKey, nFeeTypeKey, CheckedStatus, true, ref dtStatus);

            return nRtn;

        }

        /// <summary>
        /// Pays fees on the application.
        /// </summary>
        /// <param name="collFeeList">Collection of fees for this application that are to be paid/waived.</param>
        /// <param name="collFeePayments">Collection of IFeePayments holding payment information.</param>
        /// <returns>A Result object indicating success or failure.</returns>
        public Result PayFees(ref ComponentList collFeeList, ref ComponentList collFeePayments)
        {
			object objUserInfo = null;

            Result r = Result.Success;
			// A failed Before event stops the payment before any transaction starts. The same
			// objUserInfo goes to the After event, so state can pass between the two.
			r = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforePayFees", this.UserInfo, ref objUserInfo, new object[] { this });
            if (r.IsSuccess)
            {
			    r = this.BeginTransaction("PayFees");
			    if (r.IsSuccess)
			    {
				    try 
				    {
					    decimal dOverpayment = 0.0M;
						// The overpayment balance is read inside the transaction, so the amount
						// applied matches what PostPayments sees.
						Application.GetOverpaymentBalance(ref dOverpayment, SELTAVOProductFamily.TradeLicense);

					    r = Application.PostPayments(ref collFeeList, ref collFeePayments, dOverpayment,
                                                     SELTAVOProductFamily.TradeLicense, this);
					    if (r.IsSuccess) 
					    {
						    r = this.CommitTransaction("PayFees");
					    } 
					    else
					    {
						    r += this.RollBackTransaction("PayFees");
					    }
				    }
				    catch (Exception e)
				    {
					    // The exception result replaces any earlier result before the rollback
					    // outcome is added.
					    r = new Result(2406992, ResultSeverity.Warning, "Fee related error. " + e.Message, e);
					    r += this.RollBackTransaction("PayFees");
				    }
			    }
            }
			// The After event fires only when the commit succeeded, outside the transaction. A
			// failure here is returned even though the payments are already saved.
			if (r.IsSuccess)
			    r = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterPayFees", this.UserInfo, ref objUserInfo, new object[] { this });
            return r;
        }

        public Result RefundFee(IFee objFee, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval)
        {
            Result r = Result.Success;
            object objUserInfo = null;

            r = Welririx.Core.ServerApplication.InvokeAllAgencyEvents(GetType().ToString(), "BeforeRefundFee", UserInfo, ref objUserInfo,
                                                                    new object[] {this});

            if (r.IsSuccess)
            {
				r = BeginTransaction("RefundFee");
				if (r.IsSuccess)
				{
					try
					{
						// The licence is reloaded inside the transaction so the last activity
						// update is written over current data.
						r = this.LoadByKey();

						//Record LastActivityDateTime of License
						if (r.IsSuccess)
						{
							this.LastActivityDateTime = ServerApplication.GetDateNow();
							r = base.UpdateInternal();
						}

						// The refund runs only after the licence update succeeds, so both are
						// committed or rolled back together.
						if (r.IsSuccess)
							r = Application.RefundFee(objFee, objFeeTrans, objApproval);
						if (r.IsSuccess)
						{
							// The commit result is added to r, so a failed commit skips the
							// After event.
							r += CommitTransaction("RefundFee");
						}
						else
						{
							r += RollBackTransaction("RefundFee");
						}
					}
					catch (Exception e)
					{
						r = new Result(2406992, ResultSeverity.Warning, "Fee related error. " + e.Message, e);
						r += RollBackTransaction("RefundFee");
					}
				}
            }

            // The After event fires only when every step before it succeeded.
            if (r.IsSuccess)
                r = Welririx.Core.ServerApplication.InvokeAllAgencyEvents(GetType().ToString(), "AfterRefundFee",
                                                                        UserInfo, ref objUserInfo, new object[] {this});

            return r;
        }

        /// <summary>
        /// Update the property of IsComputerGenerated for the selected fees to true so 
        /// it will be recalculated 
        /// passing value using FeeCollection of SelectFees
        /// </summary>
        /// <param name="oFees"></param>
        /// <returns></returns>
        public Result RecalculateFees(IFeeCollection oFees)
        {
            ArrayList arySelFee = new ArrayList();
            foreach (Welririx.SELTAVO.IFee oFee in oFees)
            {
                // Only the fee keys are passed on. Changes made to the fee objects in oFees are
                // not used.
                arySelFee.Add(oFee.ApplicationFeeKey);
            }
            return RecalculateFees(arySelFee);
        }

        /// <summary>
        /// Update the property of IsComputerGenerated for the selected fees to true so 
        /// it will be recalculated
        /// passing value using ArrayList of SelectFees
        /// </summary>
        /// <param name="SelectedFees">ArrayList</param>
        /// <returns></returns>
        public Result RecalculateFees(ArrayList SelectedFees)
        {
            Result r = Result.Success;
            object objUserInfo = null;

            r = Welririx.Core.ServerApplication.InvokeAllAgencyEvents(GetType().ToString(), "BeforeRecalculateFees", UserInfo, ref objUserInfo, new object[] { this });

            if (r.IsSuccess)
            {
                r = BeginTransaction("RecalculateFee");
                if (r.IsSuccess)
                {
                    try
                    {
                        // The licence is reloaded inside the transaction before its last activity
                        // time is updated.
                        r = LoadByKey();

                        //Record LastActivityDateTime of License
                        if (r.IsSuccess)
                        {
                            LastActivityDateTime = ServerApplication.GetDateNow();
                            r = base.UpdateInternal();
                        }

                        if (r.IsSuccess)
                            r = Application.RecalculateFees(SelectedFees, SELTAVOProductFamily.TradeLicense, this);
                        
                        if (r.IsSuccess)
                        {
                            r = CommitTransaction("RecalculateFee");
                        }
                        else
                        {
                            r += RollBackTransaction("RecalculateFee");
                        }
                    }
                    catch (Exception e)
                    {
                        r = new Result(2406992, ResultSeverity.Warning, "Fee related error. " + e.Message, e);
                        r += RollBackTransaction("RecalculateFee");
                    }
                }
            }

            if (r.IsSuccess)
                r = Welririx.Core.ServerApplication.InvokeAllAgencyEvents(GetType().ToString(), "AfterRecalculateFees", UserInfo, ref objUserInfo, new object[] { this });

            return r;
        }

        /// <summary>
        /// Calculate fee UofM quantity
        /// </summary>
        /// <param name="dQty">holder for the double fee quantity calculated</param>
        /// <param name="nFeeTypeKey">FeeType Key used for fee type checking</param>
        /// <returns>Result</returns>
        public Result GetFeeQuantity(out double dQty, int nFeeTypeKey)
        {
            Result r = Result.Success;
            // dQty stays 0 whenever the fee type or fee cannot be loaded or the quantity
            // calculation fails.
            dQty = 0;

            IFeeType oFee = (IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeType", null, this.UserInfo);
            if (oFee != null)
            {
                oFee.FeeTypeKey = nFeeTypeKey;
                r = oFee.LoadByKey();

                if (r.IsSuccess)
                {
                    IFee o = (IFee)ServerApplication.NewComponent("Welririx.SELTAVO.Fee", null, this.UserInfo);
                    if (o != null)
                    {
                        o.SELTAVOProductFamily = SELTAVOProductFamily.TradeLicense;
                        r += o.SetFeeTypeVersion(oFee.FeeLibraryType, this);

                        // The quantity is calculated against this licence, using the fee type
                        // version set just above.
                        if (r.IsSuccess && !r.IsNoDataFound)
                            r += o.CalculateQuantity(this);
                        if (r.IsSuccess && !r.IsNoDataFound)
                        {
                            dQty = o.Quantity;
                        }
                    }
                }
            }
            return r;
        }
        #endregion
    }

    #endregion
}
