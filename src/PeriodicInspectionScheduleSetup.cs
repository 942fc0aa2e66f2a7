/*
 * Wraps the inherited add, update and delete operations for a periodic inspection schedule setup
 * record in a transaction. Add, Update and Delete each begin a transaction under their own save
 * point name and run the matching internal operation from the base class. They commit when that
 * operation succeeds and roll back when it fails or throws, then return the combined Result.
 */
namespace Welririx.SELTAVO.TradeLicense
{
	#region Using
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;

	#endregion

	[System.Serializable]
	public class PeriodicInspectionScheduleSetup : PeriodicInspectionScheduleSetupBase, Welririx.SELTAVO.TradeLicense.IPeriodicInspectionScheduleSetup {

		/// <summary>
		/// Each operation passes one save point name to its begin, commit and rollback calls.
		/// </summary>
		private const string AddSavePoint = "A_1030_4762";
		private const string UpdateSavePoint = "U_1030_4762";
		private const string DeleteSavePoint = "D_1030_4762";

		#region constructors
		public PeriodicInspectionScheduleSetup() : base() {}

		public PeriodicInspectionScheduleSetup(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region Add
		public override Result Add() {
			Result result = Result.Success;

			// If the transaction cannot begin, that failing result is returned as is and
			// AddInternal is never called.
			result = BeginTransaction(AddSavePoint);

			if(result.IsSuccess) {
				try {
					result = AddInternal();

					if(result.IsSuccess) {
						result = CommitTransaction(AddSavePoint);
					} else {
						// The rollback's result is added to the failing AddInternal result, so the
						// caller sees both.
						result = result.Add(RollBackTransaction(AddSavePoint));
					}
				} catch (Exception ex) {
					// An exception from AddInternal or the commit lands here: the transaction is
					// rolled back, and an error Result with code 2031 carrying the exception is
					// added. Update and Delete do the same with codes 2032 and 2033.
					result = result.Add(RollBackTransaction(AddSavePoint));
					result = result.Add(new Result(2031L, ResultSeverity.Error, ex));
				}
			}

			return result;
		}
		#endregion

		#region Update
		public override Result Update() {
			Result result = Result.Success;

			result = BeginTransaction(UpdateSavePoint);

			if(result.IsSuccess) {
				try {
					result = UpdateInternal();

					if(result.IsSuccess) {
						result = CommitTransaction(UpdateSavePoint);
					} else {
						result = result.Add(RollBackTransaction(UpdateSavePoint));
					}
				} catch (Exception ex) {
					result = result.Add(RollBackTransaction(UpdateSavePoint));
					result = result.Add(new Result(2032L, ResultSeverity.Error, ex));
				}
			}

			return result;
		}
		#endregion

		#region Delete

		public override Result Delete() {
			Result result = Result.Success;

			result = BeginTransaction(DeleteSavePoint);

			if(result.IsSuccess) {
				try {
					result = DeleteInternal();

					if(result.IsSuccess) {
						result = CommitTransaction(DeleteSavePoint);
					} else {
						result = result.Add(RollBackTransaction(DeleteSavePoint));
					}
				} catch (Exception ex) {
					result = result.Add(RollBackTransaction(DeleteSavePoint));
					result = result.Add(new Result(2033L, ResultSeverity.Error, ex));
				}
			}

			return result;
		}
		#endregion
	}
}
