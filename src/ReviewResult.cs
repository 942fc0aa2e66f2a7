namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Common.EntityInfo;

	/// <summary>
	/// <para>Represents an individual record in the TradeReviewResult table.</para>
	/// </summary>
	/// 
	[Serializable]
    public class ReviewResult : ReviewResultBase, IReviewResult, IReviewResultBase
	{
				/// <summary>
		/// This constructor is used by by the .NET runtime when deserializing.
		/// </summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context.</param>
		///
		public ReviewResult(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		} // constructor
		
		/// <summary>
		/// Construct an empty record.
		/// </summary>
		/// 
		public ReviewResult() : base ()
		{


		}
		///
		/// <remarks>
		/// This method has been deprecated; use the <see cref="Add"/> method
		/// instead. This method will be removed in future versions of this service.
		/// </remarks>
		/// <returns>The status of the operation.</returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public new Result AddReviewResult()
		{
		  Result resResult = Result.Success;
		  
		  // Kept only for older callers. The result comes entirely from Add, so the initial
		  // Success value is always overwritten.
		  resResult = this.Add();
		  
		  return resResult;
		} // public Result AddReviewResult

		///
		/// <remarks>
		/// This method has been deprecated; use the <see cref="Update"/> method
		/// instead. This method will be removed in future versions of this service.
		/// </remarks>
		/// <returns>The status of the operation.</returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public new Result UpdateReviewResult()
		{
		  Result resResult = Result.Success;
		  
		  // Forwards to Update with no extra behaviour.
		  resResult = this.Update();
		  
		  return resResult;
		} // public Result UpdateReviewResult

		///
		/// <remarks>
		/// This method has been deprecated; use the <see cref="Delete"/> method
		/// instead. This method will be removed in future versions of this service.
		/// </remarks>
		/// <returns>The status of the operation.</returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public new Result DeleteReviewResult()
		{
		  Result resResult = Result.Success;
		  
		  // Forwards to Delete with no extra behaviour.
		  resResult = this.Delete();
		  
		  return resResult;
		} // public Result DeleteReviewResult
		
		
		/// <summary>
		/// <para>Adds an individual record to the underlying data-store.</para>
		/// </summary>
		/// <remarks>
		/// <para>
		/// The database schema provides a set of column default values, if this component has the
		/// same properties as the underlying table, the SetDefaultValues method can be used to
		/// initialise the component to those default values. New component classes will have the
		/// SetDefaultValues method automatically invoked during construction. See the API usage examples.
		/// </para>
		/// </remarks>
		/// <returns>The status of the operation.</returns>
		///
		public override Result Add()
		{
		  Result resResult = Result.Success;
		  
		  // The same transaction name must be passed to Begin, Commit and RollBack so that they
		  // refer to one transaction; Update and Delete use their own names.
		  resResult = this.BeginTransaction("A_1023_3887");

		  // When the transaction cannot be started, AddInternal is never called and the begin
		  // failure is returned unchanged.
		  if(resResult.IsSuccess)
		  {
		    try
		    {
          // AddInternal runs inside the open transaction. Its failure result decides between
          // commit and rollback.
          resResult = this.AddInternal();
  		    if(resResult.IsSuccess)
		      {
		        resResult = this.CommitTransaction("A_1023_3887");
		      }
		      else
		      {
            // A failed AddInternal is kept in the result and the rollback outcome is appended, so
            // the caller sees both the original failure and any rollback failure.
            resResult = resResult + this.RollBackTransaction("A_1023_3887");
          } // if(resResult.IsSuccess)
		    }
		    catch(Exception exException)
		    {
		      // An exception can leave the transaction open, so it is rolled back here before code
		      // 2031 carrying the exception is appended.
		      resResult = resResult + this.RollBackTransaction("A_1023_3887");
		      resResult = resResult + new Result(2031, ResultSeverity.Severe, exException);
		    } // try
      } // if(resResult.IsSuccess)
  		
		  return resResult;
		} // public Result Add

		/// <summary>
		/// <para>Updates an individual record in the underlying data-store.</para>
		/// </summary>
		/// <remarks>
		/// <para>
		/// An update to the underlying data-store will occur only if any of the component's properties
		/// have changed.
		/// </para>
    /// An update will not update the primary keys of the associated database entity. To update a
    /// record including one or more primary key columns, use the <see cref="M:UpdateAndRenameKey"/>
    /// method. Note that not all database providers support updating primary keys.
		/// </remarks>
		/// <returns>The status of the operation.</returns>
		///
		public override Result Update()
		{
		  Result resResult = Result.Success;

		  resResult = this.BeginTransaction("U_1023_3887");
		
		  if(resResult.IsSuccess)
		  {
		    try
		    {
  		    // Update keeps the same begin, commit and rollback order as Add, using the "U_"
  		    // transaction name.
  		    resResult = this.UpdateInternal();
  		    if(resResult.IsSuccess)
          {
            resResult = this.CommitTransaction("U_1023_3887");
          }
          else
          {
            resResult = resResult + this.RollBackTransaction("U_1023_3887");
          } // if(resResult.IsSuccess)
		    }
		    catch(Exception exException)
		    {
		      // As in Add, the rollback runs first, then code 2032 is appended; each operation
		      // reports its own severe code (2031 add, 2032 update, 2033 delete).
		      resResult = resResult + this.RollBackTransaction("U_1023_3887");
		      resResult = resResult + new Result(2032, ResultSeverity.Severe, exException);
		    } // try
      } // if(resResult.IsSuccess)
		  return resResult;
		} // public Result Update

		/// <summary>
		/// <para>Deletes an individual record from the underlying data-store.</para>
		/// </summary>
		/// <returns>The status of the operation.</returns>
		///
		public override Result Delete()
		{
		  Result resResult = Result.Success;
		  
		  resResult = this.BeginTransaction("D_1023_3887");
		
		  if(resResult.IsSuccess)
		  {
		    try
		    {
  		    // Delete keeps the same begin, commit and rollback order as Add, using the "D_"
  		    // transaction name.
  		    resResult = this.DeleteInternal();
  		    if(resResult.IsSuccess)
          {
            resResult = this.CommitTransaction("D_1023_3887");
          }
          else
          {
            resResult = resResult + this.RollBackTransaction("D_1023_3887");
          } // if(resResult.IsSuccess)
		    }
		    catch(Exception exException)
		    {
		      // Rolls back before appending code 2033, so an exception never leaves the delete
		      // transaction open.
		      resResult = resResult + this.RollBackTransaction("D_1023_3887");
		      resResult = resResult + new Result(2033, ResultSeverity.Severe, exException);
		    } // try
      }
		  return resResult;
		} // public Result Delete
	} // public class ReviewResult
} // namespace Welririx.SELTAVO.TradeLicense
