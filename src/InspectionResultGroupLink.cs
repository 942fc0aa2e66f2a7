/*
 * Runs add, update and delete of this link record inside named transaction savepoints, with the
 * inherited internal methods doing the work. Each method begins its savepoint, calls the internal
 * operation, commits on success and rolls back on failure or exception. Exceptions are caught and
 * returned as error results rather than thrown.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Logging;
using Welririx.Core.Util;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.SELTAVO.TradeLicense
{
	[Serializable()]
	public class InspectionResultGroupLink : InspectionResultGroupLinkBase, IInspectionResultGroupLink
	{
		/// <summary>
		/// Each method passes the same savepoint name to its begin, commit and rollback calls.
		/// </summary>
		private const string AddSavePoint = "A_1030_4755";
		private const string UpdateSavePoint = "U_1030_4755";
		private const string DeleteSavePoint = "D_1030_4755";

		public InspectionResultGroupLink () : base()
		{
		}

		
		public InspectionResultGroupLink (SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		public override Result Add ()
		{
			Result res = Result.Success;
			// If begin fails, the internal add is skipped and that failure is returned as is.
			res = BeginTransaction(AddSavePoint);
			if (res.IsSuccess)
			{
				try
				{
					res = AddInternal();
					if (res.IsSuccess)
					{
						res = CommitTransaction(AddSavePoint);
					}
					else
					{
						// Merges the rollback's result into the failure, so the caller sees both.
						res = res.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (System.Exception e)
				{
					res = res.Add(RollBackTransaction(AddSavePoint));
					// Codes 2031, 2032 and 2033 mark exceptions from add, update and delete
					// respectively.
					res = res.Add(new Result(2031, Welririx.Core.ResultSeverity.Error, e));
				}
			}
			return res;
		}
		
		public override Result Update ()
		{
			Result res = Result.Success;
			res = BeginTransaction(UpdateSavePoint);
			if (res.IsSuccess)
			{
				try
				{
					res = UpdateInternal();
					if (res.IsSuccess)
					{
						res = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						res = res.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (System.Exception e)
				{
					res = res.Add(RollBackTransaction(UpdateSavePoint));
					res = res.Add(new Result(2032, Welririx.Core.ResultSeverity.Error, e));
				}
			}
			return res;
		}
		
		public override Result Delete ()
		{
			Result res = Result.Success;
			res = BeginTransaction(DeleteSavePoint);
			if (res.IsSuccess)
			{
				try
				{
					res = DeleteInternal();
					if (res.IsSuccess)
					{
						res = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						res = res.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (System.Exception e)
				{
					res = res.Add(RollBackTransaction(DeleteSavePoint));
					res = res.Add(new Result(2033, Welririx.Core.ResultSeverity.Error, e));
				}
			}
			return res;
		}
	}
}
