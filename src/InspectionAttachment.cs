using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Common;
using Welririx.Core;
using Welririx.Core.Session;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attachments;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The InspectionAttachment generated class extends the pre-defined behaviors of the
	///   components generated InspectionAttachmentBase class.
	/// 
	/// </summary>
	[Serializable]
	public class InspectionAttachment : Welririx.SELTAVO.TradeLicense.InspectionAttachmentBase, Welririx.SELTAVO.TradeLicense.IInspectionAttachment
	{
		// savepoint definitions
		private const string AddSavePoint = "A_1030_4749";
		/// <summary>
		/// Each lifecycle method uses its own savepoint name, so commit and rollback always address
		/// the savepoint that the same method began.
		/// </summary>
		private const string UpdateSavePoint = "U_1030_4749";
		private const string DeleteSavePoint = "D_1030_4749";


		/// <summary>
		/// class constructor
		/// </summary>
		public InspectionAttachment()
		{
		}

		/// <summary>
		/// Class constructor that uses the SerializationInfo and SerializationContext to construct the component
		/// </summary>
		/// <param name="info"> The SerializationInfo containing the information required to serialize the InspectionAttachment</param>
		/// <param name="context">The SerializationContext containing the source and destination of the serialized stream associated with the InspectionAttachment</param>
		public InspectionAttachment(SerializationInfo info, StreamingContext context) : base( info, context )
		{
		}





#region Public Methods

/// <summary>
/// Implementation of the BusinessComponent Add lifecycle method.
///  May be extended to modify default behavior for the component.
/// </summary>
/// <returns>
///  Upon successful completion, a success Result object is returned.
/// </returns>
  
			

		public override Result Add()
		{
            // This initial value is always replaced by the BeginTransaction result on the next
            // statement.
            Result result = Result.Success;
            
            // Begin the savepoint
            result = BeginTransaction(InspectionAttachment.AddSavePoint);
            // If the savepoint cannot be started, AddInternal never runs and the begin failure is
            // returned unchanged.
            if (result.IsSuccess)
            {
                // An exception thrown inside AddInternal leaves result holding the successful
                // begin result, so the catch block appends both the rollback outcome and an error
                // carrying the exception (code 2031) to it.
                try
                {
	                // Call the internal logic to add the component
	                result = AddInternal();
	                // A failed AddInternal is never committed. Its own failure result is kept, and
	                // the rollback outcome is appended so neither is lost.
	                if (result.IsSuccess)
	                {
		                // commit the savepoint
		                result =  CommitTransaction(InspectionAttachment.AddSavePoint);
                    }
                    else
                    {
	                    // rollback the savepoint
	                    result = result.Add(RollBackTransaction(InspectionAttachment.AddSavePoint));
                    }

                }
                catch (Exception e)
                {
                    // rollback the savepoint
                    result = result.Add(RollBackTransaction(InspectionAttachment.AddSavePoint));

					// add result for exception
                    result = result.Add(new Result(2031, ResultSeverity.Error, e));
                }
            }        
            // The returned result can be a success only when begin, the internal add and the
            // commit all succeeded.
            return result;
        }

/// <summary>
/// Implementation of the BusinessComponent Update lifecycle method.
///  May be extended to modify default behavior for the component.
/// </summary>
/// <returns>
///  Upon successful completion, a success Result object is returned.
/// </returns>
  
			

		public override Result Update()
		{
            Result result = Result.Success;
            
            // Begin the savepoint
            result = BeginTransaction(InspectionAttachment.UpdateSavePoint);
            // A failed begin skips UpdateInternal entirely.
            if (result.IsSuccess)
            {
                // The exception result here uses code 2032, which tells update failures apart from
                // add (2031) and delete (2033) failures.
                try
                {
	                // Call the internal logic to update the component
	                result = UpdateInternal();
	                // On failure the update result is kept and the rollback outcome is appended,
	                // so the caller sees both.
	                if (result.IsSuccess)
	                {
		                // commit the savepoint
		                result =  CommitTransaction(InspectionAttachment.UpdateSavePoint);
                    }
                    else
                    {
	                    // rollback the savepoint
	                    result = result.Add(RollBackTransaction(InspectionAttachment.UpdateSavePoint));
                    }

                }
                catch (Exception e)
                {
                    // rollback the savepoint
                    result = result.Add(RollBackTransaction(InspectionAttachment.UpdateSavePoint));

					// add result for exception
                    result = result.Add(new Result(2032, ResultSeverity.Error, e));
                }
            }        
            return result;
        }
			
						
/// <summary>
/// Implementation of the BusinessComponent Delete lifecycle method.
/// May be extended to add or modify behavior
/// </summary>
/// <returns>
/// Upon successful completion, a success Result is returned.
/// </returns>
			
			

		public override Result Delete()
		{  
	        Result result = Result.Success;

            // Begin the savepoint
            result = BeginTransaction(InspectionAttachment.DeleteSavePoint);
            // A failed begin skips DeleteInternal and returns the begin failure.
            if (result.IsSuccess)
            {
                // The exception result here uses code 2033. The savepoint is rolled back before it
                // is added.
                try
                {
	                // Call the internal logic to delete the component
	                result = DeleteInternal();
	                // A failed DeleteInternal is rolled back rather than committed, and its
	                // failure stays in the returned result.
	                if (result.IsSuccess)
	                {
		                // commit the savepoint
		                result =  CommitTransaction(InspectionAttachment.DeleteSavePoint);
                    }
                    else
                    {
	                    // rollback the savepoint
	                    result = result.Add(RollBackTransaction(InspectionAttachment.DeleteSavePoint));
                    }

                }
                catch (Exception e)
                {
                    // rollback the savepoint
                    result = result.Add(RollBackTransaction(InspectionAttachment.DeleteSavePoint));

					// add result for exception
                    result = result.Add(new Result(2033, ResultSeverity.Error, e));
                }
            }        
            return result;
        }
		
#endregion Public Methods
	}
}
