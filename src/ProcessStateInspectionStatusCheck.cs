using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Exceptions;
using Welririx.Core.Data.Paging;
using Welririx.Security.Authorization;
using System.Runtime.Serialization;
using SystemState=System.Data;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Defines the ProcessStateInspectionStatusCheck component.
	/// </summary>
    /// <remarks>
    /// <para>
	/// The ProcessStateInspectionStatusCheck provides property access to a single TRADEPROCSTATECHKINSP table row and 
	/// operations to be performed against it. The primary key(s) of the
	/// TRADEPROCSTATECHKINSP table are used as the key(s) of this component.
	/// </para>
	/// 
    /// <para>
	/// The API user should NEVER reference the TradeLicense.ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData 
	/// class directly.  Custom extensions should use the IProcessStateInspectionStatusCheck interface instead.
	/// This ensures that custom extensions function correctly with the framework.
	/// </para>
    /// </remarks>
    [Serializable()]
    public class ProcessStateInspectionStatusCheck : ProcessStateInspectionStatusCheckBase, IProcessStateInspectionStatusCheck
    {
        #region Private Consts
        /// <summary>
        /// Add, update and delete use separate savepoint names so each can be committed or rolled
        /// back on its own.
        /// </summary>
        private const string AddSavePoint = "A_1030_4763";
        private const string UpdateSavePoint = "U_1030_4763";
        private const string DeleteSavePoint = "D_1030_4763";
        #endregion

        #region Public Constructors
		/// <summary>
		/// Default class constructor
		/// </summary>
        public ProcessStateInspectionStatusCheck()
            : base()
        {
        }


		/// <summary>
		/// Constructor used for de-serialization
		/// </summary>
		/// <param name="info">The serialization info</param>
        /// <param name="context">The streaming context</param>
        public ProcessStateInspectionStatusCheck(SerializationInfo info, StreamingContext context)
            :  base(info, context)
        {
        }
        #endregion

        #region ITransactable Members
        /// <summary>
        /// Inserts a new TRADEPROCSTATECHKINSP table row to the data store based on the data in 
        /// this instance of ProcessStateInspectionStatusCheck.  Primary key will be stored back to this instance of ProcessStateInspectionStatusCheck.
        /// </summary>
        /// <returns>The resulting status of the operation.</returns>
        public override Result Add()
        {
            Result myResult = Core.Result.Success;
            // Each operation opens its own named savepoint, so commit and rollback below must use
            // the same name or they would act on a different savepoint.
            myResult = BeginTransaction(AddSavePoint);
            if (myResult.IsSuccess)
            {
                try
                {
                    // The insert runs only after BeginTransaction succeeds; if it fails, nothing
                    // is attempted and its failure is returned unchanged.
                    myResult = AddInternal();
				    if (myResult.IsSuccess)
                    {
					    myResult = CommitTransaction(AddSavePoint);
				    }
				    else
				    {
					    // Only AddInternal's failure is returned; the rollback result is merged in
					    // so a failed rollback is reported alongside it.
					    myResult = myResult.Add(RollBackTransaction(AddSavePoint));
				    }
                }
                catch (Exception exc)
                {
                    // An exception can escape after work inside the savepoint began, so roll back
                    // before recording error 2031, otherwise the partial insert would stay in the
                    // open transaction.
                    myResult = myResult.Add(RollBackTransaction(AddSavePoint));
                    myResult = myResult.Add(new Result(2031L, ResultSeverity.Error, exc));
                }
            }
            return myResult;
        }

        /// <summary>
        /// Updates the database with the data in the ProcessStateInspectionStatusCheckBase
        /// </summary>
        /// <returns>The resulting status of the operation.</returns>
        public override Result Update()
        {
            Result myResult = Core.Result.Success;
            myResult = BeginTransaction(UpdateSavePoint);
            if (myResult.IsSuccess)
            {
                try
                {
                    myResult = UpdateInternal();
				    if (myResult.IsSuccess)
                    {
					    myResult = CommitTransaction(UpdateSavePoint);
				    }
				    else
				    {
					    // Only UpdateInternal's failure is returned; the rollback result is
					    // appended so both are reported together.
					    myResult = myResult.Add(RollBackTransaction(UpdateSavePoint));
				    }
                }
                catch (Exception exc)
                {
                    // Roll back before recording error 2032 so a partial update does not remain in
                    // the transaction.
                    myResult = myResult.Add(RollBackTransaction(UpdateSavePoint));
                    myResult = myResult.Add(new Result(2032L, ResultSeverity.Error, exc));
                }
            }
            return myResult;
        }
        
        /// <summary>
        /// Delete the data represented in this instance of ProcessStateInspectionStatusCheck in the database.
        /// </summary>
        /// <returns>The resulting status of the operation.</returns>
        public override Result Delete()
        {
            Result myResult = Core.Result.Success;
            myResult = BeginTransaction(DeleteSavePoint);
            if (myResult.IsSuccess)
            {
                try
                {
                    myResult = DeleteInternal();
				    if (myResult.IsSuccess)
                    {
					    myResult = CommitTransaction(DeleteSavePoint);
				    }
				    else
				    {
					    // Only DeleteInternal's failure is returned; the rollback result is
					    // appended so both are reported together.
					    myResult = myResult.Add(RollBackTransaction(DeleteSavePoint));
				    }
                }
                catch (Exception exc)
                {
                    // Roll back before recording error 2033 so a partial delete does not remain in
                    // the transaction.
                    myResult = myResult.Add(RollBackTransaction(DeleteSavePoint));
                    myResult = myResult.Add(new Result(2033L, ResultSeverity.Error, exc));
                }
            }
            return myResult;
        }
        #endregion
    }
}
