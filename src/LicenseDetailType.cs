using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The Business Object LicenseDetailType
	/// </summary>
	/// <remarks>
	/// <para>
	/// A License Detail Type defines the identifying characteristics of a License Detail within a License. Each License for a given License Type must be of a License Detail Type, which controls attributes such as ADDitional fee payment requirements, Automatic License renewal, license inspection requirements and valid addition or renewal Process States. For example, an organisation may choose to define a Food premises License differently to a Dog License dependent upon the type of License Conditions or the payment of ADDitional fees by a License holder.
	///</para>
	/// </remarks>
	[Serializable]
	public class LicenseDetailType : LicenseDetailTypeBase, ILicenseDetailType
	{

		#region Constructors
		/// <summary>
		/// Constructor used through serialization of the object for passing across the network
		/// </summary>
		/// <param name="info">The serializaton information for the serialization constructor</param>
		/// <param name="context">The streaming context</param>
		public LicenseDetailType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Instantiates a new version of this component at the client or at the mid tier
		/// </summary>
		public LicenseDetailType()
		{
		}

		#endregion

		/// <summary>
		/// Saves the new component to the database
		/// </summary>
		/// <returns>A Result representing the result from the ADD to the database, Result.IsSuccess will be true if the ADD succeeded</returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddLicenseDetailType()
		{
			Result oResult = Result.Success;

			// This delegates to Add, so both run in the same transaction.
			oResult = Add();

			return oResult;
		}
		/// <summary>
		/// Update the current instance of LicenseDetailType in the database
		/// UpdateLicenseDetailType will check to see if the remote instance has been updated between the load and update call
		/// If the remote instance has been updated, UpdateLicenseDetailType will return a failure result
		/// </summary>
		/// <returns>A Result representing the result from the UPDATE on the database.IsSuccess will be true if the UPDATE succeeded</returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateLicenseDetailType()
		{
			Result oResult = Result.Success;

			// This delegates to Update, so both run in the same transaction.
			oResult = Update();

			return oResult;
		}
		/// <summary>
		/// Loads and deletes the object from the database
		/// </summary>
		/// <returns>A Result that represents the outcome of the delete,  Result.IsSuccess will be true if delete was successful</returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteLicenseDetailType()
		{
			Result oResult = Result.Success;

			// To delete, this record must be in the database and it must be complete 
			// (therefore, loading first)   
			oResult = LoadByKey();

			// A failed load returns its own result, and the delete is never attempted.
			if (oResult.IsSuccess)
			{
				// Delete opens its own transaction, separate from the load above.
				oResult = Delete();
			}

			return oResult;
		}

		/// <summary>
		/// Saves the new component to the database
		/// </summary>
		/// <returns>A Result representing the result from the ADD to the database, 
		/// Result.IsSuccess will be true if the ADD succeeded</returns>
		public override Welririx.Core.Result Add()
		{
			#region Interface Implementation - ILicenseDetailType
			Result oResult = Result.Success;
			// The transaction name must match the one passed to commit and rollback below; if
			// Begin fails, nothing is written and its result is returned as is.
			oResult = BeginTransaction("AddLicDtlType");

				// When no transaction could be started, the add is skipped entirely.
				if (oResult.IsSuccess)
				{
					try
					{
						// do the add
						oResult = AddInternal();

						if (oResult.IsSuccess)
						{
							// On success the commit result replaces the insert result, so a failed
							// commit is what the caller sees even though the insert itself
							// succeeded.
							oResult = CommitTransaction("AddLicDtlType");
						}
						else
						{
							// Rollback results are added to the failed result, not swapped in, so
							// the caller sees both the original failure and any rollback failure.
							oResult += RollBackTransaction("AddLicDtlType");
						}
					}
					catch(Exception ex)
					{
						// Rollback comes first, so the transaction is closed before the error is
						// recorded; an exception from AddInternal never escapes this method.
						oResult += RollBackTransaction("AddLicDtlType");
						// Code 2031 marks an exception thrown during Add; Update uses 2032 and
						// Delete 2033, so the code shows which operation threw.
						oResult += new Result(2031, ResultSeverity.Error, ex);
					}
				}
			return oResult;
			#endregion
		}

		/// <summary>
		/// Update the current instance of LicenseDetailType in the database
		/// UpdateLicenseDetailType will check to see if the remote instance has been updated between the load and update call
		/// If the remote instance has been updated, UpdateLicenseDetailType will return a failure result
		/// </summary>
		/// <returns>A Result representing the result from the UPDATE on the 
		/// database.IsSuccess will be true if the UPDATE succeeded</returns>
		public override Welririx.Core.Result Update()
		{
			#region Interface Implementation - ILicenseDetailType
			Result oResult = Result.Success;
			oResult = BeginTransaction("UpdateLicDtlType");

			if (oResult.IsSuccess)
			{
				try
				{
					// do the update
					oResult = UpdateInternal();

					if (oResult.IsSuccess)
					{
						// Commit replaces the update result, so a commit failure surfaces even
						// after a successful update.
						oResult = CommitTransaction("UpdateLicDtlType");
					}
					else
					{
						oResult += RollBackTransaction("UpdateLicDtlType");
					}
				}
				catch(Exception ex)
				{
					// The transaction is rolled back before the exception is wrapped as error
					// 2032, so the caller gets a Result rather than the exception.
					oResult += RollBackTransaction("UpdateLicDtlType");
					oResult += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return oResult;
			#endregion
		}
		
		/// <summary>
		/// delete the component from the database
		/// </summary>
		/// <returns>A Result representing the result from the DELETE on the database</returns>
		public override Welririx.Core.Result Delete()
		{
			#region Interface Implementation - ILicenseDetailType
			Result oResult = Result.Success;
			oResult = BeginTransaction("DeleteLicDtlType");

			if (oResult.IsSuccess)
			{
				try
				{
					// do the delete
					oResult = DeleteInternal();

					if (oResult.IsSuccess)
					{
						// The delete becomes permanent only at this commit; a failed
						// DeleteInternal is rolled back instead.
						oResult = CommitTransaction("DeleteLicDtlType");
					}
					else
					{
						oResult += RollBackTransaction("DeleteLicDtlType");
					}
				}
				catch(Exception ex)
				{
					// The exception is turned into error 2033 after rollback; nothing is rethrown.
					oResult += RollBackTransaction("DeleteLicDtlType");
					oResult += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return oResult;
			#endregion
		}
	}
}
