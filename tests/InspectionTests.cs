/*
 * Exercises a trade license's inspections against a server test base: code violations, details and
 * their logs, attachments, fees charged by formulas, and periodic inspections. The constructor
 * creates one license, and each test builds its own inspection types, result codes, employees, fee
 * types and schedule setups through the helpers below before adding inspections to that license.
 * Assertions usually reload rows by key, so they check what was stored rather than the objects the
 * test still holds. Formulas are stored event handlers routed to InspectionFormula, whose method
 * name is the formula's answer, so a test picks an outcome just by naming it. Periodic generation
 * runs through the batch task runner with XML-serialized configurations. The error-path tests read
 * the code of the first entry of a failing result.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Attachments;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Xunit;

namespace Welririx.SELTAVO.TradeLicense.Tests
{
	/// <summary>A formula of an inspection type or setup: answers its method name, "True"/"False" as a bool, any other as text (a group name).</summary>
	public class InspectionFormula : IFormula
	{
		/// <summary>
		/// Ignores the user and the arguments: the method name alone is the answer. A handler whose
		/// MethodName is "True" or "False" yields that bool, and any other name, such as "AREAS",
		/// comes back unchanged as a string.
		/// </summary>
		public Result Execute(string method, IAccessUser user, out object returnValue, params object[] args)
		{
			returnValue = method == "True" ? true : method == "False" ? false : (object)method;
			return Result.Success;
		}
	}

	/// <summary>Inspections on a license, their details and logs, code violations, attachments, and periodic inspections.</summary>
	public class InspectionTests : ServerTest
	{
		/// <summary>
		/// Effective and expire bounds wide enough that types and setups given them are in effect
		/// whenever the tests run.
		/// </summary>
		private static readonly DateTime Past = new DateTime(2000, 1, 1), Future = new DateTime(2099, 12, 31);

		/// <summary>
		/// The license every test works on. xUnit creates a new instance of the class for each
		/// test, so each test gets its own license from the fixture.
		/// </summary>
		private readonly ITradeLicense m_License;

		public InspectionTests()
		{
			m_License = Fixtures.AddLicense(User);
		}

		/// <summary>
		/// Puts the result's text into the assertion message, so the errors of a failing step
		/// appear in the test output.
		/// </summary>
		private static void Ok(Result r) { Assert.True(r.IsSuccess, r.ToString()); }

		/// <summary>
		/// Creates a component from its full moniker for the test user and casts it to T; the cast
		/// throws if that component does not implement T.
		/// </summary>
		private T Module<T>(string moniker) where T : class
		{
			return (T)ServerApplication.NewComponent(moniker, null, User);
		}

		/// <summary>
		/// Stores a handler pointing at InspectionFormula with the answer as its method name, then
		/// returns it so tests can assign it to the formula properties of types, detail types and
		/// setups.
		/// </summary>
		private IEventHandler Formula(string answer)
		{
			Welririx.Core.EventHandler f = new Welririx.Core.EventHandler { UserInfo = User };
			f.ClassName = typeof(InspectionFormula).FullName;
			f.MethodName = answer;
			Ok(f.Add());
			return f;
		}

		private IEmployee AddEmployee(string id)
		{
			IEmployee e = Module<IEmployee>("Welririx.Resources.Employee");
			e.EmployeeID = id;
			Ok(e.Add());
			return e;
		}

		/// <summary>
		/// Adds any simple code component (status, violation, time preference, result, group) with
		/// a description built from the code, e.g. "EXITS" gets "EXITS description". The final cast
		/// fails unless the moniker's component implements T.
		/// </summary>
		private T AddCode<T>(string name, string code) where T : class
		{
			IComponentCode c = New<IComponentCode>(name);
			c.Code = code;
			c.Description = code + " description";
			Ok(c.Add());
			return (T)c;
		}

		/// <summary>
		/// The type belongs to the fixture license's type and runs from Past to Future, so
		/// inspections of it can be added to the license.
		/// </summary>
		private IInspectionType AddType(string code)
		{
			IInspectionType t = New<IInspectionType>("InspectionType");
			t.Code = code;
			t.Description = code + " inspection";
			t.LicenseType = m_License.LicenseType;
			t.EffectiveDate = Past;
			t.ExpireDate = Future;
			Ok(t.Add());
			return t;
		}

		/// <summary>
		/// Detail types of an inspection type become details of the inspections of that type added
		/// afterwards, as the first and last tests assert.
		/// </summary>
		private IInspectionDetailType AddDetailType(IInspectionType type, string description)
		{
			IInspectionDetailType d = New<IInspectionDetailType>("InspectionDetailType");
			d.InspectionType = type;
			d.Description = description;
			Ok(d.Add());
			return d;
		}

		/// <summary>Inspections of the type at the area (their location) go to a new inspector, through the group AREAS.</summary>
		private IEmployee AssignInspector(IInspectionType type, string area, string inspectorID)
		{
			// The type's assignment group formula answers "AREAS", which is the name of the group
			// created below, so inspections of this type are routed through that group.
			type.AssignmentGroupFormula = Formula("AREAS");
			Ok(type.Update());
			ITradeInspectionAssignmentGroup g = New<ITradeInspectionAssignmentGroup>("TradeInspectionAssignmentGroup");
			g.AssignmentGroup = "AREAS";
			g.ObjectModel = typeof(TradeLicense).FullName;
			// The group compares the area of each assignment with the inspection's Location, so an
			// inspection at the given area goes to the inspector below.
			g.Property = "Inspections.Location";
			Ok(g.Add());
			IEmployee inspector = AddEmployee(inspectorID);
			ITradeInspectionAssignment a = New<ITradeInspectionAssignment>("TradeInspectionAssignment");
			a.InspectionType = type;
			a.LicenseType = m_License.LicenseType;
			a.AssignmentGroup = g;
			a.Inspector = inspector;
			a.AssignmentArea = area;
			// The assignment joins inspection type, license type, group, area and inspector; the
			// first test shows a later inspection at NORTH coming back assigned to BOB.
			Ok(a.AddInspectionAssignment());
			return inspector;
		}

		/// <summary>
		/// Builds an inspection without storing it; callers choose the license method that adds it,
		/// including the no-next-state path and a path expected to fail.
		/// </summary>
		private IInspection NewInspection(IInspectionType type, string location)
		{
			IInspection i = New<IInspection>("Inspection");
			i.InspectionType = type;
			i.Location = location;
			return i;
		}

		private IInspection AddInspection(IInspectionType type, string location)
		{
			IInspection i = NewInspection(type, location);
			Ok(m_License.AddInspection(i));
			return i;
		}

		/// <summary>
		/// Loads a fresh object by key, so assertions see the stored row rather than the caller's
		/// copy, which may not reflect changes made by the server.
		/// </summary>
		private IInspection Load(int key)
		{
			IInspection i = New<IInspection>("Inspection");
			i.InspectionKey = key;
			Ok(i.LoadByKey());
			return i;
		}

		/// <summary>
		/// Reloads the fixture license by key so its collections, such as Inspections and
		/// PeriodicInspections, come from stored rows; m_License itself is not refreshed by later
		/// operations.
		/// </summary>
		private ITradeLicense License()
		{
			ITradeLicense l = New<ITradeLicense>("TradeLicense");
			l.TradeLicenseKey = m_License.TradeLicenseKey;
			Ok(l.LoadByKey());
			return l;
		}

		/// <summary>
		/// Adds a result code with its action. When a compliance status code is given, that status
		/// is created first and set as the status violations receive automatically, which the pass
		/// step of the re-inspection test checks.
		/// </summary>
		private IInspectionResult AddResult(string code, TradeInspectionResultAction action, string complianceStatus = null)
		{
			IInspectionResult r = New<IInspectionResult>("InspectionResult");
			r.Code = code;
			r.Description = code + " result";
			r.ResultAction = action;
			// The status is added before the result so the result can be stored with a reference
			// to it.
			if (complianceStatus != null) r.AutoComplianceCodeViolationStatus = AddCode<ICodeViolationStatus>("CodeViolationStatus", complianceStatus);
			Ok(r.Add());
			return r;
		}

		private IInspectionCodeViolation AddViolation(IInspection inspection, ICodeViolation code, string location)
		{
			IInspectionCodeViolation v = New<IInspectionCodeViolation>("InspectionCodeViolation");
			v.CodeViolation = code;
			v.Location = location;
			// The violation time is fixed; no test asserts on it.
			v.ViolationDateTime = new DateTime(2024, 3, 1);
			Ok(inspection.AddInspectionCodeViolation(v));
			return v;
		}

		/// <summary>
		/// Filters by the inspection's key and loads stored violations, independent of the state of
		/// the inspection object passed in.
		/// </summary>
		private IInspectionCodeViolationCollection Violations(IInspection inspection)
		{
			IInspectionCodeViolationCollection c = New<IInspectionCodeViolationCollection>("InspectionCodeViolationCollection");
			c.Inspection = inspection.InspectionKey;
			Ok(c.Load());
			return c;
		}

		/// <summary>
		/// Two rows are written: the attachment itself, then the link tying it to the inspection.
		/// The returned link is what the attachment test deletes.
		/// </summary>
		private IInspectionAttachment Attach(IInspection inspection, string file)
		{
			Attachment a = new Attachment { UserInfo = User, FileName = file };
			Ok(a.Add());
			IInspectionAttachment link = New<IInspectionAttachment>("InspectionAttachment");
			link.Inspection = inspection;
			link.Attachment = a;
			Ok(link.Add());
			return link;
		}

		private IInspectionAttachmentCollection Attachments(int inspectionKey)
		{
			IInspectionAttachmentCollection c = New<IInspectionAttachmentCollection>("InspectionAttachmentCollection");
			c.Inspection = inspectionKey;
			// The load result is not asserted, because an inspection with no attachments is
			// expected to load empty and callers then check for a count of 0.
			c.Load();
			return c;
		}

		/// <summary>A fee type of the license's type, 25 a unit, on a library fee type.</summary>
		private IFeeType AddFeeType(string code)
		{
			// The library fee belongs to the trade license product family and the regular class.
			Welririx.SELTAVO.IFeeType lib = Module<Welririx.SELTAVO.IFeeType>("Welririx.SELTAVO.FeeType");
			lib.FeeCode = code;
			lib.FeeDescription = code + " fee";
			lib.SELTAVOProductFamily = SELTAVOProductFamily.TradeLicense;
			lib.FeeClass = ApplicationFeeType.Regular;
			Ok(lib.Add());
			// A version effective ten days back, valued 25 for a quantity of 1, puts the library
			// fee in effect today.
			IFeeTypeVersion v = Module<IFeeTypeVersion>("Welririx.SELTAVO.FeeTypeVersion");
			v.FeeType = lib;
			v.EffectiveDate = DateTime.Today.AddDays(-10);
			v.Value = 25;
			v.Quantity = 1;
			Ok(v.Add());
			// The license-type fee type wraps the library fee; its key is what Fees matches
			// charged fees against.
			IFeeType t = New<IFeeType>("FeeType");
			t.LicenseType = m_License.LicenseType;
			t.FeeLibraryType = lib;
			Ok(t.Add());
			return t;
		}

		/// <summary>The stored fees of the license's application of the fee type.</summary>
		private int Fees(IFeeType type)
		{
			// Only the application key is set, so the fees counted come from the stored
			// application and not from objects held in m_License.
			IApplication app = Module<IApplication>("Welririx.SELTAVO.Application");
			app.ApplicationKey = m_License.Application.ApplicationKey;
			int n = 0;
			// Counts the fees whose type key matches, e.g. two generated periodic inspections
			// charged the re-inspection fee give 2.
			foreach (IFee f in app.Fees) if (f.FeeType == type.FeeTypeKey) n++;
			return n;
		}

		/// <summary>A setup of the license's process state: a daily inspection of the type.</summary>
		private IPeriodicInspectionScheduleSetup AddSetup(IInspectionType type, bool addAsHold)
		{
			// A daily schedule with an interval of 1; the generation test traces it as one
			// inspection a day starting tomorrow.
			ITimeSchedule daily = Module<ITimeSchedule>("Welririx.Resources.TimeSchedule");
			daily.Frequency = TimeScheduleFrequency.Daily;
			daily.Interval = 1;
			Ok(daily.Add());
			IPeriodicInspectionScheduleSetup s = New<IPeriodicInspectionScheduleSetup>("PeriodicInspectionScheduleSetup");
			s.LicenseType = m_License.LicenseType;
			// The setup is tied to the license's current process state, whose code AddSchedules
			// passes when it builds the schedules.
			s.AddOnProcessState = m_License.ProcessState;
			s.InspectionType = type;
			s.TimeSchedule = daily;
			// With addAsHold true, the schedule built from this setup starts on hold and
			// generation skips it until a prepare run clears the flag.
			s.AddAsHold = addAsHold;
			s.EffectiveDate = Past;
			Ok(s.Add());
			return s;
		}

		/// <summary>Makes the license's schedules from its process state's setups and saves them with the license.</summary>
		private void AddSchedules()
		{
			// Builds schedules only from setups of the named process state and puts them into the
			// license's PeriodicInspections.
			Ok(m_License.AddProcessStatePeriodicInspectionSchedules(m_License.ProcessState.Code));
			// Recursive processing makes the license's Update also save the schedules just placed
			// in its collection.
			m_License.ProcessCollectionsRecursively = true;
			Ok(m_License.Update());
		}

		private static string Xml(object config)
		{
			// XmlSerializer of the runtime type, so any batch configuration class can be passed as
			// object.
			StringWriter w = new StringWriter();
			new XmlSerializer(config.GetType()).Serialize(w, config);
			return w.ToString();
		}

		private Result RunTask(TradeLicenseTaskType type, object config)
		{
			IWelririxBatchTask run;
			// The task type is passed as its enum's integer in string form, alongside the XML
			// configuration. NewTaskRun must succeed before the run is handed to Run.
			Ok(TaskRunner.NewTaskRun(((int)type).ToString(), Xml(config), User, out run));
			// The run's result is returned unasserted so callers can check it or wrap it in Ok.
			return TaskRunner.Run(typeof(TradeLicense).FullName, run);
		}

		private Result Generate(int days)
		{
			// Generation over the given number of days, committing every 10 records; with the
			// daily setup, Generate(3) yields two inspections.
			return RunTask(TradeLicenseTaskType.PeriodicGeneration, new PeriodicLicenseBatchConfig { nNumOfDays = days, nNumOfRecsToCommit = 10 });
		}

		#region Inspections, code violations, attachments and periodic inspections

		[Fact]
		public void InspectionsAreAddedNumberedAssignedAndGivenTheirDetails()
		{
			// A second type with no inspections of its own; the numbers asserted below count FIRE
			// inspections only.
			AddType("SMOKE");
			IInspectionType fire = AddType("FIRE");
			AssignInspector(fire, "NORTH", "BOB");
			AddDetailType(fire, "Exits");

			IInspection first = AddInspection(fire, "NORTH");
			IInspection second = NewInspection(fire, "NORTH");
			// The second inspection is added through the no-next-state path and is still assigned
			// to the area's inspector.
			Ok(m_License.AddInspectionWithNoNextState(second));

			// Reloading shows numbering by type (1 then 2) and that only the later inspection
			// stays relevant after it is added.
			IInspection a = Load(first.InspectionKey), b = Load(second.InspectionKey);
			Assert.Equal("BOB", b.AssignedTo.EmployeeID);
			Assert.True(b.IsAssigned);
			Assert.Equal(1, a.InspectionTypeNumber);
			Assert.Equal(2, b.InspectionTypeNumber);
			Assert.False(a.IsRelevantInspection);
			Assert.True(b.IsRelevantInspection);
			Assert.Equal(1, b.InspectionDetails.Count);
			IInspectionDetail detail = (IInspectionDetail)b.InspectionDetails[0];
			Assert.Equal("Exits", detail.InspectionDetailType.Description);
			// Adding the inspection already wrote one log row for its single detail.
			Assert.Equal(1, detail.FK_TRADEINSPDETAILLOG_DTLKEY.Count);

			ITradeLicense license = License();
			IInspection relevant;
			// The lookups are given "north" and "North" while the stored location is "NORTH" and
			// still succeed; after two inspections the next type number is 3.
			Ok(license.GetRelevantInspection("north", fire.InspectionTypeKey, out relevant));
			Assert.Equal(second.InspectionKey, relevant.InspectionKey);
			short next;
			Ok(license.GetNextInspectionTypeNumber("North", fire.InspectionTypeKey, out next));
			Assert.Equal(3, next);

			// The form by type code: a computer-generated inspection, put unsaved into the license's collection.
			Ok(license.AddInspection("FIRE"));
			// The collection now holds the two stored inspections plus the new one, placed at
			// index 2.
			Assert.Equal(3, license.Inspections.Count);
			IInspection generated = (IInspection)license.Inspections[2];
			Assert.True(generated.IsComputerGenerated);
			Assert.Equal(fire.InspectionTypeKey, generated.InspectionType.InspectionTypeKey);
			// A key of 1 or less confirms no row was written for the generated inspection.
			Assert.True(generated.InspectionKey <= 1);
		}

		[Fact]
		public void AnInspectionIsScheduledAssignedAndWorked()
		{
			IInspectionType fire = AddType("FIRE");
			IInspection i = AddInspection(fire, "NORTH");
			IEmployee ann = AddEmployee("ANN");
			DateTime when = new DateTime(2030, 5, 1, 9, 0, 0);

			// Each of these calls stores its own change; the single reload below reads all of them
			// back.
			Ok(i.ScheduleInspection(when));
			Ok(i.AssignInspector(ann));
			Ok(i.SetCallDate(new DateTime(2030, 4, 20)));
			Ok(i.SetTimePreference(AddCode<ITimePreference>("TimePreference", "AM")));
			Ok(i.SetComments("Back door"));
			Ok(i.SetInspectionMobile(ann));
			Ok(i.CheckScheduleCondition());

			IInspection s = Load(i.InspectionKey);
			Assert.True(s.IsScheduled);
			Assert.Equal(when, s.ScheduledDateTime);
			// Scheduling and taking the call record the acting user, matched by employee ID to the
			// user name, as ScheduledBy and TakenBy.
			Assert.Equal(User.UserName, s.ScheduledBy.EmployeeID);
			Assert.Equal("ANN", s.AssignedTo.EmployeeID);
			Assert.True(s.IsAssigned);
			Assert.Equal(new DateTime(2030, 4, 20), s.CallDateTime);
			Assert.Equal(User.UserName, s.TakenBy.EmployeeID);
			Assert.Equal("AM", s.TimePreference.Code);
			Assert.Equal("Back door", s.Comments);
			Assert.True(s.IsMobile);
			Assert.Equal("ANN", s.MobileEmployee.EmployeeID);

			// Clearing mobile status leaves a blank employee ID, hence Trim, and resets the mobile
			// time to DateTime.MinValue.
			Ok(s.SetInspectionNotMobile());
			IInspection back = Load(i.InspectionKey);
			Assert.False(back.IsMobile);
			Assert.Equal("", back.MobileEmployee.EmployeeID.Trim());
			Assert.Equal(DateTime.MinValue, back.MobileDateTime);
		}

		[Fact]
		public void AFailedResultBringsAReInspectionThatTakesTheOpenViolations()
		{
			IInspectionType fire = AddType("FIRE");
			IInspectionResult fail = AddResult("FAIL", TradeInspectionResultAction.Reinspect);
			// The "Transfer" status is added before any result is recorded; the failing result
			// moves the violations to this status.
			AddCode<ICodeViolationStatus>("CodeViolationStatus", "Transfer");
			ICodeViolation exits = AddCode<ICodeViolation>("CodeViolation", "EXITS");
			ICodeViolation smoke = AddCode<ICodeViolation>("CodeViolation", "SMOKE");
			IInspection i = AddInspection(fire, "NORTH");
			AddViolation(i, exits, "Hall");
			AddViolation(i, smoke, "Kitchen");
			// GetOpenCodeViolationCount returns an unsigned count, hence the u suffix.
			Assert.Equal(2u, Load(i.InspectionKey).GetOpenCodeViolationCount());

			i = Load(i.InspectionKey);
			i.InspectionResult = fail;
			i.CompletedDateTime = new DateTime(2024, 3, 2);
			// Recording the Reinspect result also adds a generated re-inspection, numbered 2,
			// which becomes the relevant inspection, and records the user as ResultBy on the
			// original.
			Ok(i.RecordInspectionResult());

			Assert.Equal(2, Violations(i).Count);
			foreach (IInspectionCodeViolation v in Violations(i)) Assert.Equal("Transfer", v.ViolationStatus.Code);
			ITradeLicense license = License();
			Assert.Equal(2, license.Inspections.Count);
			IInspection re = null;
			// The license holds exactly two inspections, so the one whose key differs from the
			// original is the re-inspection.
			foreach (IInspection x in license.Inspections) if (x.InspectionKey != i.InspectionKey) re = x;
			Assert.True(re.IsGeneratedBasedOnResult);
			Assert.True(re.IsRelevantInspection);
			Assert.Equal(2, re.InspectionTypeNumber);
			Assert.False(Load(i.InspectionKey).IsRelevantInspection);
			// The re-inspection carries both open violations, while the original keeps its two
			// rows, now with the Transfer status.
			Assert.Equal(2u, re.GetOpenCodeViolationCount());
			Assert.Equal(User.UserName, Load(i.InspectionKey).ResultBy.EmployeeID);

			// Passing the re-inspection closes its violations with the result's compliance status.
			IInspectionResult pass = AddResult("PASS", TradeInspectionResultAction.Comply, "CLOSED");
			re = Load(re.InspectionKey);
			re.InspectionResult = pass;
			// The code passed must match the assigned result's code, as the rule test further down
			// shows; here both are PASS.
			Ok(re.RecordInspectionResult("PASS"));
			// The Comply action closes both violations with the CLOSED status set on the result,
			// leaving the rows in place with no open count.
			Assert.Equal(0u, Load(re.InspectionKey).GetOpenCodeViolationCount());
			Assert.Equal(2, Violations(re).Count);
			foreach (IInspectionCodeViolation v in Violations(re)) Assert.Equal("CLOSED", v.ViolationStatus.Code);
		}

		[Fact]
		public void TheTypesFormulasChargeTheMaximumAndReInspectionFees()
		{
			IInspectionType fire = AddType("FIRE");
			IFeeType max = AddFeeType("MAXINSP"), reinsp = AddFeeType("REINSP");
			// Both formulas answer true, so both fees apply to inspections of this type.
			fire.MaximumInspectionFormula = Formula("True");
			fire.MaximumInspectionFee = max;
			fire.ReInspectionFeeFormula = Formula("True");
			fire.ReInspectionFee = reinsp;
			Ok(fire.Update());

			IInspection i = AddInspection(fire, "NORTH");
			i.InspectionResult = AddResult("FAIL", TradeInspectionResultAction.Reinspect);
			// Recording the failing result charges the maximum-inspection fee once, counted on the
			// license's application.
			Ok(i.RecordInspectionResult());
			Assert.Equal(1, Fees(max));

			// Each generated periodic inspection is charged the re-inspection fee.
			AddSetup(fire, false);
			AddSchedules();
			Ok(Generate(3));
			// Three days from a daily schedule starting tomorrow give two inspections, each
			// charged once: 2.
			Assert.Equal(2, Fees(reinsp));
		}

		[Fact]
		public void CodeViolationsAreAddedUpdatedAndClosed()
		{
			IInspection i = AddInspection(AddType("FIRE"), "NORTH");
			ICodeViolation exits = AddCode<ICodeViolation>("CodeViolation", "EXITS");
			IInspectionCodeViolation v = AddViolation(i, exits, "Hall");
			v.Comments = "Blocked";
			// The comment change made on the returned violation object is saved through the
			// inspection, as the reload by Violations shows.
			Ok(i.UpdateInspectionCodeViolation(v));
			Assert.Equal("Blocked", ((IInspectionCodeViolation)Violations(i)[0]).Comments);

			AddCode<ICodeViolationStatus>("CodeViolationStatus", "FIXED");
			i = Load(i.InspectionKey);
			// Every open violation takes the named status and the given status time; the FIXED
			// status is added first.
			Ok(i.CloseAllOpenCodeViolations("FIXED", new DateTime(2024, 4, 1)));
			IInspectionCodeViolation closed = (IInspectionCodeViolation)Violations(i)[0];
			Assert.Equal("FIXED", closed.ViolationStatus.Code);
			Assert.Equal(new DateTime(2024, 4, 1), closed.StatusDateTime);
			Assert.Equal(0u, Load(i.InspectionKey).GetOpenCodeViolationCount());
		}

		[Fact]
		public void AnInspectionsAttachmentsAreAddedLoadedAndDeleted()
		{
			IInspection i = AddInspection(AddType("FIRE"), "NORTH");
			IInspectionAttachment link = Attach(i, "plan.pdf");
			Attach(i, "photo.jpg");

			IInspectionAttachmentCollection loaded = Attachments(i.InspectionKey);
			Assert.Equal(2, loaded.Count);
			// The assertion relies on the first-added attachment loading first.
			Assert.Equal("plan.pdf", ((IInspectionAttachment)loaded[0]).Attachment.FileName);

			// Deleting the link removes the attachment from the inspection's loaded collection,
			// leaving one.
			Ok(link.Delete());
			Assert.Equal(1, Attachments(i.InspectionKey).Count);
		}

		/// <summary>The code violations, details and detail logs whose inspection or detail is no longer stored.</summary>
		private static long RowsLeftOfDeletedInspections()
		{
			// Schema prefix of the three tables queried below.
			const string t = "SELTAVO_TradeLicense.";
			// Sums three orphan counts in one scalar query: violation rows and detail rows whose
			// inspection key no longer exists, and detail log rows whose detail key no longer
			// exists. A total of 0 means the deletions removed every dependent row.
			return Convert.ToInt64(DataProvider.ExecuteScalar(
				"SELECT (SELECT COUNT(*) FROM " + t + "TRADEFAILED WHERE APTRADEINSPKEY NOT IN (SELECT APTRADEINSPKEY FROM " + t + "TRADEINSP))"
				+ " + (SELECT COUNT(*) FROM " + t + "TRADEINSPDETAIL WHERE APTRADEINSPKEY NOT IN (SELECT APTRADEINSPKEY FROM " + t + "TRADEINSP))"
				+ " + (SELECT COUNT(*) FROM " + t + "TRADEINSPDETAILLOG WHERE APPROJINSPDTLKEY NOT IN (SELECT APTRADEINSPDTLKEY FROM " + t + "TRADEINSPDETAIL))"));
		}

		[Fact]
		public void InspectionsAreDeletedWithTheirAttachments()
		{
			IInspectionType fire = AddType("FIRE");
			AddDetailType(fire, "Exits");
			ICodeViolation exits = AddCode<ICodeViolation>("CodeViolation", "EXITS");
			IInspection a = AddInspection(fire, "NORTH");
			IInspection b = AddInspection(fire, "NORTH");
			Attach(b, "plan.pdf");
			AddViolation(b, exits, "Hall");

			// Deleting through a freshly loaded license and inspection removes the inspection, its
			// attachment links and its violation, detail and log rows.
			Ok(License().DeleteInspection(Load(b.InspectionKey)));
			IInspection gone = New<IInspection>("Inspection");
			gone.InspectionKey = b.InspectionKey;
			// A load that answers IsNoDataFound shows the inspection row is gone.
			Assert.True(gone.LoadByKey().IsNoDataFound);
			Assert.Equal(0, Attachments(b.InspectionKey).Count);
			Assert.Equal(0, RowsLeftOfDeletedInspections());
			// The remaining inspection becomes the relevant one again once the later one is
			// deleted.
			Assert.True(Load(a.InspectionKey).IsRelevantInspection);

			AddViolation(AddInspection(fire, "SOUTH"), exits, "Hall");
			// DeleteInspections removes every inspection of the license, including the SOUTH one
			// with a violation, again without orphan rows.
			Ok(License().DeleteInspections());
			Assert.Equal(0, License().Inspections.Count);
			Assert.Equal(0, RowsLeftOfDeletedInspections());
		}

		[Fact]
		public void PeriodicInspectionsAreScheduledAndGenerated()
		{
			IInspectionType fire = AddType("FIRE");
			AddSetup(fire, false);
			AddSchedules();

			IPeriodicInspectionSchedule schedule = (IPeriodicInspectionSchedule)License().PeriodicInspections[0];
			Assert.Equal(fire.InspectionTypeKey, schedule.InspectionType.InspectionTypeKey);
			Assert.False(schedule.IsHold);
			// A new schedule's next run lies after now, so nothing is due before generation.
			Assert.True(schedule.NextScheduled > DateTime.Now);

			// Daily from tomorrow, within three days: tomorrow and the day after.
			Ok(Generate(3));
			ITradeLicense license = License();
			Assert.Equal(2, license.Inspections.Count);
			foreach (IInspection i in license.Inspections)
			{
				Assert.True(i.IsComputerGenerated);
				Assert.True(i.IsScheduled);
				// Each generated inspection is scheduled after now and before the start of the
				// fourth day from today.
				Assert.True(i.ScheduledDateTime > DateTime.Now && i.ScheduledDateTime < DateTime.Today.AddDays(4));
			}
			IPeriodicInspectionGenerationCollection runs = New<IPeriodicInspectionGenerationCollection>("PeriodicInspectionGenerationCollection");
			// The generation run is logged with a count of two inspections and one generated
			// detail for each.
			Ok(runs.Load());
			IPeriodicInspectionGeneration run = (IPeriodicInspectionGeneration)runs[0];
			Assert.Equal(2, run.NumberOfInspection);
			Assert.Equal(2, run.GeneratedPeriodicDetails.Count);
			IPeriodicInspectionSchedule after = (IPeriodicInspectionSchedule)License().PeriodicInspections[0];
			// The schedule advances past the window: its next run is after today plus three days,
			// and LastInspection is set above 1.
			Assert.True(after.NextScheduled > DateTime.Today.AddDays(3));
			Assert.True(after.LastInspection > 1);
		}

		#endregion

		#region Rules and error paths

		[Fact]
		public void AHeldScheduleIsGeneratedOnlyOnceItIsPrepared()
		{
			AddSetup(AddType("FIRE"), true);
			AddSchedules();
			// The setup's hold flag passes to the schedule built from it.
			Assert.True(((IPeriodicInspectionSchedule)License().PeriodicInspections[0]).IsHold);

			Ok(Generate(3));
			// A held schedule generates nothing.
			Assert.Equal(0, License().Inspections.Count);

			// The prepare task clears the hold; the next generation then makes the usual two
			// inspections.
			Ok(RunTask(TradeLicenseTaskType.PreparePeriodicSchedules, new PreparePeriodicLicenseBatchConfig { nNumOfRecsToCommit = 10 }));
			Assert.False(((IPeriodicInspectionSchedule)License().PeriodicInspections[0]).IsHold);
			Ok(Generate(3));
			Assert.Equal(2, License().Inspections.Count);

			// A setup already on the license is not added twice.
			Ok(License().AddProcessStatePeriodicInspectionSchedules(m_License.ProcessState.Code));
			// The license keeps a single schedule after the repeated call.
			Assert.Equal(1, License().PeriodicInspections.Count);
		}

		[Fact]
		public void AStopRequestHaltsThePeriodicGeneration()
		{
			AddSetup(AddType("FIRE"), false);
			AddSchedules();
			IWelririxBatchTask run;
			Ok(TaskRunner.NewTaskRun(((int)TradeLicenseTaskType.PeriodicGeneration).ToString(), Xml(new PeriodicLicenseBatchConfig { nNumOfDays = 3, nNumOfRecsToCommit = 10 }), User, out run));
			// The run is marked as stop-requested before Run, so the run still succeeds but
			// generates no inspections.
			run.Status = BatchTaskStatus.StopRequested;

			Ok(TaskRunner.Run(typeof(TradeLicense).FullName, run));

			Assert.Equal(0, License().Inspections.Count);
		}

		[Fact]
		public void AnInspectionOfAnotherLicenseTypeIsRefused()
		{
			// A second license type owns the foreign inspection type.
			ILicenseType other = New<ILicenseType>("LicenseType");
			other.LicenseType = "OTHER";
			other.Description = "Other licence";
			Ok(other.Add());
			IInspectionType foreign = New<IInspectionType>("InspectionType");
			foreign.Code = "FOREIGN";
			foreign.Description = "Foreign inspection";
			foreign.LicenseType = other;
			Ok(foreign.Add());

			// The add is refused and the reloaded license has no inspections.
			Result r = m_License.AddInspection(NewInspection(foreign, "NORTH"));
			Assert.False(r.IsSuccess);
			ITradeLicense license = License();
			Assert.Equal(0, license.Inspections.Count);
		}

		[Fact]
		public void TheScheduleConditionCanBlockScheduling()
		{
			IInspectionType fire = AddType("FIRE");
			IInspection i = AddInspection(fire, "NORTH");
			// The condition is changed after the inspection exists and checked on a reloaded copy;
			// the False formula blocks it, and the first result entry carries the asserted code.
			fire.ScheduleConditionFormula = Formula("False");
			Ok(fire.Update());
			Result blocked = Load(i.InspectionKey).CheckScheduleCondition();
			Assert.Equal(4748992L, blocked[0].Code);

			// A re-inspection asked for a blocked date is still added, unscheduled, and the block is reported.
			IInspectionResult fail = AddResult("FAIL", TradeInspectionResultAction.Reinspect);
			IInspection src = Load(i.InspectionKey);
			src.InspectionResult = fail;
			// The source inspection is saved with the failing result before the re-inspection is
			// requested from it.
			Ok(src.Update());
			IInspection re = New<IInspection>("Inspection");
			re.ScheduledDateTime = new DateTime(2030, 1, 1);
			Result r = re.AddReInspection(License(), Load(i.InspectionKey));
			Assert.Equal(4748992L, r[0].Code);
			// A key above 1 shows the re-inspection row was stored even though the block was
			// reported.
			Assert.True(re.InspectionKey > 1);
			Assert.False(Load(re.InspectionKey).IsScheduled);

			// Switching the formula to True makes the same check succeed.
			fire.ScheduleConditionFormula = Formula("True");
			Ok(fire.Update());
			Ok(Load(i.InspectionKey).CheckScheduleCondition());
		}

		[Fact]
		public void AResultIsRecordedOnlyWhenItsActionIsSatisfied()
		{
			IInspectionType fire = AddType("FIRE");
			IInspection i = AddInspection(fire, "NORTH");
			AddViolation(i, AddCode<ICodeViolation>("CodeViolation", "EXITS"), "Hall");

			i = Load(i.InspectionKey);
			i.InspectionResult = AddResult("FAIL", TradeInspectionResultAction.Reinspect);
			// With a FAIL result assigned, recording under the code PASS is refused, while
			// recording under FAIL succeeds.
			Assert.Equal(4748994L, i.RecordInspectionResult("PASS")[0].Code);
			Ok(i.RecordInspectionResult("FAIL"));

			i = Load(i.InspectionKey);
			i.InspectionResult = AddResult("OK", TradeInspectionResultAction.Comply);
			// The Comply result is refused here, where a violation is still open, with a different
			// code, and the open count stays at 1.
			Assert.Equal(4748993L, i.RecordInspectionResult("OK")[0].Code);
			Assert.Equal(1u, Load(i.InspectionKey).GetOpenCodeViolationCount());

			i.CompletedDateTime = new DateTime(2024, 1, 1);
			i.StartDateTime = new DateTime(2024, 1, 2);
			// A completion time before the start time fails validation with its own code.
			Assert.Equal(4748998L, i.DataValidation()[0].Code);
		}

		[Fact]
		public void AViolationIsUniqueByLocationAndCode()
		{
			IInspection i = AddInspection(AddType("FIRE"), "NORTH");
			ICodeViolation exits = AddCode<ICodeViolation>("CodeViolation", "EXITS");
			AddViolation(i, exits, "Hall");
			i = Load(i.InspectionKey);

			IInspectionCodeViolation same = New<IInspectionCodeViolation>("InspectionCodeViolation");
			same.CodeViolation = exits;
			same.Location = "Hall";
			// The same code at the same location is not unique, while a different location is.
			Assert.False(i.CheckForUniqueLocationAndCode(same));
			same.Location = "Kitchen";
			Assert.True(i.CheckForUniqueLocationAndCode(same));
			// The stored violation checked against its own inspection counts as unique, so an
			// existing row does not clash with itself.
			Assert.True(i.CheckForUniqueLocationAndCode((IInspectionCodeViolation)Violations(i)[0]));
		}

		[Fact]
		public void OnlyDetailTypesInEffectAndAllowedByTheirFormulaAreAdded()
		{
			IInspectionType fire = AddType("FIRE");
			AddDetailType(fire, "Exits");
			IInspectionDetailType expired = AddDetailType(fire, "Old");
			// Expiring the detail type at Past takes it out of effect.
			expired.ExpireDate = Past;
			Ok(expired.Update());
			IInspectionDetailType vetoed = AddDetailType(fire, "Vetoed");
			// A False add-on formula keeps this detail type off new inspections, leaving only
			// Exits.
			vetoed.AddOnConditionFormula = Formula("False");
			Ok(vetoed.Update());

			IInspection i = AddInspection(fire, "NORTH");
			IInspectionDetailCollection details = Load(i.InspectionKey).InspectionDetails;
			Assert.Equal(1, details.Count);

			// Each change of a detail is logged.
			IInspectionDetail d = (IInspectionDetail)details[0];
			d.Comments = "Checked";
			Ok(d.Update());
			IInspectionDetailLogCollection logs = New<IInspectionDetailLogCollection>("InspectionDetailLogCollection");
			logs.InspectionDetail = d.InspectionDetailKey;
			Ok(logs.Load());
			// Adding the inspection wrote the first log row and the update the second, with the
			// user as modifier.
			Assert.Equal(2, logs.Count);
			Assert.Equal(User.UserName, ((IInspectionDetailLog)logs[1]).DetailLastModifiedBy);
		}

		#endregion
	}
}
