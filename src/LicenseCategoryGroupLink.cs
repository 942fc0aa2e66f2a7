/*
 * Wraps the base class's add, update and delete in a transaction, each tied to its own savepoint
 * name. Each method begins the transaction first and runs the base internal operation only if that
 * start succeeds. A successful operation is committed. A failed result or a thrown exception rolls
 * back, and the rollback outcome is merged into the returned Result. Exceptions are never
 * rethrown; the caller receives them as an error Result.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.SELTAVO;
using Welririx.SELTAVO.Attachments;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Exceptions;
using Welririx.Core.Navigation;
using Welririx.Core.Query;
using Welririx.Core.Utility;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// Custom code for class LicenseCategoryGroupLink
    /// </summary>
    [Serializable]
    public class LicenseCategoryGroupLink : LicenseCategoryGroupLinkBase, ILicenseCategoryGroupLink
    {
        /// <summary>
        /// Each operation passes its own savepoint name to the begin, commit and rollback calls, so
        /// all three calls in one method refer to the same savepoint.
        /// </summary>
        private const string AddSavePoint = "A_1029_4621";
        private const string UpdateSavePoint = "U_1029_4621";
        private const string DeleteSavePoint = "D_1029_4621";

        public LicenseCategoryGroupLink()
            : base()
        {
        }

        /// <summary>
        /// Used during deserialization; the serialized data is handed unchanged to the base.
        /// </summary>
        public LicenseCategoryGroupLink(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override Result Add()
        {
            Result result = Result.Success;

            // If starting the transaction fails, that failing result is returned as is and the
            // internal add never runs.
            result = BeginTransaction(AddSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    // The base insert runs inside the open transaction, and its result alone
                    // decides whether to commit or roll back.
                    result = base.AddInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // The rollback result is appended to the failing result instead of
                        // replacing it, so the caller still sees why the add failed.
                        result = result.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    // The rollback outcome and an error Result holding the exception are appended
                    // to whatever result was current when the exception was thrown.
                    result = result.Add(RollBackTransaction(AddSavePoint));
                    result = result.Add(new Result(2031, ResultSeverity.Error, ex));
                }
            }

            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction(UpdateSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    // This follows the same begin, run, then commit-or-rollback order as Add,
                    // applied to the base update.
                    result = base.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    result = result.Add(RollBackTransaction(UpdateSavePoint));
                    result = result.Add(new Result(2032, ResultSeverity.Error, ex));
                }
            }

            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;

            result = BeginTransaction(DeleteSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    // This uses the same transaction pattern for the base delete; only the
                    // savepoint name and the exception result code differ from Add and Update.
                    result = base.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                    // Each operation uses a different exception result code, so callers can tell
                    // which one threw.
                    result = result.Add(new Result(2033, ResultSeverity.Error, ex));
                }
            }

            return result;
        }
    }

}
