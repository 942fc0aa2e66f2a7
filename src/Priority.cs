using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.ComponentCode;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The generated class for the 'Priority' business component. 
	/// IMPORTANT: This class is create once; it WILL NOT be overwritten by OCG. Add custom code hereand 
	/// override methods when so desired.
	/// </summary>
	[Serializable()]
	public class Priority : PriorityBase, IPriority
    {
		#region Constructors/Finalizer

        /// <summary>
        /// Deserialising runs the same Init and default setup as the parameterless constructor.
        /// </summary>
        public Priority(SerializationInfo info, StreamingContext context): base(info, context)
        {
		}

        public Priority() : base()
		{	
		}

		#endregion

        #region General methods

		/// <summary>
		/// Add this unit of work to the database
		/// </summary>
		/// <returns>Result</returns>
		public override Result Add()
		{
			Result oResult = Result.Success;
			// Each call opens its own named transaction; the same name must be passed to the
			// matching commit or rollback, so keep the three names in step if it changes.
			oResult = BeginTransaction("A_1023_3360");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("A_1023_3360");
					}
					else
					{
						// On failure the rollback result is added to the AddInternal result, so
						// the caller sees both the original error and any rollback error.
						oResult += RollBackTransaction("A_1023_3360");
					}
				} 
				catch(Exception x)
				{
					// An exception from AddInternal or CommitTransaction is caught here, rolled
					// back, and returned as a Component_Add error instead of being rethrown.
					oResult += RollBackTransaction("A_1023_3360");
					oResult += new Result((long)Error.Component_Add, ResultSeverity.Error, x);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Update this unit of work in the database
		/// </summary>
		/// <returns>Result</returns>
		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("U_1023_3360");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						// A failed commit returns its own result without a rollback call.
						oResult = CommitTransaction("U_1023_3360");
					}
					else
					{
						oResult += RollBackTransaction("U_1023_3360");
					}
				} 
				catch(Exception x)
				{
					oResult += RollBackTransaction("U_1023_3360");
					oResult += new Result((long)Error.Component_Update, ResultSeverity.Error, x);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Delete this unit of work in the database
		/// </summary>
		/// <returns>Result</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("D_1023_3360");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1023_3360");
					}
					else
					{
						oResult += RollBackTransaction("D_1023_3360");
					}
				} 
				catch(Exception x)
				{
					oResult += RollBackTransaction("D_1023_3360");
					oResult += new Result((long)Error.Component_Delete, ResultSeverity.Error, x);
				}
			}
			return oResult;
		}

		#endregion
	}

}
