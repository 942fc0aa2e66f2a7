/*
 * Exercises the setup data that trade licenses draw on: inspection and review types with their
 * code violation groups, filter group links and detail types, fee types built on library fees and
 * linked to those types, and inspector and reviewer assignments. Helpers create and save each kind
 * of record and check every save with Ok, so a failed add stops the test and shows the result
 * text. Most records run from Past to Future and are in effect throughout; tests that move a bound
 * check that lookups leave out expired, not yet effective or add-on state rows. The last tests
 * check validation errors, rollback of a failing batch and the messages that block a delete.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Resources;
using Xunit;

namespace Welririx.SELTAVO.TradeLicense.Tests
{
	/// <summary>Inspection, review and fee types, their links, and the inspector and reviewer assignments.</summary>
	public class TypeSetupTests : ServerTest
	{
		/// <summary>
		/// A record running from Past to Future is in effect throughout the tests, while one
		/// running from Past to a year after Past has already expired.
		/// </summary>
		private static readonly DateTime Past = new DateTime(2000, 1, 1), Future = new DateTime(2099, 12, 31);

		/// <summary>
		/// Passes the result's text as the failure message, so a failing save shows its errors.
		/// </summary>
		private static void Ok(Result r) { Assert.True(r.IsSuccess, r.ToString()); }

		/// <summary>
		/// Unlike New, takes a full moniker, for components outside the trade-license namespace
		/// such as employees, library fees and fees.
		/// </summary>
		private T Module<T>(string moniker) where T : class
		{
			return (T)ServerApplication.NewComponent(moniker, null, User);
		}

		private ILicenseType AddLicenseType(string code)
		{
			ILicenseType t = New<ILicenseType>("LicenseType");
			t.LicenseType = code;
			t.Description = code + " licence";
			Ok(t.Add());
			return t;
		}

		/// <summary>
		/// The license type is optional; the lookup tests pass one so that validation by license
		/// type and code can find the row.
		/// </summary>
		private IInspectionType AddInspectionType(string code, string description, DateTime effective, DateTime expire, ILicenseType licenseType = null)
		{
			IInspectionType t = New<IInspectionType>("InspectionType");
			t.Code = code;
			t.Description = description;
			t.EffectiveDate = effective;
			t.ExpireDate = expire;
			if (licenseType != null) t.LicenseType = licenseType;
			Ok(t.Add());
			return t;
		}

		private IReviewType AddReviewType(string code, string description, DateTime effective, DateTime expire, ILicenseType licenseType = null)
		{
			IReviewType t = New<IReviewType>("ReviewType");
			t.Code = code;
			t.Description = description;
			t.EffectiveDate = effective;
			t.ExpireDate = expire;
			if (licenseType != null) t.LicenseType = licenseType;
			Ok(t.Add());
			return t;
		}

		private IFilterGroup AddFilterGroup(string name)
		{
			IFilterGroup g = New<IFilterGroup>("FilterGroup");
			g.Name = name;
			Ok(g.Add());
			return g;
		}

		/// <summary>
		/// Creates any code-table component through the shared IComponentCode interface, in effect
		/// from Past to Future, then casts it to the interface the caller asks for.
		/// </summary>
		private T AddCode<T>(string moniker, string code) where T : class
		{
			IComponentCode c = Module<IComponentCode>(moniker);
			c.Code = code;
			c.Description = code + " description";
			c.EffectiveDate = Past;
			c.ExpireDate = Future;
			Ok(c.Add());
			return (T)c;
		}

		/// <summary>
		/// Creates a library fee in the trade licensing family; a group name, when given, becomes a
		/// new fee group code attached to it.
		/// </summary>
		private Welririx.SELTAVO.IFeeType AddLibraryFee(string code, string description, string group = null)
		{
			Welririx.SELTAVO.IFeeType f = Module<Welririx.SELTAVO.IFeeType>("Welririx.SELTAVO.FeeType");
			f.SELTAVOProductFamily = SELTAVOProductFamily.Trade_Licensing;
			f.FeeCode = code;
			f.FeeDescription = description;
			f.FeeClass = ApplicationFeeType.Application;
			if (group != null) f.FeeGroup = AddCode<Welririx.SELTAVO.IFeeGroup>("Welririx.SELTAVO.FeeGroup", group);
			f.EffectiveDate = Past;
			f.ExpireDate = Future;
			Ok(f.Add());
			return f;
		}

		/// <summary>
		/// Links a library fee to a license type; lookups and deletes in these tests work on this
		/// license-level record.
		/// </summary>
		private IFeeType AddFeeType(Welririx.SELTAVO.IFeeType library, ILicenseType licenseType)
		{
			IFeeType f = New<IFeeType>("FeeType");
			f.FeeLibraryType = library;
			f.LicenseType = licenseType;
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

		private ITradeInspectionAssignmentGroup AddInspectionGroup(string name)
		{
			ITradeInspectionAssignmentGroup g = New<ITradeInspectionAssignmentGroup>("TradeInspectionAssignmentGroup");
			g.AssignmentGroup = name;
			Ok(g.Add());
			return g;
		}

		private ITradeLicenseReviewAssignmentGroup AddReviewGroup(string name)
		{
			ITradeLicenseReviewAssignmentGroup g = New<ITradeLicenseReviewAssignmentGroup>("TradeLicenseReviewAssignmentGroup");
			g.AssignmentGroup = name;
			Ok(g.Add());
			return g;
		}

		/// <summary>
		/// Assignments are stored through AddInspectionAssignment; the rules tests show it checks
		/// every reference and that the inspection type is in effect.
		/// </summary>
		private ITradeInspectionAssignment AddInspectionAssignment(IInspectionType type, ILicenseType licenseType, ITradeInspectionAssignmentGroup group, IEmployee inspector, string area)
		{
			ITradeInspectionAssignment a = New<ITradeInspectionAssignment>("TradeInspectionAssignment");
			a.InspectionType = type;
			a.LicenseType = licenseType;
			a.AssignmentGroup = group;
			a.Inspector = inspector;
			a.AssignmentArea = area;
			Ok(a.AddInspectionAssignment());
			return a;
		}

		private ITradeLicenseReviewAssignment AddReviewAssignment(IReviewType type, ILicenseType licenseType, ITradeLicenseReviewAssignmentGroup group, IEmployee reviewer, string area)
		{
			ITradeLicenseReviewAssignment a = New<ITradeLicenseReviewAssignment>("TradeLicenseReviewAssignment");
			a.ReviewType = type;
			a.TradeLicenseType = licenseType;
			a.AssignmentGroup = group;
			a.Reviewer = reviewer;
			a.AssignmentArea = area;
			Ok(a.AddReviewAssignment());
			return a;
		}

		#region Maintaining the types, their links and the assignments

		[Fact]
		public void InspectionTypesAreMaintainedWithTheirGroupsLinksAndDetailTypes()
		{
			IInspectionType fire = AddInspectionType("FIRE", "Fire inspection", Past, Future);

			// The code violation group, filter group link, result link and detail type all hang
			// off the inspection type, and each is deleted before the type is.
			IInspectionTypeCodeViolationGroup cvg = New<IInspectionTypeCodeViolationGroup>("InspectionTypeCodeViolationGroup");
			cvg.InspectionType = fire;
			cvg.CodeViolationGroup = AddCode<ICodeViolationGroup>("Welririx.SELTAVO.TradeLicense.CodeViolationGroup", "EXITS");
			cvg.EffectiveDate = Past;
			Ok(cvg.Add());
			IFilterGroup north = AddFilterGroup("North");
			IInspectionTypeGroupLink groupLink = New<IInspectionTypeGroupLink>("InspectionTypeGroupLink");
			groupLink.InspectionType = fire;
			groupLink.FilterGroup = north;
			Ok(groupLink.Add());
			IInspectionResultGroupLink resultLink = New<IInspectionResultGroupLink>("InspectionResultGroupLink");
			resultLink.InspectionResult = AddCode<IInspectionResult>("Welririx.SELTAVO.TradeLicense.InspectionResult", "PASS");
			resultLink.FilterGroup = north;
			Ok(resultLink.Add());
			IInspectionDetailType detail = New<IInspectionDetailType>("InspectionDetailType");
			detail.InspectionType = fire;
			detail.Description = "Extinguishers";
			detail.DisplayOrder = 1;
			Ok(detail.Add());

			fire.Description = "Fire safety";
			Ok(fire.Update());
			// Setting only the key on a new component is enough for its properties to read the
			// stored values; no load call is made.
			IInspectionType again = New<IInspectionType>("InspectionType");
			again.InspectionTypeKey = fire.InspectionTypeKey;
			Assert.Equal("Fire safety", again.Description);
			Assert.Equal(1, again.FilterGroupLinks.Count);
			IInspectionDetailType loadedDetail = (IInspectionDetailType)again.InspectionDetailTypes[0];
			Assert.Equal("Extinguishers", loadedDetail.Description);
			Assert.Equal(fire.InspectionTypeKey, loadedDetail.InspectionType.InspectionTypeKey);
			// Collections are filtered by setting their key property before Load.
			IInspectionTypeCodeViolationGroupCollection groups = New<IInspectionTypeCodeViolationGroupCollection>("InspectionTypeCodeViolationGroupCollection");
			groups.InspectionType = fire.InspectionTypeKey;
			Ok(groups.Load());
			Assert.Equal("EXITS", ((IInspectionTypeCodeViolationGroup)groups[0]).CodeViolationGroup.Code);
			IInspectionResultGroupLinkCollection results = New<IInspectionResultGroupLinkCollection>("InspectionResultGroupLinkCollection");
			results.FilterGroup = north.FilterGroupKey;
			Ok(results.Load());
			Assert.Equal("PASS", ((IInspectionResultGroupLink)results[0]).InspectionResult.Code);

			Ok(detail.Delete());
			Ok(groupLink.Delete());
			Ok(resultLink.Delete());
			Ok(cvg.Delete());
			// An empty string means nothing still refers to the type, so the delete may go ahead.
			Assert.Equal("", again.CheckCollectionConstraints());
			Ok(again.Delete());
			IInspectionType gone = New<IInspectionType>("InspectionType");
			gone.InspectionTypeKey = fire.InspectionTypeKey;
			Assert.True(gone.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void ReviewTypesAreMaintainedWithTheirGroupsLinksAndDetailTypes()
		{
			IReviewType plan = AddReviewType("PLAN", "Plan review", Past, Future);

			IReviewTypeCodeViolationGroup cvg = New<IReviewTypeCodeViolationGroup>("ReviewTypeCodeViolationGroup");
			cvg.ReviewType = plan;
			cvg.CodeViolationGroup = AddCode<ICodeViolationGroup>("Welririx.SELTAVO.TradeLicense.CodeViolationGroup", "SIGNS");
			cvg.EffectiveDate = Past;
			Ok(cvg.Add());
			IFilterGroup south = AddFilterGroup("South");
			IReviewTypeGroupLink groupLink = New<IReviewTypeGroupLink>("ReviewTypeGroupLink");
			groupLink.ReviewType = plan;
			groupLink.FilterGroup = south;
			Ok(groupLink.Add());
			IReviewResultGroupLink resultLink = New<IReviewResultGroupLink>("ReviewResultGroupLink");
			resultLink.ReviewResult = AddCode<IReviewResult>("Welririx.SELTAVO.TradeLicense.ReviewResult", "APPROVED");
			resultLink.FilterGroup = south;
			Ok(resultLink.Add());
			IReviewDetailType detail = New<IReviewDetailType>("ReviewDetailType");
			detail.ReviewType = plan;
			detail.Description = "Drawings";
			Ok(detail.Add());

			plan.Description = "Plan check";
			Ok(plan.Update());
			IReviewType again = New<IReviewType>("ReviewType");
			again.ReviewTypeKey = plan.ReviewTypeKey;
			Assert.Equal("Plan check", again.Description);
			// Here the links, detail types and groups are read through their own collections
			// filtered by the review type key rather than through the type.
			IReviewTypeGroupLinkCollection links = New<IReviewTypeGroupLinkCollection>("ReviewTypeGroupLinkCollection");
			links.ReviewType = plan.ReviewTypeKey;
			Ok(links.Load());
			Assert.Equal("South", ((IReviewTypeGroupLink)links[0]).FilterGroup.Name);
			IReviewDetailTypeCollection details = New<IReviewDetailTypeCollection>("ReviewDetailTypeCollection");
			details.ReviewType = plan.ReviewTypeKey;
			Ok(details.Load());
			Assert.Equal("Drawings", ((IReviewDetailType)details[0]).Description);
			Assert.Equal(plan.ReviewTypeKey, ((IReviewDetailType)details[0]).ReviewType.ReviewTypeKey);
			IReviewTypeCodeViolationGroupCollection groups = New<IReviewTypeCodeViolationGroupCollection>("ReviewTypeCodeViolationGroupCollection");
			groups.ReviewType = plan.ReviewTypeKey;
			Ok(groups.Load());
			Assert.Equal("SIGNS", ((IReviewTypeCodeViolationGroup)groups[0]).CodeViolationGroup.Code);
			IReviewResultGroupLinkCollection results = New<IReviewResultGroupLinkCollection>("ReviewResultGroupLinkCollection");
			results.FilterGroup = south.FilterGroupKey;
			Ok(results.Load());
			Assert.Equal("APPROVED", ((IReviewResultGroupLink)results[0]).ReviewResult.Code);

			Ok(detail.Delete());
			Ok(groupLink.Delete());
			Ok(resultLink.Delete());
			Ok(cvg.Delete());
			Assert.Equal("", again.CheckCollectionConstraints());
			Ok(again.Delete());
			IReviewType gone = New<IReviewType>("ReviewType");
			gone.ReviewTypeKey = plan.ReviewTypeKey;
			Assert.True(gone.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void FeeTypesAreMaintainedAndLinkedToInspectionAndReviewTypes()
		{
			ILicenseType food = AddLicenseType("FOOD");
			IFeeType annual = AddFeeType(AddLibraryFee("ANN", "Annual fee"), food);
			Assert.True(annual.FeeTypeKey > 1);
			annual.IsInternalOnly = true;
			Ok(annual.Update());
			IFeeType again = New<IFeeType>("FeeType");
			again.FeeTypeKey = annual.FeeTypeKey;
			Assert.True(again.IsInternalOnly);
			// The description is read through the license fee type but comes from the library fee
			// it links to.
			Assert.Equal("Annual fee", again.FeeDescription);

			IFeeInspectionTypeLink inspLink = New<IFeeInspectionTypeLink>("FeeInspectionTypeLink");
			inspLink.FeeType = again;
			inspLink.InspectionType = AddInspectionType("FIRE", "Fire inspection", Past, Future);
			Ok(inspLink.Add());
			IFeeReviewTypeLink revLink = New<IFeeReviewTypeLink>("FeeReviewTypeLink");
			revLink.FeeType = again;
			revLink.ReviewType = AddReviewType("PLAN", "Plan review", Past, Future);
			// CheckForDuplicates is false before the link is saved and true after, so it finds the
			// stored row for the same fee type and review type.
			Assert.False(revLink.CheckForDuplicates());
			Ok(revLink.AddFeeReviewTypeLink());
			Assert.True(revLink.CheckForDuplicates());
			Assert.Equal(1, again.InspectionTypes.Count);
			Assert.Equal("PLAN", ((IFeeReviewTypeLink)again.ReviewTypes[0]).ReviewType.Code);

			// The links are deleted before the fee type they refer to.
			Ok(revLink.DeleteFeeReviewTypeLink());
			Ok(inspLink.Delete());
			Ok(again.Delete());
			IFeeType gone = New<IFeeType>("FeeType");
			gone.FeeTypeKey = annual.FeeTypeKey;
			Assert.True(gone.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void InspectorAssignmentsAreMaintainedReassignedAndDeleted()
		{
			ILicenseType food = AddLicenseType("FOOD");
			IInspectionType fire = AddInspectionType("FIRE", "Fire inspection", Past, Future);
			ITradeInspectionAssignmentGroup north = AddInspectionGroup("North");
			IEmployee ann = AddEmployee("ANN"), bob = AddEmployee("BOB");
			ITradeInspectionAssignment a1 = AddInspectionAssignment(fire, food, north, ann, "A1");
			ITradeInspectionAssignment a2 = AddInspectionAssignment(fire, food, north, ann, "A2");

			bool found;
			// With key zero, A2 is found as already used in group North; passing A2's own key, or
			// A1's key with area A1, leaves that assignment out, so nothing is found.
			Ok(a1.CheckAssignmentArea(fire.InspectionTypeKey, 0, "North", "A2", out found));
			Assert.True(found);
			Ok(a1.CheckAssignmentArea(fire.InspectionTypeKey, a2.AssignmentKey, "North", "A2", out found));
			Assert.False(found);
			Ok(a1.CheckAssignmentArea(fire.InspectionTypeKey, a1.AssignmentKey, "North", "A1", out found));
			Assert.False(found);
			// The group lookup matches regardless of case: NORTH finds the group named North.
			Ok(north.CheckAssignmentGroupExist("NORTH", out found));
			Assert.True(found);
			// The group counts as in use while any assignment refers to it.
			Ok(a1.CheckAssignmentGroupInUsed(north.AssignmentGroupKey, out found));
			Assert.True(found);

			ITradeInspectionAssignment worker = New<ITradeInspectionAssignment>("TradeInspectionAssignment");
			// Reassignment takes a list of assignment keys and the new inspector's employee id;
			// both assignments move to BOB, then only the second gets a new area.
			Ok(worker.ReassignInspector(new ArrayList { a1.AssignmentKey, a2.AssignmentKey }, "BOB"));
			Ok(worker.ReassignArea(new ArrayList { a2.AssignmentKey }, "A9"));
			ITradeInspectionAssignmentCollection byBob = New<ITradeInspectionAssignmentCollection>("TradeInspectionAssignmentCollection");
			byBob.Inspector = "BOB";
			Ok(byBob.Load());
			Assert.Equal(2, byBob.Count);
			ITradeInspectionAssignment second = New<ITradeInspectionAssignment>("TradeInspectionAssignment");
			second.AssignmentKey = a2.AssignmentKey;
			// Reading the area after setting only the key returns the stored value, so A9 confirms
			// the area change.
			Assert.Equal("A9", second.AssignmentArea);
			Assert.Equal(fire.InspectionTypeKey, second.InspectionType.InspectionTypeKey);

			second.AssignmentArea = "A3";
			Ok(second.UpdateInspectionAssignment());
			Ok(second.DeleteInspectionAssignment());
			// With both assignments gone the group is no longer in use, yet
			// LoadValidAssignmentGroups still lists its key in the ASSGNGRPKEY column.
			Ok(worker.DeleteAssignmentByKey(new ArrayList { a1.AssignmentKey }));
			Ok(a1.CheckAssignmentGroupInUsed(north.AssignmentGroupKey, out found));
			Assert.False(found);
			Assert.Contains(north.AssignmentGroupKey.ToString(), Codes(north.LoadValidAssignmentGroups().Tables[0], "ASSGNGRPKEY").Split(','));
		}

		[Fact]
		public void ReviewerAssignmentsAreMaintainedReassignedAndDeleted()
		{
			ILicenseType food = AddLicenseType("FOOD");
			IReviewType plan = AddReviewType("PLAN", "Plan review", Past, Future);
			ITradeLicenseReviewAssignmentGroup south = AddReviewGroup("South");
			IEmployee ann = AddEmployee("ANN"), bob = AddEmployee("BOB");
			ITradeLicenseReviewAssignment a1 = AddReviewAssignment(plan, food, south, ann, "S1");
			ITradeLicenseReviewAssignment a2 = AddReviewAssignment(plan, food, south, ann, "S2");

			bool found;
			// As for inspectors: key zero finds S2 in use, while passing S2's own key leaves it
			// out.
			Ok(a1.CheckAssignmentArea(plan.ReviewTypeKey, 0, "South", "S2", out found));
			Assert.True(found);
			Ok(a1.CheckAssignmentArea(plan.ReviewTypeKey, a2.AssignmentKey, "South", "S2", out found));
			Assert.False(found);
			// The lowercase name south finds the group named South.
			Ok(south.CheckAssignmentGroupExist("south", out found));
			Assert.True(found);
			Ok(a1.CheckAssignmentGroupInUsed(south.AssignmentGroupKey, out found));
			Assert.True(found);

			ITradeLicenseReviewAssignment worker = New<ITradeLicenseReviewAssignment>("TradeLicenseReviewAssignment");
			// Both review assignments move to BOB, and only the second gets the new area S9.
			Ok(worker.ReassignReviewer(new ArrayList { a1.AssignmentKey, a2.AssignmentKey }, "BOB"));
			Ok(worker.ReassignArea(new ArrayList { a2.AssignmentKey }, "S9"));
			ITradeLicenseReviewAssignmentCollection byBob = New<ITradeLicenseReviewAssignmentCollection>("TradeLicenseReviewAssignmentCollection");
			byBob.Reviewer = "BOB";
			Ok(byBob.Load());
			Assert.Equal(2, byBob.Count);
			ITradeLicenseReviewAssignment second = New<ITradeLicenseReviewAssignment>("TradeLicenseReviewAssignment");
			second.AssignmentKey = a2.AssignmentKey;
			Assert.Equal("S9", second.AssignmentArea);
			Assert.Equal(plan.ReviewTypeKey, second.ReviewType.ReviewTypeKey);

			second.AssignmentArea = "S3";
			Ok(second.UpdateReviewAssignment());
			Ok(second.DeleteReviewAssignment());
			Ok(worker.DeleteAssignmentByKey(new ArrayList { a1.AssignmentKey }));
			Ok(a1.CheckAssignmentGroupInUsed(south.AssignmentGroupKey, out found));
			Assert.False(found);
			Assert.Contains(south.AssignmentGroupKey.ToString(), Codes(south.LoadValidAssignmentGroups().Tables[0], "ASSGNGRPKEY").Split(','));
		}

		#endregion

		#region Lookups of inspection and review types

		private ILicenseProcessState AddProcessState(ILicenseType licenseType, string code)
		{
			ILicenseProcessState ps = New<ILicenseProcessState>("LicenseProcessState");
			ps.LicenseType = licenseType;
			ps.Code = code;
			Ok(ps.Add());
			return ps;
		}

		/// <summary>
		/// Joins one column of every row with commas in row order, so the assertions compare the
		/// exact rows and their order; an empty table gives an empty string.
		/// </summary>
		private static string Codes(DataTable rows, string column)
		{
			string s = "";
			foreach (DataRow r in rows.Rows) s += (s.Length > 0 ? "," : "") + r[column];
			return s;
		}

		[Fact]
		public void InspectionTypeLookupsSeeOnlyTypesInEffect()
		{
			ILicenseType food = AddLicenseType("FOOD");
			ILicenseProcessState review = AddProcessState(food, "REVIEW");
			// Four rows: an expired FIRE, the FIRE in effect, FIREX that takes effect ten days
			// from now, and GAS, which is then tied to the REVIEW add-on state.
			AddInspectionType("FIRE", "Old fire inspection", Past, Past.AddYears(1), food);
			IInspectionType fire = AddInspectionType("FIRE", "Fire inspection", Past, Future, food);
			AddInspectionType("FIREX", "Fire exits", ServerApplication.GetDateNow().AddDays(10), Future, food);
			IInspectionType gas = AddInspectionType("GAS", "Gas lines", Past, Future, food);
			gas.AddOnProcessState = review;
			Ok(gas.Update());

			DataSet ds;
			// With the pattern FIRE% and state key zero the list holds FIRE alone: FIREX, not yet
			// in effect, is left out.
			Ok(fire.GetDistinctInspectionTypes(out ds, "FIRE%", 0));
			Assert.Equal("FIRE", Codes(ds.Tables[0], "INSPTYPE"));
			// With a blank pattern and the REVIEW state key, only GAS, the type tied to that
			// state, is returned.
			Ok(fire.GetDistinctInspectionTypes(out ds, " ", review.ProcessStateKey));
			Assert.Equal("GAS", Codes(ds.Tables[0], "INSPTYPE"));

			IInspectionType byId = New<IInspectionType>("InspectionType");
			byId.LicenseType = food;
			byId.Code = "FIRE";
			// Validating by license type and code resolves the key of the FIRE row in effect, not
			// the expired one.
			Ok(byId.ValidateInspectionType());
			Assert.Equal(fire.InspectionTypeKey, byId.InspectionTypeKey);

			IInspectionType byCode = New<IInspectionType>("InspectionType");
			byCode.Code = "fire";
			// The overload taking a state key matches the code regardless of case; with the REVIEW
			// key GAS is found, while FIRE, which has no add-on state, gives no data found.
			Ok(byCode.ValidateInspectionType(0));
			Assert.Equal(fire.InspectionTypeKey, byCode.InspectionTypeKey);
			byCode.Code = "gas";
			Ok(byCode.ValidateInspectionType(review.ProcessStateKey));
			Assert.Equal(gas.InspectionTypeKey, byCode.InspectionTypeKey);
			byCode.Code = "FIRE";
			Assert.True(byCode.ValidateInspectionType(review.ProcessStateKey).IsNoDataFound);
		}

		[Fact]
		public void ReviewTypeLookupsSeeOnlyTypesInEffect()
		{
			ILicenseType food = AddLicenseType("FOOD");
			ILicenseProcessState review = AddProcessState(food, "REVIEW");
			// Four rows: an expired PLAN, the PLAN in effect, SITEPLAN, which is then tied to
			// REVIEW, and PLANX.
			AddReviewType("PLAN", "Old plan review", Past, Past.AddYears(1), food);
			IReviewType plan = AddReviewType("PLAN", "Plan review", Past, Future, food);
			IReviewType site = AddReviewType("SITEPLAN", "Site plan", Past, Future, food);
			AddReviewType("PLANX", "Plan extra", Past, Future, food);
			site.AddOnProcessState = review;
			Ok(site.Update());

			DataSet ds;
			// With pattern PLAN and state key zero the list is exactly PLAN then SITEPLAN; neither
			// PLANX nor the expired PLAN row appears.
			Ok(plan.GetDistinctReviewTypes(out ds, "PLAN", 0));
			Assert.Equal("PLAN,SITEPLAN", Codes(ds.Tables[0], "REVIEWTYPE"));
			// An empty pattern with the REVIEW key returns only SITEPLAN.
			Ok(plan.GetDistinctReviewTypes(out ds, "", review.ProcessStateKey));
			Assert.Equal("SITEPLAN", Codes(ds.Tables[0], "REVIEWTYPE"));

			IReviewType byId = New<IReviewType>("ReviewType");
			byId.LicenseType = food;
			byId.Code = "PLAN";
			Ok(byId.ValidateReviewType());
			Assert.Equal(plan.ReviewTypeKey, byId.ReviewTypeKey);
			IReviewType byCode = New<IReviewType>("ReviewType");
			// The lowercase code still resolves to SITEPLAN's key when validated with the REVIEW
			// state key.
			byCode.Code = "siteplan";
			Ok(byCode.ValidateReviewType(review.ProcessStateKey));
			Assert.Equal(site.ReviewTypeKey, byCode.ReviewTypeKey);
		}

		[Fact]
		public void ATypeInUseNamesEachDependencyBeforeItMayBeDeleted()
		{
			ILicenseType food = AddLicenseType("FOOD");
			IInspectionType fire = AddInspectionType("FIRE", "Fire inspection", Past, Future, food);
			AddInspectionAssignment(fire, food, AddInspectionGroup("North"), AddEmployee("ANN"), "A1");
			IFeeType fee = AddFeeType(AddLibraryFee("INSP", "Inspection fee"), food);
			IFeeInspectionTypeLink link = New<IFeeInspectionTypeLink>("FeeInspectionTypeLink");
			link.FeeType = fee;
			link.InspectionType = fire;
			Ok(link.Add());
			IInspectionTypeCodeViolationGroup cvg = New<IInspectionTypeCodeViolationGroup>("InspectionTypeCodeViolationGroup");
			cvg.InspectionType = fire;
			cvg.CodeViolationGroup = AddCode<ICodeViolationGroup>("Welririx.SELTAVO.TradeLicense.CodeViolationGroup", "EXITS");
			Ok(cvg.Add());
			// The message names every kind of dependency at once, here an assignment, a fee type
			// link and a code violation group.
			Assert.Equal("Unable to delete Inspection Type. Must first delete associated Inspection Assignments, fee types and code violations.",
				fire.CheckCollectionConstraints());

			IReviewType plan = AddReviewType("PLAN", "Plan review", Past, Future, food);
			AddReviewAssignment(plan, food, AddReviewGroup("South"), AddEmployee("BOB"), "S1");
			IFeeReviewTypeLink revLink = New<IFeeReviewTypeLink>("FeeReviewTypeLink");
			revLink.FeeType = fee;
			revLink.ReviewType = plan;
			Ok(revLink.Add());
			// The review type message names only assignments and fee types.
			Assert.Equal("Unable to delete Review Type. Must first delete associated Review Assignments and fee types.", plan.CheckCollectionConstraints());
		}

		#endregion

		#region Fee types

		[Fact]
		public void GetFeeTypesFiltersTheFeeTypesInEffect()
		{
			ILicenseType food = AddLicenseType("FOOD"), bar = AddLicenseType("BAR");
			Welririx.SELTAVO.IFeeType annual = AddLibraryFee("ANN", "Annual fee", "YEARLY");
			Welririx.SELTAVO.IFeeType old = AddLibraryFee("ANX", "Annual extra");
			// ANX is linked to FOOD and then expired on its library fee; ANN is linked to both
			// FOOD and BAR, and REN to FOOD only.
			AddFeeType(old, food);
			old.ExpireDate = Past.AddYears(1);
			Ok(old.Update());
			Welririx.SELTAVO.IFeeType renewal = AddLibraryFee("REN", "Renewal fee", "RENEWAL");
			IFeeType foodAnnual = AddFeeType(annual, food);
			AddFeeType(renewal, food);
			IFeeType barAnnual = AddFeeType(annual, bar);

			IFeeType search = New<IFeeType>("FeeType");
			search.FeeCode = "AN";
			DataSetPager ds;
			Ok(search.GetFeeTypes(out ds));
			// Searching by fee code AN finds the two ANN fee types, BAR's first and then FOOD's,
			// but not the expired ANX.
			Assert.Equal(barAnnual.FeeTypeKey + "," + foodAnnual.FeeTypeKey, Codes(ds.Tables[0], "APTRADEFEETYPEKEY"));

			search = New<IFeeType>("FeeType");
			search.LicenseType = food;
			search.FeeDescription = "Ann";
			Ok(search.GetFeeTypes(out ds));
			// License type FOOD plus the description Ann narrows the result to FOOD's annual fee.
			Assert.Equal(foodAnnual.FeeTypeKey.ToString(), Codes(ds.Tables[0], "APTRADEFEETYPEKEY"));

			search = New<IFeeType>("FeeType");
			// Setting the fee group on the search's library fee filters by group; only the renewal
			// fee has the RENEWAL group.
			search.FeeLibraryType.FeeGroup = renewal.FeeGroup;
			Ok(search.GetFeeTypes(out ds));
			Assert.Equal("Renewal fee", Codes(ds.Tables[0], "FEEDESC"));

			IFeeType inquiry = New<IFeeType>("FeeType");
			inquiry.LicenseType = bar;
			inquiry.FeeLibraryType = annual;
			// Inquire with a license type and library fee fills in the key of the matching fee
			// type, so BAR's ANN record is found.
			Ok(((Component)inquiry).Inquire(false));
			Assert.Equal(barAnnual.FeeTypeKey, inquiry.FeeTypeKey);
		}

		[Fact]
		public void ASurchargeIsFiguredOnTheFeesOfOtherCalculationOrders()
		{
			Welririx.SELTAVO.IFeeType library = AddLibraryFee("SUR", "Surcharge");
			// The library fee is a surcharge in calculation order two, with a version whose
			// quantity is ninety-nine; the quantity asserted after each call differs from that
			// value.
			library.IsSurcharge = true;
			library.CalculationOrder = 2;
			Ok(library.Update());
			Welririx.SELTAVO.IFeeTypeVersion version = Module<Welririx.SELTAVO.IFeeTypeVersion>("Welririx.SELTAVO.FeeTypeVersion");
			version.FeeType = library;
			version.EffectiveDate = Past;
			version.Quantity = 99;
			Ok(version.Add());
			IFeeType surcharge = AddFeeType(library, AddLicenseType("FOOD"));

			// With argument 1 the quantity is 155, the sum of 100, 40, 5 and 10, which leaves out
			// only the order-2 surcharge of 7; with argument 2 it is 10, the one order-2 fee that
			// is not a surcharge. The call also copes with the null entry at the end of the list.
			ArrayList fees = new ArrayList { Fee(100, false, 1), Fee(40, false, 1), Fee(5, true, 1), Fee(7, true, 2), Fee(10, false, 2), null };
			Ok(surcharge.CalculateSurchargeFee(fees, 1));
			Assert.Equal(155.0, surcharge.Quantity);
			Ok(surcharge.CalculateSurchargeFee(fees, 2));
			Assert.Equal(10.0, surcharge.Quantity);
		}

		/// <summary>
		/// Builds an unsaved fee with only the amount, surcharge flag and calculation order that
		/// the surcharge test varies.
		/// </summary>
		private IFee Fee(decimal amount, bool surcharge, short order)
		{
			IFee f = Module<IFee>("Welririx.SELTAVO.Fee");
			f.TotalAmount = amount;
			f.IsSurchargeFee = surcharge;
			f.CalculationOrder = order;
			return f;
		}

		#endregion

		#region Rules of the types and assignments

		/// <summary>
		/// Walks the entries of the result and reports whether any carries the code, since a failed
		/// add may report several errors at once.
		/// </summary>
		private static bool Has(Result r, long code)
		{
			foreach (Result e in r) if (e.Code == code) return true;
			return false;
		}

		[Fact]
		public void ATypeNeedsItsCodeAndDescription()
		{
			IInspectionType inspection = New<IInspectionType>("InspectionType");
			inspection.Description = "No code";
			// The inspection type lacks a code and the review type lacks a description; each add
			// fails with its own error code.
			Result r = inspection.Add();
			Assert.False(r.IsSuccess);
			Assert.True(Has(r, 4756006), r.ToString());
			IReviewType review = New<IReviewType>("ReviewType");
			review.Code = "NODESC";
			r = review.Add();
			Assert.False(r.IsSuccess);
			Assert.True(Has(r, 3888005), r.ToString());
			Assert.Equal(0, New<IInspectionTypeCollection>("InspectionTypeCollection").Count + New<IReviewTypeCollection>("ReviewTypeCollection").Count);
		}

		[Fact]
		public void AnAssignmentNeedsEachReferenceAndATypeInEffect()
		{
			ILicenseType food = AddLicenseType("FOOD");
			ITradeInspectionAssignment a = New<ITradeInspectionAssignment>("TradeInspectionAssignment");
			a.InspectionType = AddInspectionType("FIRE", "Fire inspection", Past, Future);
			a.LicenseType = food;
			a.AssignmentArea = "A1";
			// The assignment omits the group and the inspector, and the result must carry both
			// expected error codes, so each omission is reported.
			Result r = a.AddInspectionAssignment();
			Assert.False(r.IsSuccess);
			Assert.True(Has(r, 4764001) && Has(r, 4764004), r.ToString());

			ITradeInspectionAssignment expired = New<ITradeInspectionAssignment>("TradeInspectionAssignment");
			expired.InspectionType = AddInspectionType("OLD", "Old inspection", Past, Past.AddYears(1));
			expired.LicenseType = food;
			expired.AssignmentGroup = AddInspectionGroup("North");
			expired.Inspector = AddEmployee("ANN");
			expired.AssignmentArea = "A1";
			// Every reference is set, but the inspection type expired a year after Past, so the
			// add fails with the not-effective error.
			r = expired.AddInspectionAssignment();
			Assert.False(r.IsSuccess);
			Assert.True(Has(r, (long)Error.Component_ErrorNotEffective), r.ToString());

			ITradeLicenseReviewAssignment b = New<ITradeLicenseReviewAssignment>("TradeLicenseReviewAssignment");
			b.ReviewType = AddReviewType("PLAN", "Plan review", Past, Future);
			b.TradeLicenseType = food;
			b.AssignmentGroup = AddReviewGroup("South");
			// The reviewer is an unsaved employee whose id matches no stored employee, so the add
			// must fail.
			b.Reviewer = Module<IEmployee>("Welririx.Resources.Employee");
			b.Reviewer.EmployeeID = "NOBODY";
			b.AssignmentArea = "S1";
			r = b.AddReviewAssignment();
			Assert.False(r.IsSuccess, r.ToString());
			Assert.Equal(0, New<ITradeInspectionAssignmentCollection>("TradeInspectionAssignmentCollection").Count
				+ New<ITradeLicenseReviewAssignmentCollection>("TradeLicenseReviewAssignmentCollection").Count);
		}

		[Fact]
		public void AReassignmentFailingOnOneKeyUndoesTheWholeBatchAndMissingKeysAreSkipped()
		{
			ILicenseType food = AddLicenseType("FOOD");
			ITradeInspectionAssignmentGroup north = AddInspectionGroup("North");
			IEmployee ann = AddEmployee("ANN");
			AddEmployee("BOB");
			IInspectionType gas = AddInspectionType("GAS", "Gas lines", Past, Future);
			ITradeInspectionAssignment a1 = AddInspectionAssignment(AddInspectionType("FIRE", "Fire inspection", Past, Future), food, north, ann, "A1");
			ITradeInspectionAssignment a2 = AddInspectionAssignment(gas, food, north, ann, "A2");
			// GAS is deleted while A2 still refers to it, so a reassignment that includes A2
			// cannot succeed.
			Ok(gas.Delete());

			ITradeInspectionAssignment worker = New<ITradeInspectionAssignment>("TradeInspectionAssignment");
			// The batch fails on A2, and A1, though valid on its own, is not changed either, so
			// both assignments still belong to ANN.
			Assert.False(worker.ReassignInspector(new ArrayList { a1.AssignmentKey, a2.AssignmentKey }, "BOB").IsSuccess);
			ITradeInspectionAssignmentCollection byAnn = New<ITradeInspectionAssignmentCollection>("TradeInspectionAssignmentCollection");
			byAnn.Inspector = "ANN";
			Ok(byAnn.Load());
			Assert.Equal(2, byAnn.Count);

			// Key 999 matches no assignment and is skipped without failing the call, while A1 is
			// deleted, leaving only A2 with ANN.
			Ok(worker.DeleteAssignmentByKey(new ArrayList { 999, a1.AssignmentKey }));
			Ok(byAnn.Load());
			Assert.Equal(a2.AssignmentKey, ((ITradeInspectionAssignment)byAnn[0]).AssignmentKey);
			bool found;
			// A group name that was never added is not found.
			Ok(north.CheckAssignmentGroupExist("South", out found));
			Assert.False(found);
		}

		#endregion
	}
}
