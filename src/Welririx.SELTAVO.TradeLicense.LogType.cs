/*
 * Runs add, update and delete for this record type, each inside its own transaction: begin, call
 * the base class's internal step, then commit on success or roll back on failure. Results are
 * merged with +=, so a rollback's outcome is reported alongside the error that caused it. Each
 * method passes the same transaction name to begin, commit and rollback.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.ComponentCode;
using Welririx.Core.Localization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Search;
using Welririx.Core.ExceptionHandling;
using Welririx.Core.Attributes;
using Welririx.Core.Scripting;

namespace Welririx.SELTAVO.TradeLicense 
{
	[Serializable]
	public class LogType : LogTypeBase, ILogType
	{

		public LogType(SerializationInfo info, StreamingContext context) : base(info, context) {}

		public LogType() : base()
		{
		}

		#region Method/Operator Overloading

			public override Result Add()
			{
				Result result = Result.Success;

				// handles the begin transaction
				result = this.BeginTransaction("A_1023_3879");

				// If the transaction cannot begin, the internal add is skipped and that failure is
				// returned unchanged.
				if (result.IsSuccess)
				{
					try
					{
						result = this.AddInternal();

						if (result.IsSuccess)
						{
							// The commit result replaces the earlier success, so a failed commit
							// is what the caller gets.
							result = this.CommitTransaction("A_1023_3879");
						}
						else
						{
							result += this.RollBackTransaction("A_1023_3879");
						}
					}
					catch (Exception ex)
					{
						// An exception yields the rollback result plus error 2031 carrying the
						// exception; Update and Delete use 2032 and 2033.
						result += this.RollBackTransaction("A_1023_3879");
						result += new Result(2031, ResultSeverity.Error, ex);
					}
				}

				return result;
			}

			public override Result Update()
			{
				Result result = Result.Success;

				// handles the begin transaction
				result = this.BeginTransaction("U_1023_3879");

				if (result.IsSuccess)
				{
					try
					{
						result = this.UpdateInternal();

						if (result.IsSuccess)
						{
							result = this.CommitTransaction("U_1023_3879");
						}
						else
						{
							result += this.RollBackTransaction("U_1023_3879");
						}
					}
					catch (Exception ex)
					{
						result += this.RollBackTransaction("U_1023_3879");
						result += new Result(2032, ResultSeverity.Error, ex);
					}
				}

				return result;
			}

			public override Result Delete()
			{
				Result result = Result.Success;

				// handles the begin transaction
				result = this.BeginTransaction("D_1023_3879");

				if (result.IsSuccess)
				{
					try
					{
						result = this.DeleteInternal();

						if (result.IsSuccess)
						{
							result = this.CommitTransaction("D_1023_3879");
						}
						else
						{
							result += this.RollBackTransaction("D_1023_3879");
						}
					}
					catch (Exception ex)
					{
						result += this.RollBackTransaction("D_1023_3879");
						result += new Result(2033, ResultSeverity.Error, ex);
					}
				}

				return result;
			}

		#endregion

	}
}
