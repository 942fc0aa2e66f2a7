/*
 * Drives trade license reviews end to end through the server test base. Each test builds review
 * types, detail types, results, problems and attachments on one license created for the test
 * instance, then reloads rows to check what was stored. The helpers wrap each add in an assertion,
 * so a failed setup stops the test with the result text. Reviewer assignment goes through a
 * formula class that names the group, a group row keyed by that name, and an assignment row
 * matching type, license class and area. The tests cover numbering and relevance per review type,
 * due dates, result actions that close or move open problems, and deletion cascades.
 */
using System;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Resources;
using Xunit;

namespace Welririx.SELTAVO.TradeLicense.Tests
{
	/// <summary>The assignment-group formula of a review type: names the group of the reviewer assignments.</summary>
	public class ReviewGroupFormula : IFormula
	{
		/// <summary>
		/// Ignores its arguments and always yields the group name that AssignReviewer stores, so
		/// the formula's value and the group row match.
		/// </summary>
		public Result Execute(string method, IAccessUser user, out object returnValue, params object[] args)
		{
			returnValue = "REVIEWERS";
			return Result.Success;
		}
	}

	/// <summary>An add-on condition that does not hold.</summary>
	public class NoFormula : IFormula
	{
		public Result Execute(string method, IAccessUser user, out object returnValue, params object[] args)
		{
			// Yielding false as the value makes an add-on condition using this formula not hold;
			// the detail-type test expects the detail type using it to give no detail.
			returnValue = false;
			return Result.Success;
		}
	}

	/// <summary>Reviews on a license, their details and logs, problems and resolutions, results, attachments.</summary>
	public class ReviewTests : ServerTest
	{
		/// <summary>
		/// A fixed date before every test, used as the effective date so that new review types are
		/// in force.
		/// </summary>
		private static readonly DateTime Past = new DateTime(2000, 1, 1);

		/// <summary>
		/// A fresh license for each test, since xUnit builds a new instance of the class for each
		/// fact; every helper and reload works with its key.
		/// </summary>
		private readonly ITradeLicense m_License;

		public ReviewTests()
		{
			m_License = Fixtures.AddLicense(User);
		}

		/// <summary>
		/// Asserts success and puts the result's text in the failure message.
		/// </summary>
		private static void Ok(Result r) { Assert.True(r.IsSuccess, r.ToString()); }

		private IEmployee AddEmployee(string id)
		{
			IEmployee e = Fixtures.New<IEmployee>(User, "Welririx.Resources.Employee");
			e.EmployeeID = id;
			Ok(e.Add());
			return e;
		}

		/// <summary>
		/// Adds an entry to any code table by component name and casts it to the interface the
		/// caller needs; the description is derived, so code V1 gives "V1 description".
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
		/// Review types share the license's type and the past effective date; a dueByDays of 0 is
		/// used for types without a due date, and workDays selects work-day counting.
		/// </summary>
		private IReviewType AddReviewType(string code, int dueByDays = 0, bool workDays = false)
		{
			IReviewType t = New<IReviewType>("ReviewType");
			t.Code = code;
			t.Description = code + " review";
			t.LicenseType = m_License.LicenseType;
			t.EffectiveDate = Past;
			t.DueByDays = dueByDays;
			t.IsDueOnWorkDays = workDays;
			Ok(t.Add());
			return t;
		}

		private IReviewDetailType AddDetailType(IReviewType type, string description)
		{
			IReviewDetailType d = New<IReviewDetailType>("ReviewDetailType");
			d.ReviewType = type;
			d.Description = description;
			Ok(d.Add());
			return d;
		}

		/// <summary>
		/// When autoResolve is given, a problem resolution with that code is added first and
		/// attached; the correction and transfer tests expect it to be applied to open problems.
		/// </summary>
		private IReviewResult AddResult(string code, ReviewResultAction action, string autoResolve = null)
		{
			IReviewResult r = New<IReviewResult>("ReviewResult");
			r.Code = code;
			r.Description = code + " result";
			r.ResultAction = action;
			if (autoResolve != null) r.AutoResolveProblem = AddCode<IProblemResolution>("ProblemResolution", autoResolve);
			Ok(r.AddReviewResult());
			return r;
		}

		/// <summary>
		/// Registers an event handler that names the formula class by full name with method Run;
		/// the returned handler is what review and detail types point to as their formulas.
		/// </summary>
		private IEventHandler AddFormula(Type formula)
		{
			Welririx.Core.EventHandler h = new Welririx.Core.EventHandler { UserInfo = User };
			h.ClassName = formula.FullName;
			h.MethodName = "Run";
			Ok(h.Add());
			return h;
		}

		/// <summary>
		/// The reviewer ANN is assigned to reviews of the type in the area through the group REVIEWERS
		/// of the license class, whose area is the review's type code.
		/// </summary>
		private ITradeLicenseReviewAssignmentGroup AssignReviewer(IReviewType type, string area)
		{
			// Setting the formula on the type makes the group name come from ReviewGroupFormula,
			// which must equal the AssignmentGroup used below.
			type.AssignmentGroupFormula = AddFormula(typeof(ReviewGroupFormula));
			Ok(type.Update());

			ITradeLicenseReviewAssignmentGroup g = New<ITradeLicenseReviewAssignmentGroup>("TradeLicenseReviewAssignmentGroup");
			g.AssignmentGroup = "REVIEWERS";
			// The group and the reviewer employee are added only when missing, so calling this
			// helper for a second type in the same test reuses them instead of adding duplicates.
			if (g.LoadByID().IsNoDataFound)
			{
				g.ObjectModel = typeof(TradeLicense).FullName;
				g.Property = "Reviews.ReviewType";
				Ok(g.Add());
			}

			IEmployee ann = Fixtures.New<IEmployee>(User, "Welririx.Resources.Employee");
			ann.EmployeeID = "ANN";
			if (ann.LoadByKey().IsNoDataFound) Ok(ann.Add());
			ITradeLicenseReviewAssignment a = New<ITradeLicenseReviewAssignment>("TradeLicenseReviewAssignment");
			a.ReviewType = type;
			a.TradeLicenseType = m_License.LicenseType;
			a.AssignmentGroup = g;
			a.Reviewer = ann;
			// The area has to match the review type's code for the reviewer to be found; the rules
			// test gives the FIRE type the area PLAN and expects no assignment.
			a.AssignmentArea = area;
			Ok(a.AddReviewAssignment());
			return g;
		}

		/// <summary>A review of the type, added to the license through AddReview(IReview).</summary>
		private IReview AddReview(IReviewType type)
		{
			IReview r = New<IReview>("Review");
			// Only the code and key are set on the review's type reference; the first test expects
			// the stored review to come back numbered, assigned and with a due date after the
			// license adds it.
			r.ReviewType.Code = type.Code;
			r.ReviewType.ReviewTypeKey = type.ReviewTypeKey;
			Ok(m_License.AddReview(r));
			return r;
		}

		private IReview Load(int reviewKey)
		{
			IReview r = New<IReview>("Review");
			r.ReviewKey = reviewKey;
			Ok(r.LoadByKey());
			return r;
		}

		private IReviewProblem AddProblem(IReview review, string violation, string resolution = null)
		{
			IReviewProblem p = New<IReviewProblem>("ReviewProblem");
			p.Review = review;
			p.ReviewProblem = AddCode<ICodeViolation>("CodeViolation", violation);
			// Recorded as of the server's current date; a resolution code, when given, makes the
			// problem count as already closed.
			p.RecordedDate = ServerApplication.GetDateNow();
			if (resolution != null) p.Resolution = AddCode<IProblemResolution>("ProblemResolution", resolution);
			Ok(p.Add());
			return p;
		}

		/// <summary>
		/// Reloads a problem by key so that assertions see stored values, not the in-memory ones.
		/// </summary>
		private IReviewProblem Load(IReviewProblem problem)
		{
			IReviewProblem p = New<IReviewProblem>("ReviewProblem");
			p.ReviewProblemKey = problem.ReviewProblemKey;
			Ok(p.LoadByKey());
			return p;
		}

		private IReviewAttachment AddAttachment(IReview review, string file)
		{
			// The attachment row is added first because the review link refers to it.
			Attachment a = new Attachment { UserInfo = User };
			a.FileName = file;
			Ok(a.Add());
			IReviewAttachment link = New<IReviewAttachment>("ReviewAttachment");
			link.Review = review;
			link.Attachment = a;
			Ok(link.Add());
			return link;
		}

		/// <summary>
		/// A fresh copy of the license loaded by key, so its review collection reflects what is
		/// stored rather than the state of m_License in memory.
		/// </summary>
		private ITradeLicense Reloaded()
		{
			ITradeLicense l = New<ITradeLicense>("TradeLicense");
			l.TradeLicenseKey = m_License.TradeLicenseKey;
			Ok(l.LoadByKey());
			return l;
		}

		#region Reviews, their results, details and attachments

		[Fact]
		public void AReviewIsAddedNumberedAssignedAndGivenItsDetails()
		{
			// With DueByDays 10 and calendar counting, a review issued today is expected to be due
			// ten days later.
			IReviewType plan = AddReviewType("PLAN", dueByDays: 10);
			AddDetailType(plan, "Site plan");
			AddDetailType(plan, "Floor plan");
			AssignReviewer(plan, "PLAN");

			IReview first = AddReview(plan);
			IReview second = AddReview(plan);

			IReview stored = Load(second.ReviewKey);
			// Numbers count per type from 1, so the second PLAN review is 2 and the next free
			// number is 3; adding a newer review makes the earlier one no longer relevant.
			Assert.Equal(2, stored.ReviewTypeNumber);
			Assert.Equal("ANN", stored.AssignedTo.EmployeeID);
			Assert.True(stored.IsAssigned);
			Assert.True(stored.IsRelevantReview);
			Assert.Equal(ServerApplication.GetDateNow().Date.AddDays(10), stored.DueDate.Date);
			Assert.Equal(2, stored.ReviewDetails.Count);
			Assert.False(Load(first.ReviewKey).IsRelevantReview);

			ITradeLicense license = Reloaded();
			IReview relevant, byCode;
			Ok(license.GetRelevantReview(plan.ReviewTypeKey, out relevant));
			Assert.Equal(second.ReviewKey, relevant.ReviewKey);
			// The lookup by type code is expected to find the review from lower-case "plan"
			// against the stored "PLAN".
			Ok(license.GetReview("plan", out byCode));
			Assert.NotNull(byCode);
			int next;
			Ok(license.GetNextReviewTypeNumber(plan.ReviewTypeKey, out next));
			Assert.Equal(3, next);

			// The form by review type code adds the review to the license's reviews in memory.
			Ok(license.AddReview("PLAN"));
			IReview added = null;
			foreach (IReview r in license.Reviews) if (r.ReviewKey < 2) added = r;
			Assert.Equal(3, added.ReviewTypeNumber);
			Assert.Equal("ANN", added.AssignedTo.EmployeeID);
		}

		[Fact]
		public void AReviewIsWorkedAndItsFlagsAreStoredOnItsOwnRow()
		{
			IReviewType plan = AddReviewType("PLAN");
			IReview review = AddReview(plan), flagged = AddReview(plan), other = AddReview(plan);
			IEmployee bob = AddEmployee("BOB");
			IDepartment dept = AddCode<IDepartment>("Department", "BLDG");

			// On one review the steps run in order: assign department, assign, start, complete.
			// The second review only gets the assigned flag, and the third must stay untouched,
			// showing that each save writes only its own row.
			Ok(review.AssignDepartment(dept));
			Ok(review.AssignReview(bob));
			review.StartDateTime = ServerApplication.GetDateNow();
			Ok(review.StartReview());
			review.ResultBy = bob;
			Ok(review.CompleteReview());
			flagged.AssignedTo = bob;
			Ok(flagged.AssignReview());

			IReview stored = Load(review.ReviewKey);
			Assert.Equal("BLDG", stored.Department.Code);
			Assert.Equal("BOB", stored.AssignedTo.EmployeeID);
			Assert.True(stored.IsAssigned);
			Assert.True(stored.IsReviewStarted);
			Assert.Equal("BOB", stored.ResultBy.EmployeeID);
			Assert.NotEqual(DateTime.MinValue, stored.ResultDateTime);
			Assert.True(Load(flagged.ReviewKey).IsAssigned);

			IReview untouched = Load(other.ReviewKey);
			Assert.False(untouched.IsAssigned);
			Assert.False(untouched.IsReviewStarted);
			Assert.Equal(DateTime.MinValue, untouched.ResultDateTime);
		}

		[Fact]
		public void ACorrectionResultClosesTheOpenProblemsWithItsResolution()
		{
			IReview review = AddReview(AddReviewType("PLAN"));
			IReviewProblem open = AddProblem(review, "V1"), closed = AddProblem(review, "V2", "DONE");
			IReviewResult corr = AddResult("CORR", ReviewResultAction.Correction, "FIXED");

			IReview r = Load(review.ReviewKey);
			// One of the two problems was added with a resolution, so only one is open before the
			// result is recorded.
			Assert.Equal(1u, r.GetOpenProblemCount());
			r.ReviewResult = corr;
			r.CompletedDateTime = new DateTime(2024, 5, 6);
			// A correction result with auto-resolve code FIXED is expected to resolve each open
			// problem with that code and the review's completed date, while the problem already
			// resolved keeps DONE.
			Ok(r.RecordReviewResult());

			IReview stored = Load(review.ReviewKey);
			Assert.Equal("CORR", stored.ReviewResult.Code);
			Assert.Equal(0u, stored.GetOpenProblemCount());
			Assert.Equal("FIXED", Load(open).Resolution.Code);
			Assert.Equal(new DateTime(2024, 5, 6), Load(open).ResolutionDate);
			Assert.Equal("DONE", Load(closed).Resolution.Code);
		}

		[Fact]
		public void ATransferResultAddsAReReviewThatTakesTheOpenProblems()
		{
			IReviewType plan = AddReviewType("PLAN");
			IReview review = AddReview(plan);
			AddProblem(review, "V1");
			AddProblem(review, "V2", "DONE");

			IReview r = Load(review.ReviewKey);
			r.ReviewResult = AddResult("XFER", ReviewResultAction.Transfer);
			// A transfer result is expected to add a re-review numbered 2, marked as generated
			// from a result, that carries only the problem still open; the original stops being
			// relevant.
			Ok(r.RecordReviewResult());

			IReview reReview;
			Ok(Reloaded().GetRelevantReview(plan.ReviewTypeKey, out reReview));
			Assert.NotEqual(review.ReviewKey, reReview.ReviewKey);
			Assert.Equal(2, reReview.ReviewTypeNumber);
			Assert.True(reReview.IsGeneratedBasedOnResult);
			Assert.Equal(1, reReview.ReviewProblems.Count);
			Assert.Equal("V1", ((IReviewProblem)reReview.ReviewProblems[0]).ReviewProblem.Code);
			Assert.False(Load(review.ReviewKey).IsRelevantReview);
		}

		[Fact]
		public void ReviewResultsAreMaintained()
		{
			IReviewResult result = AddResult("PASS", ReviewResultAction.NoAction);
			result.Description = "Passed";
			// Results are keyed by code and maintained through their own update and delete
			// methods.
			Ok(result.UpdateReviewResult());
			IReviewResult again = New<IReviewResult>("ReviewResult");
			again.Code = "PASS";
			Ok(again.LoadByKey());
			Assert.Equal("Passed", again.Description);
			Assert.Equal(ReviewResultAction.NoAction, again.ResultAction);

			Ok(again.DeleteReviewResult());
			IReviewResult gone = New<IReviewResult>("ReviewResult");
			gone.Code = "PASS";
			Assert.True(gone.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void ReviewDetailsKeepALogOfTheirChangesAndAttachmentsAreLinked()
		{
			IReviewType plan = AddReviewType("PLAN");
			IReview review = AddReview(plan);
			IReviewDetail detail = New<IReviewDetail>("ReviewDetail");
			detail.Review = review;
			detail.ReviewDetailType = AddDetailType(plan, "Site plan");
			detail.Comments = "Setbacks shown";
			Ok(detail.AddReviewDetail());
			detail.Comments = "Setbacks corrected";
			// The add and the update each leave one log entry, so two are expected; deleting the
			// detail is expected to remove its log entries too.
			Ok(detail.UpdateReviewDetail());

			IReviewDetailLogCollection logs = New<IReviewDetailLogCollection>("ReviewDetailLogCollection");
			logs.ReviewDetail = detail.ReviewDetailKey;
			Ok(logs.Load());
			Assert.Equal(2, logs.Count);
			Assert.Equal("TESTER", ((IReviewDetailLog)logs[0]).DetailLastModifiedBy);
			Assert.Equal(detail.ReviewDetailKey, ((IReviewDetailLog)logs[1]).ReviewDetail.ReviewDetailKey);
			Assert.Equal("Setbacks corrected", ((IReviewDetail)Load(review.ReviewKey).ReviewDetails[0]).Comments);

			AddAttachment(review, "plan.pdf");
			IReview stored = Load(review.ReviewKey);
			Assert.Equal(1, stored.ReviewAttachments.Count);
			Assert.Equal("plan.pdf", ((IReviewAttachment)stored.ReviewAttachments[0]).Attachment.FileName);

			Ok(detail.Delete());
			Ok(logs.Load());
			Assert.Equal(0, logs.Count);
		}

		[Fact]
		public void DeletingTheRelevantReviewMakesThePreviousOneRelevantAndRemovesItsAttachmentsAndDetails()
		{
			IReviewType plan = AddReviewType("PLAN");
			AddDetailType(plan, "Site plan");
			IReview first = AddReview(plan), second = AddReview(plan);
			AddAttachment(second, "plan.pdf");

			// Deleting the newest review is expected to make the earlier one relevant again and to
			// take its attachment links and details with it; DeleteReviews then empties the
			// license.
			Ok(Reloaded().DeleteTradeReview(Load(second.ReviewKey)));

			IReview gone = New<IReview>("Review");
			gone.ReviewKey = second.ReviewKey;
			Assert.True(gone.LoadByKey().IsNoDataFound);
			Assert.True(Load(first.ReviewKey).IsRelevantReview);
			IReviewAttachmentCollection links = New<IReviewAttachmentCollection>("ReviewAttachmentCollection");
			links.Review = second.ReviewKey;
			links.Load();
			Assert.Equal(0, links.Count);
			IReviewDetailCollection details = New<IReviewDetailCollection>("ReviewDetailCollection");
			details.Review = second.ReviewKey;
			details.Load();
			Assert.Equal(0, details.Count);

			Ok(Reloaded().DeleteReviews());
			Assert.Equal(0, Reloaded().Reviews.Count);
		}

		#endregion

		#region Rules and error paths

		[Fact]
		public void AReviewerIsFoundOnlyForTheLicenseClassAndTheReviewTypesArea()
		{
			IReviewType plan = AddReviewType("PLAN"), fire = AddReviewType("FIRE");
			// The area PLAN on the FIRE type does not match the type code FIRE, so no reviewer is
			// found.
			AssignReviewer(fire, "PLAN");
			Assert.False(Load(AddReview(fire).ReviewKey).IsAssigned);

			ITradeLicenseReviewAssignmentGroup g = AssignReviewer(plan, "PLAN");
			// Pointing the group at the Review class instead of the license class is expected to
			// stop the assignment and leave a blank employee ID.
			g.ObjectModel = typeof(Review).FullName;
			Ok(g.Update());
			IReview review = Load(AddReview(plan).ReviewKey);
			Assert.False(review.IsAssigned);
			Assert.Equal(" ", review.AssignedTo.EmployeeID);
		}

		[Fact]
		public void TheDueDateCountsCalendarOrWorkDaysFromTheIssueDate()
		{
			// A review issued on a Friday with five calendar days is due on the Wednesday after.
			// Five work days skip Saturday and Sunday and land on the next Friday. A DueByDays of
			// 0 leaves the due date at MinValue.
			DateTime friday = new DateTime(2024, 5, 10);
			IReview calendar = New<IReview>("Review"), work = New<IReview>("Review"), none = New<IReview>("Review");
			calendar.ReviewType = AddReviewType("CAL", dueByDays: 5);
			work.ReviewType = AddReviewType("WORK", dueByDays: 5, workDays: true);
			none.ReviewType = AddReviewType("NONE");
			foreach (IReview r in new[] { calendar, work, none })
			{
				r.IssuedDateTime = friday;
				Ok(r.CalculateDueDate());
			}
			Assert.Equal(new DateTime(2024, 5, 15), calendar.DueDate);
			Assert.Equal(new DateTime(2024, 5, 17), work.DueDate);
			Assert.Equal(DateTime.MinValue, none.DueDate);

			// A due date given by the caller is kept when the review is added.
			IReview given = New<IReview>("Review");
			given.TradeLicense = m_License;
			given.ReviewType = calendar.ReviewType;
			given.DueDate = new DateTime(2030, 1, 1);
			// AddWithDtls is called directly on a review that carries the license, instead of
			// going through the license's AddReview.
			Ok(given.AddWithDtls());
			Assert.Equal(new DateTime(2030, 1, 1), Load(given.ReviewKey).DueDate);
		}

		[Fact]
		public void OnlyEffectiveDetailTypesWhoseConditionHoldsGiveDetails()
		{
			IReviewType plan = AddReviewType("PLAN");
			AddDetailType(plan, "Site plan");
			IReviewDetailType expired = AddDetailType(plan, "Old form");
			// One detail type is expired and one has a condition that yields false, so only the
			// plain detail type should give a detail on the new review.
			expired.ExpireDate = new DateTime(2001, 1, 1);
			Ok(expired.Update());
			IReviewDetailType refused = AddDetailType(plan, "Fire plan");
			refused.AddOnConditionFormula = AddFormula(typeof(NoFormula));
			Ok(refused.Update());

			IReview review = AddReview(plan);
			IReviewDetailCollection details = Load(review.ReviewKey).ReviewDetails;
			Assert.Equal(1, details.Count);
			Assert.Equal("Site plan", ((IReviewDetail)details[0]).ReviewDetailType.Description);
		}

		[Fact]
		public void NumbersAndRelevanceFollowTheReviewsOfTheType()
		{
			IReviewType plan = AddReviewType("PLAN"), fire = AddReviewType("FIRE");
			IReview first = AddReview(plan);
			IReview third = AddReview(plan);
			// Renumbering the second review to 3 leaves a gap; the next number is expected to
			// follow the highest number, giving 4, not the count. A type with no reviews starts at
			// 1.
			third.ReviewTypeNumber = 3;
			Ok(third.Update());

			ITradeLicense license = Reloaded();
			int next;
			Ok(license.GetNextReviewTypeNumber(plan.ReviewTypeKey, out next));
			Assert.Equal(4, next);
			Ok(license.GetNextReviewTypeNumber(fire.ReviewTypeKey, out next));
			Assert.Equal(1, next);
			IReview relevant;
			// With no review of the type, the lookup reports no data found and leaves the out
			// value null.
			Assert.True(license.GetRelevantReview(fire.ReviewTypeKey, out relevant).IsNoDataFound);
			Assert.Null(relevant);

			// A type outside its effective dates adds no review.
			IReviewType old = AddReviewType("OLD");
			old.ExpireDate = new DateTime(2001, 1, 1);
			Ok(old.Update());
			int before = license.Reviews.Count;
			// AddReview by code still succeeds for an expired type, but the review count does not
			// change.
			Ok(license.AddReview("OLD"));
			Assert.Equal(before, license.Reviews.Count);
		}

		[Fact]
		public void SavingDerivesTheAssignedFlagAndWhoStartedOrCompleted()
		{
			IReview review = Load(AddReview(AddReviewType("PLAN")).ReviewKey);
			// An IsAssigned flag set by hand is expected to be overridden on save, and the saving
			// user is recorded as starter and completer because both times are set.
			review.IsAssigned = true;
			review.StartDateTime = new DateTime(2024, 5, 6);
			review.CompletedDateTime = new DateTime(2024, 5, 7);
			Ok(review.Update());
			IReview stored = Load(review.ReviewKey);
			Assert.False(stored.IsAssigned);
			Assert.Equal("TESTER", stored.StartedBy.EmployeeID);
			Assert.Equal("TESTER", stored.CompletedBy.EmployeeID);

			// Clearing the start time is expected to clear the starter to a blank ID, and
			// validation then reports one code; with a start time later than the completion time,
			// the first validation code differs.
			stored.StartDateTime = DateTime.MinValue;
			Ok(stored.Update());
			Assert.Equal(" ", Load(review.ReviewKey).StartedBy.EmployeeID);
			Assert.Equal(3885997, Load(review.ReviewKey).DataValidation()[0].Code);
			stored.StartDateTime = new DateTime(2024, 5, 8);
			Assert.Equal(3885996, stored.DataValidation()[0].Code);
		}

		[Fact]
		public void ATransferWithAnAutoResolveCodeClosesTheProblemsInsteadOfMovingThem()
		{
			IReviewType plan = AddReviewType("PLAN");
			IReview review = AddReview(plan);
			IReviewProblem open = AddProblem(review, "V1");
			IReview r = Load(review.ReviewKey);
			r.ReviewResult = AddResult("MOVE", ReviewResultAction.Transfer, "MOVED");
			// With an auto-resolve code on a transfer, the open problem is expected to be resolved
			// with that code, and the re-review carries no problems.
			Ok(r.RecordReviewResult(New<IReview>("Review"), null));

			Assert.Equal("MOVED", Load(open).Resolution.Code);
			IReview reReview;
			Ok(Reloaded().GetRelevantReview(plan.ReviewTypeKey, out reReview));
			Assert.Equal(2, reReview.ReviewTypeNumber);
			Assert.Equal(0, reReview.ReviewProblems.Count);
		}

		[Fact]
		public void ResultsGivenOnAnotherReviewAreCopiedAndRecorded()
		{
			IReview review = AddReview(AddReviewType("PLAN"));
			IReviewProblem open = AddProblem(review, "V1");
			AddResult("CORR", ReviewResultAction.Correction);
			IReview given = New<IReview>("Review");
			given.ReviewResult.Code = "CORR";
			given.ActualTime = 2.5;
			IReviewProblem resolution = New<IReviewProblem>("ReviewProblem");
			resolution.Resolution = AddCode<IProblemResolution>("ProblemResolution", "OK");

			IReview r = Load(review.ReviewKey);
			// The result code and actual time are taken from the given review, and the resolution
			// from the given problem; the test expects both to land on the loaded review and its
			// open problem.
			Ok(r.RecordReviewResult(given, resolution, null, true, false));

			IReview stored = Load(review.ReviewKey);
			Assert.Equal("CORR", stored.ReviewResult.Code);
			Assert.Equal(2.5, stored.ActualTime);
			Assert.Equal("OK", Load(open).Resolution.Code);
		}

		[Fact]
		public void AResultThatIsNotStoredRecordsNothing()
		{
			IReview review = AddReview(AddReviewType("PLAN"));
			IReview r = Load(review.ReviewKey);
			r.ReviewResult.Code = "NONE";
			r.Comments = "Not saved";
			// A result code with no stored row gives no data found, and the comment change is
			// expected not to be saved.
			Assert.True(r.RecordReviewResult().IsNoDataFound);
			Assert.Equal("", Load(review.ReviewKey).Comments);
		}

		#endregion
	}
}
