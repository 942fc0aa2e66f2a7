/*
 * Runs each add, update and delete of a TRADEPROCSTATECHKREVIEW record inside its own named
 * database transaction around the inherited internal operation. Each method begins the
 * transaction, calls the base AddInternal, UpdateInternal or DeleteInternal, and commits only when
 * that call succeeds. A failed internal result or a thrown exception leads to a rollback under the
 * same transaction name, and the rollback's result is folded into the returned result. The two
 * constructors only pass through to the base, one of them for deserialization.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
    /// TradeLicense - TRADEPROCSTATECHKREVIEW Business Logic.
	/// </summary>
	[Serializable]
    public class ProcessStateReviewStatusCheck : ProcessStateReviewStatusCheckBase, IProcessStateReviewStatusCheck
	{
		#region Constructors

		/// <summary>
		/// Constructor used in deserialization.
		/// </summary>
		/// <param name="info">Serialization Information</param>
		/// <param name="context">Streaming Context</param>
		public ProcessStateReviewStatusCheck(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ProcessStateReviewStatusCheck()
		{
		}
		
		#endregion

        #region Public Instance Methods

        /// <summary>
        /// Adds the component.
        /// </summary>
        public override Result Add()
        {
            Result retVal = Result.Success;

            //Start database transaction.
            retVal = BeginTransaction("AddPSRevSC");

            // If the transaction cannot be started, the internal add is never attempted and the
            // BeginTransaction result itself is returned.
            if (retVal.IsSuccess)
            {
                try
                {
                    //Let the internal method take care of adding
                    retVal = base.AddInternal();

                    if (retVal.IsSuccess)
                    {
                        // On success the returned result is the commit's, so a failed commit is
                        // reported even though AddInternal succeeded.
                        retVal = CommitTransaction("AddPSRevSC");
                    }
                    else
                    {
                        // The rollback result is added to the failure rather than replacing it, so
                        // the caller sees both why the add failed and how the rollback went.
                        retVal += RollBackTransaction("AddPSRevSC");
                        return retVal;
                    }
                }
                catch (Exception excp)
                {
                    retVal += RollBackTransaction("AddPSRevSC");
                    // After the rollback, an exception becomes an error result with code 2031 that
                    // carries the exception, so callers get a Result instead of a throw.
                    retVal += new Result(2031, ResultSeverity.Error, excp);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Updates the component.
        /// </summary>
        public override Result Update()
        {
            Result retVal = Result.Success;

            //Start database transaction.
            retVal = BeginTransaction("UpdatePSRevSC");

            if (retVal.IsSuccess)
            {
                try
                {
                    //Let the internal method take care of updating
                    retVal = base.UpdateInternal();

                    if (retVal.IsSuccess)
                    {
                        // Same commit-on-success rule as Add, under the UpdatePSRevSC transaction
                        // name, which must match the rollback calls below.
                        retVal = CommitTransaction("UpdatePSRevSC");
                    }
                    else
                    {
                        retVal += RollBackTransaction("UpdatePSRevSC");
                        return retVal;
                    }
                }
                catch (Exception excp)
                {
                    retVal += RollBackTransaction("UpdatePSRevSC");
                    // Exceptions during update are reported with code 2032.
                    retVal += new Result(2032, ResultSeverity.Error, excp);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Deletes the component.
        /// </summary>
        public override Result Delete()
        {
            Result retVal = Result.Success;

            //Start database transaction.
            retVal = BeginTransaction("DeletePSRevSC");

            if (retVal.IsSuccess)
            {
                try
                {
                    //Let the internal method take care of deleting
                    retVal = base.DeleteInternal();

                    if (retVal.IsSuccess)
                    {
                        // The delete is committed only when DeleteInternal succeeds.
                        retVal = CommitTransaction("DeletePSRevSC");
                    }
                    else
                    {
                        retVal += RollBackTransaction("DeletePSRevSC");
                        return retVal;
                    }
                }
                catch (Exception excp)
                {
                    retVal += RollBackTransaction("DeletePSRevSC");
                    // Delete exceptions use code 2033, added after the rollback result.
                    retVal += new Result(2033, ResultSeverity.Error, excp);
                }
            }

            // Returns the commit result, the combined failure, or the BeginTransaction failure.
            return retVal;
        }

        #endregion
    }
}
