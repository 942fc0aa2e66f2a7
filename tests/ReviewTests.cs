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
		public Result Execute(string method, IAccessUser user, out object returnValue, params object[] args)
		{
			returnValue = "REVIEWERS";
			return Result.Success;
		}
	}

	/// <summary>Issue 9: reviews on a license, their details and logs, problems and resolutions, results, attachments.</summary>
	public class ReviewTests : ServerTest
	{
		private static readonly DateTime Past = new DateTime(2000, 1, 1), Future = new DateTime(2099, 12, 31);

		private readonly ITradeLicense m_License;

		public ReviewTests()
		{
			m_License = Fixtures.AddLicense(this);
			AddEmployee("TESTER");
		}

		private static void Ok(Result r) { Assert.True(r.IsSuccess, r.ToString()); }

		private T Module<T>(string moniker) where T : class
		{
			return (T)ServerApplication.NewComponent(moniker, null, User);
		}

		private IEmployee AddEmployee(string id)
		{
			IEmployee e = Module<IEmployee>("Welririx.Resources.Employee");
			e.EmployeeID = id;
			Ok(e.Add());
			return e;
		}

		private T AddCode<T>(string name, string code) where T : class
		{
			IComponentCode c = New<IComponentCode>(name);
			c.Code = code;
			c.Description = code + " description";
			Ok(((IComponent)c).Add());
			return (T)c;
		}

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

		/// <summary>The reviewer ANN is assigned to reviews of the type through the group REVIEWERS, by review type.</summary>
		private IEmployee AssignReviewer(IReviewType type)
		{
			Welririx.Core.EventHandler formula = new Welririx.Core.EventHandler { UserInfo = User };
			formula.ClassName = typeof(ReviewGroupFormula).FullName;
			formula.MethodName = "Group";
			Ok(formula.Add());
			type.AssignmentGroupFormula = formula;
			Ok(type.Update());

			ITradeLicenseReviewAssignmentGroup g = New<ITradeLicenseReviewAssignmentGroup>("TradeLicenseReviewAssignmentGroup");
			g.AssignmentGroup = "REVIEWERS";
			g.ObjectModel = typeof(TradeLicense).FullName;
			g.Property = "Reviews.ReviewType";
			Ok(g.Add());

			IEmployee ann = AddEmployee("ANN");
			ITradeLicenseReviewAssignment a = New<ITradeLicenseReviewAssignment>("TradeLicenseReviewAssignment");
			a.ReviewType = type;
			a.TradeLicenseType = m_License.LicenseType;
			a.AssignmentGroup = g;
			a.Reviewer = ann;
			a.AssignmentArea = type.Code;
			Ok(a.AddReviewAssignment());
			return ann;
		}

		/// <summary>A review of the type, added to the license through AddReview(IReview).</summary>
		private IReview AddReview(IReviewType type)
		{
			IReview r = New<IReview>("Review");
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
			p.RecordedDate = ServerApplication.GetDateNow();
			if (resolution != null) p.Resolution = AddCode<IProblemResolution>("ProblemResolution", resolution);
			Ok(p.Add());
			return p;
		}

		private IReviewProblem Load(IReviewProblem problem)
		{
			IReviewProblem p = New<IReviewProblem>("ReviewProblem");
			p.ReviewProblemKey = problem.ReviewProblemKey;
			Ok(p.LoadByKey());
			return p;
		}

		private IReviewAttachment AddAttachment(IReview review, string file)
		{
			Attachment a = new Attachment { UserInfo = User };
			a.FileName = file;
			Ok(a.Add());
			IReviewAttachment link = New<IReviewAttachment>("ReviewAttachment");
			link.Review = review;
			link.Attachment = a;
			Ok(link.Add());
			return link;
		}

		private ITradeLicense Reloaded()
		{
			ITradeLicense l = New<ITradeLicense>("TradeLicense");
			l.TradeLicenseKey = m_License.TradeLicenseKey;
			Ok(l.LoadByKey());
			return l;
		}

		#region The jobs

		[Fact]
		public void AReviewIsAddedNumberedAssignedAndGivenItsDetails()
		{
			IReviewType plan = AddReviewType("PLAN", dueByDays: 10);
			AddDetailType(plan, "Site plan");
			AddDetailType(plan, "Floor plan");
			IEmployee ann = AssignReviewer(plan);

			IReview first = AddReview(plan);
			IReview second = AddReview(plan);

			IReview stored = Load(second.ReviewKey);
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
			IReview review = AddReview(plan), other = AddReview(plan);
			IEmployee bob = AddEmployee("BOB");
			IDepartment dept = AddCode<IDepartment>("Department", "BLDG");

			Ok(review.AssignDepartment(dept));
			Ok(review.AssignReview(bob));
			review.StartDateTime = ServerApplication.GetDateNow();
			Ok(review.StartReview());
			review.ResultBy = bob;
			Ok(review.CompleteReview());

			IReview stored = Load(review.ReviewKey);
			Assert.Equal("BLDG", stored.Department.Code);
			Assert.Equal("BOB", stored.AssignedTo.EmployeeID);
			Assert.True(stored.IsAssigned);
			Assert.True(stored.IsReviewStarted);
			Assert.Equal("BOB", stored.ResultBy.EmployeeID);
			Assert.NotEqual(DateTime.MinValue, stored.ResultDateTime);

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
			Assert.Equal(1u, r.GetOpenProblemCount());
			r.ReviewResult = corr;
			r.CompletedDateTime = new DateTime(2024, 5, 6);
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
			Ok(detail.UpdateReviewDetail());

			IReviewDetailLogCollection logs = New<IReviewDetailLogCollection>("ReviewDetailLogCollection");
			logs.ReviewDetail = detail.ReviewDetailKey;
			Ok(logs.Load());
			Assert.Equal(2, logs.Count);
			Assert.Equal("TESTER", ((IReviewDetailLog)logs[0]).DetailLastModifiedBy);
			Assert.Equal(detail.ReviewDetailKey, ((IReviewDetailLog)logs[1]).ReviewDetail.ReviewDetailKey);
			Assert.Equal("Setbacks corrected", ((IReviewDetail)Load(review.ReviewKey).ReviewDetails[0]).Comments);

			IReviewAttachment link = AddAttachment(review, "plan.pdf");
			IReview stored = Load(review.ReviewKey);
			Assert.Equal(1, stored.ReviewAttachments.Count);
			Assert.Equal("plan.pdf", ((IReviewAttachment)stored.ReviewAttachments[0]).Attachment.FileName);

			Ok(detail.Delete());
			Ok(logs.Load());
			Assert.Equal(0, logs.Count);
		}

		[Fact]
		public void DeletingTheRelevantReviewMakesThePreviousOneRelevantAndRemovesItsAttachments()
		{
			IReviewType plan = AddReviewType("PLAN");
			AddDetailType(plan, "Site plan");
			IReview first = AddReview(plan), second = AddReview(plan);
			AddAttachment(second, "plan.pdf");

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
	}
}
