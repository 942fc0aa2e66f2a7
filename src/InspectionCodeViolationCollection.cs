using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The class encapsulates collection of inspection code violations.
	/// </summary>
	[Serializable]
	public class InspectionCodeViolationCollection : InspectionCodeViolationCollectionBase , IInspectionCodeViolationCollection
	{
		#region Constructors

		/// <summary>
		/// This initializes a new instance of the InspectionCodeViolationCollection class.
		/// </summary>
		public InspectionCodeViolationCollection() { }


		/// <summary>
		/// This initializes a new instance of the InspectionCodeViolationCollection class when deserializing.
		/// </summary>
		public InspectionCodeViolationCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		#endregion

		#region Public Methods

		/// <summary>
		/// A method for adding the collection of InspectionCodeViolation.  
		/// </summary>
		/// <returns>
		///	A result that represents the result of the operation.
		/// <list type="table">
		///		<listheader>
		///			<term>
		///				Result Code
		///			</term>
		///			<description>
		///				Description
		///			</description>
		///		</listheader>
		///		<item>
		///			<term>
		///				<c>
		///					S_OK<br />
		///				</c>
		///			</term>
		///			<description>
		///				Indicates the operation was successful.
		///			</description>
		///		</item>
		///		<item>
		///			<term>
		///				<c>
		///					E_INSPECTIONCODEVIOLATION_FAILED<br />
		///				</c>
		///			</term>
		///			<description>
		///				Indicates an internal failure occured during a failure.
		///			</description>
		///		</item>
		///		<item>
		///			<term>
		///				<c>
		///					E_INSPECTIONCODEVIOLATION_EXCEPTION<br />
		///				</c>
		///			</term>
		///			<description>
		///				Indicates an exception occurred during the operation.
		///			</description>
		///		</item>
		///	</list>
		///	<para> For detailed error codes see the Inspection Management documented <a href=\"InspectionManagement/InspectionError.htm\">errors</a>.</para>
		/// </returns>
		/// <example>
		///	<para><b>Visual Basic Code:</b></para>
		///	<code>
		///		<para>Dim objInspectionCodeViolationCollection As InspectionCodeViolationCollection</para>
		///		<para>If objInspectionCodeViolationCollection.ManageBulkAddCodeViolation.IsSuccess Then</para>
		///		<para>  &apos; operstion was success</para>
		///		<para>End If</para>
		///	</code>
		///	<para><b>C# Code:</b></para>
		///	<code>
		///		<para>InspectionCodeViolationCollection objInspectionCodeViolationCollection;</para>
		///		<para>if (objInspectionCodeViolationCollection.ManageBulkAddCodeViolation().IsSuccess)</para>
		///		<para>{</para>
		///		<para>   // operation was success</para>
		///		<para>}</para>
		///	</code>
		/// </example>
		public Result ManageBulkAddCodeViolation()
		{
			// Starts as success so that an empty collection only begins and commits the
			// transaction.
			var oResult = Result.Success;

			try
			{
				// The whole set runs inside one named transaction, and each item's Add opens its
				// own savepoint inside it, so a later failure can undo items that were already
				// added.
				oResult = BeginTransaction("ManageBulkAddCodeViolaltion");

				if (oResult.IsSuccess)
				{
					// The cast assumes every member is an InspectionCodeViolation; any other type
					// throws and is handled by the catch below.
					foreach (InspectionCodeViolation loInspectionCodeViolation in this)
					{
						// Stops at the first failed item, so the items after it are never tried.
						if (!oResult.IsSuccess)
						{
							break;
						}
						// Results are combined rather than replaced, so an item's failure stays
						// visible even when its own rollback succeeds.
						oResult += loInspectionCodeViolation.Add();
					}

					// The transaction is committed only if every item succeeded; otherwise the
					// whole set is rolled back to the name passed to BeginTransaction, which must
					// match character for character.
					if (oResult.IsSuccess)
					{
						//commit the changes
						oResult += CommitTransaction("ManageBulkAddCodeViolaltion");
					}
					else
					{
						//rollback changes
						oResult += RollBackTransaction("ManageBulkAddCodeViolaltion");
					}
				}
			}
			catch (Exception e)
			{
				// In the catch block the result is replaced by the rollback result instead of
				// being combined, so earlier item results are lost and only the rollback and
				// exception results remain.
				oResult = RollBackTransaction("ManageBulkAddCodeViolaltion");
				// Code 4750998 at fatal severity marks an exception during bulk add, and the
				// exception message is appended to the text.
				oResult += new Result(4750998, ResultSeverity.bphSeverityFATAL,
					"An error occurred during Add Inspection Code Violations. " + e.Message, e);
			}
			return oResult;	
		}

		/// <summary>
		/// A method for updating the collection of InspectionCodeViolation.  
		/// </summary>
		/// <returns>
		///	A result that represents the result of the operation.
		/// <list type="table">
		///		<listheader>
		///			<term>
		///				Result Code
		///			</term>
		///			<description>
		///				Description
		///			</description>
		///		</listheader>
		///		<item>
		///			<term>
		///				<c>
		///					S_OK<br />
		///				</c>
		///			</term>
		///			<description>
		///				Indicates the operation was successful.
		///			</description>
		///		</item>
		///		<item>
		///			<term>
		///				<c>
		///					E_INSPECTIONCODEVIOLATION_FAILED<br />
		///				</c>
		///			</term>
		///			<description>
		///				Indicates an internal failure occured during a failure.
		///			</description>
		///		</item>
		///		<item>
		///			<term>
		///				<c>
		///					E_INSPECTIONCODEVIOLATION_EXCEPTION<br />
		///				</c>
		///			</term>
		///			<description>
		///				Indicates an exception occurred during the operation.
		///			</description>
		///		</item>
		///	</list>
		///	<para> For detailed error codes see the Inspection Management documented <a href=\"InspectionManagement/InspectionError.htm\">errors</a>.</para>
		/// </returns>
		/// <example>
		///	<para><b>Visual Basic Code:</b></para>
		///	<code>
		///		<para>Dim objInspectionCodeViolationCollection As InspectionCodeViolationCollection</para>
		///		<para>If objInspectionCodeViolationCollection.ManageBulkUpdateCodeViolation.IsSuccess Then</para>
		///		<para>  &apos; operstion was success</para>
		///		<para>End If</para>
		///	</code>
		///	<para><b>C# Code:</b></para>
		///	<code>
		///		<para>InspectionCodeViolationCollection objInspectionCodeViolationCollection;</para>
		///		<para>if (objInspectionCodeViolationCollection.ManageBulkUpdateCodeViolation().IsSuccess)</para>
		///		<para>{</para>
		///		<para>   // operation was success</para>
		///		<para>}</para>
		///	</code>
		/// </example>
		public Result ManageBulkUpdateCodeViolation()
		{
			var oResult = Result.Success;

			try
			{

				// Here the begin result is added to the starting success value, which gives the
				// same outcome as the plain assignment in the bulk add.
				oResult += BeginTransaction("ManageBulkUpdateCodeViolaltion");

				if (oResult.IsSuccess)
				{
					// As in the bulk add, every member must be an InspectionCodeViolation, or the
					// cast throws into the catch.
					foreach (InspectionCodeViolation loInspectionCodeViolation in this)
					{
						// Stops at the first failed item; the items after it are left without an
						// update.
						if (!oResult.IsSuccess)
						{
							break;
						}

						oResult += loInspectionCodeViolation.Update();
					}

					// The commit happens only when every item's Update succeeded; the transaction
					// name must match the one used by BeginTransaction.
					if (oResult.IsSuccess)
					{
						//commit the changes
						oResult += CommitTransaction("ManageBulkUpdateCodeViolaltion");
					}
					else
					{
						//rollback changes
						oResult += RollBackTransaction("ManageBulkUpdateCodeViolaltion");
					}
				}
			}
			catch (Exception e)
			{
				// As in the bulk add, the rollback result replaces the earlier results rather than
				// being combined with them.
				oResult = RollBackTransaction("ManageBulkUpdateCodeViolaltion");
				// Code 4750999 at fatal severity marks an exception during bulk update.
				oResult += new Result(4750999, ResultSeverity.bphSeverityFATAL,
					"An error occurred during Update Inspection Code Violations. " + e.Message, e);
			}
			return oResult;	
		}
		#endregion
	}
}
