using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Filtering;
using Welririx.Core.Business.KeyGenerator;
using Welririx.EnterpriseFramework.Base;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Business object for one licence condition; Add, Update and Delete each run inside their own
	/// named transaction.
	/// </summary>
	[Serializable()]
	public class Condition : ConditionBase, ICondition
	{
		#region Constructors

		public Condition(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		public Condition() : base()
		{
		}

		#endregion

		#region Internal methods

		#region Obsolete methods
		/// <summary>
		/// This method has been deprecated in favor of the Add method.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddCondition()
		{
			Result oResult = Result.Success;

			oResult = Add();

			return oResult;
		}

		/// <summary>
		/// This method has been deprecated in favor of the Update method.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateCondition()
		{
			Result oResult = Result.Success;

			oResult = Update();

			return oResult;
		}

		/// <summary>
		/// This method has been deprecated in favor of the Delete method.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteCondition()
		{
			Result oResult = Result.Success;

			// The record is loaded by key before deleting, so a key that cannot be loaded leaves
			// the delete unrun.
			oResult = LoadByKey();
			if (oResult.IsSuccess == true)
			{
				oResult = Delete();
			}

			return oResult;
		}
		#endregion

		#region Add methods
		/// <returns>A Result object which contains information about the success or failure and any additional information about the outcome of the method.</returns>
		public override Result Add()
		{
			Result oResult = Result.Success;

			// Each operation uses its own transaction name, and the same name must be passed to
			// the matching commit and rollback.
			oResult = BeginTransaction("A_1023_3871");

			if (oResult.IsSuccess == true)
			{
				try
				{
					// Commit happens only when the insert succeeds; a failed result is kept and
					// the rollback result is appended to it.
					oResult = AddInternal();

					if (oResult.IsSuccess == true)
					{
						oResult = CommitTransaction("A_1023_3871");
					}
					else
					{
						oResult += RollBackTransaction("A_1023_3871");
					}
				}
				catch (Exception e)
				{
					// An exception also rolls back, then adds error 2031 carrying the exception,
					// so the caller gets a Result instead of a throw.
					oResult += RollBackTransaction("A_1023_3871");
					oResult += new Result(2031, ResultSeverity.Error, e);
				}
			}

			return oResult;
		}
		#endregion

		#region Update methods
		/// <summary>
		/// This method stores the data objects member variables to their
		/// counterpart in the data store.
		/// </summary>
		/// <returns>A Result object which contains information about the success or failure and any additional
		/// information about the outcome of the method.</returns>
		public override Result Update()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("U_1023_3871");

			if (oResult.IsSuccess == true)
			{
				try
				{
					oResult = UpdateInternal();

					if (oResult.IsSuccess == true)
					{
						oResult = CommitTransaction("U_1023_3871");
					}
					else
					{
						oResult += RollBackTransaction("U_1023_3871");
					}
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction("U_1023_3871");
					// Update failures thrown as exceptions report error 2032 after the rollback.
					oResult += new Result(2032, ResultSeverity.Error, e);
				}
			}

			return oResult;
		}
		#endregion

		#region Delete methods
		/// <returns>A Result object which contains information about the success or failure and any additional
		/// information about the outcome of the method.</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("D_1023_3871");

			if (oResult.IsSuccess == true)
			{
				try
				{
					oResult = DeleteInternal();

					if (oResult.IsSuccess == true)
					{
						oResult = CommitTransaction("D_1023_3871");
					}
					else
					{
						oResult += RollBackTransaction("D_1023_3871");
					}
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction("D_1023_3871");
					// Delete failures thrown as exceptions report error 2033 after the rollback.
					oResult += new Result(2033, ResultSeverity.Error, e);
				}
			}

			return oResult;
		}
		#endregion

		#endregion
	}
}
