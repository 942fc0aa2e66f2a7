/*
 * Saves every review problem in the collection inside one outer transaction. Each item's own Add
 * or Update runs in turn and also opens its own named transaction. The outer transaction commits
 * only if every item succeeds.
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
	public class ReviewProblemCollection : ReviewProblemCollectionBase, IReviewProblemCollection
	{
		public ReviewProblemCollection() : base()
		{
		}

		public ReviewProblemCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public Result ManageBulkAddReviewProblems()
		{
			Result res = Result.Success;

			try
			{
				res = BeginTransaction("ManageBulkAddReviewProblems");

				if(res.IsSuccess)
				{
					foreach(IReviewProblem o in this)
					{
						// Once any item fails, later items are skipped, so the rollback covers
						// only work already done. An empty collection just begins and commits.
						if(res.IsSuccess)
							res += o.Add();
					}

					if(res.IsSuccess)
						res += CommitTransaction("ManageBulkAddReviewProblems");
					else
						res += RollBackTransaction("ManageBulkAddReviewProblems");
				}
			}
			catch(Exception e)
			{
				// Assignment, not +=, discards earlier results, so the returned Result holds only
				// the rollback outcome and the severe error with the exception message.
				res = RollBackTransaction("ManageBulkAddReviewProblems");
				res += new Result(4734999L, ResultSeverity.Severe, "An error occurred during Add Review Problems. " + e.Message, e);
			}

			return res;
		}

		public Result ManageBulkUpdateReviewProblems()
		{
			Result res = Result.Success;

			try
			{
				res = BeginTransaction("ManageBulkUpdateReviewProblems");

				if(res.IsSuccess)
				{
					foreach(IReviewProblem o in this)
					{
						if(res.IsSuccess)
							res += o.Update();
					}

					if(res.IsSuccess)
						res += CommitTransaction("ManageBulkUpdateReviewProblems");
					else
						res += RollBackTransaction("ManageBulkUpdateReviewProblems");
				}
			}
			catch(Exception e)
			{
				res = RollBackTransaction("ManageBulkUpdateReviewProblems");
				res += new Result(4734998L, ResultSeverity.Severe, "An error occurred during Update Review Problems. " + e.Message, e);
			}

			return res;
		}
	}
}
