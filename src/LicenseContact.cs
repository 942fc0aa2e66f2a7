/*
 * Links a contact to a trade license and presents that link as a common applicant: the application
 * maps to the trade license and the primary flag maps to the licensee flag. The licensee and
 * responsible-account-holder setters keep the two flags in step when the license type makes all
 * licensees responsible account holders. Add, Update and Delete each run the base internal
 * operation inside a named transaction. They commit on success and roll back on a failed result or
 * an exception. The load method runs a single-table select over the trade license schema, leaving
 * out statuses whose names come from local strings.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.SELTAVO;

namespace Welririx.SELTAVO.TradeLicense {
	[Serializable]
	public class LicenseContact : LicenseContactBase, ILicenseContact, ICommonApplicant {

		#region ICommonApplicant Members

		public ICommonApplication CommonApplication {
			get {
				// The `as` cast yields null instead of throwing when the trade license is not an
				// ICommonApplication.
				return this.TradeLicense as ICommonApplication;				
			}

			set {
				// A direct cast, so a value that is not an ITradeLicense throws
				// InvalidCastException; null passes through.
				this.TradeLicense = (ITradeLicense)value;				
			}
		}

		public bool IsPrimary {
			get {
				// Setting IsPrimary goes through the IsLicensee override below, so it can also
				// change the responsible account holder flag.
				return this.IsLicensee;
			}
			
			set {
				this.IsLicensee = value;
			}
		}

		public bool CompareApplicant(ICommonApplicant applicant) {
			bool bRetVal = false;
			// All four must agree: contact key, identity key, contact type, and capacity code
			// after Trim. So "AB " matches "AB", but case still matters here, unlike
			// IsDuplicateContact.
			if (this.Contact.ContactKey == applicant.Contact.ContactKey
				&& this.Contact.Identity.IdentityKey == applicant.Contact.Identity.IdentityKey
				&& this.ContactType == (applicant as ILicenseContact).ContactType
				&& this.Capacity.Code.Trim() == (applicant as ILicenseContact).Capacity.Code.Trim()) {
				bRetVal = true;
			}
			return bRetVal;
		}

		#endregion

		#region Constructors

		public LicenseContact(SerializationInfo info, StreamingContext context) : base(info,context) {}

		public LicenseContact()
			:	base() {
		}
		#endregion

		public override bool IsLicensee {
			get {
				return base.IsLicensee;
			}
			set {
				// The base setter is called directly because the IsRespAccountHolder override
				// would copy IsLicensee, which still holds the old value until the line below
				// runs.
				if (this.TradeLicense != null 
					&& this.TradeLicense.LicenseType != null 
					&& this.TradeLicense.LicenseType.RespAccountHolder == SELTAVORespAccountHolder.AllLicensees) {
					base.IsRespAccountHolder = value;
				}
				base.IsLicensee = value;
			}
		}

		public override bool IsRespAccountHolder {
			get {
				return base.IsRespAccountHolder;
			}
			set {
				if (this.TradeLicense != null 
					&& this.TradeLicense.LicenseType != null) {
					// Under the all-licensees rule the passed value is ignored and the flag
					// follows IsLicensee, so setting true on a non-licensee stores false. Without
					// a license or license type, the value is stored as given.
					base.IsRespAccountHolder = this.TradeLicense.LicenseType.RespAccountHolder == SELTAVORespAccountHolder.AllLicensees ? this.IsLicensee : value;
				} else {
				    base.IsRespAccountHolder = value;
				}

			}
		}

		/// <summary> Returns the Primary DBA name </summary>
		/// <returns>Returns the Primary DBA name</returns>
		public string PrimaryDBA {
			get {
				// Stays empty when there is no Contact. Any failure in the lookup is rethrown as a
				// plain Exception with a fixed message and no inner exception.
				string sPDBA = "";
				try {
					if (this.Contact != null) {
						sPDBA = this.Contact.Identity.GetPrimaryDbaName();
					}
				} catch (Exception) {
					throw new Exception("Could not get the Primary DBA");
				}
				return sPDBA;
			}
		}

		#region Load
		/// <summary> Loads License Contact Information by Licensee </summary>
		/// <param name="ReturnData">Returns data as DataSetPager</param>
		/// <returns>Welririx.Core.Result</returns> 
		[Obsolete("This method has been deprecated, use LoadTradeLicenseInfoByLicensee")]
		public Result LoadTradeLicenseInfoByContractorID(out DataSetPager ReturnData) {
			return LoadTradeLicenseInfoByLicensee(out ReturnData);
		}
			
		/// <summary> Loads License Contact Information by Licensee </summary>
		/// <param name="ReturnData">Returns data as DataSetPager</param>
		/// <returns>Welririx.Core.Result</returns> 
		public Result LoadTradeLicenseInfoByLicensee(out DataSetPager ReturnData) {

			Result theResult = Result.Success;
			ReturnData = null;
	

			// DB Operatives to be returned
			DBOperativeCollection dbs = new DBOperativeCollection();
			// Output columns, each named by a trade license property path under the TradeLicense
			// common ID.
			dbs.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicense.LicenseNumber"));
			dbs.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicense.LicenseType.LicenseType"));
			dbs.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicense.LicenseDateTime"));
			dbs.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicense.LicenseIssuedDateTime"));			
			dbs.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicense.InactiveDateTime"));
			dbs.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicense.LastRenewalDateTime"));
			dbs.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicense.ProcessState.Code"));
			dbs.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicense.TradeStatus"));
			dbs.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicense.TradeLicenseKey"));


			// DB Criteria
			DBOperativeCollection dbc = new DBOperativeCollection();
                        string voidLicenses = "";
                        string deletedLicenses = "";
                        // Fills each status text from local strings; an empty result drops that
                        // status from the exclusion criteria below.
                        LoadLocalString(ref voidLicenses, "Void");
                        LoadLocalString(ref deletedLicenses, "Deleted");
			// Only contact keys above 1 restrict the query to licenses this contact belongs to;
			// with 0 or 1 no contact filter is added.
			if (this.Contact.ContactKey > 1) {
				dbc.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicense.LicenseContacts.Contact", ComparisonOperator.Equals, this.Contact.ContactKey));
			}

			if (deletedLicenses != "") {
				dbc.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicense.TradeStatus", ComparisonOperator.NotEquals, deletedLicenses));                        
			}						
                        if (voidLicenses != "") {
				dbc.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicense.TradeStatus", ComparisonOperator.NotEquals, voidLicenses));                        
			}						
                        


			// Order By DBs
			DBOperativeCollection obs = new DBOperativeCollection();
			// Rows come back ordered by license number.
			obs.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "TradeLicense.LicenseNumber"));


			DataSetPager theDataSetPager = null;

	
			DataSource theDataSource = new DataSource();
			SchemaLoader theSchemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
			CDBSchema schema = null; 
			// Starts from the trade license and joins license type, process state and license
			// contacts, which the columns and criteria above refer to.
			theResult += theSchemaLoader.GenerateSchemaByCommonID("SELTAVO.TradeLicense", "TradeLicense", out schema);
			theSchemaLoader.AddToSchemaByCommonID("SELTAVO.TradeLicense", "TradeLicense.LicenseType", ref schema);	
			theSchemaLoader.AddToSchemaByCommonID("SELTAVO.TradeLicense", "TradeLicense.ProcessState", ref schema);
			theSchemaLoader.AddToSchemaByCommonID("SELTAVO.TradeLicense", "TradeLicense.LicenseContacts", ref schema);

			// Each step runs only when the one before it succeeded, so ReturnData stays null after
			// any failure.
			if (theResult.IsSuccess) {
				theResult = theDataSource.Init(schema, this.UserInfo.UsersDefaultProvider);
			}
			
			// Select			
			if (theResult.IsSuccess) {
				theResult = theDataSource.Select_AsSingleTable(dbs, dbc, obs, out theDataSetPager);
			}

			if (theResult.IsSuccess) {
				ReturnData = theDataSetPager;
			}
			return theResult;
		}
		#endregion
		#region Add
		/// <summary> Adds a License Contact </summary>
		/// <returns>Welririx.Core.Result</returns> 
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddLicenseContact() {
			Result theResult = Result.Success;
			theResult = this.Add();
			return theResult;
		}
		#endregion
		#region Update
		/// <summary> Updates a License Contact </summary>
		/// <returns>Welririx.Core.Result</returns> 
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateLicenseContact() {
			Result theResult = Result.Success;
			theResult = this.Update();
			return theResult;
		}
		#endregion
		#region Delete
		/// <summary> Deletes a License Contact </summary>
		/// <returns>Welririx.Core.Result</returns> 
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteLicenseContact() {
			Result theResult = Result.Success;
			// Loads this contact by key, then its trade license, stopping at the first failed
			// result before Delete runs.
			theResult = this.LoadByKey();
			
			if (theResult.IsSuccess) {
				theResult = this.TradeLicense.Load();
			}
			if (theResult.IsSuccess) {
				theResult = this.Delete();
			}
			return theResult;
		}
		#endregion



		private bool IsContactActive(ILicenseContact oCheckContact) {
			bool isActive = false;
			// Active means the expiry date is after today or is the MinValue date (unset), and the
			// effective date is today or earlier. Time of day is ignored, so a contact expiring
			// today counts as inactive.
			if (oCheckContact.ExpireDate.Date > DateTime.Now.Date || oCheckContact.ExpireDate.Date == DateTime.MinValue.Date) {
				if (oCheckContact.EffectiveDate.Date <= DateTime.Now.Date) {
					isActive = true;
				}
			}
			return isActive;			
		}

		public bool IsDuplicateContact(ILicenseContact oCheckContact) {
			/* Contact must Match AND
			   Current contact must be Active AND
			   CheckContact must be Active AND
			   Types must match
			*/
			uint value = 0;

			// Each test sets one bit, and only 15 (1+2+4+8) is a duplicate. That needs the same
			// contact, both active, the same capacity ignoring case and outer spaces, and
			// different applicant keys, so a record never counts as a duplicate of itself.
			if (this.Contact.ContactKey == oCheckContact.Contact.ContactKey) {
				value |= 1;
			}

			if (IsContactActive(this) && IsContactActive(oCheckContact)) {
				value |= 2;
			}

			if (this.Capacity.Code.Trim().ToUpper() == oCheckContact.Capacity.Code.Trim().ToUpper()) {
				value |= 4;
			}

			if (this.ApplicantKey != oCheckContact.ApplicantKey) {
				value |= 8;
			}

			if (value == 15) {
				return true;				
			} else {
				return false;
			}
		}			
		#region Add

		public override Result Add() {

			Result theResult = Result.Success;

			// The same transaction name has to be passed to begin, commit and rollback.
			theResult = this.BeginTransaction("A_1023_3865");

			if (theResult.IsSuccess) {
				try {
					theResult = this.AddInternal();

					if (theResult.IsSuccess) {
						theResult = this.CommitTransaction("A_1023_3865");
					} else {
						// The rollback result is added to the failed result so the caller sees
						// both; an exception adds error 2031 carrying the exception.
						theResult += this.RollBackTransaction("A_1023_3865");
					}

				} catch(Exception ex) {
					theResult += this.RollBackTransaction("A_1023_3865");
					theResult += new Result(2031L, ResultSeverity.Error, ex);
				}
			}

			return theResult;
		}

		#endregion
		#region Update

		public override Result Update() {

			Result theResult = Result.Success;

			theResult = this.BeginTransaction("U_1023_3865");

			if (theResult.IsSuccess) {
				try {
					// Same pattern as Add, with its own transaction name and error 2032 for
					// exceptions.
					theResult = this.UpdateInternal();

					if (theResult.IsSuccess) {
						theResult = this.CommitTransaction("U_1023_3865");
					} else {
						theResult += this.RollBackTransaction("U_1023_3865");
					}

				} catch(Exception ex) {
					theResult += this.RollBackTransaction("U_1023_3865");
					theResult += new Result(2032L, ResultSeverity.Error, ex);
				}
			}

			return theResult;
		}

		#endregion
		#region Delete

		public override Result Delete() {

			Result theResult = Result.Success;

			theResult = this.BeginTransaction("D_1023_3865");

			if (theResult.IsSuccess) {
				try {
					// When the billing server license has been purchased, deleting the responsible
					// account holder is refused with a severe result. DeleteInternal is then
					// skipped and the transaction is rolled back.
					if(base.UserInfo.HasPurchasedServerLicense("SELTAVO Billing") && this.IsRespAccountHolder)
					{
						theResult =	new Result(2290979L, ResultSeverity.Severe, "Cannont remove the responsible account holder");
					}
					if(theResult.IsSuccess)
					    theResult = this.DeleteInternal();

					if (theResult.IsSuccess) {
						theResult = this.CommitTransaction("D_1023_3865");
					} else {
						theResult += this.RollBackTransaction("D_1023_3865");
					}

				} catch(Exception ex) {
					theResult += this.RollBackTransaction("D_1023_3865");
					// An exception from the check or the delete is wrapped as error 2033 after the
					// rollback result is added.
					theResult += new Result(2033L, ResultSeverity.Error, ex);
				}
			}

			return theResult;
		}

		#endregion
	}
}
