/*
 * A collection of license details that allows at most one detail per detail type key and can
 * produce a copy ordered by each type's DisplayOrder. Add scans the current items and quietly
 * skips a detail whose type key is already present. GetSortedListByDisplayOrder copies the items
 * into an ArrayList with auto paging turned off, then repeatedly moves the entry with the lowest
 * DisplayOrder into a new collection.
 */
using System;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Messaging;
using Welririx.Core.Localization;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// Represents a collection of LicenseDetails
    /// </summary> 
    [Serializable()]
    public class LicenseDetailCollection : LicenseDetailCollectionBase, ILicenseDetailCollection
    {
    #region Constructors

        public LicenseDetailCollection()
        {
        }

        public LicenseDetailCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

    #endregion

    #region Public Methods
        /// <summary>
        /// The argument must be an ILicenseDetail, otherwise the cast below throws. A duplicate
        /// type returns Result.Success without adding anything, so the caller cannot tell it was
        /// skipped.
        /// </summary>
        public Result Add(Welririx.Core.Business.IComponent o)
        {
            Result oResult = Result.Success;
            bool bAddRec = true;

            foreach (ILicenseDetail oLicenseDetail in this)
            {
                // For example, with existing type keys 4 and 7, adding a detail of type 7 stops
                // the scan with bAddRec false.
                if ( oLicenseDetail.LicenseDetailType.LicenseDetailTypeKey == ((ILicenseDetail)o).LicenseDetailType.LicenseDetailTypeKey)
                {
                    bAddRec = false;
                    break;
                }
            }
            if (bAddRec)
            {
                oResult = base.Add(o);
            }

            return oResult;
        }

        /// <summary>
        /// This method returns a sorted list of license detail based on the display order
        /// </summary>
        /// <param name="SortDetails"></param>
        /// <returns></returns>
        public Result GetSortedListByDisplayOrder(out ILicenseDetailCollection SortDetails)
        {
            Result oResult = Result.Success;
            SortDetails = null;
            // The result collection is created empty through the server factory.
            SortDetails = (ILicenseDetailCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseDetailCollection", UserInfo);
            ArrayList oArrayCol = new ArrayList();

            // The finally block re-enables auto paging even when an exception is thrown.
            try
            {
                //Turn of Auto paging in case paging is on for collection
                this.DisableAutoPage();

                if (this.Count > 0)
                {
                    if (SortDetails != null && oArrayCol != null)
                    {
                        foreach (ILicenseDetail oLicDetail in this)
                        {
                            oArrayCol.Add(oLicDetail);
                        }
                        //Arranging Licences detail Components based on display order
                        int iLoop = this.GetTotalCount();
                        // The pass count comes from GetTotalCount. Each pass moves the current
                        // minimum out of oArrayCol into SortDetails.
                        for (int ilCount = 0; ilCount < iLoop; ilCount++ )
                        {
                            ILicenseDetail LicDetRet = (ILicenseDetail)oArrayCol[0];
                            int iMinPos = 0;
                            int iArrLen = oArrayCol.Count;

                            //Getting the component with minium display order
                            if (iArrLen > 1)
                            {
                                for (int iLinked = 0;iLinked < iArrLen; iLinked++)
                                {
                                    // The strict less-than keeps the earliest of equal
                                    // DisplayOrders, so ties keep their original order. For orders
                                    // 3,1,2: pass one takes 1 and leaves 3,2, pass two takes 2,
                                    // and pass three finds one entry and adds 3.
                                    if (((ILicenseDetail)oArrayCol[iLinked]).LicenseDetailType.DisplayOrder < (LicDetRet).LicenseDetailType.DisplayOrder)
                                    {
                                        LicDetRet = (ILicenseDetail)oArrayCol[iLinked];
                                        iMinPos = iLinked;
                                    }
                                }
                                SortDetails.Add(LicDetRet);
                                oArrayCol.RemoveAt(iMinPos);
                            }
                            else if (iArrLen == 1) //if the array list is having only 1 component,add this component to sorted collection
                            {
                                // The last remaining entry is added without a scan.
                                SortDetails.Add(LicDetRet);
                            }
                        }
                        
                    }
                    else
                    {
                        // This branch is reached when the factory returned no collection.
                        oResult = new Result(3867996, ResultSeverity.Severe, "Failed to create Detail Collection.");
                    }
                }
            }
            catch (Exception ex)
            {
                // After an exception, SortDetails may hold only the entries moved so far.
                oResult = new Result(3867996, ResultSeverity.Severe, ex.Message, ex);
            }
            finally
            {
                //Enable Auto paging incase paging is on for collection
                this.EnableAutoPage();
            }
            return oResult;
        }
    #endregion
    }
}
