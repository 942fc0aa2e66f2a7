/*
 * Extends the trade license with review handling: it picks an automatic reviewer for a review,
 * counts reviews by result and type, validates a review's type, deletes child records, and adds
 * fees tied to a process state. Reviewer assignment is a chain. A formula event returns an
 * assignment group, and the group names an object model and property. That property's value
 * becomes an assignment area, and group, area, license type and review type together load the
 * reviewer. Most CheckReviewStatus overloads only read the Reviews collection; the last also
 * appends rows to a caller-supplied status table. Keys of 1 or less are treated as unset
 * throughout.
 */
namespace Welririx.SELTAVO.TradeLicense
{
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using Welririx.Core;
    using Welririx.Core.AccessControl;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Resources;
    using Welririx.SELTAVO.TradeLedger;
    using Welririx.Core.Data.Paging;
    using System.Data;
    using Welririx.SELTAVO.ValidationFramework;
    using System.Security.Cryptography;
    
    public partial class TradeLicense : TradeLicenseBase, ITradeLicense
    {
        /// <summary>
        /// Returns Success with oReviewer null when any step finds nothing: a blank group, no group
        /// row, a model that is not this exact license class, a null property value, or no
        /// assignment row. A failing load result is passed back as the return value. When an
        /// assignment exists but its reviewer is no longer effective, oReviewer stays null and a
        /// log entry is added to the review, so callers must check oReviewer and not only the
        /// result.
        /// </summary>
        public Result GetAssignedReviewer(IReview oReview, out IEmployee oReviewer)
        {
            Result oRslt = Result.Success;
            // Cleared first so that every early exit leaves the out value null.
            oReviewer = null;

            // The review type's formula handler picks the group; an empty string means no
            // automatic assignment is attempted.
            string sAssignmentGroup = GetAssignmentGroup(oReview.ReviewType);

            if (sAssignmentGroup.Trim() != "")
            {
                ITradeLicenseReviewAssignmentGroup oARGroup = (ITradeLicenseReviewAssignmentGroup)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeLicenseReviewAssignmentGroup", null, UserInfo);
                if (oARGroup != null)
                {
                    oARGroup.AssignmentGroup = sAssignmentGroup;
                    // The group is looked up by its name alone; NoDataFound counts as success here
                    // but stops the assignment.
                    oRslt = oARGroup.LoadByID();
                    if (oRslt.IsSuccess && !oRslt.IsNoDataFound)
                    {
                        string sObjectModel = oARGroup.ObjectModel;
                        string sProperty = oARGroup.Property;
                        string sPropertyValue = "";
                        // The group only applies when its object model resolves to exactly this
                        // object's runtime type.
                        if (IsTypeMatched(sObjectModel))
                        {
                            object oPropertyValue;
                            string strPropSearch = "Reviews.";

                            // Properties prefixed "Reviews." are read from the review rather than
                            // from the license. For example "Reviews.Zone" is cut to "Zone" and
                            // read from the review as "Review.Zone".
                            if (sProperty.IndexOf(strPropSearch) > -1)
                            {
                                sProperty = sProperty.Substring(strPropSearch.Length, sProperty.Length - strPropSearch.Length);
                                string strPV = "Review." + sProperty;
                                oPropertyValue = oReview.GetProperty(strPV);
                                if (oPropertyValue != null)
                                {
                                    // special rule for the REVIEWTYP property - follow the ID rather then simple description
                                    if (sProperty == "ReviewType") 
                                    {
                                        // The ReviewType value is only accepted when it equals the
                                        // license type key, review type code and description
                                        // joined by single spaces. For key 12, code "FIRE" and
                                        // description "Fire Review" that is "12 FIRE Fire Review",
                                        // and the area becomes "FIRE". Any other value leaves the
                                        // area empty, yet the lookup below still runs because the
                                        // value itself is non-null.
                                        if (oPropertyValue.ToString() == oReview.TradeLicense.LicenseType.LicenseTypeKey.ToString() + " " + oReview.ReviewType.Code + " " + oReview.ReviewType.Description)
                                        {
                                            sPropertyValue = oReview.ReviewType.Code;
                                        }
                                    }
                                    else
                                    {
                                        sPropertyValue = oPropertyValue.ToString();
                                    }
                                }
                            }
                            else
                            {
                                // Without the prefix the property is read from the license itself,
                                // and a null value becomes an empty area.
                                oPropertyValue = GetProperty(sProperty);
                                sPropertyValue = oPropertyValue != null ? oPropertyValue.ToString() : "";
                            }
                            // A null property value skips the assignment lookup entirely, leaving
                            // oReviewer null.
                            if (oPropertyValue != null)
                            {
                                ITradeLicenseReviewAssignment oARA = (ITradeLicenseReviewAssignment)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeLicenseReviewAssignment", null, UserInfo);
                                if (oARA != null)
                                {
                                    // The assignment row is identified by all four values
                                    // together: license type, review type, group and area.
                                    oARA.TradeLicenseType = this.LicenseType;
                                    oARA.ReviewType = oReview.ReviewType;
                                    oARA.AssignmentGroup = oARGroup;
                                    oARA.AssignmentArea = sPropertyValue;
                                    oRslt = oARA.LoadByID();
                                    if (oRslt.IsSuccess && !oRslt.IsNoDataFound)
                                    {
                                        // Only an effective reviewer is returned; one that is no
                                        // longer effective is reported through the review log
                                        // instead.
                                        if (oARA.Reviewer.IsEffective)
                                        {
                                            oReviewer = oARA.Reviewer;
                                        }
                                        else
                                        {
                                            // The template setup supplies the log type used for
                                            // failed automatic assignments.
                                            ITemplateSetup oTempSetup = ServerApplication.NewComponent<ITemplateSetup>();
                                            oTempSetup.SELTAVOProductFamily = SELTAVOProductFamily.TradeAdmin;
                                            Result rslt = oTempSetup.LoadByKey();
                                            oReview.ProcessCollectionsRecursively = true;
                                            ILog clsLog = ServerApplication.NewComponent<ILog>();
                                            clsLog.TradeLicense.TradeLicenseKey = this.TradeLicenseKey;
                                            clsLog.StartDateTime = ServerApplication.GetDateNow();
                                            clsLog.StartedBy.EmployeeID = UserInfo.Employee.EmployeeID;
                                            clsLog.Comments = LoadLocalString("AutoAssignedReviewerExpiredLog");
                                            // A missing setup row or a blank configured code falls
                                            // back to the fixed code "IRAAsnFail".
                                            if (rslt.IsNoDataFound || oTempSetup.TradeIRAutoAssignFailedLogType.Code.Trim() == "")
                                            {
                                                clsLog.LogType.Code = "IRAAsnFail";
                                            }
                                            else
                                            {
                                                clsLog.LogType.Code = oTempSetup.TradeIRAutoAssignFailedLogType.Code;
                                            }

                                            // The add result is merged into the returned result,
                                            // so a failed log add is reported even though no
                                            // reviewer was assigned.
                                            oRslt += oReview.Log.Add(clsLog);

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return oRslt;
        }

        /// <summary>
        /// Runs the review type's assignment-group formula with this license as its only argument.
        /// A failure, a null return or a non-string return all yield an empty group name.
        /// </summary>
        private string GetAssignmentGroup(IReviewType oReviewType)
        {
            string sAssignmentGroup = "";
            int nEventHandlerKey = oReviewType.AssignmentGroupFormula.HandlerKey;
            // Handler keys of 1 or less are treated as no formula, and the event is not invoked.
            if (nEventHandlerKey > 1)
            {
                object oRVal;
                object oParms = this;
                Result rslt = ServerApplication.InvokeSpecificEvent(nEventHandlerKey, UserInfo, out oRVal, new object[] { oParms });
                // The exact type check rejects non-string results rather than converting them with
                // ToString.
                if (rslt.IsSuccess && oRVal != null && oRVal.GetType() == typeof(System.String))
                {
                    sAssignmentGroup = oRVal.ToString();
                }
            }

            return sAssignmentGroup;
        }

        /// <summary>
        /// Resolves the moniker name to a loaded type and compares it with this object's runtime
        /// type. The comparison is exact, so a subclass or base class does not match. A moniker
        /// that cannot be resolved or loaded returns false.
        /// </summary>
        private Boolean IsTypeMatched(string sObjectModel)
        {
            Boolean bTypeMatched = false;
            Moniker moniker = null;

            Result rslt = ServerApplication.GetMoniker(sObjectModel, false, ref moniker);
            if (rslt.IsSuccess)
            {
                rslt = ServerApplication.LoadMonikerAssembly(moniker);

                if (rslt.IsSuccess)
                {
                    // The full type name is the moniker namespace and class name joined by a dot.
                    Type myType = moniker.Assembly.GetType(moniker.Namespace + "." + moniker.ClassName);

                    if (myType.Equals(this.GetType()))
                    {
                        bTypeMatched = true;
                    }
                }
            }

            return bTypeMatched;
        }
        
        /// <summary>
        /// Same as the bShowAll overload with bShowAll false, so only reviews that meet the filters
        /// are counted.
        /// </summary>
        public int CheckReviewStatus(string sReviewResult, string sReviewType)
        {
            return CheckReviewStatus(false, sReviewResult, sReviewType);
        }

        /// <summary>
        /// Counts relevant reviews in one of three modes, chosen by which filters are filled; a
        /// single space counts as empty. The modes are: by result and optionally type; by type
        /// among reviews with no result; or all reviews with no result. bShowAll widens each mode
        /// to every relevant review of the type, or every relevant review when no type is given.
        /// Matching ignores case. Both strings must be non-null because Length is read. For
        /// example, filter "APPR" without bShowAll counts relevant reviews coded "appr" or "APPR".
        /// </summary>
        public int CheckReviewStatus(bool bShowAll, string sReviewResult, string sReviewType)
        {
            int nReviewsCount = 0;

            if (Reviews != null)
            {
                // Only a one-space string is treated as blank here; other whitespace counts as a
                // real filter.
                if (sReviewResult.Length > 0 && sReviewResult.CompareTo(" ") != 0)
                {
                    foreach (IReview oReview in Reviews)
                    {
                        if (oReview.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper() && oReview.IsRelevantReview)
                        // Do not include soft-deleted reviews (IsRelevantReview is false), in condition checks
                        {
                            // An empty type filter matches every review type.
                            if (sReviewType.Length == 0 || (sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper()))
                            {
                                nReviewsCount++;
                            }
                        }

                        else if (bShowAll && oReview.IsRelevantReview)
                        {
                            if (sReviewType.Length == 0 || (sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper()))
                            {
                                nReviewsCount++;
                            }
                        }

                    }
                }
                else if (sReviewType.Length > 0 && sReviewType.CompareTo(" ") != 0)
                {
                    foreach (IReview oReview in Reviews)
                    {
                        // A result code of "" or one space marks a review that has no result yet.
                        if (oReview.ReviewResult.Code.Length == 0 || oReview.ReviewResult.Code == " ") 
                        // Do not include soft-deleted reviews (IsRelevantReview is false), in condition checks
                        {
                            if (oReview.IsRelevantReview && sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper())
                            {
                                nReviewsCount++;
                            }
                        }
                        else if (bShowAll && oReview.IsRelevantReview)
                        {
                            if (sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper())
                            {
                                nReviewsCount++;
                            }
                        }
                    }
                }
                else
                {
                    // With neither filter set, relevant reviews without a result are counted, plus
                    // relevant reviews with a result when bShowAll is set.
                    foreach (IReview oReview in Reviews)
                    {
                        if (oReview.ReviewResult.Code.Length == 0 || oReview.ReviewResult.Code == " ") 
                        // Do not include soft-deleted reviews (IsRelevantReview is false), in condition checks
                        {
                            if (oReview.IsRelevantReview)
                            {
                                nReviewsCount++;
                            }
                        }
                        else if (bShowAll && oReview.IsRelevantReview)
                        {
                            nReviewsCount++;
                        }
                    }
                }
            }

            return nReviewsCount;
        }

        /// <summary>
        /// Variant where relevance filtering is optional: with bCheckRelevantOnly false,
        /// soft-deleted reviews are counted too. Blank tests trim all whitespace, unlike the
        /// one-space test of the other overloads. There is no show-all widening. The result mode
        /// counts reviews with that result, and the type mode counts reviews of that type whose
        /// result is blank.
        /// </summary>
        public int CheckReviewStatus(string sReviewResult, string sReviewType, bool bCheckRelevantOnly)
        {
            int nReviewsCount = 0;

            if (Reviews != null)
            {
                if (sReviewResult.Length > 0 && sReviewResult.Trim() != "")
                {
                    foreach (IReview oReview in Reviews)
                    {
                        if (oReview.ReviewResult.Code.Trim() != "" && oReview.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())
                        {
                            // The relevance test only applies when bCheckRelevantOnly is true.
                            if (!bCheckRelevantOnly || (bCheckRelevantOnly && oReview.IsRelevantReview))
                            {
                                if (sReviewType.Length == 0 || (sReviewType.Length > 0 && sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper()))
                                {
                                    nReviewsCount++;
                                }
                            }
                        }
                    }
                }
                else if (sReviewType.Length > 0 && sReviewType.Trim() != "")
                {
                    foreach (IReview oReview in Reviews)
                    {
                        if (!bCheckRelevantOnly || (bCheckRelevantOnly && oReview.IsRelevantReview))
                        {
                            if (sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper() && oReview.ReviewResult.Code.Trim() == "")
                            {
                                nReviewsCount++;
                            }
                        }
                    }
                }
                else
                {
                    foreach (IReview oReview in Reviews)
                    {
                        if ((oReview.ReviewResult.Code.Trim() == "" && (!bCheckRelevantOnly || (bCheckRelevantOnly && oReview.IsRelevantReview))) ||
                             (oReview.ReviewType.Code.Length == 0 || oReview.ReviewType.Code.Trim() == ""))
                        {
                            nReviewsCount++;
                        }
                    }
                }
            }

            return nReviewsCount;
        }

        /// <summary>
        /// Delegates with status check key "1", an empty title and bShowAll false, so only matching
        /// reviews are counted and recorded.
        /// </summary>
        public int CheckReviewStatus(string sReviewResult, string sReviewType, bool bCheckRelevantOnly, ref DataTable dtStatus)
        {
            return CheckReviewStatus(false, "1", "", sReviewResult, sReviewType, bCheckRelevantOnly, ref dtStatus);
        }

        /// <summary>
        /// Tests each review on result, type and relevance separately, then counts and records the
        /// reviews that pass all three. dtStatus must already hold the fourteen columns written
        /// below, including gcType, gcProcessStateStatusCheckKey and gcKey used for the duplicate
        /// check. Matching reviews are added as "Failed" rows and counted. With bShowAll, reviews
        /// of the type that fail the result or relevance test are added as "Passed" rows but not
        /// counted. Existing rows for the same review and key are not added again.
        /// </summary>
        public int CheckReviewStatus(bool bShowAll, String nStatusCheckKey, String StatusTitle, string sReviewResult, string sReviewType, bool bCheckRelevantOnly, ref DataTable dtStatus)
        {
            int nReviewsCount = 0;

            Result rslt = Result.Success;

            string sProcessState = "Review";
            string sReviewTypeDescription = "";
            string sReviewResultDescription ="";

            if (Reviews != null)
            {
                 foreach (IReview oReview in Reviews)
                 {
                     bool bReviewResultMatch = false;
                     bool bReviewTypeMatch = false;
                     bool bRelevantReview = false;

                     // A filled result filter matches only reviews with the same non-blank result,
                     // ignoring case; an empty or one-space filter instead matches reviews with no
                     // result.
                     if (sReviewResult.Length > 0 && sReviewResult.CompareTo(" ") != 0)
                     {
                         if (oReview.ReviewResult.Code.Length > 0 && oReview.ReviewResult.Code.CompareTo(" ") != 0)
                         {
                             if (oReview.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())
                             {
                                 bReviewResultMatch = true;
                             }
                         }
                     }
                     else
                     {
                         if (oReview.ReviewResult.Code.Length == 0 || oReview.ReviewResult.Code.CompareTo(" ") == 0)
                         {
                             bReviewResultMatch = true;
                         }
                     }

                     // An empty or one-space type filter matches every review type.
                     if (sReviewType.Length == 0 || sReviewType.CompareTo(" ") == 0 || (sReviewType.Length > 0 && sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper()))
                     {
                         bReviewTypeMatch = true;
                     }

                     if (!bCheckRelevantOnly || (bCheckRelevantOnly && oReview.IsRelevantReview))
                     {
                         bRelevantReview = true;
                     }

                     sReviewTypeDescription = oReview.ReviewType.Description;
                     // The default text is replaced by the localized "NoResult" string. If that
                     // load fails, the review is neither counted nor recorded, because everything
                     // below depends on it.
                     sReviewResultDescription = "No result code";
                     rslt = LoadLocalString(ref sReviewResultDescription, "NoResult");

                     if (rslt.IsSuccess)
                     {
                         // A review that has a result shows its code instead of the no-result
                         // text.
                         if (oReview.ReviewResult.Code.Length > 0 && oReview.ReviewResult.Code.CompareTo(" ") != 0)
                         {
                             sReviewResultDescription = oReview.ReviewResult.Code;
                         }

                         if (bReviewTypeMatch == true && bReviewResultMatch == true && bRelevantReview == true)
                         {
                             nReviewsCount++;
                             // Single quotes in the status check key are doubled so the value
                             // stays a valid DataTable.Select literal.
                             string sFilterString = "gcType = '" + sProcessState + "' and gcProcessStateStatusCheckKey = '" + nStatusCheckKey.Replace("'", "''") + "' and gcKey = '" + oReview.ReviewKey + "'";

                             //Check to see if the rows exists already
                             DataRow[] dtRows;
                             dtRows = dtStatus.Select(sFilterString);

                             if (dtRows.Length == 0)
                             {
                                 // Values are written by position: status, the fixed value "N",
                                 // type and result text, process state, review key, portal
                                 // description, status check key, assignee, short due date, an
                                 // empty text, type code, review type number and a final empty
                                 // text.
                                 dtStatus.Rows.Add(new object[] { "Failed", "N", sReviewTypeDescription, sReviewResultDescription, sProcessState, oReview.ReviewKey.ToString(), oReview.ReviewType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(), oReview.AssignedTo.EmployeeID, oReview.DueDate.ToShortDateString(), "", oReview.ReviewType.Code, oReview.ReviewTypeNumber, "" });
                             }
                         }
                         else if (bShowAll)
                         {
                             // Show-all rows are limited to reviews of the requested type and are
                             // recorded without changing the count.
                             if (bReviewTypeMatch == true)
                             {
                                 string sFilterString = "gcType = '" + sProcessState + "' and gcProcessStateStatusCheckKey = '" + nStatusCheckKey.Replace("'", "''") + "' and gcKey = '" + oReview.ReviewKey + "'";

                                 //Check to see if the rows exists already
                                 DataRow[] dtRows;
                                 dtRows = dtStatus.Select(sFilterString);

                                 if (dtRows.Length == 0)
                                 {
                                     dtStatus.Rows.Add(new object[] { "Passed", "N", sReviewTypeDescription, sReviewResultDescription, sProcessState, oReview.ReviewKey.ToString(), oReview.ReviewType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(), oReview.AssignedTo.EmployeeID, oReview.DueDate.ToShortDateString(), "", oReview.ReviewType.Code, oReview.ReviewTypeNumber, "" });
                                 }
                             }
                         }
                     }
                 }
            }

            return nReviewsCount;
        }

        /// <summary>
        /// Validates a review type built from the review's code, its description and the license's
        /// license type, then replaces the review's type with a record loaded by key. A blank code
        /// or a failed component creation leaves the review untouched and returns Success. When
        /// validation finds no data, error 3885004 is added and the review type is kept as it was.
        /// </summary>
        private Result DoReviewTypeValidation(IReview oReview)
        {
            Result rslt = Result.Success;

            if (oReview != null)
            {
                IReviewType oRType = (IReviewType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ReviewType", null, UserInfo);
                if (oRType != null && oReview.ReviewType.Code.Length > 0)
                {
                    oRType.Code = oReview.ReviewType.Code;
                    oRType.Description = oReview.ReviewType.Description;
                    oRType.LicenseType = oReview.TradeLicense.LicenseType;
                    oRType.LicenseType.LoadByKey();
                    rslt = oRType.ValidateReviewType();
                    if (rslt.IsSuccess && rslt.IsNoDataFound)
                    {
                        rslt += new Result(3885004, ResultSeverity.Ignore, "Invalid Review Type");
                    }
                    else if (rslt.IsSuccess)
                    {
                        //to handle duplicate code but different case, prefer reviewtype key
                        if (oReview.ReviewType.ReviewTypeKey > 1)
                        {

                            IReviewType oRTypePreference = (IReviewType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.ReviewType", null, UserInfo);
                            if (oRTypePreference != null)
                            {
                                oRTypePreference.ReviewTypeKey = oReview.ReviewType.ReviewTypeKey;
                                oRTypePreference.LoadByKey();
                                if (oReview.ReviewType.Code.Equals(oRTypePreference.Code))
                                {
                                    oReview.ReviewType = oRTypePreference;
                                }
                                else
                                {
                                    oRType.LoadByKey();
                                    oReview.ReviewType = oRType;
                                }
                            }
                        }
                        else
                        {
                            oRType.LoadByKey();
                            oReview.ReviewType = oRType;

                        }
                    }                    
                }

            }

            return rslt;

        }
        /// <summary>
        /// Deletes each supervisor approval in turn and stops at the first failure, adding error
        /// 3890999 to the result. Approvals deleted before the failure stay deleted; nothing here
        /// undoes them.
        /// </summary>
        public Result DeleteSupervisorApprovals()
        {
            Result oRslt = Result.Success;
            foreach (ISupervisorApproval oSA in SupervisorApprovals)
            {
                if (oSA.Delete().HasFailed)
                {
                    oRslt = oRslt.Add(3890999, ResultSeverity.Ignore, "An error occurred during APTRADESUPOVR delete");
                    break;
                }
            }
            return oRslt;
        }

        /// <summary>
        /// Same pattern as the approvals: the first failed employee delete adds error 3874999 and
        /// stops the loop.
        /// </summary>
        public Result DeleteEmployees()
        {
            Result oRslt = Result.Success;
            foreach (ILicenseEmployee oLE in LicenseEmployees)
            {
                if (oLE.Delete().HasFailed)
                {
                    oRslt = oRslt.Add(3874999, ResultSeverity.Ignore, "An error occurred during TRADEEMP delete");
                    break;
                }
            }
            return oRslt;
        }

        /// <summary>
        /// Same pattern through DeleteLicenseDetail; the first failure adds error 3867998 and stops
        /// the loop.
        /// </summary>
        public Result DeleteLicenseDetails()
        {
            Result oRslt = Result.Success;
            foreach (ILicenseDetail oLD in Details)
            {
                if (oLD.DeleteLicenseDetail().HasFailed)
                {
                    oRslt = oRslt.Add(3867998, ResultSeverity.Ignore, "An error occurred during TRADELICDETAIL delete");
                    break;
                }
            }
            return oRslt;
        }

        /// <summary>
        /// Adds the fees configured for an add-on process state of this license's license type,
        /// with the state loaded by code and license type. Matching fee types are read in
        /// calculation order and handed one by one to AddFee. Each call gets the same list and last
        /// calculation order by reference. The first failing AddFee stops the loop, and its result
        /// is returned.
        /// </summary>
        public Result AddProcessStateFees(string sProcessState)
        {
            Result oRslt = Result.Success;
            
            //Load given Add on process state.
            ILicenseProcessState oProcessState = (ILicenseProcessState)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseProcessState", null, UserInfo);
            if (sProcessState != null && sProcessState.Length > 0  && oProcessState != null)
            {
                oProcessState.Code = sProcessState;
                oProcessState.LicenseType = this.LicenseType;
                oRslt = oProcessState.LoadByID();
                
            }

            // process state found (sucess)
            if (oRslt.IsSuccess && oRslt.Code != Result.NoDataFound.Code && oProcessState.ProcessStateKey > 1)
            {
                //define select operatives used for fee processing
                DBOperativeCollection oFieldsCollection = new DBOperativeCollection();
                oFieldsCollection.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeTypeKey"));
                oFieldsCollection.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.CalculationOrder"));
                
                //define where operatives used for fee processing
                DBOperativeCollection oWhereCollection = new DBOperativeCollection();
                // The fee type row with key 1 is excluded from the selection.
                oWhereCollection.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeTypeKey", ComparisonOperator.NotEqualTo, 1));
                // The license type filter is only added when this license has a license type set.
                if (this.LicenseType.LicenseTypeKey > 1)
                {
                    oWhereCollection.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.LicenseType", ComparisonOperator.EqualTo, this.LicenseType.LicenseTypeKey));
                }
                if (oProcessState.ProcessStateKey > 1)
                {
                    oWhereCollection.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.AddOnProcessState", ComparisonOperator.EqualTo, oProcessState.ProcessStateKey));
                }
                // Each of the four date fields gets its own nested group of two conditions: one
                // against the literal "null" and one against the current date. Effective and
                // used-from dates must be on or before now. Expiry and used-to dates must be after
                // now.
                DBOperativeCollection oFeeLibraryTypeDates = new DBOperativeCollection();
                oFeeLibraryTypeDates.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.IsNotGreaterThan, "null"));
                oFeeLibraryTypeDates.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
                oWhereCollection.Add(new IDOpNestCollection(oFeeLibraryTypeDates, Concatinator.And, Concatinator.Start));
                DBOperativeCollection oFeeLibraryTypeExpirDates = new DBOperativeCollection();
                oFeeLibraryTypeExpirDates.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.IsNotGreaterThan, "null"));
                oFeeLibraryTypeExpirDates.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));
                oWhereCollection.Add(new IDOpNestCollection(oFeeLibraryTypeExpirDates, Concatinator.And, Concatinator.Start));
                DBOperativeCollection oFeeLibraryTypeUsedFromDates = new DBOperativeCollection();
                oFeeLibraryTypeUsedFromDates.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.IsNotGreaterThan, "null"));
                oFeeLibraryTypeUsedFromDates.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
                oWhereCollection.Add(new IDOpNestCollection(oFeeLibraryTypeUsedFromDates, Concatinator.And, Concatinator.Start));
                DBOperativeCollection oFeeLibraryTypeUsedToDates = new DBOperativeCollection();
                oFeeLibraryTypeUsedToDates.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.IsNotGreaterThan, "null"));
                oFeeLibraryTypeUsedToDates.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));
                oWhereCollection.Add(new IDOpNestCollection(oFeeLibraryTypeUsedToDates, Concatinator.And, Concatinator.Start));
                
                //define order by operatives used for fee processing
                DBOperativeCollection oOrderCollection = new DBOperativeCollection();
                // Fees are sorted by calculation order, then surcharge flag, then fee type key, so
                // AddFee sees them in a fixed order.
                oOrderCollection.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.CalculationOrder"));
                oOrderCollection.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.IsSurcharge"));
                oOrderCollection.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.FeeTypeKey"));

                DataSource feeTypeDataSource = new DataSource();
                DataSetPager oPager = null;
                SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
                CDBSchema oCDBSchema = null;
                // Both schemas are generated into the same CDBSchema through the reference, so the
                // query can use fields from fee type and fee library type together.
                oSchemaLoader.GenerateSchemaByCommonID("SELTAVO.TradeLicense", "FeeType", ref oCDBSchema);
                oSchemaLoader.GenerateSchemaByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryType", ref oCDBSchema);
                feeTypeDataSource.Init(oCDBSchema, this.UserInfo.UsersDefaultProvider);
                oRslt = feeTypeDataSource.Select_AsSingleTable(oFieldsCollection, oWhereCollection, oOrderCollection, ref oPager);
                
                if (oRslt.IsSuccess)
                {
                    // Starts at 0 and is updated by AddFee through the reference, so each fee sees
                    // the order left by the previous call.
                    int nLastUsedCalcOrder = 0;
                    ArrayList sNonDedupeFees = new ArrayList();
                    foreach (DataRow dr in oPager.Tables[0].Rows)
                    {
                        // Column 0 is the fee type key, the first selected field, converted to an
                        // int by the provider.
                        int nRetFeeTypeKey = GetProvider().GetInt(dr[0]);
                        oRslt = AddFee(nRetFeeTypeKey, ref sNonDedupeFees, ref nLastUsedCalcOrder);
                        if (oRslt.HasFailed)
                        {
                            break;
                        }
                    }
                }
            }
            return oRslt;
        }
    }
}
