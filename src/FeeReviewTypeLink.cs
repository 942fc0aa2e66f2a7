/*
 * Wraps the generated link base in transactional add, update and delete operations and adds a
 * duplicate check. Add, Update and Delete each open a named transaction and run the matching
 * internal operation. They commit on success and roll back on a failed result or an exception,
 * appending an error result that carries the exception. The obsolete methods only forward to these
 * three. CheckForDuplicates creates a fresh link component, copies this link's fee type and review
 * type keys into it and loads it to see whether such a row exists.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.SELTAVO.TradeLicense
{
	[Serializable]
	public class FeeReviewTypeLink : FeeReviewTypeLinkBase, IFeeReviewTypeLink
	{
		#region Update Methods

		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddFeeReviewTypeLink()
		{	
			Result result = Result.Success;

			result = Add();

			return result;
		}

		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateFeeReviewTypeLink()
		{
			Result result = Result.Success;

			result = Update();

			return result;
		}

		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteFeeReviewTypeLink()
		{
			Result result = Result.Success;

			result = Delete();

			return result;
		}

		#endregion

		/// <summary>
		/// This method is used for checking duplicates FeeTypeKeys
		/// </summary>
		public bool CheckForDuplicates()
		{			
			// Starts at true, so if the server application returns no component the method reports
			// a duplicate.
			bool result = true;
			Result opResult = Result.Success;

			IFeeReviewTypeLink objFeeReviewTypeLink = (IFeeReviewTypeLink)ServerApplication.NewComponent( "Welririx.SELTAVO.TradeLicense.FeeReviewTypeLink", (IComponent)null, UserInfo );
			
			if (objFeeReviewTypeLink != null )
			{
				( ( IFeeReviewTypeLinkBase ) objFeeReviewTypeLink ).FeeType.FeeTypeKey = ( (IFeeReviewTypeLinkBase ) this ).FeeType.FeeTypeKey;
				( ( IFeeReviewTypeLinkBase ) objFeeReviewTypeLink ).ReviewType.ReviewTypeKey = ( (IFeeReviewTypeLinkBase ) this ).ReviewType.ReviewTypeKey;
			
				opResult = objFeeReviewTypeLink.Load();
				// Only a no-data-found load returns false; any other outcome, including a failed
				// load, is treated as an existing row.
				if ( opResult.IsNoDataFound )
					result = false;
				else 
					result = true;
			}

			return result;
		}

		#region Constructors
		public FeeReviewTypeLink() : base() {}

		/// <summary>
		/// Deserialization constructor; all restored state is handled by the base class.
		/// </summary>
		public FeeReviewTypeLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Transactions

		public override Result Add()
		{
			Result result = Result.Success;

			result = BeginTransaction("A_1023_6741");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					// On success the commit result replaces the internal one. On failure, += keeps
					// the failing result and appends the rollback outcome so the caller sees both.
					if (result.IsSuccess)
						result = CommitTransaction("A_1023_6741");
					else
						result += RollBackTransaction("A_1023_6741");
				}
				catch (Exception e)
				{
					result += RollBackTransaction("A_1023_6741");
					// Error 2031 is appended after the rollback attempt and carries the caught
					// exception.
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1023_6741");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
						result = CommitTransaction("U_1023_6741");
					else
						result += RollBackTransaction("U_1023_6741");
				}
				catch (Exception e)
				{
					result += RollBackTransaction("U_1023_6741");
					// Error 2032 is the update counterpart of the add error above.
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}

			return result;
		}
		
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1023_6741");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
						result = CommitTransaction("D_1023_6741");
					else
						result += RollBackTransaction("D_1023_6741");
				}
				catch (Exception e)
				{
					result += RollBackTransaction("D_1023_6741");
					// Error 2033 is the delete counterpart of the add error above.
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}

			return result;
		}
		#endregion
	}
}
