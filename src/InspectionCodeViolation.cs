using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	///     An Component that represents a set of Inspection Code Violations in the DorverenIPS system.
	/// </summary>
	/// <remarks>
	///     This class encapsulates DorverenIPS Trade Licensing functionality by extending the InspectionCodeViolationBase
	///     class.  
	///     It can be used for adding, updating and viewing items on the underlying data source for Inspection Code Violation in DorverenIPS system.
	///     This class implements the IInspectionCodeViolation interface.
	/// </remarks>
	/// <example>
	///     <para>
	///         <b>Visual Basic Code:</b>
	///     </para>
	///     <code>
	///         <para>Dim objInspectionCodeViolation As InspectionCodeViolation</para>
	///         <para>objInspectionCodeViolation = New InspectionCodeViolation</para>
	///     </code>
	/// </example>
	[Serializable]
	public class InspectionCodeViolation : InspectionCodeViolationBase, IInspectionCodeViolation
	{
		/// <summary>
		/// Each operation uses its own savepoint name, so the begin, commit and rollback calls in
		/// one method must all pass the same constant or they will not pair up.
		/// </summary>
		private const string AddSavePoint	 = "A_1030_4750";
		private const string UpdateSavePoint = "U_1030_4750";
		private const string DeleteSavePoint = "D_1030_4750";

		#region Constructors

		/// <summary>
		/// This initializes a new instance of the InspectionCodeViolation class.
		/// </summary>
		public InspectionCodeViolation() { }


		/// <summary>
		/// This initializes a new instance of the InspectionCodeViolation class when deserializing.
		/// </summary>
		public InspectionCodeViolation(SerializationInfo info, StreamingContext context) : base(info, context){ }
		#endregion


		#region Public Overrides

		/// <summary>
		/// This method performs the add functionality for this component.
		/// </summary>
		/// <returns>A Result object that represents the result of an operation.</returns>
		/// <example>
		/// <para><b>Visual Basic Code:</b></para>
		/// <code>
		/// <para>Dim objInspectionCodeViolation As InspectionCodeViolation</para>
		/// <para>If objInspectionCodeViolation.Add.IsSuccess Then</para>
		/// <para>  &apos; add was successful</para>
		/// <para>End If</para>
		/// </code>
		/// </example>
		public override Result Add()
		{
			//initialize our return value
			Result oResult = Result.Success;

			//create a savepoint
			oResult = BeginTransaction(AddSavePoint);

			//check we were able to create the savepoint
			if (oResult.IsSuccess)
			{
				// Work runs only after the savepoint exists; if BeginTransaction fails, that
				// failure result is returned as is and nothing is rolled back.
				try
				{
					//perform the item add
					oResult = AddInternal();

					//check we performed successfully
					if (oResult.IsSuccess)
					{
						//commit the changes
						oResult = CommitTransaction(AddSavePoint);
					}
					else
					{
						//rollback to the save point
						oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception loEx)
				{
					//rollback to the save point
					oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					// The rollback outcome is combined before the exception result, so the caller
					// sees both; code 2031 marks an exception during add.
					oResult = oResult.Add(new Result(2031, ResultSeverity.bphSeverityHALT, loEx));
				}
			}

			//return the result code
			return oResult;
		}


		/// <summary>
		/// This method performs the update functionality for this component.
		/// </summary>
		/// <returns>A Result object that represents the result of an operation.</returns>
		/// <example>
		/// <para><b>Visual Basic Code:</b></para>
		/// <code>
		/// <para>Dim objInspectionCodeViolation As InspectionCodeViolation</para>
		/// <para>If objInspectionCodeViolation.Update.IsSuccess Then</para>
		/// <para>  &apos; update was successful</para>
		/// <para>End If</para>
		/// </code>
		/// </example>
		public override Result Update()
		{
			//initialize our return value
			Result oResult = Result.Success;

			//create a savepoint
			oResult = BeginTransaction(UpdateSavePoint);

			//check we were able to create the savepoint
			if (oResult.IsSuccess)
			{
				// Same pattern as Add: on a failed result the rollback result is added to that
				// failure rather than replacing it, so the original cause is kept.
				try
				{
					//perform the item update 
					oResult = UpdateInternal();

					//check we performed successfully
					if (oResult.IsSuccess)
					{
						//commit the changes
						oResult = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						//rollback to the save point
						oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception loEx)
				{
					//rollback to the save point
					oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					// Code 2032 marks an exception during update and is added at halt severity
					// after the rollback result.
					oResult = oResult.Add(new Result(2032, ResultSeverity.bphSeverityHALT, loEx));
				}
			}

			//return the result code
			return oResult;
		}

		/// <summary>
		/// This method performs the delete functionality for this component.
		/// </summary>
		/// <returns>A Result object that represents the result of an operation.</returns>
		/// <example>
		/// <para><b>Visual Basic Code:</b></para>
		/// <code>
		/// <para>Dim objInspectionCodeViolation As InspectionCodeViolation</para>
		/// <para>If objInspectionCodeViolation.Delete.IsSuccess Then</para>
		/// <para>  &apos; delete was successful</para>
		/// <para>End If</para>
		/// </code>
		/// </example>
		public override Result Delete()
		{
			//initialize our return value
			Result oResult = Result.Success;

			//create a savepoint
			oResult = BeginTransaction(DeleteSavePoint);

			//check we were able to create the savepoint
			if (oResult.IsSuccess)
			{
				// Same pattern as Add and Update, under the delete savepoint.
				try
				{
					//perform the item delete
					oResult = DeleteInternal();

					//check we performed successfully
					if (oResult.IsSuccess)
					{
						//commit the changes
						oResult = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						//rollback to the save point
						oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception loEx)
				{
					//rollback to the save point
					oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					// Code 2033 marks an exception during delete and is added at halt severity
					// after the rollback result.
					oResult = oResult.Add(new Result(2033, ResultSeverity.bphSeverityHALT, loEx));
				}
			}

			//return the result code
			return oResult;
		}
		#endregion
	}
}
