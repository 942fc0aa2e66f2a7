#region Header

using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
#endregion

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// A single time log entry whose add, update and delete each run in their own transaction,
    /// committing only when the inner step succeeds.
    /// </summary>
    [Serializable()]
    public class Log :
        LogBase, ILog 
                , IStateManager, IXmlSerializable
    {
        #region Constructors/Destructors/Static Constructors

        /// <summary>
        /// Constructor used when deserializing a Log
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public Log(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }

        /// <summary>
        /// Used to build a component without initializing the state manager
        /// </summary>
        public Log() : base()
        {
        }

        #endregion Constructors/Destructors/Static Constructors

        #region Methods

        /// <summary>
        /// Kept for existing callers; it only forwards to Delete, so both behave the same.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method", false)]
        public Result DeleteLog()
        {
            Result result = Result.Success;
            result = Delete();
            return result;
        }

        /// <summary>
        /// Kept for existing callers; it only forwards to Add, including its transaction handling.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method", false)]
        public Result AddLog()
        {
            Result result = Result.Success;
            result = Add();
            return result;
        }

        /// <summary>
        /// Kept for existing callers; it only forwards to Update, including its transaction
        /// handling.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method", false)]
        public Result UpdateLog()
        {
            Result result = Result.Success;
            result = Update();
            return result;
        }

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// Adds this Log within its own transaction
        /// </summary>
        /// <returns></returns>
        /// -----------------------------------------------------------------------------
        public override Result Add()
        {
            Result result = Result.Success;

                // begin this transaction
                result = BeginTransaction("A_1023_3878");
                // If the transaction cannot begin, AddInternal never runs and the begin failure is
                // returned as is.
                if (result.IsSuccess)
                {
                    try
                    {
                        // put add logic inside the try block in case the add throws an exception
                        result = AddInternal();
                        // commit the transaction if the transaction is OK otherwise roll this transaction back
                        if (result.IsSuccess)
                        {
                            // Commit replaces the result, so a failed commit is what the caller
                            // sees even though AddInternal succeeded.
                            result = CommitTransaction("A_1023_3878");
                        }
                        else
                        {
                            // On failure the rollback result is added to the failing result rather
                            // than replacing it, so the reason for the failure is kept.
                            result += RollBackTransaction("A_1023_3878");
                        }
                    }
                    catch (Exception e)
                    {
                        // in the event of failure roll this transaction back
                        result += RollBackTransaction("A_1023_3878");
                        // The exception is appended after the rollback result, so the caller sees
                        // both the rollback outcome and error 2031 carrying the original
                        // exception.
                        result += new Result(2031, ResultSeverity.Error, e);
                    }
                }
            return result;
        }

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// Updates this Log within its own transaction
        /// </summary>
        /// <returns></returns>
        /// -----------------------------------------------------------------------------
        public override Result Update()
        {
            Result result = Result.Success;

                // begin this transaction
                result = BeginTransaction("U_1023_3878");
                if (result.IsSuccess)
                {
                    try
                    {
                        // put update logic inside the try block in case the update throws an exception
                        result = UpdateInternal();
                        // commit the transaction if the transaction is OK otherwise roll this transaction back
                        if (result.IsSuccess)
                        {
                            // The same transaction name must be passed to begin, commit and
                            // rollback so they pair up.
                            result = CommitTransaction("U_1023_3878");
                        }
                        else
                        {
                            result += RollBackTransaction("U_1023_3878");
                        }
                    }
                    catch (Exception e)
                    {
                        // in the event of failure roll this transaction back
                        result += RollBackTransaction("U_1023_3878");
                        // Error 2032 marks an exception thrown during update; it follows the
                        // rollback result so both reach the caller.
                        result += new Result(2032, ResultSeverity.Error, e);
                    }
                }
            return result;
       }

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// Deletes this Log within its own transaction
        /// </summary>
        /// <returns></returns>
        /// -----------------------------------------------------------------------------
        public override Result Delete()
        {
            Result result = Result.Success;

                // begin this transaction
                result = BeginTransaction("D_1023_3878");
                // No delete is attempted unless the transaction began.
                if (result.IsSuccess)
                {
                    try
                    {
                        // put delete logic inside the try block in case the delete throws an exception
                        result = DeleteInternal();
                        // commit the transaction if the transaction is OK otherwise roll this transaction back
                        if (result.IsSuccess)
                        {
                            // A failed commit replaces the successful delete result, so the caller
                            // sees the commit failure.
                            result = CommitTransaction("D_1023_3878");
                        }
                        else
                        {
                            result += RollBackTransaction("D_1023_3878");
                        }
                    }
                    catch (Exception e)
                    {
                        // in the event of failure roll this transaction back
                        result += RollBackTransaction("D_1023_3878");
                        // Error 2033 marks an exception thrown during delete; the rollback result
                        // is kept alongside it.
                        result += new Result(2033, ResultSeverity.Error, e);
                    }
                }
            return result;
        }

        #endregion Methods
    } // End Class Log
} // End Namespace
