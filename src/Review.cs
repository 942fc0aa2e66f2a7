#region Using directives

using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Core.Extensions;
using Welririx.Core.Security;
using Welririx.Data.Provider;
using Welririx.Resources;
using Welririx.Attachments;
using Welririx.SELTAVO;

#endregion

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// The Review component. 
    /// </summary>
    [Serializable()]
    public class Review :
        Welririx.SELTAVO.TradeLicense.ReviewBase,
        IReview
    {
        /// <summary>
        /// Component moniker passed to ServerApplication.NewComponent when AddReviewDetails creates
        /// one detail per qualifying detail type.
        /// </summary>
        private const string ReviewDetailMoniker = "Welririx.SELTAVO.TradeLicense.ReviewDetail";

        /// <summary>
        /// Not read by any method here; AddReviewDetailsWithOverride calls AddReviewDetails without
        /// consulting it.
        /// </summary>
        private bool m_OverrideReviewDetailFlag = false;

        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public Review(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Review()
        {
        }
        #endregion

        #region Framework overridden methods

        /// <summary>
        /// Initializes this Review instance. 
        /// </summary>
        /// <returns>A Result object indicating success or failure.</returns>
        protected override Result InitComponent()
        {
            // Child collections such as ReviewProblems and ReviewDetails are written with this
            // review, so problems added to the collection are saved when the review is saved.
            ProcessCollectionsRecursively = true; //always process all collections for this object
            return base.InitComponent();
        }
        #endregion

        #region Public Methodss

        /// <summary>
        /// Associates a department to the License Review.
        /// A usual practice when a department is un-assigned from any work group type.
        /// </summary>
        public Result AssignDepartment(IDepartment oDepartment)
        {
            Result result = Result.Success;

            // The department is set even when it is null or blank, but it is only persisted for a
            // non-blank code; otherwise the caller must save the review.
            Department = oDepartment;

            // A department whose code equals the space placeholder counts as unassigned, so no
            // update is issued for it.
            if (oDepartment != null)
                if (((IComponentCode)oDepartment).Code.CompareTo(Constants.SpaceString) != 0)
                    result = Update();

            return result;
        }

        /// <summary>
        /// Assigns the license review to the employee specified.
        /// </summary>
        public Result AssignReview(IEmployee oAssignedTo)
        {
            Result result = Result.Success;
            object oHidden = null;

            // Agency handlers can veto the assignment; if "BeforeAssignReview" fails, nothing is
            // changed and the "After" event is skipped.
            result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeAssignReview", UserInfo, ref oHidden, this);
            if (result.IsSuccess)
            {
                AssignedTo = oAssignedTo;
                // An employee ID that is empty or equals the space placeholder means no reviewer,
                // so passing null or a blank employee clears the assigned flag.
                if (null != oAssignedTo && oAssignedTo.EmployeeID.Length > 0 && oAssignedTo.EmployeeID.CompareTo(Constants.SpaceString) != 0)
                {
                    IsAssigned = true;
                }
                else
                {
                    IsAssigned = false;
                }

                try
                {
                    result = BeginTransaction("AssignReview");
                    if (result.IsSuccess)
                    {
                        // UpdateInternal is used instead of Update so ValidateFlags does not
                        // recompute IsAssigned, which was set just above.
                        result = UpdateInternal();
                        if (result.IsSuccess)
                        {
                            // The review save and the license's last-activity stamp share one
                            // transaction, so either both persist or neither does.
                            result = TradeLicense.UpdateLastActivityForTradeLicense();
                            if (result.IsSuccess)
                            {
                                result = CommitTransaction("AssignReview");
                            }
                            else
                            {
                                result += RollBackTransaction("AssignReview");
                            }
                        }
                        else
                        {
                            result += RollBackTransaction("AssignReview");
                        }
                    }
                    else
                    {
                        result += RollBackTransaction("AssignReview");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("AssignReview");
                    // The error is added to the rollback result so the caller sees both the
                    // rollback outcome and the exception message.
                    result += new Result(3885998, ResultSeverity.Error, "An error occur during review update. " + ex.Message, ex);
                }
            }

            if (result.IsSuccess)
            {
                // Runs only after a committed assignment, so handlers never see an assignment that
                // was rolled back.
                result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterAssignReview", UserInfo, ref oHidden, this);
            }

            return result;
        }

        /// <summary>
        /// Records the review result automatically.  Also update the license activity
        /// information.
        /// </summary>
        /// <remarks>
        /// This function takes into account several scenarios.
        /// 1. If the review result action is "Transfer", it will perform another review
        ///    
        /// 2. If the review result action is "Correction", it will auto-create a review
        ///    problem out of itself.
        ///    
        /// 3. Otherwise, it will update the review and process the next state.
        /// </remarks>
        public Result RecordReviewResult()
        {
            Result result = Result.Success;

            // The result must load; when it is not found, the method returns without saving
            // anything.
            result = ReviewResult.LoadByKey();
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                result = BeginTransaction("AutoRecordResult");
                if (result.IsSuccess)
                {
                    try
                    {
                        // The result action decides the path: Transfer creates a new review to
                        // carry the work, Correction closes open problems, and any other action
                        // just saves and advances the license state.
                        if (ReviewResult.ResultAction == ReviewResultAction.Transfer)
                        {
                            IReview oReReview = (IReview)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.Review", null, UserInfo);

                            if (oReReview != null)
                            {
                                // The new review is passed empty. Its ResultDateTime is the
                                // default with year 1, so the overload does not stamp ResultBy on
                                // it.
                                result = this.RecordReviewResult(oReReview);
                            }
                        }
                        else if (ReviewResult.ResultAction == ReviewResultAction.Correction)
                        {
                            IReviewProblem oProblem = (IReviewProblem)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ReviewProblem", null, UserInfo);

                            if (oProblem != null)
                            {
                                // The problem object only carries the resolution code and date to
                                // the overload, which uses them to close this review's open
                                // problems. It is never saved itself.
                                oProblem.Resolution.Code = ReviewResult.AutoResolveProblem.Code;
                                oProblem.ResolutionDate = CompletedDateTime;

                                result = this.RecordReviewResult(null, oProblem);
                            }
                        }
                        else // deferral and none do pretty much the same thing
                        {
                            // Update opens its own transaction, nested inside "AutoRecordResult".
                            result = this.Update();
                            if (result.IsSuccess)
                            {
                                // At-cost fees are recalculated before ProcessNextState so the
                                // next state sees current fees.
                                result += CheckAddAtCostFees();
                                if (result.IsSuccess)
                                {
                                    result += TradeLicense.ProcessNextState();
                                }

                                if (result.IsSuccess)
                                {
                                    // This assignment replaces the accumulated result, so earlier
                                    // warnings from fees or state processing are dropped when it
                                    // succeeds.
                                    result = TradeLicense.UpdateLastActivityForTradeLicense();
                                }
                            }
                        }

                        if (result.IsSuccess)
                        {
                            // The commit result is added, so a failed commit is reported to the
                            // caller; the rollback results are not checked.
                            result += CommitTransaction("AutoRecordResult");
                        }
                        else
                        {
                            RollBackTransaction("AutoRecordResult");
                        }
                    }
                    catch (Exception ex)
                    {
                        RollBackTransaction("AutoRecordResult");
                        // The exception replaces any earlier result and is reported with code
                        // 3885998.
                        result = new Result(3885998, ex.Message);
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Record the review results for this object.
        /// </summary>
        public Result RecordReviewResult(IReview oReReview)
        {
            Result result = Result.Success;

            // If the result is not found, the method does nothing and returns success with no
            // data.
            result = ReviewResult.LoadByKey();

            if (result.IsSuccess && !result.IsNoDataFound)
            {
                // transfer the license review and then update this one
                if (oReReview != null)
                {
                    // valid result date?
                    if (oReReview.ResultDateTime.Year > 1)
                        oReReview.ResultBy = UserInfo.Employee;
                }

                // A blank or space-placeholder ResultBy is filled with the current user's employee
                // before saving.
                if (ResultBy.EmployeeID.CompareTo(Constants.SpaceString) == 0 || ResultBy.EmployeeID.Length <= 0)
                    this.ResultBy.EmployeeID = UserInfo.Employee.EmployeeID;

                result += BeginTransaction("RecordReviewResult");
                if (result.IsSuccess)
                {
                    try
                    {
                        result = this.Update();
                        if (result.IsSuccess)
                        {
                            if (ReviewResult.ResultAction == ReviewResultAction.Transfer)
                            {
                                // If oReReview is null and the action is Transfer, this
                                // dereference throws. The catch then rolls back and reports the
                                // error.
                                result = oReReview.AddReReview(TradeLicense, this);
                            }

                            // Overwrites the AddReReview result, so a failed transfer does not
                            // stop the commit.
                            result = TradeLicense.UpdateLastActivityForTradeLicense();

                            if (result.IsSuccess)
                            {
                                result += CheckAddAtCostFees();
                                if (result.IsSuccess)
                                {
                                    result += TradeLicense.ProcessNextState();
                                }
                            }
                        }

                        if (result.IsSuccess)
                            result += CommitTransaction("RecordReviewResult");
                        else
                            result += RollBackTransaction("RecordReviewResult");
                    }
                    catch (Exception ex)
                    {
                        // The rollback result replaces the earlier result before the exception is
                        // added, so earlier messages are discarded.
                        result = RollBackTransaction("RecordReviewResult");
                        result += new Result(
                            3885998,
                            ResultSeverity.Error,
                            "An error occur during record review result. " + ex.Message, ex);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Record the review results for this object. Updates an existing 
        /// problem with the completion date.
        /// </summary>
        public Result RecordReviewResult(IReview oReReview, IReviewProblem oProblem)
        {
            Result result = Result.Success;

            result = ReviewResult.LoadByKey();

            if (result.IsSuccess && !result.IsNoDataFound)
            {
                // transfer the license review and then update this one
                if (oReReview != null)
                {
                    // valid result date?
                    if (oReReview.ResultDateTime.Year > 1)
                        oReReview.ResultBy = UserInfo.Employee;
                }

                if (ResultBy.EmployeeID.CompareTo(Constants.SpaceString) == 0 || ResultBy.EmployeeID.Length <= 0)
                    this.ResultBy.EmployeeID = UserInfo.Employee.EmployeeID;

                result += BeginTransaction("RecordReviewResult");
                if (result.IsSuccess)
                {
                    try
                    {
                        result = this.Update();
                        if (result.IsSuccess)
                        {
                            if (ReviewResult.ResultAction == ReviewResultAction.Transfer)
                            {
                                // we need to find what problem code are held by this review
                                string problemCode = string.Empty;
                                // True only when no auto-resolve code is configured. Then open
                                // codes are transferred to the re-review, and problems are closed
                                // with the literal code "Transfer".
                                bool reReview = false;

                                // A code made only of spaces counts as no code, so problems are
                                // then closed as "Transfer".
                                if (!string.IsNullOrEmpty(ReviewResult.AutoResolveProblem.Code.Trim()))
                                    problemCode = ReviewResult.AutoResolveProblem.Code;

                                if (string.IsNullOrEmpty(problemCode.Trim()))
                                {
                                    problemCode = "Transfer";
                                    reReview = true;
                                }

                                if (oReReview != null)
                                {
									// When an auto-resolve code exists, reReview stays false, so
									// open violations are not copied to the new review; they are
									// closed here with that code instead.
									result = oReReview.AddReReview(TradeLicense, this, reReview);
                                }

                                // update the review problem.
                                if (result.IsSuccess)
                                {
                                    // Problems are closed only after the re-review is added. With
                                    // reReview true, CopyOpenCodeViolations has already copied the
                                    // still-open problems.
                                    result += this.CloseAllOpenProblems(problemCode, CompletedDateTime);
                                }
                            }
                            else if (ReviewResult.ResultAction == ReviewResultAction.Correction)
                            {
                                // update this problem.
                                if (null != oProblem)
                                {
                                    // A null oProblem or no open problems leaves every problem as
                                    // it is.
                                    if (this.GetOpenProblemCount() > 0)
                                        result = this.CloseAllOpenProblems(oProblem.Resolution.Code, oProblem.ResolutionDate);
                                }
                            }

                            // Assigning here discards the result of AddReReview,
                            // CloseAllOpenProblems or the correction close, so their failures do
                            // not block the commit.
                            result = TradeLicense.UpdateLastActivityForTradeLicense();
                            if (result.IsSuccess)
                            {
                                // This check repeats the one above it and is always true.
                                if (result.IsSuccess)
                                {
                                    result += CheckAddAtCostFees();
                                    if (result.IsSuccess)
                                    {
                                        result += TradeLicense.ProcessNextState();
                                    }
                                }
                            }
                        }

                        if (result.IsSuccess)
                            result += CommitTransaction("RecordReviewResult");
                        else
                            result += RollBackTransaction("RecordReviewResult");
                    }
                    catch (Exception ex)
                    {
                        result = RollBackTransaction("RecordReviewResult");
                        result += new Result(3885998, ResultSeverity.Error, "An error occur during record review result. " + ex.Message, ex);
                    }
                }
            }

            return result;
        }

		/// <summary>
		/// Record the review results for this object. Updates an existing 
		/// problem with the completion date.
		/// </summary>
		public Result RecordReviewResult(IReview oReview, IReviewProblem oProblem, IReview oReReview, bool bAutoResolve, bool bReReview)
		{
			Result result = Result.Success;
            // Turned on so the problems copied from oReview below are saved with this review.
            base.ProcessCollectionsRecursively = true;

			IReview oTmpReReview = null;

			if (null != oReReview)
			{
				// The re-review is worked on as a fresh component copied from oReReview, so the
				// caller's object is not the one that gets added.
				oTmpReReview = (IReview)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.Review", null, UserInfo);
				if (null != oTmpReReview)
				{
					oTmpReReview.CopyFrom(oReReview);
				}
			}

			foreach (IReviewProblem temp in oReview.ReviewProblems)
			{
				// Every copied problem gets key 1. This presumably marks the problem as unsaved so
				// it is added as a new row, but only the assignment itself is shown.
				temp.ReviewProblemKey = 1;
				this.ReviewProblems.Add(temp);
			}

			// Each field from oReview is copied only when it holds a value, so empty fields on the
			// source never wipe out values already on this review.
			if (oReview.StartDateTime > DateTime.MinValue)
				StartDateTime = oReview.StartDateTime;

			if (false == string.IsNullOrWhiteSpace(oReview.StartedBy.EmployeeID))
				StartedBy.EmployeeID = oReview.StartedBy.EmployeeID;

			if (oReview.CompletedDateTime > DateTime.MinValue)
				CompletedDateTime = oReview.CompletedDateTime;

			if (false == string.IsNullOrWhiteSpace(oReview.CompletedBy.EmployeeID))
				CompletedBy.EmployeeID = oReview.CompletedBy.EmployeeID;

			// Only the code is copied. ReviewResult is then loaded by key in RecordReviewResult,
			// which fills ResultAction.
			if (oReview.ReviewResult.Code.Length > 0)
				ReviewResult.Code = oReview.ReviewResult.Code;

			if (oReview.ResultDateTime > DateTime.MinValue)
				ResultDateTime = oReview.ResultDateTime;

			if (false == string.IsNullOrWhiteSpace(oReview.ResultBy.EmployeeID))
				ResultBy.EmployeeID = oReview.ResultBy.EmployeeID;

			if (oReview.ActualTime > 0)
				ActualTime = oReview.ActualTime;

			// With either flag set, the overload that transfers or closes problems runs. Otherwise
			// the automatic path runs and builds its own re-review or problem.
			if (bAutoResolve || bReReview)
			{
				result = this.RecordReviewResult(oTmpReReview, oProblem);
			}
			else
			{
				result = this.RecordReviewResult();
			}

			return result;
		}

		/// <summary>
		/// Creates a new license review.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;

			result = BeginTransaction("A_1023_3885");

			if (result.IsSuccess)
			{
				try
				{
					// A due date that is already set is kept. CalculateDueDate runs only when none
					// is set.
					if (!(DueDate > DateTime.MinValue))
					{
						result = CalculateDueDate();
					}

					if (result.IsSuccess)
					{
						// Flags are derived before AddInternal so the stored assigned, started and
						// completed data agrees with the other fields.
						ValidateFlags();

						CheckIfStartedOrCompleted();

						result = AddInternal();
					}

					if (result.IsSuccess)
					{
						// Detail rows need this review's key, so they are added only after
						// AddInternal succeeds, in the same transaction.
						result += AddReviewDetails();
					}

					if (result.IsSuccess)
						result = CommitTransaction("A_1023_3885");
					else
						result += RollBackTransaction("A_1023_3885");
				}
				catch (Exception e)
				{
					result += RollBackTransaction("A_1023_3885");
					// Any exception while adding is reported as fatal code 2031 after the
					// rollback.
					result += new Result(2031, ResultSeverity.Fatal, e);
				}
			}

			return result;
		}

		private void CheckIfStartedOrCompleted()
		{
			// The stamping runs only when both the column and the property report a change, so
			// saving again without changes leaves StartedBy as it is.
			if (IsDirty("STARTDTTM") & IsDataChanged("StartDateTime"))
			{
				if (Component.IsEmptyValue(StartDateTime))
				{
					// Clearing the start date also clears who started, storing the space
					// placeholder rather than null.
					StartedBy.EmployeeID = Constants.SpaceString;
				}
				else
				{
					// A starter given by the caller is kept; only a blank one takes the current
					// user.
					if (string.IsNullOrWhiteSpace(StartedBy.EmployeeID))
					{
						StartedBy.EmployeeID = UserInfo.Employee.EmployeeID;
					}
				}
			}
			if (IsDirty("COMPDTTM") & IsDataChanged("CompletedDateTime"))
			{
				if (Component.IsEmptyValue(CompletedDateTime))
				{
					CompletedBy.EmployeeID = Constants.SpaceString;
				}
				else
				{
					if (string.IsNullOrWhiteSpace(CompletedBy.EmployeeID))
					{
						CompletedBy.EmployeeID = UserInfo.Employee.EmployeeID;
					}
				}
			}
		}

		/// <summary>
		/// Adds the license review detail specific to this review.
		/// </summary>
		/// <returns>Result.</returns>
		public Result AddReviewDetails()
		{
			Result result = Result.Success;
			bool bAddDtl;

			// here we loop and see if we can add new license review detail
			foreach (IReviewDetailType oDtlType in ReviewType.ReviewDetailTypes)
			{
				// A type with no add-on condition, or whose handler gives no Boolean, still gets a
				// detail.
				bAddDtl = true;  // needs to be true by default othewise if add on condition is not given, no detail will be added.
				// The effective and expire dates are exclusive bounds, so a type whose effective
				// date is exactly now is skipped.
				if ((oDtlType.EffectiveDate == DateTime.MinValue || oDtlType.EffectiveDate < ServerApplication.GetDateNow()) // effective date doesn't exist or we pass effective date
					&& (oDtlType.ExpireDate == DateTime.MinValue || oDtlType.ExpireDate > ServerApplication.GetDateNow())) // expiration date doesn't exist or we are now within the expiration date
				{
					// Handler keys of 1 or less mean no condition formula is set.
					if (oDtlType.AddOnConditionFormula.HandlerKey > 1)
					{
						object vStatus;

						// here we do the add on condition
						result = ServerApplication.InvokeSpecificEvent(oDtlType.AddOnConditionFormula.HandlerKey, UserInfo, out vStatus, this.TradeLicense);
						// A failed handler call leaves bAddDtl true but also leaves result failed,
						// so the detail is not added and the loop stops at the failure check.
						if (result.IsSuccess)
						{
							if (vStatus != null && vStatus.GetType() == typeof(Boolean))
								bAddDtl = (bool)vStatus;
						}
					}
				}
				else
				{
					bAddDtl = false;
				}

				// add the license review detail..
				if (bAddDtl)
				{
					IReviewDetail oNewDtl = (IReviewDetail)ServerApplication.NewComponent(ReviewDetailMoniker, null, UserInfo);

					if (oNewDtl != null)
					{
						oNewDtl.Review = this;
						oNewDtl.ReviewDetailType = oDtlType;

						if (result.IsSuccess)
						{
							if (bAddDtl)
							{
								// The detail is saved and then also added to the collection.
								// Because collections are processed recursively, a later save
								// could write it again.
								result += oNewDtl.Add();
								result += this.ReviewDetails.Add(oNewDtl);
							}
						}
						// Stops at the first failure. Details already added stay in the
						// collection, and the surrounding transaction decides whether they
						// persist.
						if (result.HasFailed)
							break;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Adds a license review including the license review detail specific
		/// to this review.
		/// </summary>
		public Result AddWithDtls()
		{
			Result result = Result.Success;

			// Add already adds the details, so this is the same as calling Add.
			result = Add();

			return result;
		}

		/// <summary>
		/// Adds the license review details specific to this review.
		/// </summary>
		public Result AddReviewDetailsWithOverride()
		{
			Result result = Result.Success;

			result = AddReviewDetails();

			return result;
		}

		/// <summary>
		/// Adds a re-review to this review.
		/// </summary>
		public Result AddReReview(ITradeLicense oTrade, IReview oSrcReview)
		{
			// Open code violations are copied to the re-review by default.
			return AddReReview(oTrade, oSrcReview, true);
		}

		/// <summary>
		/// Adds a re-review to this review.
		/// </summary>
		public Result AddReReview(ITradeLicense oTrade, IReview oSrcReview, bool bTransferOpenCode)
		{
			Result result = Result.Success;

			if (null != oTrade)
			{
				result = oTrade.LoadByKey();
			}

			// only do this function if the source review (oSrcReview) is a relevant review
			if (result.IsSuccess && oSrcReview.ReviewResult.Code.Length > 0 && oSrcReview.ReviewResult.Code.CompareTo(Constants.SpaceString) != 0 &&
				oSrcReview.IsRelevantReview && oSrcReview.ReviewResult.ResultAction == ReviewResultAction.Transfer)
			{
				result = PerformReReviewOnSource(oSrcReview, bTransferOpenCode);
			}

			return result;
		}

		private Result PerformReReviewOnSource(IReview oSrcReview, bool bTransferOpenCode)
		{
			Result result = Result.Success;
			IEmployee oEmployee;


			this.ReviewType = oSrcReview.ReviewType;
			this.TradeLicense = oSrcReview.TradeLicense;

            // The year of a DateTime is never 0, so IssuedBy is always set to the current user.
            if (IssuedDateTime.Year != 0)
				this.IssuedBy = UserInfo.Employee;

			if (null != AssignedTo && AssignedTo.EmployeeID.Length > 0 && AssignedTo.EmployeeID.CompareTo(Constants.SpaceString) != 0)
			{
				this.IsAssigned = true;
			}
			else
			{
				// With no explicit assignee, the license picks the reviewer. A blank or space-only
				// answer leaves the review unassigned.
				result = this.TradeLicense.GetAssignedReviewer(this, out oEmployee);
				if (result.IsSuccess && null != oEmployee && oEmployee.EmployeeID.Length > 0 && oEmployee.EmployeeID != " ")
				{
					this.AssignedTo = oEmployee;
					this.IsAssigned = true;
				}
				else
				{
					this.IsAssigned = false;
				}
			}

			this.IsComputerGenerated = false;
			this.IsRelevantReview = true;
			// A starting value only: SwitchAnyOtherRelevantReviewStatus raises it to the previous
			// review's number plus one.
			this.ReviewTypeNumber = 1;

			// 3.  Mark the new review as generated based on the result

			this.IsGeneratedBasedOnResult = true;

			// 4.  I'm going to switch the other review's status (as per SwitchAnyOldRelevantReviewStatus)...

			result = SwitchAnyOtherRelevantReviewStatus(oSrcReview);

			if (result.IsSuccess)
			{
				// 5.  after this, if an open section code was selected in the ReviewResult display,
				// I'll copy the open section code violations from the OldReview to the NewReview.

				if (bTransferOpenCode)
				{
					// The copies go into this review's collection and are saved by the Add below.
					result = this.CopyOpenCodeViolations(oSrcReview);
				}

				if (result.IsSuccess)
				{
					// 6.  Add the NewReview

					result = this.Add();
				}
			}

			return result;
		}

		private Result SwitchAnyOtherRelevantReviewStatus(IReview oSrcReview)
		{
			Result result = Result.Success;
			IReview oPrevReview = null;

			// get current relevant review..
			this.TradeLicense.GetRelevantReview(this.ReviewType.ReviewTypeKey, out oPrevReview);
			if (null != oPrevReview)
			{
				// Keys of 1 or less do not identify a stored review, and are skipped.
				if (oPrevReview.ReviewKey > 1) // to make sure we are a valid license review
				{
					// Uses the caller's source instance, so its in-memory state matches what is
					// saved and later updated.
					if (oPrevReview.ReviewKey == oSrcReview.ReviewKey)
						oPrevReview = oSrcReview;

					// Numbers increase in sequence; for example, after review number 2 the new
					// review becomes number 3.
					ReviewTypeNumber = Converter.CastToInt(oPrevReview.ReviewTypeNumber + 1);

					// Only one review of each type stays relevant; the previous one is switched
					// off and saved before the new one is added.
					oPrevReview.IsRelevantReview = false;
					result = oPrevReview.Update();
				}
			}

			return result;
		}

		/// <summary>
		/// Closes all the open problems..
		/// </summary>
		public Result CloseAllOpenProblems(string sResolutionCode, DateTime dtResolvedDtTm)
		{
			Result result = Result.Success;

			if (this.GetOpenProblemCount() > 0)
			{
				foreach (IReviewProblem temp in ReviewProblems)
				{
					// A null Resolution counts as open, but then the assignment below dereferences
					// it and throws.
					if (temp.Resolution == null || temp.Resolution.Code.CompareTo(Constants.SpaceString) == 0)
					{
						// there is an open problem here, let's close it
						temp.Resolution.Code = sResolutionCode;
						temp.ResolutionDate = dtResolvedDtTm;
						// Each problem is saved on its own. On a failure the loop stops, leaving
						// earlier problems closed until the caller rolls back.
						result = temp.Update();
						if (result.HasFailed)
							break;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Gets the count of the open problems..
		/// </summary>
		public uint GetOpenProblemCount()
		{
			uint count = 0;

			foreach (IReviewProblem temp in ReviewProblems)
			{
				// A problem is open when its Resolution is null or its code is the space
				// placeholder. An empty code counts as closed.
				if (temp.Resolution == null || temp.Resolution.Code.CompareTo(Constants.SpaceString) == 0)
				{
					count++;
				}
			}

			return count;
		}

		private Result CopyOpenCodeViolations(IReview oSrcReview)
		{
			Result result = Result.Success;

			if (oSrcReview.GetOpenProblemCount() > 0)
			{
				ProcessCollectionsRecursively = true;
				foreach (IReviewProblem oProblem in oSrcReview.ReviewProblems)
				{
					if (oProblem.Resolution == null || oProblem.Resolution.Code.CompareTo(Constants.SpaceString) == 0)
					{
						// there is an open code violation here, let's transfer it to the destination review
						IReviewProblem oNewProblem = (IReviewProblem)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ReviewProblem", null, UserInfo);
						if (oNewProblem != null)
						{
							// Resolution is not copied, so the copy starts out open.
							oNewProblem.ReviewProblem = oProblem.ReviewProblem;
							oNewProblem.RecordedBy = oProblem.RecordedBy;
							oNewProblem.RecordedDate = oProblem.RecordedDate;
							oNewProblem.RecordedVersion = oProblem.RecordedVersion;
							oNewProblem.Comments = oProblem.Comments;

							this.ReviewProblems.Add(oNewProblem);
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Performs data validation for this component.
		/// </summary>
		public Result DataValidation()
		{
			Result result = Result.Success;

			// Both checks give warnings, not errors, and nothing is checked when there is no
			// completed date.
			if (CompletedDateTime != NullDefault.DateTimeDefault)
			{
				if (StartDateTime == NullDefault.DateTimeDefault)
				{
					result = result.Add(3885997, ResultSeverity.Warning, "Start Date is required if Completed Date is entered");
				}
				else if (CompletedDateTime.CompareTo(StartDateTime) < 0)
				{
					result = result.Add(3885996, ResultSeverity.Warning, "Completed Date must be on or after the Start Date");
				}
			}

			return result;
		}

		/// <summary>
		/// Method to calculate Due Date based on whether the Review Type has DueByDays.
		/// </summary>
		public Result CalculateDueDate()
		{
			Result result = Result.Success;
			// Counting starts from now unless an issued date is set.
			DateTime issueDate = ServerApplication.GetDateNow();
			DateTime dueDate = NullDefault.DateTimeDefault;

			if (IssuedDateTime != NullDefault.DateTimeDefault)
			{
				issueDate = IssuedDateTime;
			}

			// With no review type, or zero or negative DueByDays, DueDate is not changed and the
			// method still succeeds.
			if (this.ReviewType != null && this.ReviewType.DueByDays > 0)
			{
				if (ReviewType.IsDueOnWorkDays)
				{
					// Counts work days only. For example, 5 work days from a Friday falls on the
					// next Friday, while with calendar days it falls on Wednesday.
					dueDate = issueDate.AddBusinessDays(ReviewType.DueByDays);
				}
				else
				{
					dueDate = issueDate.AddDays(this.ReviewType.DueByDays);
				}

				DueDate = dueDate;
			}

			return result;
		}

		/// <summary>
		/// Marks the review as assigned and saves the flag.
		/// </summary>
		/// <returns>Result object containing any messages that were created in the process.</returns>
		public Result AssignReview()
		{
			Result result = Result.Success;

			// An unset assignee leaves the flag alone and returns success without saving.
			if (AssignedTo != null)
			{
				IsAssigned = true;
				// A failed save becomes a warning, so the caller's result does not report a
				// failure.
				if (UpdateAssign().HasFailed)
				{
					result = result.Add(3885998, ResultSeverity.Warning, "An error occurred when updating Review");
				}
			}

			return result;
		}

		/// <summary>
		/// Marks the review as started and saves the flag.
		/// </summary>
		/// <returns>Result object containing any messages that were created in the process.</returns>
		public Result StartReview()
		{
			Result result = Result.Success;

			if (StartDateTime != NullDefault.DateTimeDefault)
			{
				IsReviewStarted = true;
				if (UpdateStart().HasFailed)
				{
					result = result.Add(3885998, ResultSeverity.Warning, "An error occurred when updating Review");
				}
			}

			return result;
		}

		/// <summary>
		/// Completes the review by saving the result date and result by.
		/// </summary>
		/// <returns>Result object containing any messages that were created in the process.</returns>
		public Result CompleteReview()
		{
			Result result = Result.Success;

			if (ResultDateTime == NullDefault.DateTimeDefault)
			{
				ResultDateTime = ServerApplication.GetDateNow();
			}

			// Only an exactly empty ID is filled, not the space placeholder. The value used is the
			// user name, not the employee ID that RecordReviewResult uses.
			if (ResultBy.EmployeeID.CompareTo("") == 0)
			{
				ResultBy.EmployeeID = UserInfo.UserName;
			}

			if (UpdateResult().HasFailed)
			{
				result = result.Add(3885998, ResultSeverity.Warning, "An error occurred when updating Review");
			}

			return result;
		}

		/// <summary>
		/// Saves the assigned flag of this review.
		/// </summary>
		public Result UpdateAssign()
		{
			Result result = Result.Success;
			string assigned = "";

			// The flag is stored as "Y" or "N" in the ASSIGNED column.
			if (IsAssigned)
			{
				assigned = "Y";
			}
			else
			{
				assigned = "N";
			}

			// Writes only this column and the modification stamp, outside any transaction, and
			// does not go through ValidateFlags.
			string sql = "UPDATE [DBTOWNER].TRADEREVIEW SET ASSIGNED = @ASSIGNED, MODBY = @MODBY , MODDTTM = @MODDTTM WHERE APTRADEREVIEWKEY = @APTRADEREVIEWKEY";
			DBParameterCollection parameters = new DBParameterCollection();
			parameters.Add(new DBParameter("@ASSIGNED", assigned));
			parameters.Add(new DBParameter("@MODBY", Convert.ToString(LastModifiedBy)));
			parameters.Add(new DBParameter("@MODDTTM", LastModifiedDateTime));
			parameters.Add(new DBParameter("@APTRADEREVIEWKEY", ReviewKey));
			result = DataServices.ExecSQLNonSelect(DataSrc.Provider, sql, parameters);

			return result;
		}

		/// <summary>
		/// Saves the started flag of this review.
		/// </summary>
		public Result UpdateStart()
		{
			Result result = Result.Success;
			string started = "";

			if (IsReviewStarted)
			{
				started = "Y";
			}
			else
			{
				started = "N";
			}

			string sql = "UPDATE [DBTOWNER].TRADEREVIEW SET STARTED = @STARTED, MODBY = @MODBY , MODDTTM = @MODDTTM WHERE APTRADEREVIEWKEY = @APTRADEREVIEWKEY";
			DBParameterCollection parameters = new DBParameterCollection();
			parameters.Add(new DBParameter("@STARTED", started));
			parameters.Add(new DBParameter("@MODBY", Convert.ToString(LastModifiedBy)));
			parameters.Add(new DBParameter("@MODDTTM", LastModifiedDateTime));
			parameters.Add(new DBParameter("@APTRADEREVIEWKEY", ReviewKey));
			result = DataServices.ExecSQLNonSelect(DataSrc.Provider, sql, parameters);

			return result;
		}

		/// <summary>
		/// Saves the result by and result date of this review.
		/// </summary>
		public Result UpdateResult()
		{
			Result result = Result.Success;

			string sql = "UPDATE [DBTOWNER].TRADEREVIEW SET RESULTBY = @RESULTBY , RESULTDTTM = @RESULTDTTM, MODBY = @MODBY , MODDTTM = @MODDTTM WHERE APTRADEREVIEWKEY = @APTRADEREVIEWKEY";
			DBParameterCollection parameters = new DBParameterCollection();
			parameters.Add(new DBParameter("@RESULTBY", Convert.ToString(ResultBy.EmployeeID)));
			parameters.Add(new DBParameter("@RESULTDTTM", ResultDateTime));
			parameters.Add(new DBParameter("@MODBY", Convert.ToString(LastModifiedBy)));
			parameters.Add(new DBParameter("@MODDTTM", LastModifiedDateTime));
			parameters.Add(new DBParameter("@APTRADEREVIEWKEY", ReviewKey));
			result = DataServices.ExecSQLNonSelect(DataSrc.Provider, sql, parameters);

			return result;
		}

		/// <summary>
		/// Deletes this review together with its attachments.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1023_3885");

			if (result.IsSuccess)
			{
				try
				{
					IReviewAttachmentCollection oAttachments = (IReviewAttachmentCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ReviewAttachmentCollection", null, UserInfo);
					if (oAttachments != null)
					{
						// Attachments are loaded by this review's key and must be deleted before
						// the review row itself.
						oAttachments.Review = ReviewKey;
						oAttachments.Load();
						foreach (IReviewAttachment oAttachment in oAttachments)
						{
							if (oAttachment.Delete().HasFailed)
							{
								result = result.Add(3892999, ResultSeverity.Warning, "An error occurred during ATTCHMTTRADEREVIEW delete");
								// Stops at the first failed attachment. The warning alone does not
								// fail the result, so the review row is still deleted.
								break;
							}
						}
					}
					else
					{
						// The warning is added to the result twice on this path.
						result += result.Add(3892999, ResultSeverity.Warning, "An error occurred during ATTCHMTTRADEREVIEW delete");
					}

					if (result.IsSuccess)
					{
						result = DeleteInternal();
					}

					if (result.IsSuccess)
						result = CommitTransaction("D_1023_3885");
					else
						result += RollBackTransaction("D_1023_3885");
				}
				catch (Exception e)
				{
					result += RollBackTransaction("D_1023_3885");
					result += new Result(2033, ResultSeverity.Fatal, e);
				}
			}

			return result;
		}

		private void ValidateFlags()
		{
			// Throws if AssignedTo is null. The flag follows the stored employee ID, and
			// whitespace counts as unassigned.
			IsAssigned = !string.IsNullOrEmpty(AssignedTo.EmployeeID.Trim());
		}

		/// <summary>
		/// Updates the at-cost fees of the trade license.
		/// </summary>
		public Result CheckAddAtCostFees()
		{
			Result result = Result.Success;

			// A review with no license changes no fees and returns success.
			if (this.TradeLicense != null)
			{
				// The license is loaded again first so the fees are computed from its stored data.
				result = this.TradeLicense.LoadByKey();
				if (result.IsSuccess)
				{
					result = this.TradeLicense.UpdateAllAtCostFees(FeeTypeUsedFor.TradeLicense);
				}
			}

			return result;
		}

		/// <summary>
		/// Updates this license review.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1023_3885");

			if (result.IsSuccess)
			{
				try
				{
					// Every save recomputes IsAssigned from AssignedTo, so setting IsAssigned by
					// itself does not last through an Update.
					ValidateFlags();

					CheckIfStartedOrCompleted();

					result = UpdateInternal();

					if (result.IsSuccess)
						result = CommitTransaction("U_1023_3885");
					else
						result += RollBackTransaction("U_1023_3885");
				}
				catch (Exception e)
				{
					result += RollBackTransaction("U_1023_3885");
					// Any exception while updating is reported as fatal code 2032 after the
					// rollback.
					result += new Result(2032, ResultSeverity.Fatal, e);
				}
			}

			return result;
		}

		#endregion
	}
}
