namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Data;
	using System.Resources;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;

	/// <summary>
	/// Each save path runs inside its own named transaction, and the name is reused for commit and
	/// rollback.
	/// </summary>
	[Serializable]
	public class Constraint : ConstraintBase, IConstraint
	{
		public Constraint() : base()
		{
		}

		/// <summary>
		/// This constructor lets serialization rebuild the record through the base class.
		/// </summary>
		public Constraint(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Saves a new instance of the Constraint.
		/// </summary>
		/// <returns>Returns a <see cref="Result"/> indicating the results of saving this instance.</returns>
		/// <exclude/>
		public override Result Add()
		{
			// This initial value is always overwritten by the begin result below.
			Result result = Result.Success;

			// Start transaction
			result = BeginTransaction("A_1023_7430");
			// When the transaction cannot begin, nothing is attempted and the begin result is
			// returned as is.
			if (result.IsSuccess)
			{
				try
				{
					// Add the Constraint
					result = AddInternal();
					// If result is success, commit the transaction
					if (result.IsSuccess)
						result = CommitTransaction("A_1023_7430");
					else
						result += RollBackTransaction("A_1023_7430");
				}
				catch (Exception e)
				{
					// Rollback and record the failure
					result += RollBackTransaction("A_1023_7430");
					// Rollback is appended before the failure entry, so the returned result
					// carries both the rollback outcome and the exception wrapped as error 2031.
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		/// <summary>
		/// Updates this instance of Constraint.
		/// </summary>
		/// <returns>Returns a <see cref="Result"/> indicating the results of updating this instance.</returns>
		/// <exclude/>
		public override Result Update()
		{
			Result result = Result.Success;

			// Start transaction
			result = BeginTransaction("U_1023_7430");
			if (result.IsSuccess)
			{
				try
				{
					// Update the Constraint
					result = UpdateInternal();
					// If result is success, commit the transaction
					if (result.IsSuccess)
						result = CommitTransaction("U_1023_7430");
					else
						result += RollBackTransaction("U_1023_7430");
				}
				catch (Exception e)
				{
					// Rollback and record the failure
					result += RollBackTransaction("U_1023_7430");
					// The update failure keeps its own code, 2032, so callers can tell it apart
					// from add and delete failures.
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		/// <summary>
		/// Deletes this instance of Constraint.
		/// </summary>
		/// <returns>Returns a <see cref="Result"/> indicating the results of deleting this instance.</returns>
		/// <exclude/>
		public override Result Delete()
		{
			Result result = Result.Success;

			// Start transaction
			result = BeginTransaction("D_1023_7430");
			if (result.IsSuccess)
			{
				try
				{
					// Delete the Constraint
					result = DeleteInternal();
					// If result is success, commit the transaction
					if (result.IsSuccess)
						result = CommitTransaction("D_1023_7430");
					else
						result += RollBackTransaction("D_1023_7430");
				}
				catch (Exception e)
				{
					// Rollback and record the failure
					result += RollBackTransaction("D_1023_7430");
					// Delete failures are recorded as error 2033 after the rollback outcome.
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return result;
		}
	}
}
