using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// ReviewAttachment defines the business component for the ATTCHMTTRADEREVIEW table.
	/// This is an internal table that supports the associations between reviews
	/// and attachments. It loads all the attachments a review has. 
	/// Since it is the attachment links, comments and descriptions are 
	/// read from the attachments component.
	/// The table should also have an attachment type but no use of this field 
	/// is currently supported.
	/// </summary>
	/// <remarks>
	/// The ReviewAttachment class inherits from the ReviewAttachmentBase class,
	/// instances of the ReviewAttachment class are different to instances 
	/// of the ReviewAttachmentBase class in that the ReviewAttachment class can be customized.
	/// </remarks>
	//
	// WARNING!!!
	//
	// DO NOT CHANGE THIS FILE. YOUR CHANGES WILL BE OVER-WRITTEN
	//
	/// <hidden>
	[Serializable()]
	public class ReviewAttachment : ReviewAttachmentBase, IReviewAttachment
	{
		#region Constructors

		/// <include file='CommonDoc.xml' path='CommonDoc/Members[@name="SerializeConstructor"]/Construct/*' />
		public ReviewAttachment(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Used to construct the component.
		/// </summary>
		public ReviewAttachment() : base()
		{
		}
		#endregion
		#region Public Methods
		public override Result Add()
		{
			Result result = Result.Success;
			// Every step runs only if the transaction opened; a failed begin is returned at once
			// and nothing is added.
			result = BeginTransaction("A_1023_3892");
			if (result.IsSuccess) {
				try	{
					result = AddInternal();
					if (result.IsSuccess) {
						// On success the commit result replaces the add result, so a failed commit
						// is what the caller sees.
						result = CommitTransaction("A_1023_3892");
					} else {
						// On failure the rollback result is added to the add result, so both sets
						// of messages reach the caller.
						result += RollBackTransaction("A_1023_3892");
					}
				} catch (Exception e) {
					// A thrown exception rolls back and adds a fatal result, so the caller always
					// gets a failed Result instead of the exception.
					result += RollBackTransaction("A_1023_3892");
					result += new Result(2031L, ResultSeverity.Fatal, e);
				}
			}
			return result;
		}
		public override Result Update()
		{
			Result result = Result.Success;
			// Same begin, commit and rollback order as Add, under its own transaction name and
			// error code.
			result = BeginTransaction("U_1023_3892");
			if (result.IsSuccess) {
				try	{
					result = UpdateInternal();
					if (result.IsSuccess) {
						result = CommitTransaction("U_1023_3892");
					} else {
						result += RollBackTransaction("U_1023_3892");
					}
				} catch (Exception e) {
					result += RollBackTransaction("U_1023_3892");
					result += new Result(2032L, ResultSeverity.Fatal, e);
				}
			}
			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;
			// Same begin, commit and rollback order as Add, under its own transaction name and
			// error code.
			result = BeginTransaction("D_1023_3892");
			if (result.IsSuccess) {
				try	{
					result = DeleteInternal();
					if (result.IsSuccess) {
						result = CommitTransaction("D_1023_3892");
					} else {
						result += RollBackTransaction("D_1023_3892");
					}
				} catch (Exception e) {
					result += RollBackTransaction("D_1023_3892");
					result += new Result(2033L, ResultSeverity.Fatal, e);
				}
			}
			return result;
		}
		#endregion
	}
}
