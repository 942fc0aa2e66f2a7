// The 'InspectionTypeGroupLink' link component: the first commit ships its base class and names the
// component (its moniker, its interface, its collection) but ships no class for it. Written like its
// sibling ReviewTypeGroupLink.
namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// Interface of the 'InspectionTypeGroupLink' business component.
	/// </summary>
	public partial interface IInspectionTypeGroupLink : IInspectionTypeGroupLinkBase
	{
	}

	[Serializable]
	public class InspectionTypeGroupLink : InspectionTypeGroupLinkBase, IInspectionTypeGroupLink
	{
		/// <summary>
		/// Each operation begins, commits and rolls back under its own save point name, so nested
		/// calls can be undone without ending an enclosing transaction.
		/// </summary>
		private const string AddSavePoint    = "A_InspectionTypeGroupLink";
		private const string UpdateSavePoint = "U_InspectionTypeGroupLink";
		private const string DeleteSavePoint = "D_InspectionTypeGroupLink";

		/// <summary>
		/// Constructor of the Component
		/// </summary>
		public InspectionTypeGroupLink() : base() { }

		/// <summary>
		/// Constructor of the Component
		/// </summary>
		/// <param name="info">a for serializing data</param>	
		/// <param name="context">the source and destination of a given serialized stream</param>
		public InspectionTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context) { }

		
		/// <summary>
		/// Adds changes to Component (Transactable).
		/// </summary>
		public override Result Add() 
		{
			Result result = Result.Success;
			// If the transaction cannot be started, the result is returned as it is and
			// AddInternal never runs.
			result = BeginTransaction(AddSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(AddSavePoint);
					} 
					else 
					{
						// The rollback result is merged into the failure, so callers see both the
						// original error and any rollback error.
						result = result.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception ex)
				{
					// The original result is kept when an exception is thrown, and code 2031 with
					// the exception is appended after the rollback outcome.
					result = result.Add(RollBackTransaction(AddSavePoint));
					// Error occurred in Component.Add()
					result = result.Add(new Result(2031, ResultSeverity.Error, ex));
				}
			}
			return result;
		}
		
		/// <summary>
		/// Updates changes to Component (Transactable).
		/// </summary>
		public override Result Update() 
		{
			Result result = Result.Success;
			result = BeginTransaction(UpdateSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(UpdateSavePoint);
					} 
					else 
					{
						result = result.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception ex)
				{
					// Update follows the same pattern as Add, but its error code is 2032.
					result = result.Add(RollBackTransaction(UpdateSavePoint));
					// Error occurred in Component.Update()
					result = result.Add(new Result(2032, ResultSeverity.Error, ex));
				}
			}
			return result;
		}
		
		/// <summary>
		/// Deletes changes to Component (Transactable).
		/// </summary>
		public override Result Delete() 
		{
			Result result = Result.Success;
			result = BeginTransaction(DeleteSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(DeleteSavePoint);
					} 
					else 
					{
						result = result.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception ex)
				{
					// Delete follows the same pattern as Add, but its error code is 2033.
					result = result.Add(RollBackTransaction(DeleteSavePoint));
					// Error occurred in Component.Delete()
					result = result.Add(new Result(2033, ResultSeverity.Error, ex));
				}
			}
			return result;
		}
	}
}
