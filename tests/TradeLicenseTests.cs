/*
 * Exercises the trade license component end to end against a running server: applying for and
 * adding licenses, contacts and applicants, conditions, details and logs, status and milestone
 * changes, and supervisor overrides. The private helpers store condition and detail types for a
 * license type, look up an existing process state by code, and build unsaved contact links. After
 * each change the tests reload the license by key through Load, so the assertions read what the
 * server stored rather than the object that made the change. Most tests start from a license type
 * made through Fixtures, configure its items, act on a license, then check the reloaded license
 * and its child collections.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Data.Paging;
using Welririx.Resources;
using Xunit;

namespace Welririx.SELTAVO.TradeLicense.Tests
{
	public class TradeLicenseTests : ServerTest
	{
		/// <summary>
		/// Builds a fresh component and loads it by key, checking the load result with Fixtures.Ok,
		/// so callers always get a copy read back from the database.
		/// </summary>
		private ITradeLicense Load(int key)
		{
			ITradeLicense license = New<ITradeLicense>("TradeLicense");
			license.TradeLicenseKey = key;
			Fixtures.Ok(license.LoadByKey());
			return license;
		}

		/// <summary>
		/// When addOn is given, the condition type is tied to that process state; the first test
		/// shows a license entering that state gets the condition, while a type tied to another
		/// state is not added. The early effective date keeps the type in effect for every test.
		/// </summary>
		private IConditionType ConditionType(ILicenseType type, string code, ILicenseProcessState addOn)
		{
			IConditionType ct = New<IConditionType>("ConditionType");
			ct.LicenseType = type;
			ct.Code = code;
			ct.Description = code + " condition";
			if (addOn != null) ct.AddOnProcessState = addOn;
			ct.EffectiveDate = new DateTime(2000, 1, 1);
			Fixtures.Ok(ct.Add());
			return ct;
		}

		/// <summary>
		/// IsShownInStartLicense decides which detail types AddWithoutInitialProcessing puts on a
		/// license, as the second test checks.
		/// </summary>
		private ILicenseDetailType DetailType(ILicenseType type, string description, ILicenseProcessState addOn, bool startLicense)
		{
			ILicenseDetailType dt = New<ILicenseDetailType>("LicenseDetailType");
			dt.LicenseType = type;
			dt.Description = description;
			if (addOn != null) dt.AddOnProcessState = addOn;
			dt.IsShownInStartLicense = startLicense;
			dt.EffectiveDate = new DateTime(2000, 1, 1);
			Fixtures.Ok(dt.Add());
			return dt;
		}

		/// <summary>
		/// Finds a process state that already exists for the license type by its code through
		/// LoadByID; nothing is created.
		/// </summary>
		private ILicenseProcessState StateOf(ILicenseType type, string code)
		{
			ILicenseProcessState s = New<ILicenseProcessState>("LicenseProcessState");
			s.Code = code;
			s.LicenseType = type;
			Fixtures.Ok(s.LoadByID());
			return s;
		}

		/// <summary>
		/// Returns the link unsaved; callers add it through the license or use it only as a probe
		/// for duplicate and removal checks.
		/// </summary>
		private ILicenseContact Contact(ITradeLicense license, IContact contact, OtherContactType type)
		{
			ILicenseContact lc = New<ILicenseContact>("LicenseContact");
			lc.TradeLicense = license;
			lc.Contact = contact;
			lc.ContactType = type;
			return lc;
		}

		#region Applying for a license

		[Fact]
		public void ApplyingForALicenseGivesItTheInitialStateItsItemsAndANumber()
		{
			// Only BOND and Premises are tied to the initial state; LATER is tied to the completed
			// state, so it must not appear on a new application.
			ILicenseType type = Fixtures.LicenseType(User, "GENERAL", "TL-");
			ConditionType(type, "BOND", StateOf(type, Fixtures.InitialState));
			ConditionType(type, "LATER", StateOf(type, Fixtures.CompletedState));
			DetailType(type, "Premises", StateOf(type, Fixtures.InitialState), false);

			ITradeLicense applied = Fixtures.NewLicense(User, type);
			Fixtures.Ok(applied.AddTradeLicense());
			ITradeLicense license = Load(applied.TradeLicenseKey);

			Assert.Equal(Fixtures.InitialState, license.ProcessState.Code);
			Assert.Equal(Fixtures.Status, license.TradeStatus.Code);
			// The number is the type's prefix followed by a five-digit sequence: the first license
			// of this type gets TL-00001 and the next one added for it gets TL-00002.
			Assert.Equal("TL-00001", license.LicenseNumber);
			// Applying writes exactly one status log entry, and only the condition and detail tied
			// to the initial state are created.
			Assert.Equal(1, license.StatusLog.Count);
			Assert.Equal(1, license.Conditions.Count);
			ICondition condition = (ICondition)license.Conditions[0];
			Assert.Equal("BOND", condition.ConditionType.Code);
			// A condition created because the license entered a state is flagged as computer
			// generated.
			Assert.True(condition.IsComputerGenerated);
			Assert.Equal(1, license.Details.Count);
			Assert.Equal("TL-00002", Fixtures.AddLicense(User, type).LicenseNumber);
		}

		[Fact]
		public void AddWithoutInitialProcessingKeepsTheNumberAndAddsTheStartDetails()
		{
			ILicenseType type = Fixtures.LicenseType(User, "GENERAL", "TL-");
			ITradeStatusCode active = Fixtures.StatusCode(User, "Active");
			// The test expects the license added without initial processing to carry the status
			// code linked to its type here, Active.
			IStatusCodeLink link = New<IStatusCodeLink>("StatusCodeLink");
			link.LicenseTypeKey = type;
			link.TradeStatusCode = active;
			Fixtures.Ok(link.Add());
			ConditionType(type, "BOND", StateOf(type, Fixtures.InitialState));
			DetailType(type, "Shown at start", null, true);
			DetailType(type, "Not shown", null, false);

			// The extra argument gives the license its own number, which the add must keep instead
			// of drawing the next one from the sequence.
			ITradeLicense license = Fixtures.NewLicense(User, type, "OLD-7");
			Fixtures.Ok(license.AddWithoutInitialProcessing());

			ITradeLicense loaded = Load(license.TradeLicenseKey);
			Assert.Equal("OLD-7", loaded.LicenseNumber);
			Assert.Equal("Active", loaded.TradeStatus.Code);
			// No process state is entered, so the stored key is at most one, the BOND condition
			// tied to the initial state is not created, and no status log is written.
			Assert.True(loaded.ProcessState.ProcessStateKey <= 1);
			Assert.Equal(0, loaded.Conditions.Count);
			Assert.Equal(0, loaded.StatusLog.Count);
			// Of the two detail types, only the one marked as shown in the start license is added.
			Assert.Equal(1, loaded.Details.Count);
			Assert.Equal("Shown at start", ((ILicenseDetail)loaded.Details[0]).LicenseDetailType.Description);
		}

		[Fact]
		public void ALicenseIsUpdatedAndDeletedWithItsChildren()
		{
			ILicenseType type = Fixtures.LicenseType(User);
			DetailType(type, "Premises", StateOf(type, Fixtures.InitialState), false);
			ITradeLicense license = Fixtures.AddLicense(User, type);
			int key = license.TradeLicenseKey;

			license.Comments = "Second floor";
			Fixtures.Ok(license.Update());
			Fixtures.Ok(license.UpdateLastActivityForTradeLicense());
			ITradeLicense loaded = Load(key);
			Assert.Equal("Second floor", loaded.Comments);
			// The last activity time must have been set by the update call within the last five
			// minutes, which leaves room for a slow test run.
			Assert.True((DateTime.Now - loaded.LastActivityDateTime).TotalMinutes < 5);

			// One record of each child kind is attached, including a branch link to a second
			// license, so the delete below can be checked against every child table.
			ILog log = New<ILog>("Log");
			log.TradeLicense = loaded;
			log.Comments = "Called the applicant";
			log.StartDateTime = DateTime.Now;
			Fixtures.Ok(log.Add());
			ILicenseEmployee employee = New<ILicenseEmployee>("LicenseEmployee");
			employee.TradeLicense = loaded;
			employee.Employee = User.Employee;
			Fixtures.Ok(employee.Add());
			ISupervisorApproval approval = New<ISupervisorApproval>("SupervisorApproval");
			approval.TradeLicense = loaded;
			approval.ApprovalType = SupervisorOverType.Trade;
			Fixtures.Ok(approval.Add());
			IParentChildRelationship branch = New<IParentChildRelationship>("ParentChildRelationship");
			branch.ParentLicense = loaded;
			branch.ChildLicense = Fixtures.AddLicense(User, type, "BRANCH");
			Fixtures.Ok(branch.Add());

			// The delete runs on a freshly loaded copy; each child collection is then queried by
			// the deleted license's key.
			Fixtures.Ok(Load(key).DeleteTradeLicense());

			ITradeLicense gone = New<ITradeLicense>("TradeLicense");
			gone.TradeLicenseKey = key;
			Assert.True(gone.LoadByKey().IsNoDataFound);
			IStatusLogCollection logs = New<IStatusLogCollection>("StatusLogCollection");
			logs.TradeLicense = key;
			logs.Load();
			Assert.Equal(0, logs.Count);
			ILicenseDetailCollection details = New<ILicenseDetailCollection>("LicenseDetailCollection");
			details.TradeLicense = key;
			details.Load();
			Assert.Equal(0, details.Count);
			ILogCollection events = New<ILogCollection>("LogCollection");
			events.TradeLicense = key;
			events.Load();
			Assert.Equal(0, events.Count);
			ILicenseEmployeeCollection employees = New<ILicenseEmployeeCollection>("LicenseEmployeeCollection");
			employees.TradeLicense = key;
			employees.Load();
			Assert.Equal(0, employees.Count);
			ISupervisorApprovalCollection approvals = New<ISupervisorApprovalCollection>("SupervisorApprovalCollection");
			approvals.TradeLicense = key;
			approvals.Load();
			Assert.Equal(0, approvals.Count);
			// The branch collection is loaded with no filter, so the test requires that no
			// parent-child row at all remains.
			IParentChildRelationshipCollection branches = New<IParentChildRelationshipCollection>("ParentChildRelationshipCollection");
			branches.Load();
			Assert.Equal(0, branches.Count);
		}

		[Fact]
		public void ALicenseWithoutApplicationLicenseeOrNumberIsNotAdded()
		{
			ILicenseType type = Fixtures.LicenseType(User);
			ITradeLicense license = New<ITradeLicense>("TradeLicense");
			license.LicenseType = type;
			// Only the license type is set: no application, no licensee and no number.
			Result r = license.Add();
			Assert.False(r.IsSuccess);
			// All three error codes must be present, so validation reports every missing item
			// instead of stopping at the first.
			Assert.Contains(r, e => e.Code == 2406000);
			Assert.Contains(r, e => e.Code == 2406006);
			Assert.Contains(r, e => e.Code == 2406012);
			// The failed add must leave neither a license row nor a status log row behind.
			ITradeLicenseCollection all = New<ITradeLicenseCollection>("TradeLicenseCollection");
			all.Load();
			Assert.Equal(0, all.Count);
			IStatusLogCollection logs = New<IStatusLogCollection>("StatusLogCollection");
			logs.Load();
			Assert.Equal(0, logs.Count);
		}

		#endregion

		#region Contacts and applicants

		[Fact]
		public void ContactsAreAddedFoundUpdatedAndRemoved()
		{
			ITradeLicense license = Fixtures.AddLicense(User);
			IContact owner = Fixtures.Contact(User, "Ona", "Owner");
			ILicenseContact licensee = Contact(license, owner, OtherContactType.Additional);
			// Marking the contact as licensee is what makes GetPrimaryApplicant return it, as
			// asserted after the reload.
			licensee.IsLicensee = true;
			Fixtures.Ok(license.AddLicenseContact(licensee, true));

			ITradeLicense loaded = Load(license.TradeLicenseKey);
			Assert.Equal(1, loaded.LicenseContacts.Count);
			ICommonApplicant primary = null;
			Fixtures.Ok(loaded.GetPrimaryApplicant(ref primary));
			Assert.Equal(owner.ContactKey, primary.Contact.ContactKey);

			// A second, unsaved link to the same contact serves as a probe: it compares equal to
			// the stored link, is reported as a duplicate, and adding it fails without creating a
			// second row.
			ILicenseContact again = Contact(loaded, owner, OtherContactType.Additional);
			Assert.True(((ILicenseContact)loaded.LicenseContacts[0]).CompareApplicant((ICommonApplicant)again));
			Assert.True(((ILicenseContact)loaded.LicenseContacts[0]).IsDuplicateContact(again));
			// The stored primary applicant is not counted as a duplicate of itself, while a new
			// link to the same contact is.
			Assert.False(loaded.IsDuplicateApplicant(primary).HasFailed);
			Assert.True(loaded.IsDuplicateApplicant((ICommonApplicant)again).HasFailed);
			Result dup = loaded.AddLicenseContact(again, true);
			Assert.True(dup.HasFailed);
			Assert.Equal(1, Load(license.TradeLicenseKey).LicenseContacts.Count);

			DataSetPager found;
			// The pager's first table holds one row per license found, with the license number in
			// its first column.
			Fixtures.Ok(licensee.LoadTradeLicenseInfoByLicensee(out found));
			Assert.Equal(1, found.Tables[0].Rows.Count);
			Assert.Equal(license.LicenseNumber, found.Tables[0].Rows[0][0]);
			Fixtures.Ok(licensee.LoadTradeLicenseInfoByContractorID(out found));
			Assert.Equal(1, found.Tables[0].Rows.Count);

			// Comments can be saved through the contact link's own update or through the license's
			// UpdateContactLink; each path is checked by reloading.
			licensee.Comments = "Owner since 2001";
			Fixtures.Ok(licensee.UpdateLicenseContact());
			Assert.Equal("Owner since 2001", ((ILicenseContact)Load(license.TradeLicenseKey).LicenseContacts[0]).Comments);
			licensee.Comments = "Owner since 2002";
			Fixtures.Ok(license.UpdateContactLink((ICommonApplicant)licensee));
			Assert.Equal("Owner since 2002", ((ILicenseContact)Load(license.TradeLicenseKey).LicenseContacts[0]).Comments);
			Fixtures.Ok(licensee.DeleteLicenseContact());
			Assert.Equal(0, Load(license.TradeLicenseKey).LicenseContacts.Count);
		}

		[Fact]
		public void AnApplicantIsAddedToAndRemovedFromSeveralLicenses()
		{
			ILicenseType type = Fixtures.LicenseType(User);
			ITradeLicense first = Fixtures.AddLicense(User, type, "A-1");
			ITradeLicense second = Fixtures.AddLicense(User, type, "A-2");
			// The call is made on the first license, but the change applies to every license whose
			// key is in this list.
			ArrayList keys = new ArrayList { first.TradeLicenseKey, second.TradeLicenseKey };
			IContact partner = Fixtures.Contact(User, "Pat", "Partner");

			ILicenseContact applicant = Contact(first, partner, OtherContactType.Additional);
			Fixtures.Ok(first.UpdateApplicantsForMultipleApplications(keys, applicant, true));
			Assert.Equal(1, Load(first.TradeLicenseKey).LicenseContacts.Count);
			Assert.Equal(1, Load(second.TradeLicenseKey).LicenseContacts.Count);

			// Removal goes by contact, so a fresh unsaved link to the same contact is enough to
			// take it off both licenses.
			Fixtures.Ok(first.RemoveApplicantsForMultipleApplications(keys, Contact(first, partner, OtherContactType.Additional)));
			Assert.Equal(0, Load(first.TradeLicenseKey).LicenseContacts.Count);
			Assert.Equal(0, Load(second.TradeLicenseKey).LicenseContacts.Count);
		}

		[Fact]
		public void TheLicenseeAndTheAccountHolderAreNotRemovedFromSeveralLicenses()
		{
			ILicenseType type = Fixtures.LicenseType(User);
			type.RespAccountHolder = SELTAVORespAccountHolder.RespAccountHolder_NA;
			Fixtures.Ok(type.Update());
			ITradeLicense license = Fixtures.AddLicense(User, type);
			IContact owner = Fixtures.Contact(User, "Ona", "Owner");
			IContact payer = Fixtures.Contact(User, "Pay", "Er");
			ILicenseContact licensee = Contact(license, owner, OtherContactType.Additional);
			licensee.IsLicensee = true;
			Fixtures.Ok(license.AddLicenseContact(licensee, true));
			ILicenseContact holder = Contact(license, payer, OtherContactType.Additional);
			holder.IsRespAccountHolder = true;
			Fixtures.Ok(license.AddLicenseContact(holder, true));
			ArrayList keys = new ArrayList { license.TradeLicenseKey };

			// Removing the licensee and removing the responsible account holder each fail with a
			// different error code in the first entry of the result, and both contacts stay on the
			// license.
			Result r = license.RemoveApplicantsForMultipleApplications(keys, Contact(license, owner, OtherContactType.Additional));
			Assert.Equal(0x22F524L, r[0].Code);
			r = license.RemoveApplicantsForMultipleApplications(keys, Contact(license, payer, OtherContactType.Additional));
			Assert.Equal(0x22F523L, r[0].Code);
			Assert.Equal(2, Load(license.TradeLicenseKey).LicenseContacts.Count);
		}

		[Fact]
		public void SeveralLicensesTakeTheStatusAndMilestoneOfOne()
		{
			ILicenseType type = Fixtures.LicenseType(User);
			ITradeLicense first = Fixtures.AddLicense(User, type, "A-1");
			ITradeLicense second = Fixtures.AddLicense(User, type, "A-2");
			ITradeStatusCode closed = Fixtures.StatusCode(User, "CLOSED");

			// The template is never stored; it only carries the status and process state to copy,
			// and the status log supplies the comment recorded for the change.
			ITradeLicense template = New<ITradeLicense>("TradeLicense");
			template.TradeStatus = closed;
			template.ProcessState = StateOf(type, Fixtures.CompletedState);
			IStatusLog log = New<IStatusLog>("StatusLog");
			log.Comments = "Closed together";
			Fixtures.Ok(template.UpdateStatusMilestoneForMultipleApplications(new ArrayList { first.TradeLicenseKey, second.TradeLicenseKey }, log, false));

			foreach (int key in new[] { first.TradeLicenseKey, second.TradeLicenseKey })
			{
				ITradeLicense loaded = Load(key);
				Assert.Equal("CLOSED", loaded.TradeStatus.Code);
				Assert.Equal(Fixtures.CompletedState, loaded.ProcessState.Code);
			}
		}

		#endregion

		#region Conditions

		[Fact]
		public void ConditionsAreAddedApprovedCountedAndDeleted()
		{
			ILicenseType type = Fixtures.LicenseType(User);
			// BOND has no add-on state, so it is added only by code; FIRE is tied to the completed
			// state and comes in through AddProcessStateConditions.
			ConditionType(type, "BOND", null);
			ConditionType(type, "FIRE", StateOf(type, Fixtures.CompletedState));
			ITradeLicense license = Fixtures.AddLicense(User, type);

			Fixtures.Ok(license.AddCondition("BOND"));
			Fixtures.Ok(license.AddProcessStateConditions(Fixtures.CompletedState));
			Fixtures.Ok(license.Update());
			ITradeLicense loaded = Load(license.TradeLicenseKey);
			Assert.Equal(2, loaded.Conditions.Count);
			// With neither condition approved, the count without arguments is two; after BOND is
			// approved it drops to one.
			Assert.Equal(2, loaded.CheckConditionStatus());

			IConditionApproval approved = New<IConditionApproval>("ConditionApproval");
			approved.Code = "OK";
			approved.Description = "Approved";
			Fixtures.Ok(approved.Add());
			IConditionApprovalCollection approvals = New<IConditionApprovalCollection>("ConditionApprovalCollection");
			approvals.Code = "OK";
			approvals.Load();
			Assert.Equal(1, approvals.Count);
			ICondition bond = null;
			foreach (ICondition c in loaded.Conditions) if (c.ConditionType.Code == "BOND") bond = c;
			bond.IsApproved = true;
			bond.ApprovalCode = approved;
			bond.ApprovedBy = User.Employee;
			Fixtures.Ok(bond.UpdateCondition());

			loaded = Load(license.TradeLicenseKey);
			// The overloads count differently: with a code, approved BOND counts one whatever the
			// case of the code and unapproved FIRE counts zero; with a condition code and an
			// approval code, the approval code matches regardless of case and an empty condition
			// code matches any condition.
			Assert.Equal(1, loaded.CheckConditionStatus());
			Assert.Equal(1, loaded.CheckConditionStatus(true));
			Assert.Equal(1, loaded.CheckConditionStatus("bond", true));
			Assert.Equal(0, loaded.CheckConditionStatus("FIRE", true));
			Assert.Equal(1, loaded.CheckConditionStatus("BOND", "OK", true));
			Assert.Equal(1, loaded.CheckConditionStatus("", "ok", true));
			DataTable table = StatusTable();
			// The table overload returns one for FIRE and writes a row whose gcStatus is Failed
			// into the table built by StatusTable.
			Assert.Equal(1, loaded.CheckConditionStatus("FIRE", true, ref table));
			Assert.Equal("Failed", table.Rows[0]["gcStatus"]);

			// Deleting BOND leaves only FIRE on the license.
			Fixtures.Ok(bond.DeleteCondition());
			Assert.Equal(1, Load(license.TradeLicenseKey).Conditions.Count);
		}

		[Fact]
		public void AnExpiredConditionTypeAddsNoCondition()
		{
			ILicenseType type = Fixtures.LicenseType(User);
			IConditionType expired = ConditionType(type, "OLD", null);
			// The expire date is moved into the past so the type is no longer in effect;
			// AddCondition still succeeds but adds nothing.
			expired.ExpireDate = new DateTime(2001, 1, 1);
			Fixtures.Ok(expired.Update());
			ITradeLicense license = Fixtures.AddLicense(User, type);

			Fixtures.Ok(license.AddCondition("OLD"));
			// The check is on the in-memory collection, with no reload.
			Assert.Equal(0, license.Conditions.Count);
		}

		/// <summary>
		/// Builds an empty table with the column names used by the table overload of
		/// CheckConditionStatus; the test reads back only gcStatus.
		/// </summary>
		private static DataTable StatusTable()
		{
			DataTable table = new DataTable();
			foreach (string c in new[] { "gcStatus", "gcTitle", "gcItemDescription", "gcItemStatus", "gcType", "gcKey", "gcDPDesc", "gcProcessStateStatusCheckKey", "gcAssignedTo", "gcdueDate", "gcSOP", "gcItemType" })
				table.Columns.Add(c);
			return table;
		}

		#endregion

		#region Details and logs

		[Fact]
		public void DetailsAndEventLogsAreKeptWithTheirLogs()
		{
			ILicenseType type = Fixtures.LicenseType(User);
			ILicenseDetailType premises = DetailType(type, "Premises", null, false);
			ITradeLicense license = Fixtures.AddLicense(User, type);

			ILicenseDetail detail = New<ILicenseDetail>("LicenseDetail");
			detail.TradeLicense = license;
			detail.LicenseDetailType = premises;
			detail.Comments = "Ground floor";
			Fixtures.Ok(detail.AddLicenseDetail());
			detail.Comments = "First floor";
			Fixtures.Ok(detail.UpdateLicenseDetail());
			ILicenseDetailLogCollection detailLogs = New<ILicenseDetailLogCollection>("LicenseDetailLogCollection");
			detailLogs.LicenseDetail = detail.LicenseDetailKey;
			detailLogs.Load();
			// Adding the detail and then updating it each write a detail log, so two entries are
			// expected, the one at index 0 naming the current user as last modifier.
			Assert.Equal(2, detailLogs.Count);
			Assert.Equal(User.UserName, ((ILicenseDetailLog)detailLogs[0]).DetailLastModifiedBy);
			// Deleting the detail also removes its logs; the same collection is reloaded to check.
			Fixtures.Ok(detail.DeleteLicenseDetail());
			detailLogs.Load();
			Assert.Equal(0, detailLogs.Count);
			Assert.Equal(0, Load(license.TradeLicenseKey).Details.Count);

			ILog log = New<ILog>("Log");
			log.TradeLicense = license;
			log.Comments = "Site visit";
			log.StartDateTime = new DateTime(2024, 5, 1, 9, 0, 0);
			Fixtures.Ok(log.AddLog());
			log.StopDateTime = new DateTime(2024, 5, 1, 10, 30, 0);
			// The reload checks that the stop time set after AddLog was saved by UpdateLog.
			Fixtures.Ok(log.UpdateLog());
			ITradeLicense loaded = Load(license.TradeLicenseKey);
			Fixtures.Ok(loaded.LoadAllLicenseCollections());
			Assert.Equal(1, loaded.Log.Count);
			Assert.Equal(new DateTime(2024, 5, 1, 10, 30, 0), ((ILog)loaded.Log[0]).StopDateTime);
			Fixtures.Ok(log.DeleteLog());
			Assert.Equal(0, Load(license.TradeLicenseKey).Log.Count);
		}

		[Fact]
		public void StatusAndMilestoneChangesWriteStatusLogs()
		{
			ILicenseType type = Fixtures.LicenseType(User);
			ITradeLicense license = Fixtures.AddLicense(User, type);
			Fixtures.StatusCode(User, "HOLD");
			Fixtures.StatusCode(User, "CLOSED");

			Fixtures.Ok(Load(license.TradeLicenseKey).UpdateLicenseStatus("HOLD"));
			ITradeLicense loaded = Load(license.TradeLicenseKey);
			Assert.Equal("HOLD", loaded.TradeStatus.Code);
			// Each status or process state change adds one status log entry on top of the one
			// written when the license was added, so the count goes two, three, four, five.
			Assert.Equal(2, loaded.StatusLog.Count);

			Fixtures.Ok(loaded.UpdateLicenseStatusAndProcessState("CLOSED", StateOf(type, Fixtures.CompletedState)));
			loaded = Load(license.TradeLicenseKey);
			Assert.Equal("CLOSED", loaded.TradeStatus.Code);
			Assert.Equal(Fixtures.CompletedState, loaded.ProcessState.Code);
			Assert.Equal(3, loaded.StatusLog.Count);

			Fixtures.Ok(loaded.UpdateProcessState(StateOf(type, Fixtures.InitialState)));
			loaded = Load(license.TradeLicenseKey);
			Assert.Equal(Fixtures.InitialState, loaded.ProcessState.Code);
			Assert.Equal(4, loaded.StatusLog.Count);

			// This overload takes the target state from the license's ProcessState property and
			// the comment from the status log passed in.
			loaded.ProcessState = StateOf(type, Fixtures.CompletedState);
			IStatusLog log = New<IStatusLog>("StatusLog");
			log.Comments = "By hand";
			Fixtures.Ok(loaded.UpdateProcessState(log));
			loaded = Load(license.TradeLicenseKey);
			Assert.Equal(Fixtures.CompletedState, loaded.ProcessState.Code);
			Assert.Equal(5, loaded.StatusLog.Count);
		}

		#endregion

		#region Supervisor approvals

		[Fact]
		public void ASupervisorOverrideIsRecordedAndDeleted()
		{
			ITradeLicense license = Fixtures.AddLicense(User);
			ISupervisorApproval approval = New<ISupervisorApproval>("SupervisorApproval");
			approval.Supervisor = (IAccessUser)Fixtures.New<object>(User, "Welririx.Core.AccessControl.AccessUser");
			// The supervisor gets the current user's key; the next test shows that an approval
			// whose supervisor has no key set is refused.
			approval.Supervisor.UserKey = ServerApplication.CurrentUser.UserKey;
			approval.Comments = "Rush";

			// Processing with an approval moves the license from the initial to the completed
			// state, stores the approval as a Trade override with its comments, and writes one
			// status log entry.
			Fixtures.Ok(license.ProcessNextState(approval));

			ITradeLicense loaded = Load(license.TradeLicenseKey);
			Assert.Equal(Fixtures.CompletedState, loaded.ProcessState.Code);
			Assert.Equal(1, loaded.SupervisorApprovals.Count);
			ISupervisorApproval stored = (ISupervisorApproval)loaded.SupervisorApprovals[0];
			Assert.Equal("Rush", stored.Comments);
			Assert.Equal(SupervisorOverType.Trade, stored.ApprovalType);
			Assert.Equal(2, loaded.StatusLog.Count);

			Fixtures.Ok(loaded.DeleteSupervisorApprovals());
			Assert.Equal(0, Load(license.TradeLicenseKey).SupervisorApprovals.Count);
		}

		[Fact]
		public void AnOverrideWithoutSupervisorIsRefused()
		{
			ITradeLicense license = Fixtures.AddLicense(User);
			ISupervisorApproval approval = New<ISupervisorApproval>("SupervisorApproval");
			approval.Supervisor = (IAccessUser)Fixtures.New<object>(User, "Welririx.Core.AccessControl.AccessUser");

			Result r = license.ProcessNextState(approval);

			// The refusal comes back as the first entry of the result, and the license stays in
			// the initial state.
			Assert.Equal(2406998, r[0].Code);
			Assert.Equal(Fixtures.InitialState, Load(license.TradeLicenseKey).ProcessState.Code);
		}

		#endregion
	}
}
