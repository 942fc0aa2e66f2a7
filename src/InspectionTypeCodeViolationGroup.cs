/*
 * Persists one link between an inspection type and a code violation group by running each
 * inherited internal Add, Update or Delete inside its own transaction. Each method begins a
 * transaction under a fixed save point and runs the matching internal call. It commits on success
 * and rolls back on failure or exception, then returns the combined Result.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using System.CodeDom.Compiler;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Class InspectionTypeCodeViolationGroup:  This class is a Code Violation Group of an Inspection Type. 
	/// Inherits from InspectionTypeCodeViolationGroupBase.
	/// Implements the IInspectionTypeCodeViolationGroup interface.
	/// </summary>
	[Serializable]
	public class InspectionTypeCodeViolationGroup
		: InspectionTypeCodeViolationGroupBase, IInspectionTypeCodeViolationGroup
	{

		#region Save Points
		/// <summary>
		/// Each operation uses one save point name for begin, commit and rollback, so all three
		/// calls in a method must pass the same name.
		/// </summary>
		private const string AddSavePoint = "A_1030_4757";
		private const string UpdateSavePoint = "U_1030_4757";
		private const string DeleteSavePoint = "D_1030_4757";
		#endregion

		#region Constructors

		public InspectionTypeCodeViolationGroup()
			: base()
		{
		}

		public InspectionTypeCodeViolationGroup ( SerializationInfo info, StreamingContext context )
			: base ( info, context )
		{
		}

		#endregion

		#region Data Access Methods


		/// <summary>
		/// If the transaction can't start, BeginTransaction's failed result is returned unchanged
		/// and AddInternal is never called.
		/// </summary>
		public override Result Add()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction(AddSavePoint);
            if (oResult.IsSuccess)                                            
			{	
				try
				{
					oResult = AddInternal();

					if( oResult.IsSuccess )
					{
						oResult = CommitTransaction( AddSavePoint );
					}
                    else
                    {
						// The rollback result is combined with the failed result rather than
						// replacing it, so the caller still sees why the add failed.
						oResult += RollBackTransaction( AddSavePoint );
					}
				}
				catch(Exception exception)
				{
					oResult += RollBackTransaction( AddSavePoint );
					// After an exception, the rollback outcome is kept and an error result
					// carrying the exception is appended to it.
					oResult = oResult.Add(new Result(2031L, ResultSeverity.Error, exception));
				}
			}

			return oResult;
		}
		
        
        /// <summary>
        /// Follows the same flow as Add, using UpdateInternal and the update save point.
        /// </summary>
        public override Result Update ()
		{ 
			Result oResult = Result.Success;
			oResult = BeginTransaction( UpdateSavePoint );
			if( oResult.IsSuccess )
			{
                
				try
				{ 
					oResult = UpdateInternal();
					
                    if( oResult.IsSuccess )
					{
						oResult = CommitTransaction( UpdateSavePoint );
					}
					else
					{
						oResult = oResult.Add( RollBackTransaction( UpdateSavePoint ) );
					}
				}
				catch( Exception ex )
				{
					oResult = oResult.Add( RollBackTransaction( UpdateSavePoint ) );
					oResult = oResult.Add( new Result ( 2032L, ResultSeverity.Error, ex ) );
				}
			}

			return oResult;
		} 

		public override Result Delete()
		{
			Result oResult = Result.Success;

			// Delete passes the same literal as DeleteSavePoint to begin, commit and rollback.
			oResult = BeginTransaction("D_1030_4757");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1030_4757");
					}
					else
					{
						oResult += RollBackTransaction("D_1030_4757");
					}
				}
				catch (Exception ex)
				{
					oResult += RollBackTransaction("D_1030_4757");
					oResult += new Result(2033L, ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}

		#endregion
	}
}
