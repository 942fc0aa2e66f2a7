using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Vendor;
using Welririx.Core.Security;
using Welririx.Core.Workflow;

using Welririx.SELTAVO.TradeLicense;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Inspection Detail Log Component
	/// </summary>
	[Serializable()]
	public class InspectionDetailLog : InspectionDetailLogBase, IInspectionDetailLog
	{
		/// <summary>
		/// 1030_4752
		/// </summary>
		private const string AddSavePoint = "A_1030_4752";
		/// <summary>
		/// 1030_4752
		/// </summary>
		private const string UpdateSavePoint = "U_1030_4752";
		/// <summary>
		/// 1030_4752
		/// </summary>
		private const string DeleteSavePoint = "D_1030_4752";

		/// <summary>
		/// Public default constructor.
		/// </summary>
		public InspectionDetailLog() : base()
		{
		}

		/// <summary>
		/// Constructor. Used to restore a previously serialized component.
		/// </summary>
		public InspectionDetailLog(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Public method. Persist a new record into the data store.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;

			// Each operation uses its own save point name; begin, commit and rollback must all
			// pass the same name.
			result = BeginTransaction(AddSavePoint);

			// If the transaction cannot begin, nothing is written and the begin failure is
			// returned as is.
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(AddSavePoint);
					}
					else
					{
						// On a failed add the rollback result is merged into the failure rather
						// than replacing it, so the caller still sees why the add failed.
						result = result.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception ex)
				{
					// A thrown exception still rolls back the save point before the error is
					// recorded, so a failed add never leaves the transaction open.
					result = result.Add(RollBackTransaction(AddSavePoint));
					result = result.Add(new Result(2031, ResultSeverity.Error, ex));
				}
			}

			return result;
		}

		/// <summary>
		/// Public method. Persist an updated record into the data store.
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
					// Same rollback-then-record order as in Add; code 2032 marks an update
					// failure.
					result = result.Add(RollBackTransaction(UpdateSavePoint));
					result = result.Add(new Result(2032, ResultSeverity.Error, ex));
				}
			}

			return result;
		}

		/// <summary>
		/// Public method. Remove record from the data store.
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
					// Same rollback-then-record order as in Add; code 2033 marks a delete failure.
					result = result.Add(RollBackTransaction(DeleteSavePoint));
					result = result.Add(new Result(2033, ResultSeverity.Error, ex));
				}
			}

			return result;
		}
	}
}
