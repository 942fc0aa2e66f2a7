/*
 * Wraps the inherited add, update and delete in their own named transactions. Each method begins a
 * transaction, runs the matching Internal method from ReviewDetailTypeBase, then commits on
 * success or rolls back on failure or exception. The three differ only in transaction name and the
 * code used when an exception is caught.
 */
namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Collections;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;

	[Serializable]
	public class ReviewDetailType : ReviewDetailTypeBase, IReviewDetailType
	{		
#region Constructor Methods
		/// <summary>
		/// Serialization Constructor.  Initializes a new instance of ReviewDetailType.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ReviewDetailType(SerializationInfo info, StreamingContext context) 
		: base(info, context)
		{			
		}

		/// <summary>
		/// Default Constructor.  Initializes a new instance of ReviewDetailType.
		/// </summary>
		public ReviewDetailType() 
		: base()
		{
		}	
#endregion

#region Custom ReviewDetailType Enhancements
		
		public override Result Add() 
		{
			Result vReturnCode = Result.Success;

			// If the transaction cannot start, its failed Result is returned and AddInternal never
			// runs.
			vReturnCode = BeginTransaction("A_1023_3954");
			if (vReturnCode.IsSuccess)
			{	
				try
				{
					vReturnCode = AddInternal();
						
					if(vReturnCode.IsSuccess)
					{
						// Plain assignment, so the commit's Result replaces AddInternal's
						// successful one.
						vReturnCode = CommitTransaction("A_1023_3954");
					}
					else
					{
						// The += keeps AddInternal's failure and appends the rollback outcome, so
						// callers see both.
						vReturnCode += RollBackTransaction("A_1023_3954");
					}
				}
				catch(Exception ex)
				{
					// A thrown exception leaves the transaction open, so it is rolled back before
					// a Critical Result wrapping the exception is appended.
					vReturnCode += RollBackTransaction("A_1023_3954");
					vReturnCode += new Result(2031, ResultSeverity.Critical, ex);
				}
			}
			return vReturnCode;
		}
	
		public override Result Update() 
		{
			Result vReturnCode = Result.Success;

			// Same flow as Add under its own transaction name.
			vReturnCode = BeginTransaction("U_1023_3954");
			if (vReturnCode.IsSuccess)
			{	
				try
				{
					vReturnCode = UpdateInternal();
						
					if(vReturnCode.IsSuccess)
					{
						vReturnCode = CommitTransaction("U_1023_3954");
					}
					else
					{
						vReturnCode += RollBackTransaction("U_1023_3954");
					}
				}
				catch(Exception ex)
				{
					vReturnCode += RollBackTransaction("U_1023_3954");
					vReturnCode += new Result(2032, ResultSeverity.Critical, ex);
				}
			}
			return vReturnCode;
		}
	
		public override Result Delete() 
		{
			Result vReturnCode = Result.Success;

			// Same flow as Add under its own transaction name.
			vReturnCode = BeginTransaction("D_1023_3954");
			if (vReturnCode.IsSuccess)
			{	
				try
				{
					vReturnCode = DeleteInternal();
						
					if(vReturnCode.IsSuccess)
					{
						vReturnCode = CommitTransaction("D_1023_3954");
					}
					else
					{
						vReturnCode += RollBackTransaction("D_1023_3954");
					}
				}
				catch(Exception ex)
				{
					vReturnCode += RollBackTransaction("D_1023_3954");
					vReturnCode += new Result(2033, ResultSeverity.Critical, ex);
				}
			}
			return vReturnCode;
		}

#endregion
	}
}
