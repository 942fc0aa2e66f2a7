/*
 * Runs each save operation on a detail record (add, update, delete) inside a transaction that has
 * its own savepoint name. Each public method begins the transaction and calls AddInternal,
 * UpdateInternal or DeleteInternal. It commits when that call succeeds and rolls back when it
 * returns a failure or throws. Failures are combined into one Result through Add, so a rollback's
 * outcome is kept next to the failure that caused it.
 */
using System;
using Welririx.Core;
using Welririx.SELTAVO.TradeLicense;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Welririx.SELTAVO.TradeLicense
{
  /// <summary>
  /// This is a Component Implementation class.
  /// </summary>
  [Serializable]
  public class PeriodicInspectionGenerationDetail : PeriodicInspectionGenerationDetailBase, IPeriodicInspectionGenerationDetail, ITransactable
  {
    #region Class code
    
    /// <summary>
    /// Each operation passes one name to begin, commit and roll back, so all three calls refer to
    /// the same savepoint.
    /// </summary>
    const string AddSavePoint = "A_1030_4760";
    const string UpdateSavePoint = "U_1030_4760";
    const string DeleteSavePoint = "D_1030_4760";
    
		public PeriodicInspectionGenerationDetail()
    {
    }
    
		/// <summary>
		/// Deserialization constructor: the base restores the record's state from info.
		/// </summary>
		public PeriodicInspectionGenerationDetail(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Add this instance
    /// </summary>
    public override Result Add()
    {
      Result lResult = Result.Success;
      // If the transaction cannot begin, AddInternal never runs and the begin failure is returned
      // as is.
      lResult = BeginTransaction(AddSavePoint);
      if (lResult.IsSuccess)
      {
        try
        {
          lResult = AddInternal();
          if (lResult.IsSuccess)
          {
            lResult = CommitTransaction(AddSavePoint);
          }
          else
          {
            // Add keeps the AddInternal failure and appends the rollback result instead of
            // replacing it.
            lResult = lResult.Add(RollBackTransaction(AddSavePoint));
          }
        }
        catch (Exception lExp)
        {
          lResult = lResult.Add(RollBackTransaction(AddSavePoint));
          // An exception becomes a severe result carrying the exception: 2031 for add, 2032 for
          // update and 2033 for delete.
          lResult = lResult.Add(new Result(2031, ResultSeverity.Severe , lExp));
        }
      }
      return lResult;
    }

    /// <summary>
    /// Update this instance.
    /// </summary>
    public override Result Update()
    {
      Result lResult = Result.Success;
      lResult = BeginTransaction(UpdateSavePoint);
      if (lResult.IsSuccess)
      {
        try
        {
          lResult = UpdateInternal();
          if (lResult.IsSuccess)
          {
            lResult = CommitTransaction(UpdateSavePoint);
          }
          else
          {
            lResult = lResult.Add(RollBackTransaction(UpdateSavePoint));
          }
        }
        catch (Exception lExp)
        {
          lResult = lResult.Add(RollBackTransaction(UpdateSavePoint));
          lResult = lResult.Add(new Result(2032, ResultSeverity.Severe , lExp));
        }
      }
      return lResult;
    }

    /// <summary>
    /// Delete this instance.
    /// </summary>
    public override Result Delete()
    {
      Result lResult = Result.Success;
      lResult = BeginTransaction(DeleteSavePoint);
      if (lResult.IsSuccess)
      {
        try
        {
          lResult = DeleteInternal();
          if (lResult.IsSuccess)
          {
            lResult =  CommitTransaction(DeleteSavePoint);
          }
          else
          {
            lResult = lResult.Add(RollBackTransaction(DeleteSavePoint));
          }
        }
        catch (Exception lExp)
        {
          lResult = lResult.Add(RollBackTransaction(DeleteSavePoint));
          lResult = lResult.Add(new Result(2033, ResultSeverity.Severe , lExp));
        }
      }
      return lResult;
    }
    #endregion

  } // End of class
}
