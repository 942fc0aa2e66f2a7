/*
 * Manages one trade-licence process state: it creates its default constraints, deletes it along
 * with its dependent records, and wraps insert and update in named transactions. AddConstraints
 * builds four constraint components that are linked back to this state as their milestone.
 * SkipCheckChildrenFlag is the only state this class adds, and it changes how those constraints
 * are flagged. Delete removes fee types, licence detail types, review types, condition types,
 * status checks and constraints, in that order, before removing the state's own row. The first
 * failure stops the sequence, and everything is then rolled back.
 */
#region Import

using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Global;
using Welririx.Core.Server;
using Welririx.Core.Utility;
using Welririx.Core.Data;

#endregion

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// A LicenseProcessState component.
	/// </summary>

	[Serializable]
	public class LicenseProcessState : LicenseProcessStateBase, ILicenseProcessState
	{        

        /// <summary>
        /// Backing value for SkipCheckChildrenFlag. It starts false, so new constraints keep their
        /// default batch flags unless a caller turns it on.
        /// </summary>
        private bool m_bSkipCheckChildrenFlag = false;

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        /// <param name="info">The SerializationInfo for this component.</param>
        /// <param name="context">The StreamingContext for this component.</param>
        public LicenseProcessState(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Parameterless constructor for a new, unsaved process state. It does no setup beyond the
        /// base class.
        /// </summary>
        public LicenseProcessState()
            : base()
        {
        }

        #region Properties
        /// <summary>
        /// AddConstraints reads this value once for each constraint as the constraint is created.
        /// It must therefore be set before that call, and setting it afterwards has no effect on
        /// constraints already added.
        /// </summary>
        public bool SkipCheckChildrenFlag
        {
            get
            {
                return m_bSkipCheckChildrenFlag;
            }
            set
            {
                m_bSkipCheckChildrenFlag = value;
            }
        }
        #endregion


		#region Methods

        #region Public Methods
        /// <summary>
        /// Creates and adds default constraints to a newly created work license.
        /// </summary>
        public Result AddConstraints()
        {
            Result theResult = Result.Success;
            // The four constraint names come from localized strings, looked up by key. Index i
            // here must match case i in the switch below and the loop bound of 4, so adding a
            // constraint means changing all three together.
            string[] constraints = new string[4];
            theResult += LoadLocalString(ref constraints[0], "Priority");
            theResult += LoadLocalString(ref constraints[1], "Comments");
            theResult += LoadLocalString(ref constraints[2], "LicenseCategory");
            theResult += LoadLocalString(ref constraints[3], "AdditionalApplicants");
            // If any of the four name lookups fails, no constraints are created and the combined
            // failure result is returned.
            if (theResult.IsSuccess)
            {
                for (int i = 0; i < 4; i++)
                {
                    // Each pass asks the server factory for a fresh constraint component that
                    // carries this state's user info.
                    IConstraint theConstraint = (IConstraint)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.Constraint", this.UserInfo);
                    if (SkipCheckChildrenFlag)
                    {
                        theConstraint.BatchFlags = ComponentBatchFlags.SkipCheckChildren;
                    }
                    if (theConstraint != null)
                    {
                        // The loop index selects the control type: 0 gives Priority, 1 gives
                        // ConstraintComments, 2 gives LicenseCategory and 3 gives
                        // AdditionalApplicants.
                        switch (i)
                        {
                            case 0:
                                theConstraint.ConstraintControlType = SELTAVOConstraintControlEnum.Priority;
                                break;
                            case 1:
                                theConstraint.ConstraintControlType = SELTAVOConstraintControlEnum.ConstraintComments;
                                break;
                            case 2:
                                theConstraint.ConstraintControlType = SELTAVOConstraintControlEnum.LicenseCategory;
                                break;
                            case 3:
                                theConstraint.ConstraintControlType = SELTAVOConstraintControlEnum.AdditionalApplicants;
                                break;
                        }

                        // Each constraint has no licence type key, points to this process state as
                        // its milestone, and is marked NotConfigurable. The Delete method later
                        // finds constraints through this same milestone link.
                        theConstraint.LicenseTypeKey = null;
                        theConstraint.Milestone = this;
                        theConstraint.Setting = SELTAVOConstraintsEnum.NotConfigurable;
                        theConstraint.ConstraintName = constraints[i];
                        // Each Add result is combined into theResult, but a failed add does not
                        // stop the loop, so the remaining constraints are still attempted.
                        theResult += Constraints.Add(theConstraint);
                    }
                }
            }
            return theResult;
        }

        /// <summary>
        /// Deletes a component from the database.
        /// Deletion behavior is defined in the component xml definition.
        /// Transaction control is added as well.
        /// </summary>
        /// <returns>A Result indicating if the operation succeeded.</returns>
        public override Result Delete()
        {
            Result theResult = Result.Success;

            // The same transaction name is passed to begin, commit and rollback, so all three must
            // stay in step. If the begin fails, nothing is deleted and its result is returned.
            theResult = this.BeginTransaction("D_1023_3880");
            if (theResult.IsSuccess)
            {
                try
                {
                    // have the associated TRADEFEETYPE removed 
                    IFeeTypeCollection moFeeCategoryCollection;
                    // Fee types are found through their AddOnProcessState link to this state's
                    // key. They are loaded and deleted one at a time, and the first failed delete
                    // replaces the result with a severe error and ends the loop.
                    moFeeCategoryCollection = (IFeeTypeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.FeeTypeCollection", null, UserInfo);

                    // If the factory returns no collection, this step is skipped while the result
                    // is still a success, so the deletion carries on.
                    if (moFeeCategoryCollection != null)
                    {
                        moFeeCategoryCollection.AddOnProcessState = ProcessStateKey;
                        theResult = moFeeCategoryCollection.Load();
                        if (theResult.IsSuccess)
                        {
                            foreach (IFeeType moFee in moFeeCategoryCollection)
                            {
                                if (moFee.Delete().HasFailed)
                                {
                                    theResult = new Result(3877997, ResultSeverity.Severe, "An error occurred during TRADEFEETYPE delete");
                                    break;
                                }
                            }
                        }
                    }

                    // have the associated TRADELICDETAILTYPE removed 
                    if (theResult.IsSuccess)
                    {
                        // This block and every later one run only while all earlier steps have
                        // succeeded. One failure therefore skips every remaining dependent and
                        // also the state's own row.
                        ILicenseDetailTypeCollection moLicenseDetailTypeCollection;
                        // Licence detail types are removed through DeleteLicenseDetailType rather
                        // than Delete. They are matched by the same AddOnProcessState link.
                        moLicenseDetailTypeCollection = (ILicenseDetailTypeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseDetailTypeCollection", null, UserInfo);
                        if (moLicenseDetailTypeCollection != null)
                        {
                            moLicenseDetailTypeCollection.AddOnProcessState = ProcessStateKey;
                            theResult = moLicenseDetailTypeCollection.Load();
                            if (theResult.IsSuccess)
                            {
                                foreach (ILicenseDetailType moLicenseDetailType in moLicenseDetailTypeCollection)
                                {
                                    if (moLicenseDetailType.DeleteLicenseDetailType().HasFailed)
                                    {
                                        theResult = new Result(3869998, ResultSeverity.Severe, "An error occurred during TRADELICDETAILTYPE delete");
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    //  have the associated TRADEREVIEWTYPE removed
                    if (theResult.IsSuccess)
                    {
                        IReviewTypeCollection moReviewTypeCollection;
                        // Review types are matched by AddOnProcessState and deleted in the same
                        // stop-on-first-failure way.
                        moReviewTypeCollection = (IReviewTypeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ReviewTypeCollection", null, UserInfo);
                        if (moReviewTypeCollection != null)
                        {
                            moReviewTypeCollection.AddOnProcessState = ProcessStateKey;
                            theResult = moReviewTypeCollection.Load();
                            if (theResult.IsSuccess)
                            {
                                foreach (IReviewType moReviewType in moReviewTypeCollection)
                                {
                                    if (moReviewType.Delete().HasFailed)
                                    {
                                        theResult = new Result(3888999, ResultSeverity.Severe, "An error occurred during TRADEREVIEWTYPE delete");
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // have the associated TRADECONDTYPE removed
                    if (theResult.IsSuccess)
                    {
                        IConditionTypeCollection moConditionCollection;
                        // Condition types are matched by AddOnProcessState and deleted in the same
                        // stop-on-first-failure way.
                        moConditionCollection = (IConditionTypeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ConditionTypeCollection", null, UserInfo);
                        if (moConditionCollection != null)
                        {
                            moConditionCollection.AddOnProcessState = ProcessStateKey;
                            theResult = moConditionCollection.Load();
                            if (theResult.IsSuccess)
                            {
                                foreach (IConditionType moCondition in moConditionCollection)
                                {
                                    if (moCondition.Delete().HasFailed)
                                    {
                                        theResult = new Result(3873997, ResultSeverity.Severe, "An error occurred during TRADECONDTYPE delete");
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // have the associated TRADECPROCSTATECHECK removed
                    if (theResult.IsSuccess)
                    {
                        IProcessStateStatusCheckCollection moList;
                        moList = (IProcessStateStatusCheckCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ProcessStateStatusCheckCollection", null, UserInfo);
                        if (moList != null)
                        {
                            // Status checks are filtered through the collection's ProcessState
                            // property instead of AddOnProcessState.
                            moList.ProcessState = this.ProcessStateKey;
                            theResult = moList.Load();
                            if (theResult.IsSuccess)
                            {
                                foreach (IProcessStateStatusCheck moProcessStatusCheck in moList)
                                {
                                    if (moProcessStatusCheck.Delete().HasFailed)
                                    {
                                        theResult = new Result(3881999, ResultSeverity.Severe, "An error occurred during TRADECPROCSTATECHECK delete");
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // have the associated constraints removed
                    if (theResult.IsSuccess)
                    {
                        IConstraintCollection moConstraintCollection;
                        moConstraintCollection = (IConstraintCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ConstraintCollection", this.UserInfo);

                        if (moConstraintCollection != null)
                        {
                            // Constraints are filtered by Milestone, the link that AddConstraints
                            // sets when it creates them.
                            moConstraintCollection.Milestone = this.ProcessStateKey;
                            theResult = moConstraintCollection.Load();
                            // Unlike the earlier loads, this one also skips the loop when the load
                            // reports that no data was found.
                            if (theResult.IsSuccess && (theResult.IsNoDataFound == false))
                            {
                                foreach (IConstraint moConstraint in moConstraintCollection)
                                {
                                    if (moConstraint.Delete().HasFailed)
                                    {
                                        theResult = new Result(7430999, ResultSeverity.Severe, "An error occurred during TRADECONSTRAINT delete");
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // if all is good so far then delete
                    if (theResult.IsSuccess)
                    {
                        // The process-state row itself is deleted last, after all of its
                        // dependents, and inside the same transaction.
                        theResult = DeleteInternal();
                    }

                    // if all items were deleted then commit the changes...
                    if (theResult.IsSuccess)
                    {
                        // A successful commit replaces the result. On the failure path, the
                        // rollback result is added to the existing error instead, so the caller
                        // sees both the original error and the outcome of the rollback.
                        theResult = this.CommitTransaction("D_1023_3880");
                    }
                    else // ...otherwise rollback and return the error to the caller
                    {
                        theResult += this.RollBackTransaction("D_1023_3880");
                    }
                }
                catch (Exception e)
                {
                    // An exception thrown by any step rolls back the whole transaction and adds
                    // error code 2033, which wraps the exception. Add uses 2031 and Update uses
                    // 2032, so the code shows which operation threw.
                    theResult += this.RollBackTransaction("D_1023_3880");
                    long nErrCode = 2033;
                    theResult += new Result(nErrCode, ResultSeverity.Error, e);
                }
            }

            return theResult;
        }

        /// <summary>
        /// Inserts a new instantiated component into the database.
        /// Inserts are done into a passed in transaction.
        /// Validation is performed before the insert.
        /// Additionally, the RowLevelSecurity is checked before the insert.
        /// </summary>
        /// <returns>A Result indicating if the operation succeeded.</returns>
        public override Result Add()
        {
            Result theResult = Result.Success;

            // Add follows the same begin, work, then commit-or-rollback pattern as Delete, with
            // its own transaction name. AddInternal performs the insert itself.
            theResult = this.BeginTransaction("A_1023_3880");
            if (theResult.IsSuccess)
            {
                try
                {
                    // Only the row itself is inserted here. Default constraints are not created
                    // automatically, so AddConstraints is a separate call.
                    theResult = this.AddInternal();

                    if (theResult.IsSuccess)
                    {
                        theResult = this.CommitTransaction("A_1023_3880");
                    }
                    else
                    {
                        theResult += this.RollBackTransaction("A_1023_3880");
                    }
                }
                catch (Exception e)
                {
                    theResult += this.RollBackTransaction("A_1023_3880");

                    // Error code for an exception thrown during Add. It is added after the
                    // rollback result, so both are reported.
                    long nErrCode = 2031;
                    theResult += new Result(nErrCode, ResultSeverity.Error, e);
                }
            }
            return theResult;
        }

        /// <summary>
        /// Updates the persistence data store with a component.
        /// </summary>
        /// <remarks>
        /// Updates are done into a passed in transaction.
        /// Validation is performed before the update.
        /// Additionally, the RowLevelSecurity is checked before the update.
        /// </remarks>
        /// <returns>A Result indicating if the operation succeeded.</returns>
        public override Result Update()
        {
            Result theResult = Result.Success;

            // Update wraps UpdateInternal in its own named transaction. A failed update rolls
            // back, and the rollback result is added to the update's failure.
            theResult = this.BeginTransaction("U_1023_3880");
            if (theResult.IsSuccess)
            {
                try
                {
                    //  Update the base component information
                    theResult = this.UpdateInternal();

                    if (theResult.IsSuccess)
                    {
                        theResult = this.CommitTransaction("U_1023_3880");
                    }
                    else
                    {
                        theResult += this.RollBackTransaction("U_1023_3880");
                    }
                }
                catch (Exception e)
                {
                    theResult += this.RollBackTransaction("U_1023_3880");

                    // Error code for an exception thrown during Update. It is added after the
                    // rollback result, so both are reported.
                    long nErrCode = 2032;
                    theResult += new Result(nErrCode, ResultSeverity.Error, e);
                }
            }
            return theResult;
        }
        #endregion

        #endregion
	}
}
