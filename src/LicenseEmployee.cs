namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Exceptions;

	/// <summary>
	///This is the child class LicenseEmployee.
	/// </summary>
	[Serializable]
	public class LicenseEmployee : LicenseEmployeeBase, ILicenseEmployee
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the LicenseEmployee class from serialized data.
		/// </summary>
		public LicenseEmployee(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Initializes a new instance of the LicenseEmployee class.
		/// </summary>
		public LicenseEmployee()
		{
		}

		#endregion

		#region Implemented Methods

		/// <summary>
		/// This method is overridden to call the business logic layers custom add.
		/// </summary>  
		public override Result Add()
		{
			Result lorResult = Result.Success;
			// The same transaction name must be passed to begin, commit and rollback; if begin
			// fails, nothing is added and its result is returned.
			lorResult = BeginTransaction("A_1023_3874");
			if (lorResult.IsSuccess)
			{
				try
				{
					lorResult = AddInternal();
					if (lorResult.IsSuccess)
					{
						// Commit replaces the result because it only runs after the internal add
						// succeeded.
						lorResult = this.CommitTransaction("A_1023_3874");
					}
					else
					{
						// On failure the rollback result is appended with += so the original
						// failure is kept alongside it.
						lorResult += this.RollBackTransaction("A_1023_3874");
					}
				}
				catch(Exception ex)
				{
					lorResult += this.RollBackTransaction("A_1023_3874");
					lorResult += new Result(2031, ResultSeverity.Error, ex);
				}
			}

			return lorResult;
		}
		
		/// <summary>
		/// This method is overridden to call the business logic layers custom update.
		/// </summary>  
		public override Result Update()
		{
			Result lorResult = Result.Success;
			lorResult = BeginTransaction("U_1023_3874");
			if (lorResult.IsSuccess)
			{
				try
				{
					lorResult = UpdateInternal();
					if (lorResult.IsSuccess)
					{
						lorResult = this.CommitTransaction("U_1023_3874");
					}
					else
					{
						lorResult += this.RollBackTransaction("U_1023_3874");
					}
				}
				catch(Exception ex)
				{
					// A thrown exception still rolls back, and the result carries both the
					// rollback outcome and error 2032 wrapping the exception.
					lorResult += this.RollBackTransaction("U_1023_3874");
					lorResult += new Result(2032, ResultSeverity.Error, ex);
				}
			}

			return lorResult;
		}
		
		/// <summary>
		/// This method is overridden to call the business logic layers custom delete.
		/// </summary>
		public override Result Delete()
		{
			Result lorResult = Result.Success;

			// If the transaction cannot begin, DeleteInternal never runs and the begin failure is
			// returned unchanged.
			lorResult = BeginTransaction("D_1023_3874");
			if(lorResult.IsSuccess)
			{
				try
				{
					lorResult = DeleteInternal();
					if(lorResult.IsSuccess)
					{
						lorResult = this.CommitTransaction("D_1023_3874");
					}
					else
					{
						lorResult += this.RollBackTransaction("D_1023_3874");
					}
				}
				catch(Exception ex)
				{
					// Error 2033 marks an exception during delete, added after the rollback
					// result.
					lorResult += this.RollBackTransaction("D_1023_3874");
					lorResult += new Result(2033, ResultSeverity.Error, ex);
				}
				
			}
			return lorResult;
		}

		#endregion
	}
}
