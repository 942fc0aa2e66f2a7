/*
 * Runs the add, update and delete of a review result group link inside a named transaction
 * savepoint. Each public method begins a transaction and calls the matching internal operation
 * from the base class. It commits on success and rolls back on failure or exception, folding every
 * outcome into one Result returned to the caller.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{
    [Serializable]
    public class ReviewResultGroupLink : ReviewResultGroupLinkBase, IReviewResultGroupLink
    {
        #region Savepoint Name Constants

        /// <summary>
        /// Each operation has its own savepoint name, and the same name must be passed to begin,
        /// commit and rollback so they act on one savepoint.
        /// </summary>
        const string AddSavePoint = "A_1029_4623";
        const string UpdateSavePoint = "U_1029_4623";
        const string DeleteSavePoint = "D_1029_4623";

        #endregion

        #region Constructors and Dispose

        /// <summary>
        /// Creates a new instance of the ReviewResultGroupLink business component.
        /// </summary>
        public ReviewResultGroupLink()
        {

        }

        /// <summary>
        /// Intialized a new instance of the ReviewResultGroupLink class
        /// with serialized data. Required for remoting.
        /// </summary>
        /// <param name="info">A SerializationInfo object containing the data required to serialize the ReviewResultGroupLink</param>
        /// <param name="context">A StreamingContext object containing the source and destination of the serialized stream associated with the ReviewResultGroupLink</param>
        public ReviewResultGroupLink(SerializationInfo info, StreamingContext context) : base (info, context)
        {
        }

        #endregion

        #region Public Methods

        public override Result Add()
        {

            Result oResult = Result.Success;
            // The initial Success is overwritten here; if the transaction cannot begin, the
            // internal add is never attempted and the begin failure is returned unchanged.
            oResult = BeginTransaction(AddSavePoint);

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.AddInternal();

                    // On a failed add the rollback outcome is appended to the failure rather than
                    // replacing it, so the caller sees both the cause and whether the rollback
                    // worked.
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction(AddSavePoint);
                    else
                        oResult = oResult.Add(RollBackTransaction(AddSavePoint));
                }
                catch (Exception e)
                {
                    // oResult still holds the last value assigned before the throw; the rollback
                    // outcome is appended first, then error 2031 wrapping the exception. Update
                    // and Delete follow the same pattern with 2032 and 2033.
                    oResult = oResult.Add(RollBackTransaction(AddSavePoint));
                    oResult = oResult.Add(new Result(2031L, ResultSeverity.Error, e));
                }
            }
            return oResult;
        }

        public override Result Update()
        {

            Result oResult = Result.Success;
            oResult = BeginTransaction(UpdateSavePoint);

            if (oResult.IsSuccess)
            {
                try
                {
                    // Same sequence as Add, against the update savepoint.
                    oResult = base.UpdateInternal();

                    if (oResult.IsSuccess)
                        oResult = CommitTransaction(UpdateSavePoint);
                    else
                        oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
                }
                catch (Exception e)
                {
                    oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
                    oResult = oResult.Add(new Result(2032L, ResultSeverity.Error, e));
                }
            }
            return oResult;
        }

        public override Result Delete()
        {

            Result oResult = Result.Success;
            oResult = BeginTransaction(DeleteSavePoint);

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.DeleteInternal();

                    if (oResult.IsSuccess)
                        oResult = CommitTransaction(DeleteSavePoint);
                    else
                        oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
                }
                catch (Exception e)
                {
                    oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
                    oResult = oResult.Add(new Result(2033L, ResultSeverity.Error, e));
                }
            }
            // A successful result here means both the delete and its commit succeeded.
            return oResult;
        }
        #endregion
    }
}
