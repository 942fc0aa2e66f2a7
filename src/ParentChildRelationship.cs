namespace Welririx.SELTAVO.TradeLicense
{
	using System;
    using System.Runtime.Serialization;// for the SerializationInfo class
	using Welririx.Core;				// for the Result class
	using Welririx.Core.Business;		// for the base class Component

	/// <summary>
	/// This object adds functionality to the ParentChildRelationshipBase 
	/// object, by adding methods used to handle component specific events
	/// such as Add, Update and Delete.
	/// All of the business logic should be placed in this class.
	/// The database logic should be placed in the ParentChildRelationshipBase
	/// object. 
	/// No database logic should be placed in this object.
	/// </summary>
	[Serializable]
	public class ParentChildRelationship : ParentChildRelationshipBase, IParentChildRelationship
	{
		// For .NET Serialization.
		public ParentChildRelationship(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructor sets default values.
		/// </summary>
		public ParentChildRelationship() : base()
		{
		}


		/// <summary>
		/// This method has been deprecated, use the Add method instead.
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Welririx.Core.Result AddParentChildRelationship()
		{
			// The initial success value is always overwritten by the delegated call; it only gives
			// the variable a defined state.
			Welririx.Core.Result oResult = Result.Success;

            // Delegate to the real methods.
			oResult = Add();

			return oResult;
		}

		/// <summary>
		/// This method has been deprecated, use the Update method instead.
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Welririx.Core.Result UpdateParentChildRelationship()
		{
			Welririx.Core.Result oResult = Result.Success;

            // Delegate to the real methods.
			oResult = Update();

			return oResult;
		}

		/// <summary>
		/// This method has been deprecated, use the Delete method instead.
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Welririx.Core.Result DeleteParentChildRelationship()
		{
			Welririx.Core.Result oResult = Result.Success;

            // Delegate to the real methods.
			oResult = this.LoadByKey();

			if (oResult.IsSuccess)
			{
				// Delete runs only after the record has been reloaded by key, so a failed load
				// leaves the database untouched.
				oResult = Delete();
			}

			return oResult;
		}


		/// <summary>
		/// This method adds the ParentChildRelationship component to the database.
		/// </summary>
		public override Result Add()
		{
			Result oResult = Result.Success;

			// Each operation opens its own named transaction; the same name must be passed to the
			// commit or rollback that closes it.
			oResult = BeginTransaction("AddParentChildRltn");
			if (oResult.IsSuccess)
			{
				// Any exception from the operation is caught here, so callers get a failed Result
				// rather than an exception.
				try
				{
                    // Perform the operation.
					oResult = AddInternal();

					// Was the operation performed successfully?
					if (oResult.IsSuccess)
					{
						// Commit the transaction to the database, return the commit result.
						oResult = CommitTransaction("AddParentChildRltn");
					}
					else
					{
                        // Rollback the transaction to the database.
						oResult += RollBackTransaction("AddParentChildRltn");
					}
				}
				catch (Exception x)
				{
                    // Rollback the transaction to the database.
					oResult += RollBackTransaction("AddParentChildRltn");

					// Exception occured.
					oResult += new Welririx.Core.Result(2031, ResultSeverity.Severe, x);
				}
			}

			// On failure the Result carries the operation error combined with the rollback
			// outcome, and for exceptions also code 2031.
			return oResult;
		}

		/// <summary>
		/// This method updates the database with the values from this component.
		/// </summary>
		public override Result Update()
		{
			// Same pattern as Add: commit only on success, otherwise roll back and keep the
			// original error in the Result.
			Result oResult = Result.Success;

            oResult = BeginTransaction("UpdateParentChildRltn");
			if (oResult.IsSuccess)
			{
				try
				{
                    // Perform the operation.
                    oResult = UpdateInternal();

					// Was the operation performed successfully?
					if (oResult.IsSuccess)
					{
						// Commit the transaction to the database, return the commit result.
						oResult = CommitTransaction("UpdateParentChildRltn");
					}
					else
					{
                        // Rollback the transaction to the database.
						oResult += RollBackTransaction("UpdateParentChildRltn");
					}
				}
				catch (Exception x)
				{
                    // Rollback the transaction to the database.
					oResult += RollBackTransaction("UpdateParentChildRltn");

					// Exception occured.
					oResult += new Welririx.Core.Result(2032, ResultSeverity.Severe, x);
				}
			}

			// Exceptions are reported under code 2032, so a failed update can be told apart from a
			// failed add or delete.
			return oResult;
		}

		/// <summary>
		/// Deletes the curent record from the database.
		/// </summary>
		public override Result Delete()
		{
			// Same pattern as Add; exceptions here are reported under code 2033.
			Result oResult = Result.Success;

            oResult = BeginTransaction("DeleteParentChildRltn");
			if (oResult.IsSuccess)
			{
				try
				{
					// Perform the operation.
					oResult = DeleteInternal();

					// Was the operation performed successfully?
					if (oResult.IsSuccess)
					{
						// Commit the transaction to the database, return the commit result.
						oResult = CommitTransaction("DeleteParentChildRltn");
					}
					else
					{
						// Rollback the transaction to the database.
						oResult += RollBackTransaction("DeleteParentChildRltn");
					}
				}
				catch (Exception x)
				{
					// Rollback the transaction to the database.
					oResult += RollBackTransaction("DeleteParentChildRltn");

					// Exception occured.
					oResult += new Welririx.Core.Result(2033, ResultSeverity.Severe, x);
				}
			}

			// If BeginTransaction fails, its Result is returned and nothing is attempted or rolled
			// back.
			return oResult;
		}
	}
}
