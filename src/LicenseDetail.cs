/*
 * Saves, updates and deletes one trade license detail record and writes an audit log next to it.
 * Add and Update each open a named transaction and run the base write. After that they add one
 * LicenseDetailLog row stamped with the current user name and server time, and commit only if both
 * steps succeed. Delete runs the base DeleteInternal in its own transaction and writes no log. The
 * obsolete DeleteLicenseDetail removes, in this order, a page-extension child component found from
 * the detail type's class name, every log row for this detail, and then the detail itself, all
 * inside an outer "Delete Detail" transaction.
 */
using System;
using System.Data.Common;
using System.Collections;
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
    [Serializable()]
    public class LicenseDetail : LicenseDetailBase, ILicenseDetail
    {
        #region Constructors
        public LicenseDetail()
        {
        }

        public LicenseDetail(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion //Constructors

        #region Public Properties

        /// <summary>
        /// The getter always returns "Log", and the setter throws away any assigned value.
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
        #endregion //Public Properties

        #region Public Methods
        /// <summary>
        /// This method add the component to the database
        /// </summary>
		public override Result Add()
		{
			Result oResult = Result.Success;
			// BeginTransaction's result replaces the initial success, so a failed begin skips all
			// writes and that failure is returned.
			oResult = BeginTransaction("A_1023_3867");

			if (oResult.IsSuccess)
			{
				try
				{
					// If the insert fails, the log step is skipped and the transaction is rolled
					// back below.
					oResult = AddInternal();

					if (oResult.IsSuccess)
					{
                        // The log component is built by moniker through the server factory with
                        // the caller's UserInfo. If the cast fails, the exception is caught below
                        // and the insert is rolled back.
                        ILicenseDetailLog oLicenseDetailLog = (ILicenseDetailLog)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseDetailLog", null, UserInfo);
                        // This key is set only after AddInternal succeeded, so the log row points
                        // at the stored detail.
                        oLicenseDetailLog.LicenseDetail.LicenseDetailKey = this.LicenseDetailKey;
                        oLicenseDetailLog.DetailLastModifiedBy = this.UserInfo.UserName;
                        oLicenseDetailLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
                        // The log's result is merged into oResult, and the commit check below uses
                        // the merged value, so a failed log insert also rolls back the detail
                        // insert.
                        oResult += oLicenseDetailLog.Add();
                    }

					// On success, oResult is replaced by the commit result. On failure, the
					// rollback result is appended so the original error is kept.
					if (oResult.IsSuccess)
						oResult = CommitTransaction("A_1023_3867");
					else
						oResult += RollBackTransaction("A_1023_3867");

				}
				catch(Exception e)
				{
					oResult += RollBackTransaction("A_1023_3867");
					// Any exception after the begin gives a severe 2031 result that carries the
					// exception, after the rollback.
					oResult += new Result(2031, ResultSeverity.Severe, e);

				}
			}

			return oResult;
		}// End of Add()//

		/// <summary>
		/// This method update component in the database
		/// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("U_1023_3867");

			if (oResult.IsSuccess)
			{
				try
				{
					// This follows the same pattern as Add: a successful update is always followed
					// by one new log row before the commit.
					oResult = UpdateInternal();

					if (oResult.IsSuccess)
					{
                        ILicenseDetailLog oLicenseDetailLog = (ILicenseDetailLog)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseDetailLog", null, UserInfo);
                        oLicenseDetailLog.LicenseDetail.LicenseDetailKey = this.LicenseDetailKey;
                        oLicenseDetailLog.DetailLastModifiedBy = this.UserInfo.UserName;
                        oLicenseDetailLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
                        oResult += oLicenseDetailLog.Add(); 
                    }

					if (oResult.IsSuccess)
						oResult = CommitTransaction("U_1023_3867");
					else
						oResult += RollBackTransaction("U_1023_3867");

				}
				catch(Exception e)
				{
					oResult += RollBackTransaction("U_1023_3867");
					// The update path reports code 2032 where the add path reports 2031.
					oResult += new Result(2032, ResultSeverity.Severe, e);
				}
			}

			return oResult;
		}// End of Update()//

        /// <summary>
        /// This method add a new Detail Record
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddLicenseDetail()
        {
            Result oResult = Result.Success;
            // Add opens and closes its own transaction, so this wrapper adds none.
            oResult = Add();
            return oResult;
        }

        /// <summary>
        /// This method update a Detail
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateLicenseDetail()
        {
            Result oResult = Result.Success;
            // Update manages its own transaction.
            oResult = Update();
            return oResult;
        }

        /// <summary>
        /// This method deletes a detail and its associated child records
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteLicenseDetail()
        {
            Result oResult = Result.Success;

            // A failed begin skips the deletes below.
            oResult = BeginTransaction("Delete Detail");

            // This list holds at most one entry, the detail type's class name. When the name is
            // empty, the page-extension lookup is skipped.
            ArrayList oClassNames = new ArrayList();
            AgencyPageExtensionColl oPageExtensionColl = null;
            IEnhancedComponent oPageComponent = null;

            if (this.LicenseDetailType.ClassName.Length > 0)
                oClassNames.Add(this.LicenseDetailType.ClassName);

            if (oResult.IsSuccess && oClassNames.Count > 0)
                oResult = ServerApplication.GetPageExtensionCollection(oClassNames, out oPageExtensionColl);

            // Only the first page extension is used, and only when it names a child moniker.
            if (oPageExtensionColl != null && oPageExtensionColl.List.Count > 0 && oPageExtensionColl[0].ChildMoniker.Length > 0)
                oPageComponent = (IEnhancedComponent)ServerApplication.NewComponent(oPageExtensionColl[0].ChildMoniker, null, UserInfo);

            if (oPageComponent != null)
            {
                // The linking property names are copied from the extension definition before
                // LoadForParent loads the child rows by this detail's key.
                oPageComponent.ChildProperty = oPageExtensionColl[0].ChildProperty;
                oPageComponent.ParentProperty = oPageExtensionColl[0].ParentProperty;

                oResult = oPageComponent.LoadForParent(this.LicenseDetailKey);

                // The child is deleted only when the load succeeded and found data.
                if (oResult.IsSuccess && !(oResult.IsNoDataFound))
                    oResult += oPageComponent.Delete();
            }

            if (oResult.IsSuccess == true)
            {
                ILicenseDetailLogCollection oLogColl = (ILicenseDetailLogCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseDetailLogCollection", null, UserInfo);
                // Setting the key filters the log collection to this detail before Load.
                oLogColl.LicenseDetail = this.LicenseDetailKey;

                oResult = oLogColl.Load();

                if (oResult.IsSuccess)
                {
                    try
                    {
                        foreach (ILicenseDetailLog oLog in oLogColl)
                        {
                            // After the first failed delete, the remaining log rows are skipped,
                            // so oResult holds that first failure.
                            if (oResult.IsSuccess == true)
                            {
                                oResult = oLog.Delete();
                            }
                        } //End of C_1023_ForEach//
                    }
                    catch (Exception e)
                    {
                        // An exception during the loop replaces oResult, which makes the outer
                        // transaction roll back below.
                        oResult = new Result(3868999,ResultSeverity.Severe,e.Message,e);
                    }//End of C_1023_Try_1//
                }//End of C_1023_If_2//

            }

            if (oResult.IsSuccess == true)
            {
                // The detail row itself is deleted last. Delete begins its own "D_1023_3867"
                // transaction inside "Delete Detail".
                oResult = this.Delete();
            }

            if (oResult.IsSuccess == true)
            {
                // Unlike Add and Update, the commit result is appended rather than replacing
                // oResult.
                oResult += CommitTransaction("Delete Detail");
            }
            else
            {
                oResult += RollBackTransaction("Delete Detail");
            }
            
            return oResult;
        }

        /// <summary>
		/// This method delete component from the database
		/// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("D_1023_3867");

			if (oResult.IsSuccess)
			{
				try
				{
					// No log row is written on delete. Only the base delete runs between begin and
					// commit.
					oResult = DeleteInternal();

					if (oResult.IsSuccess)
						oResult = CommitTransaction("D_1023_3867");
					else
						oResult += RollBackTransaction("D_1023_3867");

				}
				catch(Exception e)
				{
					oResult += RollBackTransaction("D_1023_3867");
					// The delete path reports code 2033.
					oResult += new Result(2033, ResultSeverity.Severe, e);
				}
			}

			return oResult;
		}// End of Delete()//

		#endregion // Public Methods
    }
}
