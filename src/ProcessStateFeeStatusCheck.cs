/*
 * Wraps adding, updating and deleting a process-state fee status check record in a named
 * transaction around the base class's AddInternal, UpdateInternal and DeleteInternal. Each
 * operation begins a transaction and runs its internal step. It then commits on success, or rolls
 * back on a failed result or an exception. The two constructors build the object directly or
 * restore it from serialized data.
 */
using System;
using Welririx.Core;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.SELTAVO.TradeLicense
{
	[Serializable]
	public class ProcessStateFeeStatusCheck : ProcessStateFeeStatusCheckBase, IProcessStateFeeStatusCheck
	{
		public ProcessStateFeeStatusCheck(
			System.Runtime.Serialization.SerializationInfo info,
			StreamingContext context) : base(info, context)
		{
		}

		public ProcessStateFeeStatusCheck()
		{
		}




		public override Result Add()
		{
			Result res = Result.Success;

			res = BeginTransaction("AddPSFeeSC");

			// If the transaction cannot begin, the internal step never runs and the begin result
			// is returned unchanged.
			if (res.IsSuccess == true)
			{
				try
				{
					res = AddInternal();

					if (res.IsSuccess == true)
					{
						// On success the commit result replaces the internal step's result, so a
						// failed commit is what the caller sees.
						res = CommitTransaction("AddPSFeeSC");
					}
					else
					{
						// The rollback result is added to the failed result rather than replacing
						// it, so the original error is kept.
						res += RollBackTransaction("AddPSFeeSC");
					}
				}
				catch (Exception exc)
				{
					res += RollBackTransaction("AddPSFeeSC");
					// Code 2031 marks an exception during add; update uses 2032 and delete 2033,
					// each carrying the exception.
					res += new Result(2031, ResultSeverity.Error, exc);
				}
			}

			return res;
		}



		public override Result Update()
		{
			Result res = Result.Success;

			res = BeginTransaction("UpdatePSFeeSC");

			if (res.IsSuccess == true)
			{
				try
				{
					res = UpdateInternal();

					if (res.IsSuccess == true)
					{
						res = CommitTransaction("UpdatePSFeeSC");
					}
					else
					{
						res += RollBackTransaction("UpdatePSFeeSC");
					}
				}
				catch (Exception exc)
				{
					res += RollBackTransaction("UpdatePSFeeSC");
					res += new Result(2032, ResultSeverity.Error, exc);
				}
			}

			return res;
		}



		public override Result Delete()
		{
			Result res = Result.Success;

			res = BeginTransaction("DeletePSFeeSC");

			if (res.IsSuccess == true)
			{
				try
				{
					res = DeleteInternal();

					if (res.IsSuccess == true)
					{
						res = CommitTransaction("DeletePSFeeSC");
					}
					else
					{
						res += RollBackTransaction("DeletePSFeeSC");
					}
				}
				catch (Exception exc)
				{
					res += RollBackTransaction("DeletePSFeeSC");
					res += new Result(2033, ResultSeverity.Error, exc);
				}
			}

			return res;
		}



	}


}
