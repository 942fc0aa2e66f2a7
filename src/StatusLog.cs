/*
 * Saves, updates and deletes one status log record, running each change inside a named
 * transaction. Add, Update and Delete follow the same steps: begin the transaction, call the
 * matching Internal method, then commit on success or roll back on failure or exception. Each
 * method passes its own transaction name to the begin, commit and rollback calls. All outcomes
 * come back as a Result, not as thrown exceptions.
 */
using System;
using System.Data.SqlClient;
using System.Runtime;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Logging;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Product;

namespace Welririx.SELTAVO.TradeLicense
{
  [Serializable()]
  public class StatusLog : StatusLogBase, IStatusLog
  {
    
    #region Constructors

    /// <summary>
    /// Deserialization constructor; the serialization data is handed straight to StatusLogBase.
    /// </summary>
    public StatusLog(SerializationInfo info, StreamingContext context) : base(info, context) { }
    
    public StatusLog() : base() { }
    
    #endregion

    public override Result Add()
    {
      Result result = Result.Success;

      // If the transaction cannot begin, AddInternal is never called and the failed begin result
      // is returned unchanged.
      result = BeginTransaction("A_1023_3889");

      if (result.IsSuccess)
      {
        try
        {
          result = AddInternal();
          if (result.IsSuccess)
          {
            // On success the commit result replaces the AddInternal result, so the caller sees a
            // failed commit.
            result = CommitTransaction("A_1023_3889");
          }
          else
          {
            // The += keeps the AddInternal failure and appends the rollback outcome to it.
            result += RollBackTransaction("A_1023_3889");
          }
        }
        catch (Exception exception)
        {
          // Exceptions from AddInternal or the commit land here; rollback runs first, then an
          // abort-severity result carrying the exception is appended (2031 here, 2032 in Update,
          // 2033 in Delete).
          result += RollBackTransaction("A_1023_3889");
          result += new Result(2031, ResultSeverity.ErrorMustAbort, exception);
        }
      }
      return result;
    }

    public override Result Update()
    {
      Result result = Result.Success;
      // Same steps as Add, with its own transaction name.
      result = BeginTransaction("U_1023_3889");

      if (result.IsSuccess)
      {
        try
        {
          result = UpdateInternal();
          if (result.IsSuccess)
          {
            result = CommitTransaction("U_1023_3889");
          }
          else
          {
            result += RollBackTransaction("U_1023_3889");
          }
        }
        catch (Exception exception)
        {
          result += RollBackTransaction("U_1023_3889");
          result += new Result(2032, ResultSeverity.ErrorMustAbort, exception);
        }
      }
      return result;
    }

    public override Result Delete()
    {
      Result result = Result.Success;
      // Same steps as Add, with its own transaction name.
      result = BeginTransaction("D_1023_3889");

      if (result.IsSuccess)
      {
        try
        {
          result = DeleteInternal();
          if (result.IsSuccess)
          {
            result = CommitTransaction("D_1023_3889");
          }
          else
          {
            result += RollBackTransaction("D_1023_3889");
          }
        }
        catch (Exception exception)
        {
          result += RollBackTransaction("D_1023_3889");
          result += new Result(2033, ResultSeverity.ErrorMustAbort, exception);
        }
      }
      return result;
    }
  }
}
