using System;
using System.Runtime.Serialization;
    
namespace Welririx.SELTAVO.TradeLicense {

    /// <summary>
	///"LicenseTypeCategory" - A Category for Trade License type.
    /// </summary>
    [Serializable()]
    public class LicenseTypeCategory : LicenseTypeCategoryBase, ILicenseTypeCategory, ILicenseTypeCategoryBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager {

        /// <summary>
        /// Constructor for LicenseTypeCategory class, to be used in serialization
        /// </summary>
        /// <param name="info"> A System.Runtime.Serialization.SerializationInfo object </param>
        /// <param name="context"> A System.Runtime.Serialization.StreamingContext object</param>
        public LicenseTypeCategory(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        /// <summary>
        /// Implicit constructor for LicenseTypeCategory class
        /// </summary>
        public LicenseTypeCategory() {
        }

        /// <summary>
        /// This method is used to add the current component to the database
        /// </summary>
        /// <returns>
        /// Result.Success if add successful. Otherwise, a failure Result will be returned containing the appropriate error message.
        /// </returns>
        public override Welririx.Core.Result Add() {
            Welririx.Core.Result __oResult = Welririx.Core.Result.Success;

            // The same transaction name must be used for begin, commit and both rollbacks, or the
            // calls would not match. If beginning fails, nothing is written and that failure is
            // returned as is.
            __oResult = BeginTransaction("AddLicTypeCat");
            if (__oResult.IsSuccess) {
                try {
                    __oResult = AddInternal();
                    if (__oResult.IsSuccess) {
                        // The commit result replaces the success from AddInternal, so a failed
                        // commit is what the caller gets.
                        __oResult = CommitTransaction("AddLicTypeCat");
                    } else {
                        // The failure from AddInternal is kept, and the rollback result is added
                        // to it. The error stays visible even if the rollback succeeds.
                        __oResult += RollBackTransaction("AddLicTypeCat");
                    }
                } catch (Exception ex) {
                    // An exception skips the commit, so the transaction is rolled back here before
                    // the exception is wrapped. The rollback result is appended rather than
                    // replacing the result, so the caller sees both.
                    __oResult += RollBackTransaction("AddLicTypeCat");
                    // Code 2031 marks an unexpected failure in Add; Update and Delete use 2032 and
                    // 2033.
                    __oResult += new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Unexpected, ex);
                }
            }
            return __oResult;
        }
        /// <summary>
        /// This method is used to update the current component in the database
        /// </summary>
        /// <returns>
        /// Result.Success if update successful. Otherwise, a failure Result will be returned containing the appropriate error message.
        /// </returns>
        public override Welririx.Core.Result Update() {
            Welririx.Core.Result __oResult = Welririx.Core.Result.Success;

            // Follows the same begin, commit or roll back pattern as Add, under its own
            // transaction name.
            __oResult = BeginTransaction("UpdateLicTypeCat");
            if (__oResult.IsSuccess) {
                try {
                    __oResult = UpdateInternal();
                    if (__oResult.IsSuccess) {
                        __oResult = CommitTransaction("UpdateLicTypeCat");
                    } else {
                        __oResult += RollBackTransaction("UpdateLicTypeCat");
                    }
                } catch (Exception ex) {
                    __oResult += RollBackTransaction("UpdateLicTypeCat");
                    // Code 2032 marks an unexpected failure in Update.
                    __oResult += new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Unexpected, ex);
                }
            }
            return __oResult;
        }
        /// <summary>
        /// This method is used to delete the current component from the database
        /// </summary>
        /// <returns>
        /// Result.Success if delete successful. Otherwise, a failure Result will be returned containing the appropriate error message.
        /// </returns>
        public override Welririx.Core.Result Delete() {
            Welririx.Core.Result __oResult = Welririx.Core.Result.Success;

            // Follows the same begin, commit or roll back pattern as Add, under its own
            // transaction name.
            __oResult = BeginTransaction("DeleteLicTypeCat");
            if (__oResult.IsSuccess) {
                try {
                    __oResult = DeleteInternal();
                    if (__oResult.IsSuccess) {
                        __oResult = CommitTransaction("DeleteLicTypeCat");
                    } else {
                        __oResult += RollBackTransaction("DeleteLicTypeCat");
                    }
                } catch (Exception ex) {
                    __oResult += RollBackTransaction("DeleteLicTypeCat");
                    // Code 2033 marks an unexpected failure in Delete.
                    __oResult += new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Unexpected, ex);
                }
            }
            return __oResult;
        }
    }
}
