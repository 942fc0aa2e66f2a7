/*
 * Runs the add, update and delete operations of a review detail log record, each inside its own
 * named transaction. Each operation begins the transaction and runs the matching internal routine
 * from the base class. It commits if that routine succeeds and rolls back if it fails or throws.
 * Failures are combined into the returned Result with +=, so a caller sees the failure together
 * with the rollback outcome.
 */
namespace Welririx.SELTAVO.TradeLicense
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;

    [Serializable]
    public class ReviewDetailLog : ReviewDetailLogBase, IReviewDetailLog
    {
        /// <summary>
        /// Constructor used when deserializing; the base class restores all state from the
        /// serialized data.
        /// </summary>
        public ReviewDetailLog(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        public ReviewDetailLog()
            : base()
        {
        }


        public override Result Add()
        {
            Result result = Result.Success;
            // If the transaction cannot begin, nothing else runs and that failure is returned. The
            // same name must be passed to the commit and rollback calls that follow.
            result = BeginTransaction("A_1023_3955");

            if (result.IsSuccess == true)
            {
                try
                {
                    #region BUSINESSRULE:SERVERSIDE:11:ADDVALIDATION (DO NOT MODIFY)
                    result = AddInternal();
                    #endregion

                    if (result.IsSuccess == true)
                    {
                        // The commit result replaces the earlier success, so the value returned
                        // reflects the commit alone.
                        result = CommitTransaction("A_1023_3955");
                    }
                    else { result += RollBackTransaction("A_1023_3955"); }
                }
                catch (Exception ex)
                {
                    // The rollback runs before the exception is recorded, and the exception is
                    // returned inside a Result instead of being rethrown.
                    result += RollBackTransaction("A_1023_3955");
                    result += new Result((long)Welririx.SELTAVO.TradeLicense.ResultCodes.COMPONENT_ERROR_ADD, ResultSeverity.Error, ex);
                }
            }
            return result;
        }


        public override Result Update()
        {
            Result result = Result.Success;
            // Follows the same steps as Add, with its own transaction name and error code.
            result = BeginTransaction("U_1023_3955");

            if (result.IsSuccess == true)
            {
                try
                {
                    #region BUSINESSRULE:SERVERSIDE:11:ADDVALIDATION (DO NOT MODIFY)
                    result = UpdateInternal();
                    #endregion

                    if (result.IsSuccess == true)
                    {
                        result = CommitTransaction("U_1023_3955");
                    }
                    else { result += RollBackTransaction("U_1023_3955"); }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("U_1023_3955");
                    result += new Result((long)Welririx.SELTAVO.TradeLicense.ResultCodes.COMPONENT_ERROR_UPDATE, ResultSeverity.Error, ex);
                }
            }
            return result;
        }


        public override Result Delete()
        {
            Result result = Result.Success;
            // Follows the same steps as Add, without the business-rule region around the internal
            // call.
            result = BeginTransaction("D_1023_3955");

            if (result.IsSuccess == true)
            {
                try
                {
                    result = DeleteInternal();

                    if (result.IsSuccess == true)
                    {
                        result = CommitTransaction("D_1023_3955");
                    }
                    else { result += RollBackTransaction("D_1023_3955"); }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("D_1023_3955");
                    result += new Result((long)Welririx.SELTAVO.TradeLicense.ResultCodes.COMPONENT_ERROR_DELETE, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

    }
}
