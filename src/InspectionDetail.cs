/*
 * Saves inspection details inside one transaction per operation, with a savepoint name for each of
 * Add, Update and Delete. Add and Update run the base insert or update and then write an
 * InspectionDetailLog row that carries the detail key, the current user name and the server time.
 * Delete first removes an extension child found through the detail type's class name, then every
 * log row for this detail, and only then the detail row itself. Each step runs only while the
 * accumulated Result is successful. The transaction is committed on success; on failure or
 * exception it is rolled back.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Flattening;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.AccessControl;


namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// Server-side implementation of the IInspectionDetail interface
    /// </summary>
    [Serializable()]
    public class InspectionDetail : Welririx.SELTAVO.TradeLicense.InspectionDetailBase, IInspectionDetail
    {
        /*************************************************************
         * Savepoint names to be used in transactions
        *************************************************************/
        private const string AddSavePoint = "A_1030_4751";
        /// <summary>
        /// Each operation passes its own constant to BeginTransaction, CommitTransaction and
        /// RollBackTransaction, so all three calls within one method must use the same name.
        /// </summary>
        private const string UpdateSavePoint = "U_1030_4751";
        private const string DeleteSavePoint = "D_1030_4751";

        #region Constructors and Initializers


        /// <summary>
        /// The getter always returns "Log" and the setter discards the assigned value.
        /// </summary>
        public string LogLabel
        {
            get { return "Log"; }
            set { }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionDetail"/> class
        /// </summary>
        public InspectionDetail() : base()
        {
        }

        /// <summary>
        /// Initializes a newly instance of the <see cref="InspectionDetail"/> class
        /// </summary>
        /// <param name="info">Serialized Data</param>
        /// <param name="context">Streaming Context</param>
        public InspectionDetail(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Welririx.Core.Business.Component implementation
        /// <summary>
        /// Calls the Add method to the InspectionDetail Data Object
        /// </summary>
        /// <returns>A result object indicating success or failure</returns>
        public override Result Add()
        {
            // This starting value is replaced at once by the result of BeginTransaction.
            Result result = Result.Success;

            result = BeginTransaction(AddSavePoint);
            // If the transaction cannot start, that failure is returned as is: no insert, no log
            // and no rollback happen.
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // The log is built only after AddInternal succeeds, so it reads
                        // InspectionDetailKey in whatever state AddInternal leaves it, and it gets
                        // the same UserInfo as this component.
                        IInspectionDetailLog objLog = (IInspectionDetailLog)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.InspectionDetailLog", null, this.UserInfo);
                        objLog.InspectionDetail.InspectionDetailKey = this.InspectionDetailKey;
                        objLog.DetailLastModifiedBy = this.UserInfo.UserName;
                        objLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
                        // The log result is added with += rather than assigned, so a failed log
                        // insert reaches the check below and rolls back the detail insert as well.
                        result += objLog.Add();
                    }

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // The rollback result is added to the failing result, so the caller sees
                        // both the original failure and the outcome of the rollback.
                        result += RollBackTransaction(AddSavePoint);
                    }
                }
                catch (Exception ex)
                {
                    // An exception from any step rolls back the savepoint, and a result with
                    // exception severity that carries the exception is appended.
                    result += RollBackTransaction(AddSavePoint);
                    result += new Result(2033, ResultSeverity.Exception, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Calls the Update method to the InspectionDetail Data Object
        /// </summary>
        /// <returns>A result object indicating success or failure</returns>
        public override Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction(UpdateSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    // This follows the same path as Add: the base update, then a new log row, then
                    // commit or rollback under the update savepoint.
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        IInspectionDetailLog objLog = (IInspectionDetailLog)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.InspectionDetailLog", null, this.UserInfo);
                        objLog.InspectionDetail.InspectionDetailKey = this.InspectionDetailKey;
                        objLog.DetailLastModifiedBy = this.UserInfo.UserName;
                        objLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
                        result += objLog.Add();
                    }
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        result += RollBackTransaction(UpdateSavePoint);
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction(UpdateSavePoint);
                    // Unlike the other two catch blocks, this one appends result code 2032.
                    result += new Result(2032, ResultSeverity.Exception, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Calls the Delete method to the InspectionDetail Data Object
        /// </summary>
        /// <returns>A result object indicating success or failure</returns>
        public override Result Delete()
        {
            Result result = Result.Success;
            IInspectionDetailLogCollection objLogCollection;

            result = BeginTransaction(DeleteSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    // At most one class name is collected, and only when the detail type has a
                    // non-empty ClassName. If there is none, the child step is skipped and result
                    // still holds the BeginTransaction result.
                    ArrayList detailTypes = new ArrayList();
                    AgencyPageExtensionColl detailMappings = null;
                    IEnhancedComponent child = null;

                    if (this.InspectionDetailType.ClassName.Length > 0)
                        detailTypes.Add(this.InspectionDetailType.ClassName);

                    if (detailTypes.Count > 0)
                    {
                        result = ServerApplication.GetPageExtensionCollection(detailTypes, ref detailMappings);

                        // Only the first mapping is used. A null or empty collection, or an empty
                        // ChildMoniker, skips the child delete, and result keeps the value
                        // returned by GetPageExtensionCollection.
                        if (detailMappings != null && detailMappings.List.Count > 0 && detailMappings[0].ChildMoniker.Length > 0)
                        {
                            child = (IEnhancedComponent)ServerApplication.NewComponent(detailMappings[0].ChildMoniker, null, this.UserInfo);
                            if (child != null)
                            {
                                child.ChildProperty = detailMappings[0].ChildProperty;
                                child.ParentProperty = detailMappings[0].ParentProperty;

                                // The child loads its rows by this detail's key through the mapped
                                // Child and Parent properties. A successful load that finds no
                                // data leaves nothing to delete.
                                result = child.LoadForParent(this.InspectionDetailKey);

                                if (result.IsSuccess && !result.IsNoDataFound)
                                {
                                    result += child.Delete();
                                }
                            }
                        }
                    }

                    if (result.IsSuccess)
                    {
                        // The log collection is filtered by this detail's key, so only its own log
                        // rows are loaded and deleted.
                        objLogCollection = (IInspectionDetailLogCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.InspectionDetailLogCollection", null, this.UserInfo);
                        objLogCollection.InspectionDetail = this.InspectionDetailKey;
                        result = objLogCollection.Load();
                        if (result.IsSuccess)
                        {
                            foreach (IInspectionDetailLog objLog in objLogCollection)
                            {
                                // After the first failed log delete, the loop still runs but skips
                                // the remaining rows, and result keeps that failure.
                                if (result.IsSuccess)
                                {
                                    result = objLog.Delete();
                                }
                            }
                        }
                    }
                    if (result.IsSuccess)
                    {
                        // The detail row is deleted last, after the child and log rows that refer
                        // to its key have been removed.
                        result = DeleteInternal();
                    }
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        result += RollBackTransaction(DeleteSavePoint);
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction(DeleteSavePoint);
                    result += new Result(2033, ResultSeverity.Exception, ex);
                }
            }

            // The returned result is either the commit result or the accumulated failure plus the
            // rollback result.
            return result;
        }
        #endregion
    }
}
