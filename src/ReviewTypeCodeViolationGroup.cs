/*
 * Wraps the inherited add, update and delete operations for a review type code violation group
 * record in a transaction each. Each public method begins a transaction under its own savepoint
 * name, runs the matching internal operation, then commits on success or rolls back on failure or
 * exception. It folds the rollback outcome and any exception into the returned Result.
 */
namespace Welririx.SELTAVO.TradeLicense
{
	#region Imports
	using System;
	using System.Runtime.Serialization;
	
	using Welririx;
	using Welririx.Extensions;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Security;
	using Welririx.Core.Security.Authentication;
	using Welririx.Core.Security.Cryptography;
	using Welririx.Core.Security.Authorization;
	using Welririx.Core.Security.Authorization.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	#endregion Import
	/// <summary>
	/// The concrete instance layer for the <see cref="ReviewTypeCodeViolationGroup"/> class.
	///  Table meta information:
	///  Table name: TRADEREVIEWTYPECODEVIOLGRP
	///  Sequence used for key generation: TRADEREVIEWTYPECODEVIOLGRPSEQ
	///  Sub table of: LicenseType
	///  Super table of: ReviewTypeCodeViolationGroupCodeViolation
	/// </summary>
	[Serializable()]
    public class ReviewTypeCodeViolationGroup : ReviewTypeCodeViolationGroupBase, IReviewTypeCodeViolationGroup
	{
        /// <summary>
        /// Each operation begins, commits and rolls back under the same savepoint name, so changing
        /// one of these values moves all three calls for that operation together.
        /// </summary>
        private const string AddSavePoint = "A_1030_4768";
        private const string UpdateSavePoint = "U_1030_4768";
        private const string DeleteSavePoint = "D_1030_4768";

		#region Contructors	
		public ReviewTypeCodeViolationGroup() : base()
		{
		}
		
		/// <summary>
		/// Passes serialization state straight to the base constructor, which does all the
		/// restoring.
		/// </summary>
		public ReviewTypeCodeViolationGroup(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}
		
		#endregion Constructors
		#region Working with database methods
		public override Result Add()
		{
			Result result = Result.Success;

            // If the transaction cannot begin, that failure is returned as is and AddInternal
            // never runs.
            result = BeginTransaction(AddSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // The commit result replaces the success result, so a failed commit is
                        // what the caller sees.
                        result = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // Result.Add keeps the failure from AddInternal and appends the rollback
                        // outcome, so the caller gets both.
                        result = result.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    // Rolls back before recording the exception, so the transaction is closed even
                    // when AddInternal throws.
                    result = result.Add(RollBackTransaction(AddSavePoint));
                    result = result.Add(new Result(2031, ResultSeverity.Error, ex));
                }
            }
            return result;
		}
		
		/// <summary>
		/// Follows the same begin, run, then commit or rollback sequence as Add, under the update
		/// savepoint and with its own error code for a thrown exception.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			
            result = BeginTransaction(UpdateSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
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
		
		/// <summary>
		/// Follows the same sequence as Add and Update, under the delete savepoint and with its own
		/// error code.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;

            result = BeginTransaction(DeleteSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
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
                    result = result.Add(new Result(2033, ResultSeverity.Error, ex));
                }
            }
            return result;
		}
		#endregion Working with database methods
		#region Singleton Methods

		#endregion Singleton Methods
		
	}
}
