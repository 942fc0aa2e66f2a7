using System;
using Welririx.SELTAVO.TradeLicense.Services;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.SELTAVO.TradeLicense {
    #region Class : FilterGroup
    /// <summary>
    /// Serializable, with the serialization constructor below passing state to the base class.
    /// </summary>
    [Serializable]
    public class FilterGroup : FilterGroupBase, IFilterGroup {
        // Private const variables for transaction savepoints.
        private const string AddSavePoint = "A_1029_4620";
        /// <summary>
        /// Each operation has its own savepoint name so that add, update and delete never share a
        /// transaction mark.
        /// </summary>
        private const string UpdateSavePoint = "U_1029_4620";
        private const string DeleteSavePoint = "D_1029_4620";
        /// <summary>
        /// Constructor for FilterGroup.
        /// </summary>
        public FilterGroup() {
        }
        /// <summary>
        /// This constructor is not intentded to be called using your code.
        /// The constructor is called when an object is deserialized to restore a saved FilterGroup object.
        /// To serialize FilterGroup object, call the IComponent.Serialize() method.
        /// To deserialize FilterGroup object, call the IComponent.Deserialize() method.
        /// To persist FilterGroup object, call the FilterGroup.Add() method.
        /// To load FilterGroup object, call the FilterGroup.Load() method. 
        ///  
        /// </summary>
        public FilterGroup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }
        /// <summary>
        /// Adds changes made to the FilterGroup object into the database.  This method executes in a transaction.
        /// </summary>
        /// <returns>Returns Result object.</returns>
        public override Welririx.Core.Result Add() {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // The transaction is begun under a savepoint name unique to this operation, and the
            // same name must be passed to the matching commit or rollback.
            result = this.BeginTransaction(FilterGroup.AddSavePoint);
            if (result.IsSuccess) {
                try {
                    result = this.AddInternal();
                    if (result.IsSuccess) {
                        result = this.CommitTransaction(FilterGroup.AddSavePoint);
                    }
                    else {
                        // The rollback result is merged into the failed result rather than
                        // replacing it, so the caller still sees why the add failed.
                        result = result.Add(this.RollBackTransaction(FilterGroup.AddSavePoint));
                    }
                }
                catch (System.Exception ex) {
                    // An exception leaves result as it was before the throw, so the rollback
                    // outcome and the error are both appended to it.
                    result = result.Add(this.RollBackTransaction(FilterGroup.AddSavePoint));
                    // Code 2031 marks an exception thrown during Add; Update uses 2032 and Delete
                    // uses 2033, so the code shows which operation failed.
                    result = result.Add(new Welririx.Core.Result(2031L, Welririx.Core.ResultSeverity.Error, ex));
                }
            }
            // If BeginTransaction fails, nothing is attempted and its result is returned without a
            // rollback.
            return result;
        }
        /// <summary>
        /// Updates changes made to the FilterGroup object into the database.  This method executes in a transaction.
        /// </summary>
        /// <returns>Returns Result object.</returns>
        public override Welririx.Core.Result Update() {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // The same begin, run, then commit-or-rollback order as Add applies here; commit is
            // reached only when UpdateInternal succeeds.
            result = this.BeginTransaction(FilterGroup.UpdateSavePoint);
            if (result.IsSuccess) {
                try {
                    result = this.UpdateInternal();
                    if (result.IsSuccess) {
                        result = this.CommitTransaction(FilterGroup.UpdateSavePoint);
                    }
                    else {
                        result = result.Add(this.RollBackTransaction(FilterGroup.UpdateSavePoint));
                    }
                }
                catch (System.Exception ex) {
                    result = result.Add(this.RollBackTransaction(FilterGroup.UpdateSavePoint));
                    result = result.Add(new Welririx.Core.Result(2032L, Welririx.Core.ResultSeverity.Error, ex));
                }
            }
            return result;
        }
        /// <summary>
        /// Deletes the FilterGroup object from the database.  This method executes in a transaction.
        /// </summary>
        /// <returns>Returns Result object.</returns>
        public override Welririx.Core.Result Delete() {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // DeleteInternal runs only inside an open transaction, so a failed or throwing delete
            // is rolled back under the delete savepoint.
            result = this.BeginTransaction(FilterGroup.DeleteSavePoint);
            if (result.IsSuccess) {
                try {
                    result = this.DeleteInternal();
                    if (result.IsSuccess) {
                        result = this.CommitTransaction(FilterGroup.DeleteSavePoint);
                    }
                    else {
                        result = result.Add(this.RollBackTransaction(FilterGroup.DeleteSavePoint));
                    }
                }
                catch (System.Exception ex) {
                    result = result.Add(this.RollBackTransaction(FilterGroup.DeleteSavePoint));
                    result = result.Add(new Welririx.Core.Result(2033L, Welririx.Core.ResultSeverity.Error, ex));
                }
            }
            return result;
        }
    }
    #endregion
}
