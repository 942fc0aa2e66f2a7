/*
 * Handles trade license fee payment, payment voiding and milestone (process state) advancement.
 * GetUnpaidFeesInterface finds the applications the user may pay, then loads their unpaid fees.
 * PaySELTAVOTradeFees groups the rows of a fee table by application key; GetFeesAndPayments turns
 * each group into summed fee and payment lists, and PayTradeApplication posts them inside a
 * "PayTradeLicense" transaction. The ProcessNextState overloads advance milestones, either through
 * a supervisor override or through ProcessAllNextState, which repeats the protected step until a
 * status check, an error or the last milestone stops it. The payment, void and milestone methods
 * each load a license into this same instance by setting TradeLicenseKey first, so they replace
 * its loaded state.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Exceptions;
using Welririx.Core.UserObjects;
using Welririx.Core.Attributes;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Upgrade;
using Welririx.Utility.Data;
using Welririx.SELTAVO.BaseClasses;
using Welririx.SELTAVO.FinUtility;
using Welririx.ECM;
using Welririx.Resources;

using Welririx.Cashiering;
using Welririx.Cashiering.InterDepartmentCostRecovery;

using Welririx.Application;

namespace Welririx.SELTAVO.TradeLicense
{
    public partial class TradeLicense : TradeLicenseBase, ITradeLicense, IBatchProcess
    {
        #region ICommonApplication implementation

        /// <summary>
        /// Get unpaid fees for given wheres
        /// </summary>
        public Result GetUnpaidFeesInterface(
            DBOperativeCollection ApplicationWheres,
            DBOperativeCollection FeeWheres,
            ref IFeeCollection UnpaidFees)
        {
            // Each step adds its Result into result, and the data source is only initialised and
            // queried while result.IsSuccess holds.
            Result result = Result.Success;
            DBOperativeCollection applicationWheres = new DBOperativeCollection();
            CDBSchema schema = null;
            DataSource dataSource = new DataSource();
            SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.GetProvider());

            string applicationTypeName = "SELTAVO.TradeLicense";

            // These three columns are read back by position below, as row[0] key, row[1] license
            // type and row[2] status code, so their order here must match those indexes.
            applicationWheres.Add(new IDOperativeByCommonID(applicationTypeName, "TradeLicense.Application.ApplicationKey"));
            applicationWheres.Add(new IDOperativeByCommonID(applicationTypeName, "TradeLicense.LicenseType.LicenseType"));
            applicationWheres.Add(new IDOperativeByCommonID(applicationTypeName, "TradeLicense.TradeStatus.Code"));

            // Builds the TradeLicense schema, which the next call extends with the caller's
            // ApplicationWheres so that both sets of columns can be selected from one table.
            result += schemaLoader.GenerateSchemaByCommonID(applicationTypeName, "TradeLicense", out schema);

            CashieringUtils cashieringUtils = new CashieringUtils();

            result += cashieringUtils.GenerateDBOperativeCollectionSchema(
                applicationTypeName,
                applicationWheres,
                ApplicationWheres,
                null,
                schemaLoader,
                ref schema);

            if (result.IsSuccess)
            {
                result += dataSource.Init(schema, this.UserInfo.GetProvider());
            }

            // pager stays null when any earlier step failed, and every use below checks it for
            // null before reading tables or rows.
            DataSetPager pager = null;
            if (result.IsSuccess)
            {
                result += dataSource.Select_AsSingleTable(
                    applicationWheres,
                    ApplicationWheres,
                    null,
                    out pager);
            }

            // applications becomes an SQL IN list. Example: rows with keys 1, 12 and 45, where the
            // user has rights on 12 and 45, give "(12,45)", because key 1 fails the > 1 test. If
            // no row qualifies it ends as "()", and when there are no rows at all it stays empty.
            string applications = string.Empty;

            // Collect the application keys that the user has permission to view and pay
            if (pager != null && pager.Tables.Count > 0 && pager.Tables[0].Rows.Count > 0)
            {
                // delim is empty for the first key, so no leading comma is written; it becomes ","
                // after the first append and stays that way for the rest of the keys.
                string delim = string.Empty;
                applications = "(";

                foreach (DataRow row in pager.Tables[0].Rows)
                {
                    int applicationKey = Converter.CastToInt(row[0]);
                    string licType = row[1].ToString();
                    string licStatus = row[2].ToString();

                    // Keys of 0 and 1 are skipped. Both access paths are built from the row's
                    // license type, and the second also uses its status code, so the same user may
                    // pay fees for one status and not for another.
                    if (applicationKey > 1 &&
                        UserInfo.HaveAccRight(
                        "SELTAVO/Trade License/License Types/" +
                        licType +
                        "/License/View License/View Fee/Pay Fee",
                        "SELTAVO/Trade License/Status Codes/" +
                        licType + "/License/View License/View Fees/Pay Fee/Status/" + licStatus))
                    {
                        applications += (delim + applicationKey.ToString());
                        if (delim == string.Empty)
                        {
                            delim = ",";
                        }
                    }
                }

                applications += ")";
            }

            // This filter is added to the caller's FeeWheres collection itself, even when no
            // application qualifies, so the caller sees the extra condition after the call.
            FeeWheres.Add(new IDOperativeByCommonID("SELTAVO", "Fee.FeeStatus",
                ComparisonOperator.DoesNotEqual, "P"));

            // The "()" test keeps an empty IN clause out of the query. When nothing qualifies,
            // UnpaidFees is left as it was and the accumulated result is returned.
            if (pager != null && pager.Tables.Count > 0 &&
                pager.Tables[0].Rows.Count > 0 && applications != "()")
            {
                // The list holds only text formatted from int values, built in the loop above.
                FeeWheres.Add(new IDOpFreeForm("AND APFEE.APKEY IN " + applications));

                IFeeCollection liveFees = ServerApplication.NewComponent(
                    "Welririx.SELTAVO.FeeCollection", this.UserInfo) as IFeeCollection;

                result += liveFees.Load(FeeWheres);

                // Only fees with a positive unpaid balance are added; fully paid fees and zero or
                // negative balances are skipped.
                foreach (IFee i in liveFees)
                {
                    if (i.TotalUnpaidAmount > 0M)
                        result += UnpaidFees.Add(i);
                }
            }

            return result;
        }


        /// <summary>
        /// Pay a given amount on behalf of an application. Think IVR payments. The fee key is the key to the
        ///	AP_FEE table as opposed to the FEEMASTER table.
        /// </summary>
        /// <param name="oPaymentList">Payment to add</param>
        /// <param name="dtFeeInfo">Fee information for fees seeking payment</param>
        /// <param name="nContactKey">The lgal entity paying these fees</param>
        public Result PaySELTAVOTradeFees(ComponentList oPaymentList, DataTable dtFeeInfo, int nContactKey)
        {
            // dtFeeInfo is read by position throughout: [0] application fee key, [1] amount, [2]
            // application type name, [3] payment ID within oPaymentList, [4] application key.
            // Columns 0, 3 and 4 are cast to int and column 1 to decimal, so other stored types
            // throw InvalidCastException.
            Result result = Result.Success;
            ComponentList srcPaymentList = null;
            ComponentList feesList = null;

            //Get trade application keys affected by this payment

            ArrayList appKeysList = new ArrayList();
            // Collects each distinct application key once, for rows whose type name ends with
            // "Trade" and whose key is above 1. Example: rows for applications 7, 7 and 9 give the
            // list [7, 9].
            foreach (DataRow dr in dtFeeInfo.Rows)
            {
                if (dr[2].ToString().EndsWith("Trade") && (int)dr[4] > 1 && !appKeysList.Contains((int)dr[4]))
                    appKeysList.Add(dr[4]);
            }


            //For each application key, get the corresponding fees and payments and pay them

            if (appKeysList.Count > 0)
            {
                IEnumerator empLoop = appKeysList.GetEnumerator();
                while(empLoop.MoveNext())
                {
                    // Each call overwrites result. Only the last application's result, or the
                    // first failure, reaches the caller.
                    result = GetFeesAndPayments(oPaymentList, dtFeeInfo, (int)empLoop.Current, out srcPaymentList, out feesList);
                    if (result.HasFailed)
                        break;
                    
                    // An application is paid only when it has at least one fee and one payment;
                    // rows whose column 3 is 0 or less add no payment, so an application with only
                    // such rows is skipped without error.
                    if (result.IsSuccess && srcPaymentList != null && feesList != null && srcPaymentList.Count > 0 && feesList.Count > 0)
                    {
                        result = PayTradeApplication(srcPaymentList, feesList, (int)empLoop.Current, nContactKey);
                        if (result.HasFailed)
                            break;
                    }
                }
            }

            return result;
        }

        private Result PayTradeApplication(ComponentList payments, ComponentList fees, 
                                int tradeLicenseKey, int contactKey)
        {
            // Loads this license and the paying contact, then posts the payments inside one named
            // transaction, which is committed or rolled back as a whole.
            Result result = Result.Success;
            IContact paymentContact = (IContact) ServerApplication.NewComponent(
                                        "Welririx.Resources.Contact",null, this.UserInfo);

            // The two loads only happen when the contact component was created; this call replaces
            // the key and loaded data of this license instance.
            if (paymentContact != null)
            {
                this.TradeLicenseKey = tradeLicenseKey;
                result += this.LoadByKey();
                paymentContact.ContactKey = contactKey;
                result += paymentContact.LoadByKey();
            }
            // IsNoDataFound stops posting when the license or the contact key matched no record,
            // even though the result counts as success.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                result += BeginTransaction("PayTradeLicense");

                if (result.IsSuccess)
                {
                    try
                    {
                        // Payments and fees are the lists built by GetFeesAndPayments, with
                        // amounts already summed for each key.
                        result += PostCashieringPayments(paymentContact, payments, fees, null);
                        if (result.IsSuccess)
                        {
                            result += this.CommitTransaction("PayTradeLicense");
                        }
                        else
                        {
                            result += this.RollBackTransaction("PayTradeLicense");
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception replaces any earlier result with error 3461094 carrying the
                        // exception; the rollback result is then added to it.
                        result = new Result(3461094, ResultSeverity.Error, "Paying trade license fees", ex);
                        result += this.RollBackTransaction("PayTradeLicense");
                    }
                }
            }

            return result;
        }

        private Result GetFeesAndPayments(ComponentList paymentList, DataTable dtFeeInfo, 
                int applicationKey, out ComponentList assocPayments, out ComponentList fees)
        {
            // Builds two lists from the rows for one application: fees keyed by ApplicationFeeKey
            // and payments keyed by the column 3 ID, with amounts summed when a key repeats.
            // Example: two rows for fee 55, amounts 10 and 15, both with payment 3, give fee 55 a
            // PayingAmount of 25 and payment 3 a PaymentAmount of 25.
            Result result = Result.Success;
            ComponentList feeList = new ComponentList();
            ComponentList feePaymentList = new ComponentList();

            foreach (DataRow dr in dtFeeInfo.Rows)
            {
                // Rows are matched by a type name starting with "SELTAVO.Trade" and by an exact
                // application key.
                if (dr[2].ToString().StartsWith("SELTAVO.Trade") && (int)dr[4] == applicationKey)
                {
                    IFee fee = (IFee)ServerApplication.NewComponent("Welririx.SELTAVO.Fee", null, this.UserInfo);
                    if (fee != null)
                    {
                        fee.ApplicationFeeKey = (int)dr[0];
                        // Only keys above 1 are loaded. TotalAmount is then set to the unpaid
                        // balance, so the fee is posted against what is still owed rather than its
                        // original total.
                        if (fee.ApplicationFeeKey > 1)
                        {
                            result += fee.LoadByKey();
                            if (result.IsSuccess)
                            {
                                fee.TotalAmount = fee.TotalUnpaidAmount;
                            }
                        }
                        // result is cumulative, so after one failed fee load no later fee is added
                        // to feeList. The payment block below is not guarded, however, and keeps
                        // collecting payments.
                        if (result.IsSuccess)
                        {
                            // IDs are compared as strings. When the fee is already listed, the
                            // freshly created component is dropped and only the listed fee's
                            // PayingAmount grows.
                            IComponent compFee = feeList.GetByID(fee.ApplicationFeeKey.ToString());
                            if (compFee == null)
                            {
                                fee.PayingAmount = (decimal)dr[1];
                                feeList.Add(fee, fee.ApplicationFeeKey.ToString());
                            }
                            else
                            { 
                                //Already in the collection, just increment the fee amount.
                                fee = compFee as IFee;
                                fee.PayingAmount = fee.PayingAmount + (decimal)dr[1];
                            }
                        }
                    }

                    // A value in column 3 above 0 marks a row that carries a payment; the matching
                    // entry in paymentList is looked up by the same ID text.
                    if ((int)dr[3] > 0)
                    {
                        IFeePayment feePayment = (IFeePayment)ServerApplication.NewComponent("Welririx.SELTAVO.FeePayment", 
                                null, this.UserInfo);
                        IComponent frompayment = paymentList.GetByID(dr[3].ToString());
                        if (frompayment != null)
                        {
                            feePayment.CopyFrom(frompayment);
                        }

                        IComponent topayment = feePaymentList.GetByID(dr[3].ToString());
                        if (topayment == null)
                        {
                            // The first row's amount is put in place of whatever amount CopyFrom
                            // brought in.
                            feePayment.PaymentAmount = (decimal)dr[1];
                            feePaymentList.Add(feePayment, dr[3].ToString());
                        }
                        else
                        {
                            //Already in the collection, just increment the fee amount.
                            feePayment = topayment as IFeePayment;
                            feePayment.PaymentAmount = feePayment.PaymentAmount + (decimal)dr[1];
                        }
                    }

                }
            }

            // Both lists are handed back even when result has failed; the caller checks HasFailed
            // before using them.
            assocPayments = feePaymentList;
            fees = feeList;
            return result;
        }


        /// <summary>
        /// Void one or more payments which are associated with a Trade License.
        /// </summary>
        /// <param name="oPayments">The payments are rooted off the parent from which
        ///	the order was created.</param>
        public Result VoidSELTAVOTradePayments(IFeePaymentCollection oPayments)
        {
            // For each payment on a trade license application, loads that license into this
            // instance and voids the payment through it. Payments on other product families are
            // skipped.
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            IFeeTransaction voidTransaction;

            foreach (IFeePayment i in oPayments)
            {
                if (((IApplicationBase)i.Application).SELTAVOProductFamily == SELTAVOProductFamily.TradeLicense)
                {
                    // Void fee transaction(s): there will be 2  - one for the payment and one for an adjustment
                    // which vouchers out the payment; both will be marked posted = false

                    voidTransaction = (IFeeTransaction)ServerApplication.NewComponent("Welririx.SELTAVO.FeeTransaction", null, this.UserInfo);

                    // Once result fails, the remaining payments are still enumerated but none is
                    // voided. Each load or void overwrites result, so the last processed payment
                    // decides what is returned.
                    if (voidTransaction != null && result.IsSuccess)
                    {
                        this.TradeLicenseKey = ((IApplicationBase) i.Application).SELTAVOProductFamilyApplicationKey;

                        // If the related TL was not loaded due to it not existing in the database
                        // the key defaults to the SELTAVO unassigned application (1) object which is nonsense
                        //
                        if (this.TradeLicenseKey > 1)
                        {
                            result = this.LoadByKey();
                            if (result.IsSuccess)
                            {
                                result = this.VoidPayment(i);
                            }
                        }
                    }
                }
            }

            return result;
        }

        #endregion

        private Result GetSourceBudgetFees(string sSrcBudget, ComponentList AllSrcBudgetFeesList, ref ComponentList SrcBudgetFeesList)
        {
            // Fills SrcBudgetFeesList with copies of the fees in AllSrcBudgetFeesList whose source
            // budget code equals sSrcBudget, keyed by ApplicationFeeKey. The target is cleared
            // first. If either list is null nothing changes, and Success is returned.
            Result result = Result.Success;
            if (SrcBudgetFeesList != null && AllSrcBudgetFeesList != null)
            {
                SrcBudgetFeesList.Clear();
                foreach (object o in AllSrcBudgetFeesList)
                {
                    IFee fee;
                    IFee feeClone;
                    fee = (IFee)ServerApplication.NewComponent("Welririx.SELTAVO.Fee", null, UserInfo);
                    // Enumerating the source list yields DictionaryEntry items whose Value is the
                    // fee; any other item type makes this cast throw.
                    DictionaryEntry de = (DictionaryEntry)o;
                    if (fee != null)
                    {
                        fee = (IFee)(de.Value);
                        // CompareTo returns 0 only for equal codes, so only an exact match is
                        // copied.
                        if (fee != null && fee.SourceBudgetNumber.Code.CompareTo(sSrcBudget) == 0)
                        {
                            feeClone = (IFee)ServerApplication.NewComponent("Welririx.SELTAVO.Fee", null, UserInfo);
                            if (feeClone != null)
                            {
                                feeClone.CopyFrom(fee);
                                SrcBudgetFeesList.Add(feeClone, feeClone.ApplicationFeeKey.ToString());
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes the child relationships and then the parent relationships of this Trade License.
        /// </summary>
        public Result DeleteParentChildRelationships()
        {
            // Deletes the child relationships first and the parent relationships only if every
            // child delete succeeded. The first failed delete stops its loop with error 3991998,
            // and deletes already done are not undone here.
            Result result = Result.Success;

            foreach (IParentChildRelationship childRelationship in ChildRelationships)
            {
                if (childRelationship.Delete().HasFailed)
                {
                    result += result.Add(3991998, ResultSeverity.Fatal, "An error occurred during Child TRADEPARENTCHILD delete");
                    break;
                }
            }

            if (result.IsSuccess)
            {
                foreach (IParentChildRelationship parentRelationship in ParentRelationships)
                {
                    if (parentRelationship.Delete().HasFailed)
                    {
                        result += result.Add(3991998, ResultSeverity.Fatal, "An error occurred during Parent TRADEPARENTCHILD delete");
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The current milestone is valid unless it belongs to a license type other than this license's type.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
        public bool IsCurrentMilestoneValid()
        {
            // A key of 1 or less means the license type or process state is not set, which counts
            // as valid. Example: license type 5 with a process state that belongs to type 7 gives
            // false; type 5 with no process state gives true.
            bool valid = true;

            if (this.LicenseType.LicenseTypeKey > 1 && this.ProcessState.ProcessStateKey > 1 &&
                this.LicenseType.LicenseTypeKey != this.ProcessState.LicenseType.LicenseTypeKey)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// This method adds process state activities member Trade License Process State and associated fees member
        /// Application Fee. Trade Status in the the process state is assigned to parent Trade License Trade Status.
        /// </summary>
        public Result ProcessNextState(ISupervisorApproval oApproval)
        {
            // Supervisor override: moves the license one milestone forward inside a
            // "PerformSupervisorOverride" transaction. It saves the approval, writes a status log,
            // reloads the next state and the application, applies the new trade status, adds that
            // state's activities and fees, then sets and saves the new process state.
            Result result = Result.Success;

            // A blank or whitespace user name skips all work and returns error 2406998, set at the
            // else branch below.
            if (!String.IsNullOrEmpty(oApproval.Supervisor.UserName.Trim()))
            {
                ILicenseProcessState nextProcessState = null;
                result = GetNextProcessState(out nextProcessState);

                // When GetNextProcessState gives no state, no transaction is started and its
                // result is returned unchanged.
                if (nextProcessState != null)
                {
                    result = this.BeginTransaction("PerformSupervisorOverride");
                    if (result.IsSuccess)
                    {
                        try
                        {
                            oApproval.ApprovalType = SupervisorOverType.Trade;
                            oApproval.TradeLicense.TradeLicenseKey = this.TradeLicenseKey;

                            result = oApproval.Add();

                            if (result.IsSuccess)
                            {
                                IStatusLog oTLStatus = ServerApplication.NewComponent<IStatusLog>();

                                if (oTLStatus != null)
                                {
                                    oTLStatus.TradeLicense = this;
									// The log records the next state's trade status only when its
									// code is not blank; otherwise it keeps the license's current
									// status.
									if (nextProcessState.TradeStatus.Code.Trim() != "")
									{
										oTLStatus.TradeStatus = nextProcessState.TradeStatus;
									}
									else
									{
										oTLStatus.TradeStatus = this.TradeStatus;
									}
								
                                    oTLStatus.ProcessState = nextProcessState;
                                    oTLStatus.StatusBy = oApproval.Supervisor.Employee;
                                    oTLStatus.StatusDateTime = ServerApplication.GetDateNow();
                                    oTLStatus.IsComputerGenerated = false;
                                    string comment = "Milestone is advanced due to supervisor override";
                                    LoadLocalString(ref comment, "OverrideStatusLogComment");
                                    oTLStatus.Comments = comment;
                                    result = oTLStatus.Add();


                                    if (result.IsSuccess)
                                    {

                                        // LoadByID finds the state by its code together with the
                                        // license type, so the type is set before the load.
                                        nextProcessState.LicenseType = this.LicenseType;
                                        result = nextProcessState.LoadByID();

                                        if (result.IsSuccess)
                                        {
                                            result = this.Application.LoadByKey();
                                            if (result.IsSuccess)
                                            {
												// As in the log above, the license's trade status
												// changes only when the next state defines a
												// non-blank one.
												if (nextProcessState.TradeStatus.Code.Trim() != "")
												{
													this.TradeStatus = nextProcessState.TradeStatus;
												}

												result = AddProcessStateActivitiesAndFees(nextProcessState, true);

                                                if (result.IsSuccess)
                                                {
                                                    // The process state is reloaded by code and license
                                                    // type, and Update runs only when that state is
                                                    // found.
                                                    this.ProcessState.Code = nextProcessState.Code;
                                                    this.ProcessState.LicenseType = this.LicenseType;
                                                    result = this.ProcessState.LoadByID();
                                                    if (result.IsSuccess && !result.IsNoDataFound)
                                                    {
                                                        result = Update();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // The component could not be created, so result fails and the
                                    // transaction is rolled back below.
                                    result = new Result(2406998, "Cannot create StatusLog Component");
                                }

                            }

                            if (result.IsSuccess)
                            {
                                // The commit result is added, so a failed commit is reported.
                                result += this.CommitTransaction("PerformSupervisorOverride");
                            }
                            else
                            {
                                result += this.RollBackTransaction("PerformSupervisorOverride");
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception replaces result with error 2406998 that includes the
                            // message, and the rollback result is added to it.
                            result = new Result(2406998, ResultSeverity.Error, "Unexpected error during supervisor override - " + ex.Message, ex);
                            result += this.RollBackTransaction("PerformSupervisorOverride");
                        }
                    }
                }
            }
            else
            {
                result = new Result(2406998, "Supervisor is needed for Supervisor Override");
            }
            return result;
        }


        public Result ProcessNextState()
        {
            // Runs the deposit balance check, then advances through every reachable milestone,
            // each in its own transaction, starting from the next state found by routing.
            Result result = Result.Success;
			result = CheckBalanceForAllDeposits();
			result = this.ProcessNextState(null, true, false);

            return result;

        }

		public Result ProcessAllNextState(string sProcessNextState, bool bSeparateTransaction)
		{
            // Advances milestone by milestone until a step reports bContinue false, a step fails,
            // or no next state is found. The first pass targets sProcessNextState when it is
            // given, or otherwise lets routing choose; each later pass targets the code that
            // routing returned.
            Result result = Result.Success;

            bool bContinue = true;
            string sNextState = sProcessNextState;
            //Must loop through all milestones since the field executable will only advance one milestone
            while (bContinue && result.IsSuccess)
            {
                // After the first pass sNextState holds a returned code, so every later pass uses
                // it as an explicit target.
                if (sNextState != null)
                {
                    result = this.ProcessNextState(true, sNextState, bSeparateTransaction, out bContinue);
                }
                else
                {
                    result = this.ProcessNextState(false, sNextState, bSeparateTransaction, out bContinue);
                }

                if (result.IsSuccess)
                {
                    if (bContinue)
                    {
						ILicenseProcessState nextProcessState = (ILicenseProcessState)ServerApplication.NewComponent
							("Welririx.SELTAVO.TradeLicense.LicenseProcessState", null, this.UserInfo);

						if (nextProcessState != null)
						{
							// The state from GetNextProcessState supplies the next target; a
							// failure or an empty code ends the loop with the last result.
							result = GetNextProcessState(out nextProcessState);

							if (result.IsSuccess && nextProcessState != null && nextProcessState.Code.Length > 0)
							{
								sNextState = nextProcessState.Code.ToString();
							}
							else
							{
								bContinue = false;
							}
						}
                    }
                }
            }

            return result;
		}


		public Result ProcessNextState(string sProcessNextState, bool bSeparateTransaction, bool bSingleNextState)
		{
			// bSingleNextState true makes a single step to the given state; false advances through
			// all reachable milestones with ProcessAllNextState.
			Result result = Result.Success;
			bool bContinue = true;

			if (bSingleNextState)
			{
				result = this.ProcessNextState(true, sProcessNextState, bSeparateTransaction, out bContinue);
			}
			else
			{
				result = ProcessAllNextState(sProcessNextState, bSeparateTransaction);
			}
			 
			return result;
		}

        /// <summary>
        /// This method adds process state activities member Trade License Process State and associated fees member
        /// Application Fee. Trade Status in the the process state is assigned to parent Trade License Trade Status.
        /// </summary>
        protected Result ProcessNextState(Boolean bUseNextState, string sNextState, Boolean bSeparateTransaction, out Boolean bContinue)
        {
            // One milestone step: reloads the license and its collections, checks that the
            // milestone matches the license type, stops at the completed state, pays at-cost fees,
            // runs the status gates, resolves the target state, adds its activities and fees, then
            // saves the new status and state. bContinue false tells a looping caller to stop.
            Result result = Result.Success;
            string nextState = "";
            bool bBeginTrans = false;
            ILicenseProcessState nextProcessState = (ILicenseProcessState)ServerApplication.NewComponent
                ("Welririx.SELTAVO.TradeLicense.LicenseProcessState", null, this.UserInfo);
            bContinue = true;

            // Loading first makes every check below use this license's stored data; a failed load
            // skips everything and returns that result.
            result = LoadByKey();
            if (result.IsSuccess)
            {
                result = LoadAllLicenseCollections();
            }

            if (result.IsSuccess)
            {

                if (IsCurrentMilestoneValid())
                {
                    try
                    {
                        // If the license type has a completed state, no more milestones, or we've reached the completed state, the processing can not continue
                        // This should not be necessary since the milestone routing will have no next state if this is reached from routing; but if running the milestone
                        // through the client as a user then we need to be sure the user doesn't advance beyond the completed state
                        if (LicenseType.CheckCompletedState(ProcessState.Code))
                        {
                            result = result.Add(2406988, ResultSeverity.Information, "The current process state is the completed state.");
                            bContinue = false;
                        }
                        else
                        {
                            // Pay all the at cost fees for the current milestone so that the fee is in place,
                            // if the permit requirement fails we still have the at cost fee paid
                            if (result.IsSuccess)
                            {
                                // At-cost fees are paid, and activities and fees added further
                                // down, before the optional transaction is begun, so a rollback of
                                // that transaction does not cover them.
                                result = PayAllAtCostFees();
                            }

                            if (result.IsSuccess)
                            {
                                //--Check the license status to see if we should not proceed with the milestone
                                if (this.CheckLicenseStatus(this.ProcessState.Code))
                                {
                                    // CheckLicenseStatus when CheckType = ManualInspection, ApplicationFee, or ApplicationReivew will return true
                                    // if the checks fails.  This means No processing can occur
                                    bContinue = false;
                                }
                                else //--The milestone status checks were successful
                                {
                                  
                                    // With an explicit target, the state is loaded by code and
                                    // license type; if no such state exists, IsNoDataFound stops
                                    // the step at the test below.
                                    if (bUseNextState)
                                    {
                                        nextState = sNextState;
                                        nextProcessState.Code = sNextState;
                                        nextProcessState.LicenseType = this.LicenseType;
                                        result = nextProcessState.LoadByID();
                                    }
                                    else
                                    {
                                        //--Get the new current state
                                        result = GetNextProcessState(out nextProcessState);

                                        if (result.IsSuccess && nextProcessState != null && nextProcessState.Code.Length > 0)
                                        {
                                            nextState = nextProcessState.Code.ToString();
                                        }
                                        else
                                        {
                                            nextState = "";
                                            bContinue = false;
                                        }
                                    }

                                    // Work continues only with a non-empty target code, a
                                    // successful result and a state that was actually found.
                                    if (nextState.Length > 0 && result.IsSuccess && !result.IsNoDataFound)
                                    {

                                        //--Add activities and fees for the new current state
                                        result = AddProcessStateActivitiesAndFees(nextProcessState, true);

                                        if (result.IsSuccess)
                                        {
                                            if (bSeparateTransaction)
                                            {
                                                result = this.BeginTransaction("ProcessNextState");
                                                if (result.IsSuccess)
                                                {
                                                    bBeginTrans = true;
                                                }
                                            }

                                            // Update the Trade License process state to the new milestone
                                            // and add a log item for this milestone processing
                                            if (result.IsSuccess && nextProcessState != null && nextProcessState.TradeStatus.Code.Trim().Length > 0
                                                && nextProcessState.TradeStatus != null)
                                            {
                                                result = UpdateLicenseStatusAndProcessState(nextProcessState.TradeStatus.Code, nextProcessState);
                                            }
                                            else
                                            {
                                                result = UpdateProcessState(nextProcessState);
                                            }

                                            if (result.IsSuccess)
                                            {
                                                if (bSeparateTransaction)
                                                {
                                                    // The commit result is added, so a failed commit is reported.
                                                    result += this.CommitTransaction("ProcessNextState");
                                                }
                                            }
                                            else
                                            {
                                                if (bSeparateTransaction)
                                                {
                                                    this.RollBackTransaction("ProcessNextState");
                                                }
                                                // A failed update ends the loop in
                                                // ProcessAllNextState by clearing bContinue.
                                                bContinue = false;
                                            }

                                        }
                                        else
                                        {
                                            bContinue = false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                bContinue = false;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The fatal 2406989 result carries the exception message. This also
                        // catches the ResultException that CheckLicenseStatus throws, and the
                        // rollback runs only when this call began the transaction.
                        result += result.Add(2406989, ResultSeverity.Fatal, ex.Message.ToString());
                        if (bSeparateTransaction)
                        {
                            // Only if we began the transaction will we rollback for this transaction
                            if (bBeginTrans)
                                result += this.RollBackTransaction("ProcessNextState");
                        }
                        bContinue = false;

                    }

                    if (result.IsSuccess)
                    {
                        // Runs after every successful step, including one that a gate blocked or
                        // that reached the completed state.
                        result = LinkFeesToDepositAccount();
                    }

                }
                else // if (IsCurrentMilestoneValid())
                {
                    // Warning 2406983 names the milestone code, the license type that milestone
                    // belongs to, this license's type and the license number; the template is
                    // replaced by a localised string when one exists for the key.
                    string lsMessage = "The {0} milestone is associated with Application Type {1}, not Application Type {2}.  Next milestone processing cannot be done for application {3}.";
                    string lsCallingMethodMessage = "";

                    LoadLocalString(ref lsMessage, "ApplicationTypeAndMilestoneNotAssociated");
                    lsCallingMethodMessage = string.Format(lsMessage,this.ProcessState.Code,this.ProcessState.LicenseType.LicenseType, this.LicenseType.LicenseType, this.LicenseNumber );
                    result += new Result(2406983, ResultSeverity.Warning, lsCallingMethodMessage);

                }
            }
            return result;
        }

        private bool IsStatusCheckValid(IProcessStateStatusCheck objStatusCheck)
        {
            // DateTime.MinValue means a date is not set. Example: an effective date of tomorrow
            // makes the check invalid, and so does an expire date of yesterday; a check with
            // neither date set is always valid.
            bool valid = true;

            // Check for new ones
            if (objStatusCheck.EffectiveDate.CompareTo(DateTime.MinValue) != 0)
            {
                if (objStatusCheck.EffectiveDate.CompareTo(ServerApplication.GetDateNow()) > 0)
                    valid = false; // Skip this objStatusCheck since it's not effective yet
            }


            // Check for expiring ones
            // If not valid then don't bother checking since the sop is already invalid for the check
            if (valid)
            {
                if (objStatusCheck.ExpireDate.CompareTo(DateTime.MinValue) != 0)
                {
                    if (objStatusCheck.ExpireDate.CompareTo(ServerApplication.GetDateNow()) < 0)
                        valid = false; // No reason to check since the sop is expired
                }
            }

            return valid;
        }

        public bool CheckLicenseStatus()
        {
            bool retVal = false;

            // Checks the gates for the current process state; the string overload below checks
            // them for a given state code.
            retVal = this.CheckLicenseStatus(false, "");

            return retVal;
        }

        public bool CheckLicenseStatus(string sProcessNextState)
        {
            bool retVal = false;

            retVal = this.CheckLicenseStatus(true, sProcessNextState);

            return retVal;
        }

        public bool CheckLicenseStatus(Boolean bUseNextState, string sNextState)
        {
            bool retVal = false;
            // Returns true when a gate blocks progress and false when all pass. A milestone that
            // does not match the license type always blocks. A failed result from loading the
            // checks, a formula or the constraints throws ResultException instead of returning.
            bool bCheckStatus = false;
            Result result = Result.Success;
            string currentState = "";


            //--Spin through the milestone activities for a check
            if (!IsCurrentMilestoneValid())
            {
                bCheckStatus = true;
            }
            else
            {

                //-Initialize the currentState based upon whether we are checking the
                // next step in the process or the current one.
                if (!bUseNextState)
                {
                    currentState = this.ProcessState.Code;
                }
                else
                {
                    currentState = sNextState;
                }

                //-Spin through the StatusCheck objects and perform any checks necessary
                if (currentState != null && currentState.Length > 0)
                {


                    //--Get the StatusChecks
                    IProcessStateStatusCheckCollection objStatusChecks = (IProcessStateStatusCheckCollection)
                        ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ProcessStateStatusCheckCollection", null, this.UserInfo);

                    if (objStatusChecks != null)
                    {
                        // The checks are loaded by the process state's key; a currentState that is
                        // null or empty skips them entirely.
                        objStatusChecks.ProcessState = this.ProcessState.ProcessStateKey;

                        result = objStatusChecks.Load();

                        if (result.IsSuccess && result != Result.NoDataFound)
                        {
                            foreach (IProcessStateStatusCheck objStatusChk in objStatusChecks)
                            {
                                // Check for expiredSOP.  If the sop has expired, don't check it.
                                if (!IsStatusCheckValid(objStatusChk))
                                    continue;

                                // We need to check the Formula of the Process State Status Check
                                // before we check the other data in the Process State Status Check.
                                // If the Formula method returns false then do not check this process state - just exit.
                                if (objStatusChk.CheckFormula.HandlerKey > 1)
                                {
                                    object retValue;	// The method signature returns a bool so we return a generic object and cast it here later

                                    result = ServerApplication.InvokeSpecificEvent(objStatusChk.CheckFormula.HandlerKey,
                                            this.UserInfo, out retValue, new object[] { this });

                                    if (result.IsSuccess && retValue != null && retValue.GetType() == typeof(Boolean))
                                    {
                                        bCheckStatus = (bool)retValue;
                                        if (bCheckStatus)
                                            break;
                                        continue;
                                    }
                                    else
                                    {
                                        if (result.HasFailed)
                                            break;
                                        continue;
                                    }
                                }
                                else
                                {
                                    // Check effective date if this objStatusCheck has one
                                    if (objStatusChk.EffectiveDate > DateTime.Now && !Component.IsEmptyValue(objStatusChk.EffectiveDate))
                                        continue;

                                    // Check expire date if this objStatusCheck has one
                                    if (objStatusChk.ExpireDate <= DateTime.Now && !Component.IsEmptyValue(objStatusChk.ExpireDate))
                                        continue;
                                }


                                //-Check the objStatusCheck method
                                if (objStatusChk.CheckType == ProcessStateStatusCheckType.Conditions ||
                                    objStatusChk.CheckType == ProcessStateStatusCheckType.Restrictions)
                                {
                                    bCheckStatus = CheckLicenseStatusConditions(objStatusChk);
                                }

                                if (objStatusChk.CheckType == ProcessStateStatusCheckType.ApplicationFee)
                                {
                                    bCheckStatus = CheckLicenseStatusFees(objStatusChk);
                                }

                                if (objStatusChk.CheckType == ProcessStateStatusCheckType.ApplicationReview)
                                {
                                    bCheckStatus = CheckLicenseStatusReviews(objStatusChk);
                                }

                                if (objStatusChk.CheckType == ProcessStateStatusCheckType.NextRenewalDate)
                                {
                                    bCheckStatus = CheckLicenseStatusNextRenewal(objStatusChk);
                                }

                                if (objStatusChk.CheckType == ProcessStateStatusCheckType.ManualInspection)
                                {
                                    bCheckStatus = CheckLicenseStatusInspections(objStatusChk);
                                }
                                // Once one of the checks fails, we are done checking - cancel the rest.
                                if (bCheckStatus)
                                    break;
                            }
                        }
                    }
                }

                // When no status check blocked, any message returned by CheckRequiredConstraints
                // blocks the step.
                if (!bCheckStatus)
                {
					ArrayList arrShowMsg;
					result = CheckRequiredConstraints(out arrShowMsg);
					if(result.IsSuccess && arrShowMsg.Count > 0)
					{
						bCheckStatus = true;
					}
				}

				// The throw hands the failed result to callers as a ResultException with a
				// localised message, so a caller expecting only true or false must catch it.
				if(!result.IsSuccess)
				{
					string strUnexpectedError = "Unexpected Error Occurred";
					LoadLocalString(ref strUnexpectedError,"UnexpectedError");
					throw new ResultException(strUnexpectedError,result);
				}
			}
            // Return true if the checks fail; otherwise return false.

            retVal = bCheckStatus;

            return retVal;
        }

        private void BuildTable(ref DataTable dtStatus)
        {
            // Adds fourteen columns in a fixed order, so their index positions stay stable. Add
            // with a name only creates string columns, and calling this on a table that already
            // has any of these names throws DuplicateNameException.
            dtStatus.Columns.Add("gcStatus");
            dtStatus.Columns.Add("gcTitle");
            dtStatus.Columns.Add("gcItemDescription");
            dtStatus.Columns.Add("gcItemStatus");
            dtStatus.Columns.Add("gcType");
            dtStatus.Columns.Add("gcKey");
            dtStatus.Columns.Add("gcDPDesc");
            dtStatus.Columns.Add("gcProcessStateStatusCheckKey");
            dtStatus.Columns.Add("gcAssignedTo");
            dtStatus.Columns.Add("gcdueDate");
            dtStatus.Columns.Add("gcSOP");
            dtStatus.Columns.Add("gcItemType");
            dtStatus.Columns.Add("gcSeriesNum");
            dtStatus.Columns.Add("gcIsPartial");
        }

    }

}
