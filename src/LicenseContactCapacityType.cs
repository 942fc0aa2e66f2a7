/*
 * Runs the inherited add, update and delete work for a contact capacity type inside a named
 * transaction. Each operation opens its transaction and calls the matching internal method. It
 * commits when that method reports success and rolls back otherwise. A thrown exception also
 * causes a rollback and adds an error Result specific to the operation.
 */
#region Classes

using System;
using System.Resources;
using System.Runtime.Serialization;

using Welririx.Camelot.SELTAVO;
using Welririx.SELTAVO.TradeLicense;
using Welririx.SELTAVO.TradeLicense.Data;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

using Welririx.Core.Scripting;

namespace Welririx.SELTAVO.TradeLicense
{
  [Serializable]
  public class LicenseContactCapacityType : LicenseContactCapacityTypeBase, ILicenseContactCapacityType
  {
    #region Constructors
    /// <summary>
    /// Deserialization constructor to go with the [Serializable] attribute; it adds no state of its
    /// own and leaves all restoring to the base class.
    /// </summary>
    public LicenseContactCapacityType(SerializationInfo info, StreamingContext context)
      : base(info, context) {
    }

    public LicenseContactCapacityType()
      :base() {
    }
    #endregion

    #region Methods

    public override Result Add() {
      Result os = Result.Success;
      // If the transaction cannot be opened, that failing result is returned as it is and
      // AddInternal never runs.
      os = BeginTransaction( "AddLicCnctCapType" );

      if ( os.IsSuccess ) {
        try {
          os = AddInternal();
          // On success os is replaced by the commit result, so the caller sees a failed commit. On
          // failure the rollback result is combined with the existing failure through += instead
          // of overwriting it.
          if ( os.IsSuccess == true )
            os = CommitTransaction( "AddLicCnctCapType" );
          else
            os += RollBackTransaction( "AddLicCnctCapType" );
        }
        catch ( Exception e ) {
          // Code 2031 marks an exception during add; Update and Delete use 2032 and 2033 the same
          // way.
          os += RollBackTransaction( "AddLicCnctCapType" );
          os += new Result(2031, ResultSeverity.Error, e);

        }
      }
      return os;

    }

    public override Result Update() {
      Result os = Result.Success;
      os = BeginTransaction( "UpdateLicCnctCapType" );

      if ( os.IsSuccess ) {
        try {
          os = UpdateInternal();
          if ( os.IsSuccess == true )
            os = CommitTransaction( "UpdateLicCnctCapType" );
          else
            os += RollBackTransaction( "UpdateLicCnctCapType" );
        }
        catch ( Exception e ) {
          os += RollBackTransaction( "UpdateLicCnctCapType" );
          os += new Result(2032, ResultSeverity.Error, e);
        }
      }
      return os;

    }

    public override Result Delete() {
      Result os = Result.Success;
      os = BeginTransaction( "DeleteLicCnctCapType" );

      if ( os.IsSuccess ) {
        try {
          os = DeleteInternal();
          if ( os.IsSuccess == true )
            os = CommitTransaction( "DeleteLicCnctCapType" );
          else
            os += RollBackTransaction( "DeleteLicCnctCapType" );
        }
        catch ( Exception e ) {
          os += RollBackTransaction( "DeleteLicCnctCapType" );
          os += new Result(2033, ResultSeverity.Error, e);
        }
      }
      return os;

    }
    #endregion
  }
}
#endregion
