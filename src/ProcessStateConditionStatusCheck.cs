using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// Provides the domain-level functionality for Process State Condition Status Check.  
    /// </summary>
    [Serializable()]
    public class ProcessStateConditionStatusCheck : ProcessStateConditionStatusCheckBase,
        IProcessStateConditionStatusCheck
    {
#region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessStateConditionStatusCheck"/> class.
        /// </summary>
        public ProcessStateConditionStatusCheck(
            System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) : base(info, context) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessStateConditionStatusCheck"/> class.
        /// </summary>
        public ProcessStateConditionStatusCheck() : base() {}

#endregion

#region Business Methods

        /// <summary>
        /// Adds the data represented by this object to the data source.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            // begin a new transaction for the add action of this object
            result = this.BeginTransaction("AddPSCondSC");

            // If the transaction could not begin, nothing is written and the begin failure is
            // returned as is.
            if (result.IsSuccess)
            {
                try
                {
                    // Runs inside the "AddPSCondSC" transaction; begin, commit and rollback must
                    // all use this same name.
                    result = this.AddInternal();

                    if (result.IsSuccess)
                    {
                        // The commit result replaces the success from AddInternal, so a failed
                        // commit is what the caller sees.
                        result = this.CommitTransaction("AddPSCondSC");
                    }
                    else
                    {
                        // The rollback result is appended, not assigned, so the failure that
                        // caused it stays in the returned result.
                        result += this.RollBackTransaction("AddPSCondSC");
                    }
                }
                catch (Exception ex)
                {
                    // A throw can come from AddInternal or from the commit, so the rollback runs
                    // here as well; the fault result is appended after the rollback result so both
                    // reach the caller.
                    result += this.RollBackTransaction("AddPSCondSC");
                    result += new Result((long)ResultItem.ADD_OPERATION_FAILED, ResultSeverity.Fatal, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Updates the data represented by this object in the data source.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            // begin a new transaction for the update action of this object
            result = this.BeginTransaction("UpdatePSCondSC");

            if (result.IsSuccess)
            {
                try
                {
                    result = this.UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("UpdatePSCondSC");
                    }
                    else
                    {
                        // Appended so the update failure stays in the returned result beside the
                        // rollback outcome.
                        result += this.RollBackTransaction("UpdatePSCondSC");
                    }
                }
                catch (Exception ex)
                {
                    // Same pattern as Add: roll back first, then append the update failure with
                    // the exception.
                    result += this.RollBackTransaction("UpdatePSCondSC");
                    result += new Result((long)ResultItem.UPDATE_OPERATION_FAILED, ResultSeverity.Fatal, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes the data represented by this object from the data source.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
                
            // begin a new transaction for the delete action of this object
            result = this.BeginTransaction("DeletePSCondSC");

            if (result.IsSuccess)
            {
                try
                {
                    result = this.DeleteInternal();

                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("DeletePSCondSC");
                    }
                    else
                    {
                        // Appended so the delete failure stays in the returned result beside the
                        // rollback outcome.
                        result += this.RollBackTransaction("DeletePSCondSC");
                    }
                }
                catch (Exception ex)
                {
                    // Same pattern as Add: roll back first, then append the delete failure with
                    // the exception.
                    result += this.RollBackTransaction("DeletePSCondSC");
                    result += new Result((long)ResultItem.DELETE_OPERATION_FAILED, ResultSeverity.Fatal, ex);
                }
            }

            return result;
        }

#endregion

    }
}
