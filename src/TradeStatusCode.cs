/*
 * Wraps the record's add, update and delete in transactions, and clears the access items that
 * derive from this code's own access item. Each write begins a transaction under its own name,
 * runs the matching internal step, commits only if that step succeeds, and otherwise rolls back
 * under the same name. If the transaction cannot begin, that result is returned and nothing else
 * runs.
 */
namespace Welririx.SELTAVO.TradeLicense
{
  using System;
  using System.Runtime.Serialization;

  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.AccessControl;

  /// <summary>A trade status code</summary>
  [Serializable]
  [CodeDefinition(IsStandardCodeDefinition = false)]
  public class TradeStatusCode : TradeStatusCodeBase, ITradeStatusCode
  {
    #region Contructors

    /// <summary>Default constructor</summary>
    public TradeStatusCode()
    {
    }

    /// <summary>Serialization constructor</summary>
    public TradeStatusCode(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion

    #region public methods

    /// <summary>Removes the access items whose source is the access item of this code</summary>
    /// <returns>Result of the delete statement</returns>
    public Result RemoveVirtualItems()
    {
      Result lr = Result.Success;
      // The access item is read through IAccessItemBase to get its AccessId, which every derived
      // item holds in SOURCEID.
      string sql = "DELETE FROM CORE_ACCESSCONTROL.ACCESSITEMS WHERE SOURCEID = " + ((IAccessItemBase)this.AccessItem).AccessId;
      lr = DataServices.ExecSQLNonSelect(this.UserInfo.UsersDefaultProvider, sql, null);
      return lr;
    }

    /// <summary>Adds the record within a transaction</summary>
    public override Result Add()
    {
      Result lr = Result.Success;
      // The same name must be passed to begin, commit and rollback so that they address one
      // transaction.
      lr = BeginTransaction("A_1023_6886");
      if (lr.IsSuccess)
      {
        try
        {
          lr = AddInternal();
          // On failure the rollback result is combined with the failed result, so the caller still
          // sees why AddInternal failed.
          if (lr.IsSuccess)
            lr = CommitTransaction("A_1023_6886");
          else
            lr += RollBackTransaction("A_1023_6886");
        }
        catch (Exception ex)
        {
          // A thrown exception also rolls back, and a severe result 2031 carrying the exception is
          // added. Update and Delete use 2032 and 2033 in the same way.
          lr += RollBackTransaction("A_1023_6886");
          lr += new Result(2031, ResultSeverity.Severe, ex);
        }
      }
      return lr;
    }

    /// <summary>Updates the record within a transaction</summary>
    public override Result Update()
    {
      Result lr = Result.Success;
      lr = BeginTransaction("U_1023_6886");
      if (lr.IsSuccess)
      {
        try
        {
          lr = UpdateInternal();
          if (lr.IsSuccess)
            lr = CommitTransaction("U_1023_6886");
          else
            lr += RollBackTransaction("U_1023_6886");
        }
        catch (Exception ex)
        {
          lr += RollBackTransaction("U_1023_6886");
          lr += new Result(2032, ResultSeverity.Severe, ex);
        }
      }
      return lr;
    }

    /// <summary>Deletes the record within a transaction</summary>
    public override Result Delete()
    {
      Result lr = Result.Success;
      lr = BeginTransaction("D_1023_6886");
      if (lr.IsSuccess)
      {
        try
        {
          lr = DeleteInternal();
          if (lr.IsSuccess)
            lr = CommitTransaction("D_1023_6886");
          else
            lr += RollBackTransaction("D_1023_6886");
        }
        catch (Exception ex)
        {
          lr += RollBackTransaction("D_1023_6886");
          lr += new Result(2033, ResultSeverity.Severe, ex);
        }
      }
      return lr;
    }

    #endregion

  }
}
