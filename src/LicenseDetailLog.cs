/*
 * Runs each database write (add, update and delete) of a license detail log record inside its own
 * named transaction around the base class's AddInternal, UpdateInternal or DeleteInternal. Each
 * method begins the transaction, calls the internal operation, then commits if it succeeded or
 * rolls back if it failed. Any exception is caught, the transaction is rolled back and the
 * exception is returned as an error Result, so callers never see it thrown. Within each method,
 * the same transaction name is passed to begin, commit and rollback.
 */
using System;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// A license detail log record.
    /// </summary>
    [Serializable()]
    public class LicenseDetailLog : LicenseDetailLogBase, ILicenseDetailLog
    {
        #region Constructors

        /// <summary>
        /// The public default constructor.
        /// </summary>
        public LicenseDetailLog() : base()
        {
        }

        /// <summary>
        /// The public constructor to de-serialize the object.
        /// </summary>
        /// <param name="info">The serialisation info.</param>
        /// <param name="context">The streaming context.</param>
        public LicenseDetailLog(
         System.Runtime.Serialization.SerializationInfo info,
         System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        #endregion Constructors

        #region Business Methods

        #region Database

        /// <summary>
        /// Adds a record into the database.
        /// </summary>
        /// <returns>A Result object containing the Result.</returns>
        public override Welririx.Core.Result Add()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // The Success value is replaced here, so a failed begin is returned as is and
            // AddInternal never runs.
            result = BeginTransaction("A_1023_3868");
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // Assigning rather than appending means a failed commit after a successful
                        // add returns only the commit's failure.
                        result = CommitTransaction("A_1023_3868");

                    }
                    else
                    {
                        // Appending keeps the add failure and adds the rollback outcome, so the
                        // caller sees both.
                        result += RollBackTransaction("A_1023_3868");
                    }
                }
                catch (System.Exception ex)
				{
				    // The rollback runs first, then the exception is recorded as an ErrorContinue
				    // result with code 2031.
				    result += RollBackTransaction("A_1023_3868");
                    result += new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.ErrorContinue, ex);
				}
            }
            return result;
        }

        /// <summary>
        /// Updates a record in the database.
        /// </summary>
        /// <returns>A Result object containing the Result.</returns>
        public override Welririx.Core.Result Update()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            result = BeginTransaction("U_1023_3868");
            if (result.IsSuccess)
            {
                try
                {
                    // Runs only after a successful begin, as in Add.
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1023_3868");
                    }
                    else
                    {
                        // The update failure and the rollback outcome are both kept in the
                        // returned result.
                        result += RollBackTransaction("U_1023_3868");
                    }
                }
    			catch (System.Exception ex)
    			{
    				result += RollBackTransaction("U_1023_3868");
                    // Update exceptions are reported with code 2032, which tells them apart from
                    // add and delete errors.
                    result += new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.ErrorContinue, ex);
    			}
            }
            return result;
        }

        /// <summary>
        /// Deletes a record from the database.
        /// </summary>
        /// <returns>A Result object containing the Result.</returns>
        public override Welririx.Core.Result Delete()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            result = BeginTransaction("D_1023_3868");
            if (result.IsSuccess)
            {
                try
                {
					result = DeleteInternal();
					if (result.IsSuccess)
					{
    					result = CommitTransaction("D_1023_3868");
					}
					else
					{
						// The delete failure is combined with the rollback result, as in Add and
						// Update.
						result += RollBackTransaction("D_1023_3868");
					}
                }
    			catch (System.Exception ex)
    			{
    				result += RollBackTransaction("D_1023_3868");
                    // Delete exceptions are reported with code 2033.
                    result += new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.ErrorContinue, ex);
    			}
            }
            return result;
        }            
        #endregion Database

        #endregion Business Methods
    }
}
