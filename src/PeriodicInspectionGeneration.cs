namespace Welririx.SELTAVO.TradeLicense
{	// Welririx.SELTAVO.TradeLicense
	using System;

	using Welririx;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// Represents a <see cref="PeriodicInspectionGeneration"/> business component.
	/// </summary>
	[Serializable]
	public class PeriodicInspectionGeneration : PeriodicInspectionGenerationBase, IPeriodicInspectionGeneration
	{
		/// <summary>
		/// Each operation names its own savepoint. Begin, commit and rollback must pass the same
		/// name so that they act on the same transaction.
		/// </summary>
		private const string AddSavePoint = "A_1030_4759";
		private const string UpdateSavePoint = "U_1030_4759";
		private const string DeleteSavePoint = "D_1030_4759";

		/// <summary>
		/// Constructs a new instance of the <see cref="PeriodicInspectionGeneration"/>.
		/// </summary>
		public PeriodicInspectionGeneration() : base() { }

		/// <summary>
		/// Constructor for deserialization.
		/// </summary>
		/// <param name="info">Serialization information for use in deserialization of the component.</param>
		/// <param name="context">Contextual information for use in deserialization of the component.</param>
		public PeriodicInspectionGeneration(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		
		/// <summary>
		/// Implements the logic to add the component within a transaction scope.
		/// </summary>
		/// <remarks>Custom logic (such as custom events and updates to subordinate components) 
		/// should be placed in this method override.</remarks>
		/// <returns>A result indicating success or failure.</returns>
		public override Result Add()
		{
			// Start off with a successful result
			Result result = Result.Success;

			// Start a transaction
      		result = BeginTransaction(AddSavePoint);

			// If the transaction was started successfully
			if (result.IsSuccess)
			{
				// The try block opens only after BeginTransaction succeeds. A rollback is
				// therefore only attempted against a transaction that was actually started under
				// AddSavePoint.
				try
				{
					// And attempt the operation
					result = AddInternal();

					// If the operation was successful
					if (result.IsSuccess)
					{
						// Commit the transaction
						result = CommitTransaction(AddSavePoint);
					}
					else
					{
						// Otherwise, rollback the transaction and add it to currently returned result
						result = result.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception exception)
				{
					// Rollback the transaction, add it to currently returned result
					// and add the exception of the add operation
					result = result.Add(RollBackTransaction(AddSavePoint));
					// Result code 2031 marks a failure that escaped AddInternal as an exception.
					// The rollback result is added first, so a failed rollback is reported
					// together with the original error.
					result = result.Add(new Result(2031, ResultSeverity.Error, exception));
				}
			}

			// Return the result
			return result;
		}

		/// <summary>
		/// Implements the logic to update the component within a transaction scope.
		/// </summary>
		/// <remarks>Custom logic (such as custom events and updates to subordinate components) 
		/// should be placed in this method override.</remarks>
		/// <returns>A result indicating success or failure.</returns>
		public override Result Update()
		{
			// Start off with a successful result
			Result result = Result.Success;

			// Start a transaction
      		result = BeginTransaction(UpdateSavePoint);

			// If the transaction was started successfully
			if (result.IsSuccess)
			{
				// When UpdateInternal returns a failure without throwing, its result is kept and
				// the rollback outcome is appended to it. The failure is never replaced by a
				// successful rollback.
				try
				{
					// And attempt the operation
					result = UpdateInternal();

					// If the operation was successful
					if (result.IsSuccess)
					{
						// Commit the transaction
						result = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						// Otherwise, rollback the transaction and add it to currently returned result
						result = result.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception exception)
				{
					// Rollback the transaction, add it to currently returned result
					// and add the exception of the update operation
					result = result.Add(RollBackTransaction(UpdateSavePoint));
					// Result code 2032 marks an exception thrown while updating. The Update
					// rollback is added before the error, as in Add.
					result = result.Add(new Result(2032, ResultSeverity.Error, exception));
				}
			}

			// Return the result
			return result;
		}

		/// <summary>
		/// Implements the logic to delete the component within a transaction scope.
		/// </summary>
		/// <remarks>Custom logic (such as custom events and updates to subordinate components) 
		/// should be placed in this method override.</remarks>
		/// <returns>A result indicating success or failure.</returns>
		public override Result Delete()
		{
			// Start off with a successful result
			Result result = Result.Success;
			
			// Start a transaction
      		result = BeginTransaction(DeleteSavePoint);
			
			// If the transaction was started successfully
			if (result.IsSuccess)
			{
				// Delete is committed only when DeleteInternal succeeds. On any other path the
				// savepoint is rolled back, so a partial delete is not left in place.
				try
				{
					// And attempt the operation
					result = DeleteInternal();
					
					// If the operation was successful
					if (result.IsSuccess)
					{
						// Commit the transaction
						result = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						// Otherwise, rollback the transaction and add it to currently returned result
						result = result.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception exception)
				{
					// Rollback the transaction, add it to currently returned result
					// and add the exception of the delete operation
					result = result.Add(RollBackTransaction(DeleteSavePoint));
					// Result code 2033 marks an exception thrown while deleting. Because it is
					// combined with the rollback result, the caller sees both outcomes.
					result = result.Add(new Result(2033, ResultSeverity.Error, exception));
				}
			}

			// Return the result
			return result;		
		}
	}
}
