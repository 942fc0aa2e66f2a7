using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.CodeTableManager;
using Welririx.Resources;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
	/// Business Object object Department
    /// </summary>
	[Serializable()]
	public class Department : DepartmentBase, IDepartment 
    {
		#region Constructors
        /// <summary>
        /// Constructor to use when creating this component for serialization and deserialization.
        /// </summary>
        public Department(System.Runtime.Serialization.SerializationInfo info,
                            System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
		/// <summary>
		/// Constructor to use when creating this component.
		/// </summary>
		public Department() : base()
		{
		}
        #endregion

		#region Overridden methods

		#region Add method

        /// <summary>
        /// Adds the component to the data store.  If fails, will
        /// rollback transaction and return result.
        /// </summary>
        public override Result Add()
        {
			Result Status = Result.Success;

			// Each operation uses its own transaction name, and the same name must be passed to
			// the matching commit or rollback.
			Status = BeginTransaction("A_1023_3905");

			// Add the component
			if (Status.IsSuccess)
			{
				// Nothing is attempted if the transaction could not begin, so the begin failure is
				// the result returned.
				try
				{
					Status = base.AddInternal();

					if (Status.IsSuccess)
					{
						Status = CommitTransaction("A_1023_3905");
					}
					else
					{
						// Failure results are added together with +=, so the caller sees both the
						// add error and any rollback error.
						Status += RollBackTransaction("A_1023_3905");
					}
				}
				catch (Exception Ex)
				{
					// An exception is turned into a result rather than rethrown, so callers must
					// check the returned status.
					Status += RollBackTransaction("A_1023_3905");
					Status += new Result(2031, ResultSeverity.ERR, Ex);
				}
			}
		return Status;
		}

		#endregion

        #region Update method

        /// <summary>
        /// Persists the changes to the database.  If fails, will
        /// rollback transaction and return result.
        /// </summary>
        public override Result Update()
        {
			Result Status = Result.Success;
			// Update follows the same begin, commit or roll back pattern as Add, using its own
			// transaction name.
			Status = BeginTransaction("U_1023_3905");

			// Update the component
			if (Status.IsSuccess)
			{
				try
				{
					Status = base.UpdateInternal();

					if (Status.IsSuccess)
					{
						Status = CommitTransaction("U_1023_3905");
					}
					else
					{
						Status += RollBackTransaction("U_1023_3905");
					}
				}
				catch (Exception ex)
				{
					Status += RollBackTransaction("U_1023_3905");
					Status += new Result(2032, ResultSeverity.ERR, ex);
				}
			}

			return Status;
        }

		#endregion

		#region Delete function

        /// <summary>
        ///Deletes a component's record from the database. 
        /// </summary>
        public override Result Delete()
        {
			Result Status = Result.Success;
			// Delete uses the same pattern; a failed DeleteInternal rolls back so no partial erase
			// is committed.
			Status = BeginTransaction("D_1023_3905");

			// Delete the component
			if (Status.IsSuccess)
			{
				try	
				{
					Status = base.DeleteInternal();

					if (Status.IsSuccess)
					{
						Status = CommitTransaction("D_1023_3905");
					}
					else
					{
						Status += RollBackTransaction("D_1023_3905");
					}
				}
				catch (Exception ex)
				{
                    Status += RollBackTransaction("D_1023_3905");
					// Error numbers 2031, 2032 and 2033 tell apart exceptions from add, update and
					// delete.
					Status += new Result(2033, ResultSeverity.ERR, ex);
				}
			}
			return Status;
        }

		#endregion

		#endregion
    }
}
