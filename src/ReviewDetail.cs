/*
 * Saves a review detail record inside its own named transaction for add, update and delete, and
 * keeps a trail of ReviewDetailLog entries beside it. Add and Update first write the record
 * through the base class's internal methods, then add one log entry stamped with the current user
 * name and server date. A failure in either step rolls the whole transaction back. Delete works in
 * reverse order: the page extension child for the review detail type goes first, then the log
 * entries for this key, and the record itself last. Any exception is rolled back and returned as a
 * severe Result.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Net.Mail;
using Welririx.Core;
using Welririx.Core.DataStore;
using Welririx.Core.Utility;
using Welririx.Core.Business;
using Welririx.Core.SystemInfo;
using Welririx.Core.AccessControl;
using Welririx.Core.SecuredResource;
using Welririx.Core.Logging;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Summary description for ReviewDetail.
	/// </summary>
	[Serializable]
    public class ReviewDetail : ReviewDetailBase, IReviewDetail, IReviewDetailBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
	{
        /// <summary>
        /// Moniker passed to ServerApplication.NewComponent each time Add or Update creates a log
        /// entry.
        /// </summary>
        private const string ReviewDetailLogMoniker = "Welririx.SELTAVO.TradeLicense.ReviewDetailLog";

        #region Constructors
        /// <summary>
        /// Deserialization constructor; it hands the serialized data to the base class and adds
        /// nothing.
        /// </summary>
        public ReviewDetail(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        } // end constructor
        public ReviewDetail() : base()
        {
        }
        #endregion

        /// <summary>
        /// Thin wrapper that returns exactly what Add returns, including its transaction handling.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddReviewDetail()
        {
            Result result = Result.Success;
            result = Add();
            
            return result;
        }

        /// <summary>
        /// Thin wrapper that returns exactly what Update returns, including its transaction
        /// handling.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateReviewDetail()
        {
            Result result = Result.Success;
            result = Update();

            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;

            // The rest of Delete runs only if this transaction starts; otherwise the failed begin
            // result is returned as it is.
            result = BeginTransaction("D_1023_3953");
            if (result.IsSuccess)
            {
                try
                {
                    ArrayList lstClassNames = new ArrayList();
                    Welririx.Core.AgencyPageExtensionColl colPageExtension = null;
                    IEnhancedComponent component = null;

                    #region review detail type page extension component
                    // Only the review detail type's class name is looked up, so the list holds at
                    // most one entry; an empty class name skips the extension step and result
                    // keeps the value from BeginTransaction.
                    if (this.ReviewDetailType.ClassName.Length > 0)
                    {
                        lstClassNames.Add(this.ReviewDetailType.ClassName);
                    }

                    if (lstClassNames.Count > 0)
                    {
                        //call services layer to get the child moniker data and create extended component
                        result = ServerApplication.GetPageExtensionCollection(lstClassNames, ref colPageExtension);

                        // Only the first page extension entry is used, and only when it names a
                        // child moniker; otherwise nothing is deleted here and result keeps the
                        // value returned by the lookup.
                        if (colPageExtension != null && colPageExtension.List.Count > 0 && colPageExtension[0].ChildMoniker.Length > 0)
                        {
                            component = (IEnhancedComponent)ServerApplication.NewComponent(colPageExtension[0].ChildMoniker, null, this.UserInfo);
                            if (component != null)
                            {
                                component.ChildProperty = colPageExtension[0].ChildProperty;
                                component.ParentProperty = colPageExtension[0].ParentProperty;

                                // The child is located through the copied
                                // ChildProperty/ParentProperty link and this record's key. Its
                                // Delete runs only when the load succeeded and found data, and the
                                // log cleanup below still depends on this result's IsSuccess.
                                result = component.LoadForParent(this.ReviewDetailKey);

                                if (result.IsSuccess && !result.IsNoDataFound)
                                {
                                    result += component.Delete();
                                }
                            }
                        }
                    }
                    #endregion

                    if (result.IsSuccess)
                    {
                        // The log collection is filtered by this record's key and loaded, so the
                        // logs can be removed before the record they refer to.
                        IReviewDetailLogCollection coll = (IReviewDetailLogCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ReviewDetailLogCollection", null, this.UserInfo);
                        coll.ReviewDetail = this.ReviewDetailKey;

                        result = coll.Load();
                        if (result.IsSuccess)
                        {
                            foreach (IReviewDetailLog item in coll)
                            {
                                // After the first failed log delete, the remaining entries are
                                // skipped and the failure leads to rollback below.
                                if( result.IsSuccess ) result += item.Delete();
                            }
                        }
                    }

                    if (result.IsSuccess)
                    {
                        // The record itself is removed last, after its extension child and its log
                        // entries.
                        result = DeleteInternal();
                    }

                    // Commit only when every step succeeded; otherwise the rollback result is
                    // combined into the failing result so the caller sees both.
                    if (result.IsSuccess)
                        result = CommitTransaction("D_1023_3953");
                    else
                        result += RollBackTransaction("D_1023_3953");
                }
                catch (Exception ex)
                {
                    // Exceptions also roll back; Delete reports code 2033, Add 2031 and Update
                    // 2032.
                    result += RollBackTransaction("D_1023_3953");
                    result += new Result(2033, ResultSeverity.Severe, ex);
                }
            }

            return result;
        }


        /// <summary>
        /// Fixed label text; the setter discards any value assigned.
        /// </summary>
        public string LogLabel
        {
            get
            {
                return "Log";
            }
            set
            {
            }
        }

        public override Result Add()
        {
            Result result = Result.Success;
            result = BeginTransaction("A_1023_3953");
            if (result.IsSuccess)
            {
                try
                {
                    // The log entry is written only after AddInternal succeeds, so it refers to
                    // the key as it stands after the insert.
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        IReviewDetailLog log = (IReviewDetailLog)ServerApplication.NewComponent(ReviewDetailLogMoniker, null, this.UserInfo);
                        // The log is tied to this record through its ReviewDetail reference's key
                        // and stamped with the acting user's name and the server's current date.
                        log.ReviewDetail.ReviewDetailKey = this.ReviewDetailKey;
                        log.DetailLastModifiedBy = this.UserInfo.UserName;
                        log.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
                        result += log.Add();
                    }

                    // Same commit-or-rollback rule as Delete: a failed log add undoes the insert
                    // as well.
                    if (result.IsSuccess)
                        result = CommitTransaction("A_1023_3953");
                    else
                        result += RollBackTransaction("A_1023_3953");
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("A_1023_3953");
                    result += new Result(2031, ResultSeverity.Severe, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Updates the review detail and writes a log entry for the change.
        /// </summary>
        /// <returns>A status object containing success or fail info.</returns>
        public override Result Update()
        {
            Result result = Result.Success;
            result = BeginTransaction("U_1023_3953");
            if (result.IsSuccess)
            {
                try
                {
                    // Follows the same sequence as Add: the change is saved first, and each
                    // successful update adds a further log row instead of changing an existing
                    // one.
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        IReviewDetailLog log = (IReviewDetailLog)ServerApplication.NewComponent(ReviewDetailLogMoniker, null, this.UserInfo);
                        log.ReviewDetail.ReviewDetailKey = this.ReviewDetailKey;
                        log.DetailLastModifiedBy = this.UserInfo.UserName;
                        log.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
                        result += log.Add();
                    }

                    if (result.IsSuccess)
                        result = CommitTransaction("U_1023_3953");
                    else
                        result += RollBackTransaction("U_1023_3953");
                }
                catch (Exception ex)
                {
                    // The exception path mirrors Add, with code 2032.
                    result += RollBackTransaction("U_1023_3953");
                    result += new Result(2032, ResultSeverity.Severe, ex);
                }
            }

            return result;
        }
    }
}
