using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Services;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// This component manages the table TRADELICCAT which holds information about trade license
    /// group types.
    /// </summary>
    [Serializable]
    public class LicenseCategory : LicenseCategoryBase, ILicenseCategory
    {
        /// <summary>
        /// This constructor is used by .NET Serialization to support marshalling instances of this
        /// object over tiers.
        /// </summary>
        public LicenseCategory(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            //Initializations that have to happen prior to deserialization go here
        }
        /// <summary>
        /// To support serialization in .NET a constructor with no required parameters is necessary.
        /// </summary>
        public LicenseCategory()
        {
        }

        /// <summary>
        /// This method adds a trade license type entry and associated name key into the database.
        /// </summary>
        public Result Add(int LicenseTypeKey)
        {
            Result oResult = Result.Success;
            // If user has supplied a key, use the component's internal logic
            // which adds the key and name.
            if (LicenseTypeKey >= 1)
            {
                // Transaction.
                oResult = BeginTransaction("AddLink");
                // If the transaction cannot be started, nothing is written and the
                // BeginTransaction result is returned as is.
                if (oResult.IsSuccess)
                {
                    try
                    {
                        // Execute add.
                        oResult = ((LicenseCategoryBase)this).AddInternal();

                        if (oResult.IsSuccess)
                        {
                            // The link is added in the same transaction as the row, so a failed
                            // link also rolls back the new category.
                            oResult = this.AddLicenseTypeLink(LicenseTypeKey);
                            if (oResult.IsSuccess)
                            {
                                // The commit result replaces the success result, so a failed
                                // commit is what the caller sees.
                                oResult = CommitTransaction("AddLink");
                            }
                            else
                            {
                                // The rollback result is appended with += rather than assigned, so
                                // the failure that caused it stays in the returned result.
                                oResult += RollBackTransaction("AddLink");
                            }
                        }
                        else
                        {
                            oResult += RollBackTransaction("AddLink");
                        }
                    }
                    catch (Exception e)
                    {
                        // Any exception from the add or link step is caught here; the transaction
                        // is rolled back first and a critical ADDFAILED result carrying the
                        // exception is then appended.
                        oResult += RollBackTransaction("AddLink");
                        oResult += new Result((long)SELTAVOTradeLicenseCollection.Errors.ADDFAILED, ResultSeverity.Critical, e);
                    }
                }
            }
            else
            {
                // The user has not supplied a key, so we should call the standard Add method.
                oResult = Add();
            }

            return oResult;

        }

        /// <summary>
        /// This method updates a row of data in the TRADELICCAT table.
        /// </summary>
        public Result Update(int LicenseTypeKey)
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("UpdateLink");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Execute update.
                    oResult = ((LicenseCategoryBase)this).UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        // A key below 1 makes the link step a no-op, so this method then only
                        // updates the row, inside its own transaction.
                        oResult = this.AddLicenseTypeLink(LicenseTypeKey);
                        if (oResult.IsSuccess)
                        {
                            oResult = CommitTransaction("UpdateLink");
                        }
                        else
                        {
                            oResult += RollBackTransaction("UpdateLink");
                        }
                    }
                    else
                    {
                        oResult += RollBackTransaction("UpdateLink");
                    }
                }
                catch (Exception e)
                {
                    // The transaction is rolled back before the critical UPDATEFAILED result
                    // carrying the exception is appended, so both outcomes are reported.
                    oResult += RollBackTransaction("UpdateLink");
                    oResult += new Result((long)SELTAVOTradeLicenseCollection.Errors.UPDATEFAILED, ResultSeverity.Critical, e);
                }
            }
            return oResult;
        }

        /// <summary>
        /// This method links the category to a trade license type when no such link exists yet.
        /// </summary>
        private Result AddLicenseTypeLink(int licenseTypeKey)
        {
            Result oResult = Result.Success;

            // Keys below 1 mean no licence type, so nothing is linked and Success is returned.
            if (licenseTypeKey >= 1)
            {
                ILicenseTypeCatLink oLink = (ILicenseTypeCatLink)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseTypeCatLink", UserInfo);
                // If the link component cannot be created, no link is written and the result stays
                // Success.
                if (oLink != null)
                {
                    oLink.LicenseCategory.Code = Code;
                    oLink.LicenseType.LicenseTypeKey = licenseTypeKey;
                    // The lookup uses both the category Code and the type key, so Code must
                    // already hold this category's value before this method runs.
                    oResult = oLink.LoadByKey();

                    // Only add the link when it is not there already.
                    if (oResult.IsSuccess && oResult.IsNoDataFound)
                    {
                        // Clear wipes the fields set above, so the category code and type key are
                        // set again before Add; the Clear and Add results are appended to the load
                        // result.
                        oResult += oLink.Clear();
                        oLink.LicenseCategory.Code = Code;
                        oLink.LicenseType.LicenseTypeKey = licenseTypeKey;
                        oResult += oLink.Add();
                    }
                }
            }
            return oResult;
        }


        /// <summary>
        /// This method adds a row of data to the TRADELICCAT table.
        /// </summary>
        public override Result Add()
        {
            Result oResult = Result.Success;

            // Transaction
            oResult = BeginTransaction("A_1023_3862");

            if (oResult.IsSuccess)
            {
                try
                {
                    // Execute add.
                    oResult = ((LicenseCategoryBase)this).AddInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("A_1023_3862");
                    }
                    else
                    {
                        oResult += RollBackTransaction("A_1023_3862");
                    }
                }
                catch (Exception e)
                {
                    // Any exception rolls back the transaction, and a critical ADDFAILED result
                    // carrying the exception is appended to the rollback result.
                    oResult += RollBackTransaction("A_1023_3862");
                    oResult += new Result((long)SELTAVOTradeLicenseCollection.Errors.ADDFAILED, ResultSeverity.Critical, e);
                }
            }
            return oResult;
        }

        /// <summary>
        /// This method updates a database row in the TRADELICCAT table.
        /// </summary>
        public override Result Update()
        {
            Result oResult = Result.Success;
            // Transaction
            oResult = BeginTransaction("U_1023_3862");

            if (oResult.IsSuccess)
            {
                try
                {
                    // Execute update.
                    oResult = ((LicenseCategoryBase)this).UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1023_3862");
                    }
                    else
                    {
                        oResult += RollBackTransaction("U_1023_3862");
                    }
                }
                catch (Exception e)
                {
                    oResult += RollBackTransaction("U_1023_3862");
                    oResult += new Result((long)SELTAVOTradeLicenseCollection.Errors.UPDATEFAILED, ResultSeverity.Critical, e);
                }
            }
            return oResult;
        }

        /// <summary>
        /// This method removes the active row from the TRADELICCAT table.
        /// </summary>
        public override Result Delete()
        {
            Result oResult = Result.Success;

            // Transaction.
            oResult = BeginTransaction("D_1023_3862");

            if (oResult.IsSuccess)
            {
                try
                {
                    // Execute delete.
                    oResult = ((LicenseCategoryBase)this).DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("D_1023_3862");
                    }
                    else
                    {
                        oResult += RollBackTransaction("D_1023_3862");
                    }
                }
                catch (Exception e)
                {
                    // An exception rolls back the delete, and a critical DELETEFAILED result
                    // carrying the exception is appended.
                    oResult += RollBackTransaction("D_1023_3862");
                    oResult += new Result((long)SELTAVOTradeLicenseCollection.Errors.DELETEFAILED, ResultSeverity.Critical, e);
                }
            }
            return oResult;
        }

    }
}
