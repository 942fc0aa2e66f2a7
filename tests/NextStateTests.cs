/*
 * Tests that drive trade licenses of one fixture type through their process states on a running
 * server, then check the stored state, status log, items, status report, dates, renewals and batch
 * tasks. The constructor inserts REVIEWED into the chain, so that each test starts from initial →
 * REVIEWED → completed. The helpers in Arrangements build checks, item types, fees and batch runs
 * against that type. NextStateFormula lets a test fix any formula's answer: a handler stored under
 * its answer is assigned to a formula property. Assertions reload licenses by key so they see
 * stored values.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.SELTAVO.TradeLicense.Tests
{
	/// <summary>The formulas of the next-state tests: the handler's method name is the answer ("True"/"False" a bool, "+N" today plus N days, else the text).</summary>
	public class NextStateFormula : IFormula
	{
		/// <summary>
		/// Stores an event handler that names this class, with the answer as its method name.
		/// Execute later receives that name as its method argument. The Add must succeed or the
		/// test fails at this point.
		/// </summary>
		public static IEventHandler Handler(IAccessUser user, string answer)
		{
			Welririx.Core.EventHandler h = new Welririx.Core.EventHandler { UserInfo = user, ClassName = typeof(NextStateFormula).FullName, MethodName = answer };
			Fixtures.Ok(h.Add());
			return h;
		}

		public Result Execute(string method, IAccessUser user, out object returnValue, params object[] args)
		{
			// Traces: "True" gives true, "+365" gives today plus 365 days and "NOSUCH" gives the
			// string "NOSUCH". A "+" followed by anything but an integer makes int.Parse throw.
			returnValue = method == "True" ? true : method == "False" ? false
				: method.StartsWith("+") ? DateTime.Today.AddDays(int.Parse(method.Substring(1))) : (object)method;
			return Result.Success;
		}
	}

	/// <summary>Moving a license through its process, the status report, dates, renewals and the batch tasks.</summary>
	public class NextStateTests : ServerTest
	{
		/// <summary>
		/// Code of the state the constructor inserts, used by tests as a target state and as the
		/// add-on state of item types.
		/// </summary>
		private const string Reviewed = "REVIEWED";
		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets its own type set up by the
		/// constructor.
		/// </summary>
		private readonly ILicenseType m_Type;

		/// <summary>The fixture type with a state REVIEWED (status ACTIVE) between APPLIED and ISSUED.</summary>
		public NextStateTests()
		{
			// REVIEWED gets the ACTIVE status code and the completed state as its next state. The
			// initial state is only repointed after REVIEWED exists, because DefaultNextState
			// needs the stored object.
			m_Type = Fixtures.LicenseType(User, "GENERAL", "TL-");
			ILicenseProcessState reviewed = Fixtures.State(User, m_Type, Reviewed, false, false, Fixtures.StatusCode(User, "ACTIVE"), State(Fixtures.CompletedState));
			LinkStatus("ACTIVE");
			ILicenseProcessState applied = State(Fixtures.InitialState);
			applied.DefaultNextState = reviewed;
			Ok(applied.Update());
		}

		#region Arrangements

		/// <summary>
		/// Puts the Result's text in the assertion message so that a failing call shows why it
		/// failed.
		/// </summary>
		private static void Ok(Result r) { Assert.True(r.IsSuccess, r.ToString()); }

		private void LinkStatus(string code)
		{
			// Links the status code to the fixture type. The constructor calls this for ACTIVE,
			// the status of REVIEWED.
			IStatusCodeLink link = New<IStatusCodeLink>("StatusCodeLink");
			link.LicenseTypeKey = m_Type;
			link.TradeStatusCode = Fixtures.StatusCode(User, code);
			Ok(link.Add());
		}

		/// <summary>
		/// Loads an existing state by the type and code set on it, and fails the test if none is
		/// found.
		/// </summary>
		private ILicenseProcessState State(string code)
		{
			ILicenseProcessState s = New<ILicenseProcessState>("LicenseProcessState");
			s.LicenseType = m_Type;
			s.Code = code;
			Ok(s.LoadByID());
			return s;
		}

		private ITradeLicense Load(int key)
		{
			// A fresh object loaded by key holds only what was stored, not what is still pending
			// in another instance.
			ITradeLicense l = New<ITradeLicense>("TradeLicense");
			l.TradeLicenseKey = key;
			Ok(l.LoadByKey());
			return l;
		}

		private ITradeLicense Reload(ITradeLicense license) { return Load(license.TradeLicenseKey); }

		private ITradeLicense Add() { return Fixtures.AddLicense(User, m_Type); }

		/// <summary>A status check of the state, with its detail row (a condition, inspection or review check) when given.</summary>
		private IProcessStateStatusCheck Check(string state, TradeProcessStateCheckType type, Action<IProcessStateStatusCheck> more = null)
		{
			// The title is derived from the type, e.g. "ConditionBad check". The callback runs
			// before Add, so any detail rows it adds are stored together with the check.
			IProcessStateStatusCheck c = New<IProcessStateStatusCheck>("ProcessStateStatusCheck");
			c.ProcessState = State(state);
			c.CheckType = type;
			c.CheckTitle = type + " check";
			more?.Invoke(c);
			Ok(c.Add());
			return c;
		}

		/// <summary>A check that blocks while a condition of the type is not approved.</summary>
		private IProcessStateStatusCheck ConditionCheck(string state, IConditionType type)
		{
			// The detail row names the condition type whose unapproved conditions make this check
			// fail.
			return Check(state, TradeProcessStateCheckType.ConditionBad, c =>
			{
				IProcessStateConditionStatusCheck cc = New<IProcessStateConditionStatusCheck>("ProcessStateConditionStatusCheck");
				cc.ConditionType = type;
				Ok(c.ProcessStateConditionStatusChecks.Add(cc));
			});
		}

		private IConditionType ConditionType(string code, string addOn)
		{
			IConditionType ct = New<IConditionType>("ConditionType");
			ct.LicenseType = m_Type;
			ct.Code = code;
			ct.Description = code + " condition";
			// A null addOn leaves the type without an add-on state. The effective date is set in
			// the past, so the type is in effect today.
			if (addOn != null) ct.AddOnProcessState = State(addOn);
			ct.EffectiveDate = new DateTime(2000, 1, 1);
			Ok(ct.Add());
			return ct;
		}

		private IInspectionType InspectionType(string code, string addOn)
		{
			IInspectionType t = New<IInspectionType>("InspectionType");
			t.Code = code; t.Description = code + " inspection"; t.LicenseType = m_Type; t.AddOnProcessState = State(addOn);
			Ok(t.Add());
			return t;
		}

		private IReviewType ReviewType(string code, string addOn)
		{
			IReviewType t = New<IReviewType>("ReviewType");
			t.Code = code; t.Description = code + " review"; t.LicenseType = m_Type; t.AddOnProcessState = State(addOn);
			Ok(t.Add());
			return t;
		}

		/// <summary>A fee type of the license type, added on the state, on a library fee of 40.</summary>
		private IFeeType FeeType(string code, string addOn)
		{
			// Three records are built in order, each referring to the one before: the library fee
			// type, its version, and the license type's fee type. The version takes effect ten
			// days ago, so it is in force today.
			Welririx.SELTAVO.IFeeType lib = (Welririx.SELTAVO.IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.FeeType", null, User);
			lib.FeeCode = code;
			lib.FeeDescription = code + " fee";
			lib.SELTAVOProductFamily = SELTAVOProductFamily.TradeLicense;
			Ok(lib.Add());
			IFeeTypeVersion v = (IFeeTypeVersion)ServerApplication.NewComponent("Welririx.SELTAVO.FeeTypeVersion", null, User);
			v.FeeType = lib;
			v.EffectiveDate = DateTime.Today.AddDays(-10);
			v.Value = 40;
			v.Quantity = 1;
			Ok(v.Add());
			IFeeType t = New<IFeeType>("FeeType");
			t.LicenseType = m_Type;
			t.FeeLibraryType = lib;
			t.AddOnProcessState = State(addOn);
			Ok(t.Add());
			return t;
		}

		/// <summary>Approves the license's conditions with the approval code OK.</summary>
		private void Approve(ITradeLicense license)
		{
			IConditionApproval ok = New<IConditionApproval>("ConditionApproval");
			ok.Code = "OK";
			ok.Description = "Approved";
			// The approval code is added only when it is not already stored, so Approve can run
			// more than once in a test.
			if (ok.LoadByKey().IsNoDataFound) Ok(ok.Add());
			// Every condition on the license is marked approved and saved one at a time. A license
			// with no conditions is left as it is.
			foreach (ICondition c in license.Conditions)
			{
				c.IsApproved = true;
				c.ApprovalCode = ok;
				Ok(c.UpdateCondition());
			}
		}

		/// <summary>Sets the license at the initial state of another type, OTHER.</summary>
		private ILicenseProcessState PutInAStateOfAnotherType(ITradeLicense license)
		{
			// The OTHER type comes from Fixtures.LicenseType, which other tests also call for
			// their own OTHER licenses.
			ILicenseProcessState foreign = New<ILicenseProcessState>("LicenseProcessState");
			foreign.LicenseType = Fixtures.LicenseType(User, "OTHER", "OT-");
			foreign.Code = Fixtures.InitialState;
			Ok(foreign.LoadByID());
			license.ProcessState = foreign;
			Ok(license.Update());
			return foreign;
		}

		private ITradeLicense Expiring(int days)
		{
			// A negative days value gives an expiry in the past: -1 means the license expired
			// yesterday.
			ITradeLicense l = Add();
			l.ExpireDateTime = DateTime.Today.AddDays(days);
			Ok(l.Update());
			return l;
		}

		/// <summary>A stored task of the type with the config's XML, and its run, by the signed-in user.</summary>
		private IWelririxBatchTask Run(TradeLicenseTaskType type, object config)
		{
			// The config is serialized with the serializer for its runtime type. The task type is
			// passed as its integer value written as a string.
			StringWriter xml = new StringWriter();
			new XmlSerializer(config.GetType()).Serialize(xml, config);
			IWelririxBatchTask run;
			Ok(TaskRunner.NewTaskRun(((int)type).ToString(), xml.ToString(), ServerApplication.CurrentUser, out run));
			return run;
		}

		private Result RunTask(TradeLicenseTaskType type, object config)
		{
			// Runs the stored task through TaskRunner under the TradeLicense class name and
			// returns its Result without asserting it.
			return TaskRunner.Run(typeof(TradeLicense).FullName, Run(type, config));
		}

		private static DataTable Report(ITradeLicense license, out bool pending)
		{
			DataTable dt = new DataTable();
			// Passing true asks for detail rows. The returned bool, which tests read as pending,
			// comes back through the out parameter.
			pending = license.CheckLicenseStatus(true, ref dt);
			return dt;
		}

		private static string[] Rows(DataTable dt)
		{
			// Each row becomes "status|type". An empty type gives "Passed|", and an empty status
			// gives "|Status".
			return dt.Rows.Cast<DataRow>().Select(r => r["gcStatus"] + "|" + r["gcType"]).ToArray();
		}

		#endregion

		#region Next state

		[Fact]
		public void ALicenseMovesThroughItsStatesAndTakesTheirItems()
		{
			// All three item types are added on REVIEWED, so the license gets its items only by
			// passing through that state.
			ConditionType("BOND", Reviewed);
			InspectionType("FIRE", Reviewed);
			ReviewType("PLAN", Reviewed);
			ITradeLicense license = Add();

			// A call with no arguments goes through REVIEWED to the completed state in one call.
			Result r = license.ProcessNextState();

			Assert.True(r.IsSuccess, r.ToString());
			ITradeLicense loaded = Reload(license);
			Assert.Equal(Fixtures.CompletedState, loaded.ProcessState.Code);
			Assert.Equal("ACTIVE", loaded.TradeStatus.Code);
			// Three log entries here, against two for a direct jump to the completed state in the
			// next test, show that the pass through REVIEWED is logged.
			Assert.Equal(3, loaded.StatusLog.Count);
			Assert.Equal("BOND", ((ICondition)loaded.Conditions[0]).ConditionType.Code);
			Assert.Equal("FIRE", ((IInspection)loaded.Inspections[0]).InspectionType.Code);
			Assert.Equal("PLAN", ((IReview)loaded.Reviews[0]).ReviewType.Code);
			ILicenseProcessState next;
			// At the completed state there is no next state: the first message of the result
			// carries this code, and next is null.
			Assert.Equal(2406987, loaded.GetNextProcessState(out next)[0].Code);
			Assert.Null(next);
		}

		#endregion

		#region Next state: rules and error paths

		[Fact]
		public void ASingleStepMovesToTheNamedStateOnlyAndAllStepsGoOnFromIt()
		{
			ITradeLicense license = Add();
			// A single step ends at the named state and goes no further.
			Ok(license.ProcessNextState(Reviewed, true, true));
			Assert.Equal(Reviewed, Reload(license).ProcessState.Code);
			ITradeLicense all = Add();
			// ProcessAllNextState starts from REVIEWED and keeps moving until the completed state.
			Ok(all.ProcessAllNextState(Reviewed, false));
			Assert.Equal(Fixtures.CompletedState, Reload(all).ProcessState.Code);
			Assert.Equal(3, Reload(all).StatusLog.Count);

			ITradeLicense other = Add();
			// A direct jump skips REVIEWED, which gives two log entries instead of three.
			Ok(other.ProcessNextState(Fixtures.CompletedState, true, true));
			Assert.Equal(Fixtures.CompletedState, Reload(other).ProcessState.Code);
			Assert.Equal(2, Reload(other).StatusLog.Count);

			// At the completed state nothing moves any more.
			Ok(other.ProcessNextState(Reviewed, true, true));
			Assert.Equal(Fixtures.CompletedState, Reload(other).ProcessState.Code);
		}

		[Fact]
		public void AFailingCheckKeepsTheLicenseUntilItPasses()
		{
			// The condition is added on the initial state itself, and its check blocks the license
			// from leaving that state until the condition is approved.
			IConditionType bond = ConditionType("BOND", Fixtures.InitialState);
			ConditionCheck(Fixtures.InitialState, bond);
			ITradeLicense license = Add();

			Ok(license.ProcessNextState());
			ITradeLicense loaded = Reload(license);
			Assert.Equal(Fixtures.InitialState, loaded.ProcessState.Code);
			// True means a check is still pending, both for the current state and when REVIEWED is
			// named.
			Assert.True(loaded.CheckLicenseStatus());
			Assert.True(loaded.CheckLicenseStatus(Reviewed));

			Approve(loaded);
			// Reloaded so that the approvals saved by Approve are seen. False means nothing is
			// pending any more.
			Assert.False(Reload(license).CheckLicenseStatus());
			Ok(loaded.ProcessNextState());
			Assert.Equal(Fixtures.CompletedState, Reload(license).ProcessState.Code);
		}

		[Fact]
		public void TheNextStateFormulaChoosesTheStateAndAnUnknownAnswerFallsBackToTheDefault()
		{
			ILicenseProcessState applied = State(Fixtures.InitialState);
			// The formula answers with the completed state's code, which overrides the
			// DefaultNextState of REVIEWED.
			applied.NextStateFormula = NextStateFormula.Handler(User, Fixtures.CompletedState);
			Ok(applied.Update());
			ITradeLicense license = Add();
			ILicenseProcessState next;
			Ok(license.GetNextProcessState(out next));
			Assert.Equal(Fixtures.CompletedState, next.Code);

			// An answer that names no state falls back to DefaultNextState, which is REVIEWED.
			applied.NextStateFormula = NextStateFormula.Handler(User, "NOSUCH");
			Ok(applied.Update());
			Ok(Reload(license).GetNextProcessState(out next));
			Assert.Equal(Reviewed, next.Code);
		}

		[Fact]
		public void AnExpiredNextStateIsRefused()
		{
			ILicenseProcessState reviewed = State(Reviewed);
			// Expired since yesterday, REVIEWED refuses the move. The result carries the asserted
			// code, and the license stays in the initial state.
			reviewed.ExpireDate = DateTime.Today.AddDays(-1);
			Ok(reviewed.Update());
			ITradeLicense license = Add();

			Result r = license.ProcessNextState();

			Assert.Equal(2406986, r[0].Code);
			Assert.Equal(Fixtures.InitialState, Reload(license).ProcessState.Code);
		}

		[Fact]
		public void AMilestoneOfAnotherTypeStopsTheLicense()
		{
			ITradeLicense license = Add();
			ILicenseProcessState foreign = PutInAStateOfAnotherType(license);
			ITradeLicense loaded = Reload(license);

			// A current state that belongs to another type is reported as invalid and pending.
			// Both the lookup and the move fail with the same code, and the license stays where it
			// is.
			Assert.False(loaded.IsCurrentMilestoneValid());
			Assert.True(loaded.CheckLicenseStatus());
			ILicenseProcessState next;
			Assert.Equal(2406983, loaded.GetNextProcessState(out next)[0].Code);
			Assert.Equal(2406983, loaded.ProcessNextState()[0].Code);
			Assert.Equal(foreign.ProcessStateKey, Reload(license).ProcessState.ProcessStateKey);
		}

		[Fact]
		public void ARequiredFieldLeftEmptyKeepsTheLicense()
		{
			ILicenseProcessState applied = State(Fixtures.InitialState);
			// Constraints are created for the initial state, and only the Comment control is made
			// Required.
			Ok(applied.AddConstraints());
			foreach (IConstraint c in applied.Constraints)
				if (c.ConstraintControlType == SELTAVOConstraintControlEnum.Comment) c.Setting = SELTAVOConstraintsEnum.Required;
			applied.ProcessCollectionsRecursively = true;
			Ok(applied.Update());
			ITradeLicense license = Add();

			// The call still succeeds, but with the comment empty the license does not move.
			Ok(license.ProcessNextState());
			Assert.Equal(Fixtures.InitialState, Reload(license).ProcessState.Code);

			ITradeLicense loaded = Reload(license);
			// Once the required comment is filled in and saved, the license moves all the way to
			// the completed state.
			loaded.Comments = "Signed";
			Ok(loaded.Update());
			Ok(loaded.ProcessNextState());
			Assert.Equal(Fixtures.CompletedState, Reload(license).ProcessState.Code);
		}

		[Fact]
		public void ChecksOutOfEffectAreSkippedAndACheckFormulaDecides()
		{
			IConditionType bond = ConditionType("BOND", Fixtures.InitialState);
			IProcessStateStatusCheck check = ConditionCheck(Fixtures.InitialState, bond);
			// Taking effect five days from now, the check is out of effect today and does not
			// block.
			check.EffectiveDate = DateTime.Today.AddDays(5);
			Ok(check.Update());
			ITradeLicense license = Add();
			Assert.False(license.CheckLicenseStatus());

			// A formula that answers false skips its check, though the check's type would block.
			IProcessStateStatusCheck skipped = ConditionCheck(Fixtures.InitialState, bond);
			// A check formula answering False skips the check, even though an unapproved BOND
			// condition would fail it.
			skipped.CheckFormula = NextStateFormula.Handler(User, "False");
			Ok(skipped.Update());
			Assert.False(Reload(license).CheckLicenseStatus());

			// A check of type 0 whose formula answers True makes the license pending, so here the
			// formula's answer decides.
			Check(Fixtures.InitialState, (TradeProcessStateCheckType)0, c => c.CheckFormula = NextStateFormula.Handler(User, "True"));
			Assert.True(Reload(license).CheckLicenseStatus());
		}

		#endregion

		#region Status report

		[Fact]
		public void TheStatusReportListsEachCheckWithItsItems()
		{
			// One check of each kind on the initial state. The condition, inspection, review and
			// fee checks each name their item type, and the fee check requires the Billed status.
			IProcessStateStatusCheck conditions = ConditionCheck(Fixtures.InitialState, ConditionType("BOND", Fixtures.InitialState));
			IInspectionType fire = InspectionType("FIRE", Fixtures.InitialState);
			IProcessStateStatusCheck inspections = Check(Fixtures.InitialState, TradeProcessStateCheckType.InspectionPassFail, c =>
			{
				IProcessStateInspectionStatusCheck ic = New<IProcessStateInspectionStatusCheck>("ProcessStateInspectionStatusCheck");
				ic.InspectionType = fire;
				Ok(c.ProcessStateInspectionStatusChecks.Add(ic));
			});
			IReviewType plan = ReviewType("PLAN", Fixtures.InitialState);
			IProcessStateStatusCheck reviews = Check(Fixtures.InitialState, TradeProcessStateCheckType.ReviewStatus, c =>
			{
				IProcessStateReviewStatusCheck rc = New<IProcessStateReviewStatusCheck>("ProcessStateReviewStatusCheck");
				rc.ReviewType = plan;
				Ok(c.ProcessStateReviewStatusChecks.Add(rc));
			});
			IProcessStateStatusCheck renewal = Check(Fixtures.InitialState, TradeProcessStateCheckType.RenewalDateCheck);
			IFeeType permit = FeeType("PERMIT", Fixtures.InitialState);
			IProcessStateStatusCheck fees = Check(Fixtures.InitialState, TradeProcessStateCheckType.FeeStatus, c =>
			{
				IProcessStateFeeStatusCheck fc = New<IProcessStateFeeStatusCheck>("ProcessStateFeeStatusCheck");
				fc.FeeType = permit;
				fc.FeeStatus = FeeStatus.Billed;
				Ok(c.ProcessStateFeeStatusChecks.Add(fc));
			});
			ITradeLicense license = Add();
			// A renewal date 30 days ahead fails the renewal check. The next test shows that a
			// date of yesterday passes it.
			license.NextRenewalDate = DateTime.Today.AddDays(30);
			Ok(license.Update());
			ITradeLicense loaded = Reload(license);

			bool pending;
			DataTable dt = Report(loaded, out pending);

			Assert.True(pending);
			// Each check gives a Failed summary row followed by a Pending detail row, and the
			// table ends with "Passed|". The renewal check writes its type two different ways.
			Assert.Equal(new[] { "Failed|Condition", "Pending|Condition", "Failed|Inspection", "Pending|Inspection", "Failed|Review", "Pending|Review",
				"Failed|Next Renewal Date", "Pending|NextRenewalDate", "Failed|Fee", "Pending|Fee", "Passed|" }, Rows(dt));
			// Each per-kind check method also returns true for its own check.
			Assert.Equal(new[] { true, true, true, true, true }, new[] { loaded.CheckLicenseStatusConditions(conditions), loaded.CheckLicenseStatusInspections(inspections),
				loaded.CheckLicenseStatusReviews(reviews), loaded.CheckLicenseStatusNextRenewal(renewal), loaded.CheckLicenseStatusFees(fees) });
		}

		#endregion

		#region Status report: rules

		[Fact]
		public void PassedChecksAreSuccessfulAndShowTheirItemsInDetailOnly()
		{
			ConditionCheck(Fixtures.InitialState, ConditionType("BOND", Fixtures.InitialState));
			Check(Fixtures.InitialState, TradeProcessStateCheckType.RenewalDateCheck);
			ITradeLicense license = Add();
			// The renewal date of yesterday and the approved condition make both checks pass.
			license.NextRenewalDate = DateTime.Today.AddDays(-1);
			Ok(license.Update());
			Approve(Reload(license));

			bool pending;
			// With detail, the condition check adds a "Passed|Condition" row before its Successful
			// row. The renewal check shows only its Successful row.
			Assert.Equal(new[] { "Passed|Condition", "Successful|Condition", "Successful|NextRenewalDate", "Passed|" }, Rows(Report(Reload(license), out pending)));
			Assert.False(pending);
			DataTable dt = new DataTable();
			// Without detail the "Passed|Condition" row is left out. The Successful item rows
			// still appear.
			Assert.False(Reload(license).CheckLicenseStatus(false, ref dt));
			Assert.Equal(new[] { "Successful|Condition", "Successful|NextRenewalDate", "Passed|" }, Rows(dt));
		}

		[Fact]
		public void TheReportTellsOfNoChecksTheCompletedStateAndAForeignMilestone()
		{
			ITradeLicense license = Add();
			bool pending;
			// With no checks, the report has one "|Status" row and the final "Passed|".
			Assert.Equal(new[] { "|Status", "Passed|" }, Rows(Report(license, out pending)));

			Ok(license.ProcessNextState(Fixtures.CompletedState, true, true));
			// At the completed state there are two "|Status" rows, and nothing is pending.
			Assert.Equal(new[] { "|Status", "|Status", "Passed|" }, Rows(Report(Reload(license), out pending)));
			Assert.False(pending);

			PutInAStateOfAnotherType(Reload(license));
			// A foreign state gives a single "Pending|Formula" row, with no "Passed|" row, and the
			// report is pending.
			Assert.Equal(new[] { "Pending|Formula" }, Rows(Report(Reload(license), out pending)));
			Assert.True(pending);
		}

		#endregion

		#region Dates

		[Fact]
		public void TheTypeFormulasGiveTheExpiryAndRenewalDatesAndTheGraceDaysFollow()
		{
			// The formula answers "+365" and "+300" become dates 365 and 300 days from today.
			m_Type.ExpirationDateFormula = NextStateFormula.Handler(User, "+365");
			m_Type.NextRenewalDateFormula = NextStateFormula.Handler(User, "+300");
			m_Type.GracePeriodDays = 15;
			Ok(m_Type.Update());
			ITradeLicense license = Reload(Add());

			DateTime expires, renews;
			Ok(license.CalculateLicenseExpirationDate(out expires));
			Ok(license.CalculateLicenseNextRenewalDate(out renews));
			license.ExpireDateTime = expires;
			// The grace date is the expiry plus the grace days: 365 + 15 = 380 days from today.
			Ok(license.CalculateGracePeriodExpirationDate());

			Assert.Equal(DateTime.Today.AddDays(365), expires);
			Assert.Equal(DateTime.Today.AddDays(300), renews);
			Assert.Equal(DateTime.Today.AddDays(380), license.GracePeriodExpireDate);
			// TimeExpired(null) only has to succeed here.
			Ok(license.TimeExpired(null));
		}

		[Fact]
		public void WithoutAFormulaOrADateFromItTheDatesStayUnset()
		{
			m_Type.GracePeriodDays = 15;
			Ok(m_Type.Update());
			ITradeLicense license = Reload(Add());
			DateTime expires, renews;
			// Without an expiration formula the out date is default(DateTime). The grace date then
			// stays at NullDefault.DateTimeDefault despite the 15 grace days.
			Ok(license.CalculateLicenseExpirationDate(out expires));
			Ok(license.CalculateGracePeriodExpirationDate());
			Assert.Equal(new DateTime(1, 1, 1), expires);
			Assert.Equal(NullDefault.DateTimeDefault, license.GracePeriodExpireDate);

			// A formula that answers a bool instead of a date leaves the renewal date at
			// default(DateTime).
			m_Type.NextRenewalDateFormula = NextStateFormula.Handler(User, "True");
			Ok(m_Type.Update());
			Ok(Reload(license).CalculateLicenseNextRenewalDate(out renews));
			Assert.Equal(new DateTime(1, 1, 1), renews);
		}

		#endregion

		#region Renewals

		[Fact]
		public void RenewLicensesMovesTheDueLicensesThatItsFiltersSelect()
		{
			ITradeLicense due = Expiring(-1);
			ITradeLicense later = Expiring(365);
			ILicenseType other = Fixtures.LicenseType(User, "OTHER", "OT-");
			ITradeLicense otherDue = Fixtures.AddLicense(User, other);
			otherDue.ExpireDateTime = DateTime.Today.AddDays(-1);
			Ok(otherDue.Update());

			// An unsaved license serves as the filter. The type filter GEN selects the GENERAL
			// type's due license but not OTHER's. An expiry of today leaves out the license that
			// expires in a year.
			ITradeLicense renewer = New<ITradeLicense>("TradeLicense");
			renewer.LicenseType.LicenseType = "GEN";
			renewer.ExpireDateTime = DateTime.Today;
			Ok(renewer.RenewLicenses(true));

			Assert.Equal(Fixtures.CompletedState, Reload(due).ProcessState.Code);
			Assert.Equal(Fixtures.InitialState, Reload(later).ProcessState.Code);
			Assert.Equal(Fixtures.InitialState, Reload(otherDue).ProcessState.Code);
		}

		#endregion

		#region Renewals: rules

		[Fact]
		public void RenewalsMatchTheFiltersExactlyAfterTheStartAndLogEachLicense()
		{
			ITradeLicense due = Expiring(-1);
			ITradeLicense renewer = New<ITradeLicense>("TradeLicense");
			// With a licensee last-name filter and false, the due license stays in its state.
			renewer.Licensee.Identity.LastName = "Hold";
			renewer.ExpireDateTime = DateTime.Today;
			Ok(renewer.RenewLicenses(false));
			Assert.Equal(Fixtures.InitialState, Reload(due).ProcessState.Code);

			DataTable log = new DataTable();
			// The log table needs these two columns before the call fills it.
			log.Columns.Add("gcStatus");
			log.Columns.Add("gcError");
			// The same filter license with true, a log, a run and a commit size of 10 moves the
			// due license. It logs a Total row, then a Success row.
			Ok(renewer.RenewLicenses(true, ref log, Run(TradeLicenseTaskType.Renew, new TradeLicenseBatchConfig()), 10));
			Assert.Equal(Fixtures.CompletedState, Reload(due).ProcessState.Code);
			Assert.Equal(new[] { "Total", "Success" }, log.Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray());
		}

		#endregion

		#region Batch tasks

		[Fact]
		public void TheNextStateAndRenewTasksRunAsTheHostRunsThem()
		{
			ITradeLicense open = Add();
			ITradeLicense due = Expiring(-1);
			ITradeLicense other = Fixtures.AddLicense(User, Fixtures.LicenseType(User, "OTHER", "OT-"));
			// The host restarts the server on the file, signing in its own user (no employee stored yet).
			ServerApplication.Stop();
			ServerApplication.Start(m_File);

			// The Renew task limited to GENERAL moves only the expired license. The open license,
			// which has no expiry set, stays.
			Ok(RunTask(TradeLicenseTaskType.Renew, new TradeLicenseBatchConfig { LicenseType = "GENERAL", nNumOfRecsToCommit = 10 }));
			Assert.Equal(Fixtures.CompletedState, Reload(due).ProcessState.Code);
			Assert.Equal(Fixtures.InitialState, Reload(open).ProcessState.Code);

			// The NextState task for GENERAL then moves the open license, and the OTHER type's
			// license stays in its initial state.
			Ok(RunTask(TradeLicenseTaskType.NextState, new TradeLicenseNextStateBatchConfig { LicenseType = "GENERAL", nNumOfRecsToCommit = 10 }));
			Assert.Equal(Fixtures.CompletedState, Reload(open).ProcessState.Code);
			Assert.Equal(Fixtures.InitialState, Reload(other).ProcessState.Code);
		}

		#endregion

		#region Batch tasks: rules

		[Fact]
		public void AStopRequestHaltsTheNextStateTask()
		{
			ITradeLicense license = Add();
			IWelririxBatchTask run = Run(TradeLicenseTaskType.NextState, new TradeLicenseNextStateBatchConfig());
			// The stop is requested before the run starts, so no license moves, yet the run still
			// returns success.
			run.Status = BatchTaskStatus.StopRequested;

			Ok(TaskRunner.Run(typeof(TradeLicense).FullName, run));

			Assert.Equal(Fixtures.InitialState, Reload(license).ProcessState.Code);

			// Also when licenses are committed in groups.
			run = Run(TradeLicenseTaskType.NextState, new TradeLicenseNextStateBatchConfig { nNumOfRecsToCommit = 10 });
			// Same with a commit size of 10: the stop still halts the task before any license
			// moves.
			run.Status = BatchTaskStatus.StopRequested;
			Ok(TaskRunner.Run(typeof(TradeLicense).FullName, run));
			Assert.Equal(Fixtures.InitialState, Reload(license).ProcessState.Code);
		}

		[Fact]
		public void ALicenseThatFailsIsLoggedAndTheOthersMove()
		{
			// The OLD type's completed state expired yesterday, so its license cannot move there.
			ILicenseType old = Fixtures.LicenseType(User, "OLD", "OLD-");
			ILicenseProcessState issued = New<ILicenseProcessState>("LicenseProcessState");
			issued.LicenseType = old;
			issued.Code = Fixtures.CompletedState;
			Ok(issued.LoadByID());
			issued.ExpireDate = DateTime.Today.AddDays(-1);
			Ok(issued.Update());
			ITradeLicense stuck = Fixtures.AddLicense(User, old);
			ITradeLicense license = Add();

			IWelririxBatchTask run = Run(TradeLicenseTaskType.NextState, new TradeLicenseNextStateBatchConfig { nNumOfRecsToCommit = 10 });
			Ok(TaskRunner.Run(typeof(TradeLicense).FullName, run));

			Assert.Equal(Fixtures.InitialState, Reload(stuck).ProcessState.Code);
			Assert.Equal(Fixtures.CompletedState, Reload(license).ProcessState.Code);
			// The task log is read by the run's schedule key. It holds one Error row, whose
			// message contains the stuck license's number, while the other license still moves.
			DataTable log = Welririx.Core.BatchProcessing.TaskLog.Read(run.Schedule.ScheduleKey);
			Assert.Equal(1, log.Rows.Count);
			Assert.Equal("Error", log.Rows[0]["STATUS"]);
			Assert.Contains(stuck.LicenseNumber, (string)log.Rows[0]["MESSAGE"]);
		}

		[Fact]
		public void TheNextStateTaskFiltersByExpiry()
		{
			ITradeLicense open = Add();
			ITradeLicense due = Expiring(-1);
			ITradeLicense later = Expiring(365);

			// Filtering by expiry moves the license with no expiry set and the one expired
			// yesterday, but not the one that expires in a year.
			Ok(RunTask(TradeLicenseTaskType.NextState, new TradeLicenseNextStateBatchConfig { FilterBy = ProcessLicenseNextStateFilterBy.Expire, nNumOfRecsToCommit = 10 }));

			Assert.Equal(Fixtures.CompletedState, Reload(open).ProcessState.Code);
			Assert.Equal(Fixtures.CompletedState, Reload(due).ProcessState.Code);
			Assert.Equal(Fixtures.InitialState, Reload(later).ProcessState.Code);
		}

		#endregion
	}
}
