using System;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.SELTAVO;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Utilities;
using Welririx.Utilities;
using Welririx.Resources;

namespace Welririx.SELTAVO.TradeLicense
{
    ///<summary>
    /// This object encapsulates the business logic for trade licenses
    ///</summary>
    [Serializable]
        public partial class TradeLicense : TradeLicenseBase, ITradeLicense, IBatchProcess, IFeeRecalc, ICommonApplication, IComponent
    {
        #region AdditionalMethods
        private const string m_PENDING = "Pending";
        private const string m_SUCCESS = "Success";
        private const string m_COMPLETE = "Complete";
        private const string m_NOCHECKS = "NoChecks";
        private const string m_NOAPPRVCODE = "NoApprovalCode";
        private const string m_FEEDESC = "FeeDesc";
        private const string m_NOFEESTAT = "NoFeeStatus";
        private const string m_NORESCODE = "NoResultCode";
        private const string m_REQUIRED = "Required";
        private const string m_REQCONSTRAINTS = "RequiredConstraints";
        private const string m_RENEWDATECHECK = "RenewalDateCheck";
        private const string m_RENEWSTATUS = "RenewalStatus";
        private const int m_LicCounter = 10;

        private bool m_HaltRenewProcess;
        private bool m_HaltProcessNextStage;

        #region ICommonApplicationTradeLicense Members

        /// <summary>
        /// Get/Set The trade license as an ICommonApplicationType
        /// </summary>
        public ICommonApplicationType CommonApplicationType
        {
            get
            {
                // Returns null when the license type does not implement ICommonApplicationType.
                return LicenseType as ICommonApplicationType;
            }
            set
            {
                // The value must be an ILicenseType, or the cast throws.
                LicenseType = (ILicenseType)value;
            }
        }

        /// <summary>
        /// Gets the responsible account holder of the license type
        /// </summary>
        public SELTAVORespAccountHolder AccountHolderType
        {
            get
            {
                return LicenseType.RespAccountHolder;
            }
        }

        /// <summary>
        /// Gets the account type
        /// </summary>
                public int AccountType
		{
			// Always 0 for trade licenses.
			get { return 0; }
		}

        /// <summary>
        /// Gets the license contacts as an IComponentCollection
        /// </summary>
        public IComponentCollection ContactLinks
        {
            get { return LicenseContacts; }
        }

        /// <summary>
        /// Checks the incoming applicant against all current applicants (contacts) for 
        ///     a duplicate applicant on the license
        /// </summary>
        /// <returns>Result</returns>
        public Result IsDuplicateApplicant(ICommonApplicant applicant)
        {
            Result result = Result.Success;

            // A match whose ApplicantKey equals the incoming applicant's is the applicant itself,
            // so it is not reported as a duplicate. The incoming applicant must be an
            // ILicenseContact, because the cast runs whenever any match is found.
            ILicenseContact duplicate = LicenseContacts.Cast<ILicenseContact>().FirstOrDefault(x => x.CompareApplicant(applicant));
            if (duplicate != null && duplicate.ApplicantKey != ((ILicenseContact)applicant).ApplicantKey)
            {
                result = new Result((long)ResultValues.FAILURE_DUPLICATE, ResultSeverity.Error, "Duplicate contact");
            }
            return result;
        }

        public Result SetAccountParams(ref GetActiveBillingAccountParameters accountParams, ICommonApplicant applicant)
        {
            Result results = Result.Success;
            ILicenseContact RespAccountHolder = null;

            // The applicant is used directly only when it is itself flagged as responsible account
            // holder. Otherwise, including when it is null, the holder is looked up among the
            // license contacts.
            if (applicant == null || applicant.IsRespAccountHolder == false)
            {
                results += LicenseContacts.GetRespAccountHolder(out RespAccountHolder);
            }
            else
            {
                RespAccountHolder = (ILicenseContact)applicant;
            }

            if (RespAccountHolder != null)
            {
                // The params are passed by ref, so every field this lookup depends on is
                // overwritten. That keeps values from an earlier use of the same struct from
                // carrying over.
                accountParams.contactKey = RespAccountHolder.Contact.ContactKey;
                accountParams.nAddressKey = 0;
                accountParams.nParcelKey = 0;
                accountParams.nPropertyKey = 0;
                accountParams.nAssetKey = 0;

                accountParams.nIdentityKey = RespAccountHolder.Contact.Identity.IdentityKey;

                accountParams.sIdentityCapacity = RespAccountHolder.ContactType.ToString();
                accountParams.nAccoutTypeToLoad = 2;
            }
            else
            {
                // This replaces, rather than adds to, any result from the contact lookup above, so
                // the caller sees only this warning.
                results = new Result((long)ResultValues.FAILURE_REQUIRED, ResultSeverity.Warning, "There is no responsible account holder on the application");
            }
            return results;
        }

        /// <summary>
        /// Gets the primary applicant, filtered on the licensee
        /// </summary>
        /// <returns>Result</returns>
        public Result GetPrimaryApplicant(ref ICommonApplicant primaryApplicant)
        {
            Result result = Result.Success;

            // Only the first contact flagged as licensee is used. If there is none, the caller's
            // reference is left as it was and the result is still Success.
            ILicenseContact licensee = LicenseContacts.Cast<ILicenseContact>().FirstOrDefault(x => x.IsLicensee);

            if (licensee != null)
            {
                primaryApplicant = licensee as ICommonApplicant;
            }

            return result;
        }

        /// <summary>
        /// Gets the responsible account holder
        /// </summary>
        /// <returns>Result</returns>
        public Result GetRespAccountHolder(ref ICommonApplicant accountHolder)
        {
            Result result = Result.Success;
            ILicenseContact contact = null; 

            result = LicenseContacts.GetRespAccountHolder(out contact);
            // A key of 1 or less counts as no real contact. In that case, or when nothing was
            // found, accountHolder keeps the caller's value while the lookup result is still
            // returned.
            if (result.IsSuccess && !result.IsNoDataFound && contact.Contact.ContactKey > 1)
            {
                accountHolder = contact as ICommonApplicant;
            }
            return result;
        }

        /// <summary>
        /// Adds contact to current application
        /// </summary>
        /// <returns>Result</returns>
        public Result AddContactLink(ICommonApplicant applicant, bool checkForDuplicates)
        {
            return AddLicenseContact(applicant as ILicenseContact, checkForDuplicates);
        }

        public Result UpdateContactLink(ICommonApplicant applicant)
        {
            return (applicant as ILicenseContact).UpdateLicenseContact();
        }

        #endregion

        private DateTime m_ExpireDateTo = DateTime.MinValue;
        #endregion

        /// <summary>
        /// Serialization Constructor
        /// </summary>
        public TradeLicense(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Used to create a new instance.
        /// </summary>
        public TradeLicense()
            : base(){}

        #region ApplicantCheck
		/// <summary>
		/// Checks if the Licence is In use by Applicant check
		/// </summary>
        private Result LicenseCheckInUse(SELTAVOProductFamily prodFamily)
        {
            Result result = Result.Success;
            Result ret = Result.Success;

            if (prodFamily == SELTAVOProductFamily.BUILDING)
            {
                // When the module is not purchased, this family is skipped and Success is
                // returned, so it can never block the license.
                if (UserInfo.HasPurchasedServerLicense("SELTAVO Building Permits"))
                {
                    SELTAVO.Building.IApplicantLicenseCheckCollection applChkCollection = (SELTAVO.Building.IApplicantLicenseCheckCollection)ServerApplication.NewComponent("Welririx.SELTAVO.Building.ApplicantLicenseCheckCollection", null, UserInfo);
                    if (applChkCollection != null)
                    {
                        applChkCollection.TradeLicense = TradeLicenseKey;
                        ret = applChkCollection.Load();
                        // Any loaded check row means the license is referenced. NoDataFound, or a
                        // load failure, is passed back unchanged as ret.
                        if (ret.IsSuccess && !ret.IsNoDataFound)
                        {
                            result = result.Add((long)ResultValues.FAIL_LICCHKDPND, ResultSeverity.Error, "Trade License in use for Applicant Check");
                        }
                        else
                        {
                            result = ret;
                        }
                    }
                }
            }
            else if (prodFamily == SELTAVOProductFamily.PROJECT)
            {
                if (UserInfo.HasPurchasedServerLicense("SELTAVO Project"))
                {
                    SELTAVO.Project.IApplicantLicenseCheckCollection applChkCollection = (SELTAVO.Project.IApplicantLicenseCheckCollection)ServerApplication.NewComponent("Welririx.SELTAVO.Project.ApplicantLicenseCheckCollection", null, UserInfo);
                    if (applChkCollection != null)
                    {
                        applChkCollection.TradeLicense = TradeLicenseKey;
                        ret = applChkCollection.Load();
                        if (ret.IsSuccess && !ret.IsNoDataFound)
                        {
                            result = result.Add((long)ResultValues.FAIL_LICCHKDPND, ResultSeverity.Error, "Trade License in use for Applicant Check");
                        }
                        else
                        {
                            result = ret;
                        }
                    }
                }
            }
            else if (prodFamily == SELTAVOProductFamily.USE)
            {
                if (UserInfo.HasPurchasedServerLicense("SELTAVO Use"))
                {
                    SELTAVO.Use.IApplicantLicenseCheckCollection applChkCollection = (SELTAVO.Use.IApplicantLicenseCheckCollection)ServerApplication.NewComponent("Welririx.SELTAVO.Use.ApplicantLicenseCheckCollection", null, UserInfo);
                    if (applChkCollection != null)
                    {
                        applChkCollection.TradeLicense = TradeLicenseKey;
                        ret = applChkCollection.Load();
                        if (ret.IsSuccess && !ret.IsNoDataFound)
                        {
                            result = result.Add((long)ResultValues.FAIL_LICCHKDPND, ResultSeverity.Error, "Trade License in use for Applicant Check");
                        }
                        else
                        {
                            result = ret;
                        }
                    }
                }
            }

            return result;
        }
        
		/// <summary>
		/// Determines if the Licence is In use by Applicant check
		/// </summary>		
		public Result ApplicantLicenseCheckInUse()
		{
			Result result = Result.Success;
			Result buildRet = Result.Success;
            Result projRet = Result.Success;
            Result useRet = Result.Success;
            string tmpStr = "Trade License in use for Applicant Check - ";
            int reasonCount = 0;

            // Each family is checked independently, so one failing lookup does not stop the
            // others. Dependency hits are merged into one message, and any other failures are
            // added to the result.
            buildRet = LicenseCheckInUse(SELTAVOProductFamily.BUILDING);
            if (buildRet.HasFailed)
            {
                if (buildRet.Code == (long)ResultValues.FAIL_LICCHKDPND)
                {
                    // The message lists families in check order and separates them with ", ". For
                    // example, hits in Building and Use give "Trade License in use for Applicant
                    // Check - Building, Use".
                    tmpStr = tmpStr + "Building";
                    reasonCount++;
                }
                else
                {
                    // This is the first result to fail, so it replaces Success. Later failures are
                    // added with +=.
                    result = buildRet;
                }
            }
            projRet = LicenseCheckInUse(SELTAVOProductFamily.PROJECT);
            if (projRet.HasFailed)
            {
                if (projRet.Code == (long)ResultValues.FAIL_LICCHKDPND)
                {
                    if (reasonCount > 0)
                        tmpStr = tmpStr + ", Project";
                    else
                        tmpStr = tmpStr + "Project";
                    reasonCount++;
                }
                else
                {
                    result += projRet;
                }
            }

            useRet = LicenseCheckInUse(SELTAVOProductFamily.USE);
            if (useRet.HasFailed)
            {
                if (useRet.Code == (long)ResultValues.FAIL_LICCHKDPND)
                {
                    if (reasonCount > 0)
                        tmpStr = tmpStr + ", Use";
                    else
                        tmpStr = tmpStr + "Use";
                    reasonCount++;
                }
                else
                {
                    result += useRet;
                }
            }

            // A single combined FAIL_LICCHKDPND is added, carrying every family that still
            // references the license.
            if (reasonCount > 0)
            {
                result += new Result((long)ResultValues.FAIL_LICCHKDPND, ResultSeverity.Error, tmpStr);
            }

			return result;
		}
		#endregion

        #region StartLicenseDetailsFlag
        /// <summary>
        /// This flag determines if StartLicenseDetails was to be called.
        /// </summary>
        public bool StartLicenseDetailsFlag
        {
            get { return m_StartLicenseDetailsFlag; }
            set { m_StartLicenseDetailsFlag = value; }
        }
        #endregion

        private bool m_StartLicenseDetailsFlag = false;

        /// <summary>
        /// Creates a contractors(sub-trades) license collection from ILicenseContact collection, sub-trades 
        /// are discribed as a ContactType of OtherContactType.Contractor
        /// </summary>
		public ILicenseContactCollection Contractors
		{
			get
			{
                // A new collection is built on every get, so changes to it are not reflected in
                // LicenseContacts.
                ILicenseContactCollection licCollection = (ILicenseContactCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseContactCollection", this, UserInfo);

				// Contractors are copied only for a saved license or when the contacts have
				// unsaved changes. Otherwise the empty collection is returned.
				if (this.LicenseContacts.IsDirty()||  this.TradeLicenseKey > 1)
				{
                    if (licCollection != null && this.LicenseContacts != null)
                    {
                        foreach (ILicenseContact licContact in this.LicenseContacts)
                        {
                            if (licContact.ContactType == OtherContactType.Contractor)
                            {
                                licCollection.Add(licContact);
                            }
                        }
                    }
				}

                return licCollection;
			}
		}

        private IFeeCollection _nonzeroDepositAccounts;
        /// <summary>
        /// Access method to a Filtered Deposit Collection.
        /// Filters all deposit fees from the application for nonzero amounts
        /// </summary>
		public IFeeCollection NonzeroDepositAccounts
		{
			get
			{
                // The cache is tied to TradeLicenseKey. Switching to another license drops both
                // deposit caches before they are read.
                CheckCacheKey();
                // Only a saved license (key above 1) is loaded and cached. For a new license this
                // returns null every time.
                if (this._nonzeroDepositAccounts == null && TradeLicenseKey > 1)
                {
                    IFeeCollection depositAccounts = (IFeeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.FeeCollection", this, UserInfo);
                    if (depositAccounts != null && Application.Fees != null)
                    {
                        // The third argument selects the nonzero-amount filter. DepositAccounts
                        // passes false for the full list.
                        GetInitialDepositFees(out depositAccounts, false, true);
						
						this._nonzeroDepositAccounts = depositAccounts;
                    }
                }
                return this._nonzeroDepositAccounts;
            }
			// Assignments are ignored, so the value always comes from the lazy load.
			set
			{
			}
		}

        private IFeeCollection _depositAccounts;
        /// <summary>
        /// Access method to the Deposit Collection
        /// deposit fees from the application
        /// </summary>
        public IFeeCollection DepositAccounts
        {
            get
            {
                CheckCacheKey();
                if (this._depositAccounts == null && TradeLicenseKey > 1)
                {
                    IFeeCollection depositAccounts = (IFeeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.FeeCollection", this, UserInfo);
                    if (depositAccounts != null && Application.Fees != null)
                    {
                        GetInitialDepositFees(out depositAccounts, false, false);

                        this._depositAccounts = depositAccounts;
                    }
                }
                return this._depositAccounts;
            }
            set
            {
            }
        }

        int _primaryKeyCache = 0;
        /// <summary>
        /// Both deposit caches are reset together so that they never describe different licenses.
        /// </summary>
        private void CheckCacheKey()
        {
            if (this._primaryKeyCache != this.TradeLicenseKey)
            {
                this._depositAccounts = null;
                this._nonzeroDepositAccounts = null;
            }
            this._primaryKeyCache = this.TradeLicenseKey;
        }

        public override Result Clear()
        {
            // The caches are dropped before the base clear, so the next read reloads them for
            // whatever license is loaded next.
            this._depositAccounts = null;
            this._nonzeroDepositAccounts = null;
            return base.Clear();
        }

        /// <summary>
        /// Additional contact list is a union of all LicenseContacts filters on OtherContactType.Addition added to a string
        /// </summary>
        public string AdditionalContactList
        {
            get
            {
                string AllAdditionals = "";
                int i = 0;
                // i counts every contact, not only additional ones. The " ," separator is
                // therefore decided by position in the whole collection.
                foreach (LicenseContact licInfo in LicenseContacts)
                {
                    i++;
                    if (licInfo.ContactType == OtherContactType.Additional)
                    {
                        AllAdditionals += licInfo.Contact.Identity.FirstName + " " + licInfo.Contact.Identity.LastName;
                        if (LicenseContacts.Count > i)
                        {
                            AllAdditionals += " ,";
                        }
                    }
                }
                return AllAdditionals;
            }
            set { }
        }

        // ColumnInfoProperty:TLicPrefix
        /// <summary>
        /// This method, when called, will apply the appropriate license number prefix
        /// to this trade license.
        /// </summary>
        public Result ApplyPrefix()
        {
            Result result = Result.Success;
            string nextNumber = "";
            // With no prefix configured, nothing is numbered and no Update is made.
            if (LicenseType.LicenseNumberPrefix != null && LicenseType.LicenseNumberPrefix.Length > 0)
            {
                result += Application.SELTAVOPrefix(this, SELTAVOProductFamily.TRADELICENSE, ref nextNumber);
                if (result.IsSuccess)
                {
                    // For example, prefix "TL-" with next number "00042" gives "TL-00042".
                    LicenseNumber = LicenseType.LicenseNumberPrefix + nextNumber;
                }
                // Update runs even if the prefix lookup failed. Both results are combined into the
                // returned result.
                result += Update();
            }
            return result;
        }

        private Result AddLicenseContactLinks()
        {
            Result addResult = Result.Success;
            ILicensedRelationship oLicEntity;

            foreach (ILicenseContact lc in LicenseContacts)
            {
                // One relationship is made per contact, linking the licensee's identity to that
                // contact's identity.
                oLicEntity = (ILicensedRelationship)ServerApplication.NewComponent("Welririx.Resources.LicensedRelationship", UserInfo);

                if (oLicEntity != null)
                {
                    oLicEntity.Licensee = Licensee.Identity;
                    oLicEntity.LicenseProvidedFor = lc.Contact.Identity;
                    addResult = oLicEntity.Load();
                    // A relationship is added only when none exists yet, so repeated calls do not
                    // create duplicates.
                    if (addResult.IsSuccess && addResult.IsNoDataFound)
                    {
                        addResult += oLicEntity.Add();
                    }
                }
                // The loop stops at the first failure, and that result is returned.
                if (addResult.IsSuccess == false)
                {
                    break;
                }
            }
            return addResult;
        }

        #region ILicensedProfessional Methods

        /// <summary>
        /// This is used to create the license for the licensee if the config is set to "Add Business License" on the license profesional.
        /// As well as add the appropriate License Contacts
        /// </summary>
        public Result AddLicensedProfessionalLicenses(ILicenseProcessState oProcessState)
        {
            Result result = Result.Success;

            // This runs only when the process state asks for it and the licensee is a real contact
            // (key above 1).
            if (oProcessState.AddLicenseForLicensedProfessional && Licensee.ContactKey > 1)
            {
                IContractorsLicense oCL = (IContractorsLicense)ServerApplication.NewComponent("Welririx.Resources.ContractorsLicense", UserInfo);
                oCL.LicenseNumber = this.LicenseNumber;
                oCL.Licensee.IdentityKey = Licensee.Identity.IdentityKey;
                oCL.LicenseType = oProcessState.ProfessionalLicenseType;
                oCL.ExpireDate = ExpireDateTime;
                oCL.IsInactive = IsInactive;
                oCL.InactiveDate = InactiveDateTime;
                
                // If the identity already holds a matching license, none is added, but the contact
                // links below are still made.
                if (!Licensee.Identity.CheckForExistingLicense(oCL))
                {
                    try
                    {
                        result = oCL.Add();
                    }
                    catch (Exception ex)
                    {
                        // An exception from Add becomes a Critical result, so the links below are
                        // skipped.
                        result = new Result((long)ResultValues.FAIlURE_CR_PROFLIC, ResultSeverity.Critical, ex.Message, ex);
                    }
                }
                // Add the LicenseContact links to the ContractorsLicense 
                if (result.IsSuccess)
                {
                    result += AddLicenseContactLinks(); ;
                }
            }
            return result;
        }        
        #endregion ILicensedProfessional Methods

        [Obsolete("This method has been deprecated, use the Update method")]
        // ColumnInfoProperty:TLicProcStatus
        public Result UpdateTradeLicense()
        {
            return Update();
        }

        // ColumnInfoProperty:TLicLastActDt
        /// <summary>
        /// This method, when called, will update the last activity date time on this trade license.
        /// This method is used where no process is being carried out, but needs the last activity
        /// date time updated accordingly.
        /// </summary>
        /// <returns><see cref="Result"/> pertaining to the result of performing the specified operation.</returns>
        /// <remarks>It loads this trade license, sets its last activity date time and
        /// saves it within a transaction.</remarks>
        public Result UpdateLastActivityForTradeLicense()
        {
            Result result = Result.Success;
            // The license is reloaded first, so only the activity date changes from the stored
            // values.
            result = LoadByKey();
            if (result.IsSuccess == true)
            {
                result = this.BeginTransaction("UpdateLastActTradeLicense");
            }
            if (result.IsSuccess == true)
            {
                try
                {
                    DateTime currentTime = ServerApplication.GetDateNow();
                    if (result.IsSuccess == true)
                    {
                        LastActivityDateTime = currentTime;
                    }
                    // Any failure, including an exception, rolls the transaction back, and the
                    // rollback result is added to the error.
                    result = UpdateInternal();
                    if (result.IsSuccess == true)
                    {
                        result = this.CommitTransaction("UpdateLastActTradeLicense");
                    }
                    else
                    {
                        result += this.RollBackTransaction("UpdateLastActTradeLicense");
                    }
                }
                catch (Exception e)
                {
                    result = new Result((long)ResultValues.FAILURE_CR_UPDLSTACTTRLIC, ResultSeverity.Critical, e.Message, e);
                    result += this.RollBackTransaction("UpdateLastActTradeLicense");
                }
            }
            return result;
        }

        [Obsolete("This method has been deprecated, use the Add method")]
        // ColumnInfoProperty:TLicCreateDt
        /// <summary>
        /// This method, when called, will add this trade license to the SELTAVO system.
        /// </summary>
        /// <returns><see cref="Result"/> pertaining to the result of performing the specified operation.</returns>
        public Result AddTradeLicense()
        {
            return Add();
        }

		private Result SetDefaultValues()
		{
			Result result = Result.Success;
			string strNoneString = "";
			string strActiveString="";
			LoadLocalString(ref strNoneString, "None");
			LoadLocalString(ref strActiveString, "Active");

			// Defaults are applied only when both localized strings resolved.
			if(strNoneString != "" && strActiveString != "")
			{
				if (TradeStatus.Code.Length == 0 || TradeStatus.Code == " ")
				{
					// The first status link whose code equals the localized "Active" becomes the
					// default status.
					foreach (IStatusCodeLink oStatusCodeLinkItem in this.LicenseType.StatusCodes)
					{
						if (oStatusCodeLinkItem.TradeStatusCode.Code == strActiveString)
						{
							this.TradeStatus = oStatusCodeLinkItem.TradeStatusCode;
							break;
						}
					}
				}

				// A missing or unset process state defaults to key 1.
				if (this.ProcessState == null ||
					this.ProcessState.ProcessStateKey < 1)
				{
					this.ProcessState.ProcessStateKey = 1;
				}
			}

			return result;
		}

		// ColumnInfoProperty:TLicAddNoProcessing
		/// <summary>
		/// This method, when called, will add this trade license to the SELTAVO system, without doing
		/// any further processing (i.e. it will just put this trade license into the system.
		/// </summary>
		/// <returns><see cref="Result"/> pertaining to the result of performing the specified operation.</returns>
        public Result AddWithoutInitialProcessing()
		{
			Result result = Result.Success;

			// Set up any values that need to be set
			result = SetDefaultValues();

			// Child collections are saved together with the license.
			this.ProcessCollectionsRecursively = true;
			StartLicenseDetailsFlag = true;
			result = Add();
			return result;
		}

		// ColumnInfoProperty:TLicDel
		/// <summary>
		/// This method, when called, will delete this trade license from the SELTAVO system.
		/// </summary>
		/// <returns><see cref="Result"/> pertaining to the result of performing the specified operation.</returns>
        public Result DeleteTradeLicense()
        {
            Result result = Result.Success;
            result = LoadByKey();
            if (result.IsSuccess)
            {
                result = Delete();
            }
            return result;
        }

        #region TradeLicense Status related methods
        /// <summary>
		/// This method updates the process state on a trade license and creates a new status log
		/// </summary>
		public Result UpdateProcessState(IStatusLog objStatusLog)
		{
			Result result = Result.Success;
			// A separate copy is loaded so the stored process state can be compared with the
			// in-memory one.
			ITradeLicense tl = (ITradeLicense)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeLicense", null, UserInfo);
			if (tl != null)
			{
				tl.TradeLicenseKey = TradeLicenseKey ;
				result = tl.LoadByKey();
			}
			if (result.IsSuccess)
			{
				// A blank code, including a single space, falls back to process state key 1.
				if (ProcessState.Code.Length == 0 || ProcessState.Code == " ")
				{
					ProcessState.ProcessStateKey = 1;
				}

				result = this.BeginTransaction("UpdateProcessState");
				if (result.IsSuccess)
				{
					try
					{
						// Activities and fees for the process state are added only when it differs
						// from the stored one.
						if (tl.ProcessState.Code.CompareTo(this.ProcessState.Code.ToString()) != 0)
						{
							ILicenseProcessState lps = (ILicenseProcessState) ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseProcessState", null, UserInfo);
							if (lps != null && ProcessState.Code.Length > 0 && ProcessState.Code != " ")
							{
								lps.Code = ProcessState.Code;
								lps.LicenseType = LicenseType;
								result = lps.LoadByID();
								if (result.IsSuccess)
								{
									result = Application.LoadByKey();
								}
	                            if (result.IsSuccess)
	                            {
	                                result = AddProcessStateActivitiesAndFees(lps, true);
	                            }
							}
						}

						if (result.IsSuccess)
						{
							objStatusLog.TradeLicense.TradeLicenseKey = TradeLicenseKey;
							// This log is recorded as a user change. The overloads below mark
							// theirs as computer generated.
							objStatusLog.IsComputerGenerated = false;
							objStatusLog.TradeStatus = TradeStatus;
							objStatusLog.ProcessState = ProcessState;
							objStatusLog.StatusBy = UserInfo.Employee;
							objStatusLog.StatusDateTime = ServerApplication.GetDateNow();
							result = objStatusLog.Add();
						}

						if (result.IsSuccess && result.IsSuccess)
						{
							result = Update();
						}
						if (result.IsSuccess)
						{
							result = this.CommitTransaction("UpdateProcessState");
						}
						else
						{
							result += this.RollBackTransaction("UpdateProcessState");
						}
					}
					catch (Exception ex)
					{
						result += new Result((long)ResultValues.FAILURE_CR_UPDLSTACTTRLIC, ResultSeverity.Critical, ex.Message, ex);
						result += this.RollBackTransaction("UpdateProcessState");
					}
				}
                // Fees are linked to the deposit account only after the commit, outside the
                // transaction.
                if (result.IsSuccess)
                {
                    result = LinkFeesToDepositAccount();
                }
            }
			return result;
        }
		/// <summary>
		/// This method updates the process state on a trade license and creates a new status log
		/// </summary>
		public Result UpdateProcessState(ILicenseProcessState oProcessState)
        {
            Result result = Result.Success;
            // An unsaved license (key 1 or less) is not loaded, and for it the change stays in
            // memory only.
            if (TradeLicenseKey > 1 && !this.IsLoaded)
            {
                result += Load();
            }
            if (result.IsSuccess)
            {
				IStatusLog oStatusLog = (IStatusLog)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.StatusLog", null, UserInfo);
				if (StatusLog != null && oStatusLog != null)
				{
					oStatusLog.TradeLicense = this;

                    oStatusLog.TradeStatus = TradeStatus;

					oStatusLog.ProcessState = oProcessState;
					oStatusLog.ProcessState = oStatusLog.ProcessState;
					oStatusLog.StatusBy = UserInfo.Employee;
					oStatusLog.StatusDateTime = ServerApplication.GetDateNow();
					oStatusLog.IsComputerGenerated = true;

					// The log entry is added through the license's StatusLog collection. State
					// changes only if that succeeds.
					result = result.Add(StatusLog.Add(oStatusLog));
					if (result.IsSuccess)
					{
						ProcessState = oProcessState;
						ProcessState = oStatusLog.ProcessState;
                        
						// Only a saved license is written back.
						if (result.IsSuccess && TradeLicenseKey > 1)
						{
							result += Update();
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// This method updates the process state and license status on a trade license and creates a new status log
		/// </summary>
		public Result UpdateLicenseStatusAndProcessState(string LicStatus, ILicenseProcessState oProcessState)
		{
			Result result = Result.Success;
			if (TradeLicenseKey > 1 && !this.IsLoaded)
			{
				Load();
			}
			if (result.IsSuccess)
			{
				IStatusLog oStatusLog = (IStatusLog)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.StatusLog", null, UserInfo);
				if (this.StatusLog != null && oStatusLog != null)
				{
					oStatusLog.TradeLicense = this;

					// The status is resolved by code. The license's own status is changed only
					// after the log entry is added.
					oStatusLog.TradeStatus.Code = LicStatus;
					oStatusLog.TradeStatus.Load();

					oStatusLog.ProcessState = oProcessState;
					oStatusLog.ProcessState = oStatusLog.ProcessState;
					oStatusLog.StatusBy = UserInfo.Employee;
					oStatusLog.StatusDateTime = ServerApplication.GetDateNow();
					oStatusLog.IsComputerGenerated = true;

					result = result.Add(StatusLog.Add(oStatusLog));
					if (result.IsSuccess)
					{
						TradeStatus.Code = LicStatus;
						TradeStatus.Load();

						ProcessState = oProcessState;
						ProcessState = oStatusLog.ProcessState;

						if (result.IsSuccess && TradeLicenseKey > 1)
						{
							result = result.Add(Update());
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// This method updates the license status on a trade license and creates a new status log
		/// </summary>
		public Result UpdateLicenseStatus(string LicStatus)
		{
			Result result = Result.Success;
			if (TradeLicenseKey > 1 && !this.IsLoaded)
			{
				Load();
			}
			if (result.IsSuccess)
			{
				IStatusLog oStatusLog = (IStatusLog)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.StatusLog", null, UserInfo);
				if (oStatusLog != null)
				{
					oStatusLog.TradeLicense = this;

					oStatusLog.TradeStatus.Code = LicStatus;
					oStatusLog.TradeStatus.Load();

					// The current process state is kept, so the log records only the status
					// change.
					oStatusLog.ProcessState = ProcessState;
					oStatusLog.StatusBy = UserInfo.Employee;
					oStatusLog.StatusDateTime = ServerApplication.GetDateNow();
					oStatusLog.IsComputerGenerated = true;

					result = result.Add(StatusLog.Add(oStatusLog));
					if (result.IsSuccess)
					{
						TradeStatus.Code = LicStatus;
						TradeStatus.Load();

						ProcessState = ProcessState;
						// Unlike the other overloads, Update runs here whatever the key.
						result = result.Add(Update());
					}
				}
			}
			return result;
        }

        #endregion TradeLicense State related methods
    }
}
