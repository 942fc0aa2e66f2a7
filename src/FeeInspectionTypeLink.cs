using System;
using Welririx.Core;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// Persists one fee type to inspection type link; each write runs inside its own named save
    /// point so a failed step undoes only this link's changes.
    /// </summary>
    [Serializable]
    public class FeeInspectionTypeLink : FeeInspectionTypeLinkBase, IFeeInspectionTypeLink
    {
		#region constants
		/// <summary>
		/// Each operation uses its own save point name, so begin, commit and rollback within one
		/// call always refer to the same point.
		/// </summary>
		private const string AddSavePoint = "A_1030_4747";
		private const string UpdateSavePoint = "U_1030_4747";
		private const string DeleteSavePoint = "D_1030_4747";
		#endregion
        
		#region Constructors
		public FeeInspectionTypeLink()
			: base()
		{}

		public FeeInspectionTypeLink(SerializationInfo info,
									 StreamingContext context)
			: base(info, context)
		{}
		#endregion

		#region Overridden Methods

		/// <summary>
		/// Adds the link inside a transaction, committing on success
		/// and rolling back on failure.
		/// </summary>
		public override Welririx.Core.Result Add()
		{
			Result oResult = Result.Success;

			// Set the save point.
			oResult = BeginTransaction(AddSavePoint);
			// If the save point cannot be opened, nothing is attempted and that failure is
			// returned as is.
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
 					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction(AddSavePoint);
					}
					else
					{
						// The rollback result is appended, so the caller sees both the original
						// failure and any rollback failure.
						oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception oException)
				{
					// An exception is turned into a result rather than rethrown, after undoing
					// work done since the save point.
					oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					// Error codes differ by operation: 2031 add, 2032 update, 2033 delete.
					oResult = oResult.Add(new Result(2031, ResultSeverity.Error, oException));
				}
			}

			return oResult;
		}

		/// <summary>
		/// Updates the link inside a transaction, committing on success
		/// and rolling back on failure.
		/// </summary>
		public override Welririx.Core.Result Update()
		{
			Result oResult = Result.Success;

			// Set the save point.
			oResult = BeginTransaction(UpdateSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception oException)
				{
					oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					oResult = oResult.Add(new Result(2032, ResultSeverity.Error, oException));
				}
			}

			return oResult;
		}

		/// <summary>
		/// Deletes the link inside a transaction, committing on success
		/// and rolling back on failure.
		/// </summary>
		public override Welririx.Core.Result Delete()
		{
			Result oResult = Result.Success;

			// Set the save point.
			oResult = BeginTransaction(DeleteSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception oException)
				{
					oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					oResult = oResult.Add(new Result(2033, ResultSeverity.Error, oException));
				}
			}

			return oResult;
		}
		#endregion
    }
}
