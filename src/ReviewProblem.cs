/*
 * Wraps each single-record add, update and delete in its own named transaction. It begins the
 * transaction, runs the matching inherited internal operation, then commits on success or rolls
 * back on failure or exception. The returned Result accumulates the rollback and error details.
 */
namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Logging;

	[Serializable]
	public class ReviewProblem : ReviewProblemBase, IReviewProblem
	{
		/// <summary>
		/// Each operation has its own save-point name, so the begin, commit and rollback of one
		/// operation pair up under the same name.
		/// </summary>
		private const string AddSavePoint = "A_1030_4769";
		private const string UpdateSavePoint = "U_1030_4769";
		private const string DeleteSavePoint = "D_1030_4769";

		public ReviewProblem() : base()
		{
		}

		public ReviewProblem(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override Result Add()
		{
			Result res = Result.Success;
			// If the transaction cannot start, its failing result is returned and AddInternal
			// never runs.
			res = BeginTransaction(AddSavePoint);
			if(res.IsSuccess)
			{
				try
				{
					res = AddInternal();
					if(res.IsSuccess)
						res = CommitTransaction(AddSavePoint);
					else
						res = res.Add(RollBackTransaction(AddSavePoint));
				}
				catch(Exception e)
				{
					// Rollback comes first, then a Result with code 2031 carrying the exception is
					// appended. Update and Delete follow the same pattern with codes 2032 and
					// 2033.
					res = res.Add(RollBackTransaction(AddSavePoint));
					res = res.Add(new Result(2031L, ResultSeverity.Error, e));
				}
			}
			return res;
		}

		public override Result Update()
		{
			Result res = Result.Success;
			res = BeginTransaction(UpdateSavePoint);
			if(res.IsSuccess)
			{
				try
				{
					res = UpdateInternal();
					if(res.IsSuccess)
						res = CommitTransaction(UpdateSavePoint);
					else
						res = res.Add(RollBackTransaction(UpdateSavePoint));
				}
				catch(Exception e)
				{
					res = res.Add(RollBackTransaction(UpdateSavePoint));
					res = res.Add(new Result(2032L, ResultSeverity.Error, e));
				}
			}
			return res;
		}

		public override Result Delete()
		{
			Result res = Result.Success;
			res = BeginTransaction(DeleteSavePoint);
			if(res.IsSuccess)
			{
				try
				{
					res = DeleteInternal();
					if(res.IsSuccess)
						res = CommitTransaction(DeleteSavePoint);
					else
						res = res.Add(RollBackTransaction(DeleteSavePoint));
				}
				catch(Exception e)
				{
					res = res.Add(RollBackTransaction(DeleteSavePoint));
					res = res.Add(new Result(2033L, ResultSeverity.Error, e));
				}
			}
			return res;
		}
	}
}
