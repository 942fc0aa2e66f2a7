/*
 * Tests license types and what is attached to them: process states, status code links and
 * constraints, the items configured per state (condition, inspection, review, fee and detail types
 * plus periodic schedule setups), process state status checks, and cloning. Helpers add rows and
 * assert success through Ok, while Has scans a failing result for an expected error code. LoadType
 * and LoadCheck read rows back by key, so assertions see stored data. Configure tags every item it
 * adds for a state, e.g. tag "1" gives C1, I1, R1, F1 fee, D1 and S1, so lookup tests can tell
 * which state's items came back. The later regions check refusals, deletions and ordering rules.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.SELTAVO.TradeLicense.Tests
{
	/// <summary>License types, their process states and status checks, schedule setups.</summary>
	public class LicenseTypeTests : ServerTest
	{
		#region Arrangements

		/// <summary>
		/// Puts the result's text into the assertion message, so a failing step's errors appear in
		/// the test output.
		/// </summary>
		private static void Ok(Result r) { Assert.True(r.IsSuccess, r.ToString()); }

		/// <summary>
		/// A result enumerates its entries; true when any entry carries the code, so an expected
		/// error is found even if other entries come before it.
		/// </summary>
		private static bool Has(Result r, long code)
		{
			foreach (Result e in r) if (e.Code == code) return true;
			return false;
		}

		/// <summary>
		/// The description is the code plus " licence"; a type without one is refused, as a later
		/// test shows.
		/// </summary>
		private ILicenseType AddType(string code)
		{
			ILicenseType lt = New<ILicenseType>("LicenseType");
			lt.LicenseType = code;
			lt.Description = code + " licence";
			Ok(lt.Add());
			return lt;
		}

		/// <summary>
		/// States default to neither initial nor completed; these flags are what CheckInitialState
		/// and CheckCompletedState answer from.
		/// </summary>
		private ILicenseProcessState AddState(ILicenseType lt, string code, bool initial = false, bool completed = false)
		{
			ILicenseProcessState ps = New<ILicenseProcessState>("LicenseProcessState");
			ps.Code = code;
			ps.LicenseType = lt;
			ps.IsInitialProcessState = initial;
			ps.IsCompletedProcessState = completed;
			Ok(ps.Add());
			return ps;
		}

		/// <summary>
		/// T is constrained to the code interface, so Code and Description are set without a cast;
		/// the description joins moniker and code, e.g. "ConditionApproval APR".
		/// </summary>
		private T AddCode<T>(string moniker, string code) where T : class, IComponentCode
		{
			T c = New<T>(moniker);
			c.Code = code;
			c.Description = moniker + " " + code;
			Ok(c.Add());
			return c;
		}

		private ILicenseType LoadType(int key)
		{
			ILicenseType lt = New<ILicenseType>("LicenseType");
			lt.LicenseTypeKey = key;
			Ok(lt.LoadByKey());
			return lt;
		}

		/// <summary>
		/// The calculation order sorts the fee types a state lookup returns, e.g. orders 3 and 1
		/// come back with 1 first.
		/// </summary>
		private Welririx.SELTAVO.IFeeType AddLibraryFee(string code, ApplicationFeeType feeClass, short order = 0)
		{
			Welririx.SELTAVO.IFeeType lib = (Welririx.SELTAVO.IFeeType)ServerApplication.NewComponent("Welririx.SELTAVO.FeeType", null, User);
			lib.FeeCode = code;
			lib.FeeDescription = code + " fee";
			lib.FeeClass = feeClass;
			lib.CalculationOrder = order;
			Ok(lib.Add());
			return lib;
		}

		/// <summary>
		/// Wraps a new library fee of the same code in a fee type for the license type, added on
		/// the given state; its FeeDescription reads as code plus " fee", e.g. "F1 fee".
		/// </summary>
		private IFeeType AddFee(ILicenseType lt, ILicenseProcessState ps, string code, ApplicationFeeType feeClass = ApplicationFeeType.Regular, short order = 0)
		{
			IFeeType f = New<IFeeType>("FeeType");
			f.FeeLibraryType = AddLibraryFee(code, feeClass, order);
			f.LicenseType = lt;
			f.AddOnProcessState = ps;
			Ok(f.Add());
			return f;
		}

		/// <summary>Adds one condition, inspection, review, fee and detail type and one schedule setup for the state.</summary>
		private void Configure(ILicenseType lt, ILicenseProcessState ps, string tag)
		{
			IConditionType c = New<IConditionType>("ConditionType");
			c.Code = "C" + tag; c.Description = "cond " + tag; c.LicenseType = lt; c.AddOnProcessState = ps;
			Ok(c.Add());
			IInspectionType i = New<IInspectionType>("InspectionType");
			i.Code = "I" + tag; i.Description = "insp " + tag; i.LicenseType = lt; i.AddOnProcessState = ps;
			Ok(i.Add());
			IReviewType r = New<IReviewType>("ReviewType");
			r.Code = "R" + tag; r.Description = "rev " + tag; r.LicenseType = lt; r.AddOnProcessState = ps;
			Ok(r.Add());
			// The fee's library entry is created inside AddFee.
			AddFee(lt, ps, "F" + tag);
			ILicenseDetailType d = New<ILicenseDetailType>("LicenseDetailType");
			d.Description = "D" + tag; d.LicenseType = lt; d.AddOnProcessState = ps;
			Ok(d.Add());
			IPeriodicInspectionScheduleSetup su = New<IPeriodicInspectionScheduleSetup>("PeriodicInspectionScheduleSetup");
			// The setup uses this state's inspection type and carries the tag in Comments, which
			// lookups read back as "S" plus the tag.
			su.LicenseType = lt; su.AddOnProcessState = ps; su.InspectionType = i; su.Comments = "S" + tag;
			Ok(su.Add());
		}

		/// <summary>
		/// Builds a check without storing it, titled by its type name; callers put detail rows into
		/// its collections before Add so they are saved along with it.
		/// </summary>
		private IProcessStateStatusCheck NewCheck(ILicenseProcessState ps, TradeProcessStateCheckType type)
		{
			IProcessStateStatusCheck sc = New<IProcessStateStatusCheck>("ProcessStateStatusCheck");
			sc.ProcessState = ps;
			sc.CheckType = type;
			sc.CheckTitle = type.ToString();
			return sc;
		}

		private IProcessStateStatusCheck AddCheck(ILicenseProcessState ps, TradeProcessStateCheckType type)
		{
			IProcessStateStatusCheck sc = NewCheck(ps, type);
			Ok(sc.Add());
			return sc;
		}

		private IProcessStateStatusCheck LoadCheck(IProcessStateStatusCheck check)
		{
			// A fresh object loaded by key, so counts of its detail collections come from storage.
			IProcessStateStatusCheck loaded = New<IProcessStateStatusCheck>("ProcessStateStatusCheck");
			loaded.ProcessStateStatusCheckKey = check.ProcessStateStatusCheckKey;
			Ok(loaded.LoadByKey());
			return loaded;
		}

		/// <summary>
		/// ComponentList enumerates DictionaryEntry pairs; each value is mapped to a string by the
		/// selector in the list's own order, which ordering assertions depend on.
		/// </summary>
		private static List<string> Codes(ComponentList list, Func<IComponent, string> code)
		{
			List<string> codes = new List<string>();
			foreach (DictionaryEntry e in list) codes.Add(code((IComponent)e.Value));
			return codes;
		}

		/// <summary>
		/// Each constraint as "ControlType=Name", e.g. "LicenseCategory=License Category".
		/// </summary>
		private static List<string> Named(IConstraintCollection constraints)
		{
			List<string> names = new List<string>();
			foreach (IConstraint c in constraints) names.Add(c.ConstraintControlType + "=" + c.ConstraintName);
			return names;
		}

		#endregion

		#region License types, process states, status checks and schedule setups

		[Fact]
		public void ALicenseTypeIsDefinedWithStatesStatusCodesAndConstraints()
		{
			AddCode<ITradeStatusCode>("TradeStatusCode", "A");
			AddCode<ITradeStatusCode>("TradeStatusCode", "I");
			ILicenseType lt = AddType("PLUMB");
			// Links the stored status codes to the type; with two codes stored, two links result.
			Ok(lt.AddStatusCodes());
			// AddConstraints answers a result whose text is "Success"; the four constraints it
			// adds are listed below.
			Assert.Equal("Success", lt.AddConstraints().ToString());
			// Recursive processing saves the status links and constraints with the Update.
			lt.ProcessCollectionsRecursively = true;
			Ok(lt.Update());
			ILicenseProcessState start = AddState(lt, "NEW", initial: true);
			AddState(lt, "DONE", completed: true);
			Assert.Equal("Success", start.AddConstraints().ToString());
			start.ProcessCollectionsRecursively = true;
			start.Comments = "first state";
			Ok(start.Update());

			ILicenseType loaded = LoadType(lt.LicenseTypeKey);
			Assert.Equal("PLUMB licence", loaded.Description);
			Assert.Equal(2, loaded.StatusCodes.Count);
			// The four constraints in the order they load, the same for the type and for its
			// initial state.
			string[] constraints = { "Priority=Priority", "ConstraintComments=Comments", "LicenseCategory=License Category", "AdditionalApplicants=Additional Applicants" };
			Assert.Equal(constraints, Named(loaded.Constraints));
			Assert.Equal(2, loaded.LicenseProcessStates.Count);
			int key; string code;
			// CheckInitialState has two overloads, one returning the initial state's key and the
			// other its code.
			Assert.True(loaded.CheckInitialState(out key));
			Assert.Equal(start.ProcessStateKey, key);
			Assert.True(loaded.CheckInitialState(out code));
			Assert.Equal("NEW", code);
			Assert.True(loaded.CheckCompletedState("DONE"));
			Assert.False(loaded.CheckCompletedState("NEW"));
			Assert.True(loaded.CheckProcessStateAddLicenseOption(start));
			ITradeStatusCode active = New<ITradeStatusCode>("TradeStatusCode");
			active.Code = "A";
			Ok(loaded.ValidateStatusCode(active));

			// Only the key is set, yet Comments and Constraints return the stored values.
			ILicenseProcessState state = New<ILicenseProcessState>("LicenseProcessState");
			state.ProcessStateKey = start.ProcessStateKey;
			Assert.Equal("first state", state.Comments);
			Assert.Equal(constraints, Named(state.Constraints));
			// Constraints attached to the state are all marked not configurable.
			foreach (IConstraint c in state.Constraints) Assert.Equal(SELTAVOConstraintsEnum.NotConfigurable, c.Setting);

			loaded.Description = "Plumbing";
			Ok(loaded.Update());
			Assert.Equal("Plumbing", LoadType(lt.LicenseTypeKey).Description);
			// Deleting one state leaves one on the type; deleting the type then leaves no row to
			// load.
			Ok(state.Delete());
			Assert.Equal(1, LoadType(lt.LicenseTypeKey).LicenseProcessStates.Count);
			Ok(loaded.Delete());
			ILicenseType gone = New<ILicenseType>("LicenseType");
			gone.LicenseTypeKey = lt.LicenseTypeKey;
			Assert.True(gone.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void AProcessStateBringsExactlyTheItemsConfiguredForIt()
		{
			ILicenseType lt = AddType("PLUMB");
			ILicenseProcessState first = AddState(lt, "NEW", initial: true);
			Configure(lt, first, "1");
			// A second state of the same type and a state of another type get their own items,
			// none of which appears in the first state's lookups.
			Configure(lt, AddState(lt, "DONE"), "2");
			ILicenseType other = AddType("ELEC");
			Configure(other, AddState(other, "NEW"), "3");

			ComponentList l;
			int state = first.ProcessStateKey;
			Ok(lt.GetProcessStateConditionTypes(state, out l));
			Assert.Equal(new[] { "C1" }, Codes(l, c => ((IConditionType)c).Code));
			Ok(lt.GetProcessStateInspectionTypes(state, out l));
			Assert.Equal(new[] { "I1" }, Codes(l, c => ((IInspectionType)c).Code));
			Ok(lt.GetProcessStateReviewTypes(state, out l));
			Assert.Equal(new[] { "R1" }, Codes(l, c => ((IReviewType)c).Code));
			Ok(lt.GetProcessStateFeeTypes(state, out l));
			Assert.Equal(new[] { "F1 fee" }, Codes(l, c => ((IFeeType)c).FeeDescription));
			Ok(lt.GetProcessStateLicenseDetails(state, out l));
			Assert.Equal(new[] { "D1" }, Codes(l, c => ((ILicenseDetailType)c).Description));
			// The overload with true, which orders by description as a later test shows, gives the
			// same single detail here.
			Ok(lt.GetProcessStateLicenseDetails(state, true, out l));
			Assert.Equal(new[] { "D1" }, Codes(l, c => ((ILicenseDetailType)c).Description));
			Ok(lt.GetProcessStateInspectionScheduleSetups(state, out l));
			Assert.Equal(new[] { "S1" }, Codes(l, c => ((IPeriodicInspectionScheduleSetup)c).Comments));
		}

		[Fact]
		public void StatusChecksOfEachKindAreStoredAndLoadedBack()
		{
			ILicenseType lt = AddType("PLUMB");
			ILicenseProcessState ps = AddState(lt, "NEW", initial: true);
			Configure(lt, ps, "1");
			ComponentList l;
			// Each lookup yields the one item Configure added for this state, taken at index 0.
			lt.GetProcessStateConditionTypes(ps.ProcessStateKey, out l);
			IConditionType condition = (IConditionType)l[0];
			lt.GetProcessStateInspectionTypes(ps.ProcessStateKey, out l);
			IInspectionType inspection = (IInspectionType)l[0];
			lt.GetProcessStateReviewTypes(ps.ProcessStateKey, out l);
			IReviewType review = (IReviewType)l[0];
			lt.GetProcessStateFeeTypes(ps.ProcessStateKey, out l);
			IFeeType fee = (IFeeType)l[0];

			// Each check is added with its detail in its collection: the check saves it along with itself.
			IProcessStateStatusCheck conditionCheck = NewCheck(ps, TradeProcessStateCheckType.ConditionGood);
			IProcessStateConditionStatusCheck cc = New<IProcessStateConditionStatusCheck>("ProcessStateConditionStatusCheck");
			cc.ConditionType = condition;
			cc.ApprovalCode = AddCode<IConditionApproval>("ConditionApproval", "APR");
			Ok(conditionCheck.ProcessStateConditionStatusChecks.Add(cc));
			Ok(conditionCheck.Add());
			IProcessStateStatusCheck feeCheck = NewCheck(ps, TradeProcessStateCheckType.FeeStatus);
			IProcessStateFeeStatusCheck fc = New<IProcessStateFeeStatusCheck>("ProcessStateFeeStatusCheck");
			fc.FeeType = fee;
			fc.FeeStatus = FeeStatus.Paid;
			Ok(feeCheck.ProcessStateFeeStatusChecks.Add(fc));
			Ok(feeCheck.Add());
			IProcessStateStatusCheck inspectionCheck = NewCheck(ps, TradeProcessStateCheckType.InspectionPassFail);
			IProcessStateInspectionStatusCheck ic = New<IProcessStateInspectionStatusCheck>("ProcessStateInspectionStatusCheck");
			ic.InspectionType = inspection;
			ic.InspectionResult = AddCode<IInspectionResult>("InspectionResult", "PASS");
			Ok(inspectionCheck.ProcessStateInspectionStatusChecks.Add(ic));
			Ok(inspectionCheck.Add());
			IProcessStateStatusCheck reviewCheck = NewCheck(ps, TradeProcessStateCheckType.ReviewStatus);
			IProcessStateReviewStatusCheck rc = New<IProcessStateReviewStatusCheck>("ProcessStateReviewStatusCheck");
			rc.ReviewType = review;
			rc.ReviewResult = AddCode<IReviewResult>("ReviewResult", "OK");
			Ok(reviewCheck.ProcessStateReviewStatusChecks.Add(rc));
			Ok(reviewCheck.Add());

			ILicenseProcessState loaded = New<ILicenseProcessState>("LicenseProcessState");
			loaded.ProcessStateKey = ps.ProcessStateKey;
			List<string> texts = new List<string>();
			foreach (IProcessStateStatusCheck sc in loaded.ProcessStateStatusChecks)
				texts.Add(sc.CheckType + ": " + sc.CheckTypeResults);
			// CheckTypeResults renders a check's detail as "( item - value )", e.g. fee F1 with
			// status Paid gives "( F1 fee - Paid )"; the expected list follows the order in which
			// the checks were added.
			Assert.Equal(new[] { "ConditionGood: ( C1 - APR )", "FeeStatus: ( F1 fee - Paid )", "InspectionPassFail: ( I1 - PASS )", "ReviewStatus: ( R1 - OK )" }, texts);

			// Each detail collection loads by its own filter: the check key, the fee type key, the
			// result code, the review type key.
			IProcessStateConditionStatusCheckCollection conditions = New<IProcessStateConditionStatusCheckCollection>("ProcessStateConditionStatusCheckCollection");
			conditions.ProcessStateStatusCheck = conditionCheck.ProcessStateStatusCheckKey;
			Ok(conditions.Load());
			Assert.Equal("APR", ((IProcessStateConditionStatusCheck)conditions[0]).ApprovalCode.Code);
			IProcessStateFeeStatusCheckCollection fees = New<IProcessStateFeeStatusCheckCollection>("ProcessStateFeeStatusCheckCollection");
			fees.FeeType = fee.FeeTypeKey;
			Ok(fees.Load());
			Assert.Equal(FeeStatus.Paid, ((IProcessStateFeeStatusCheck)fees[0]).FeeStatus);
			IProcessStateInspectionStatusCheckCollection inspections = New<IProcessStateInspectionStatusCheckCollection>("ProcessStateInspectionStatusCheckCollection");
			inspections.InspectionResult = "PASS";
			Ok(inspections.Load());
			Assert.Equal(inspection.InspectionTypeKey, ((IProcessStateInspectionStatusCheck)inspections[0]).InspectionType.InspectionTypeKey);
			IProcessStateReviewStatusCheckCollection reviews = New<IProcessStateReviewStatusCheckCollection>("ProcessStateReviewStatusCheckCollection");
			reviews.ReviewType = review.ReviewTypeKey;
			Ok(reviews.Load());
			Assert.Equal("OK", ((IProcessStateReviewStatusCheck)reviews[0]).ReviewResult.Code);
		}

		[Fact]
		public void CloneLicenseTypeCopiesTheTypeAndItsStatusCodesUnderANewKey()
		{
			AddCode<ITradeStatusCode>("TradeStatusCode", "A");
			AddCode<ITradeStatusCode>("TradeStatusCode", "I");
			ILicenseType lt = AddType("PLUMB");
			// The grace period is saved along with the status code links by the recursive Update.
			lt.GracePeriodDays = 30;
			Ok(lt.AddStatusCodes());
			lt.ProcessCollectionsRecursively = true;
			Ok(lt.Update());
			ILicenseProcessState filed = AddState(lt, "FILED", initial: true);
			IInspectionType meter = New<IInspectionType>("InspectionType");
			meter.Code = "METER"; meter.Description = "Meter"; meter.LicenseType = lt; meter.AddOnProcessState = filed;
			Ok(meter.Add());
			IInspectionTypeCodeViolationGroup fares = New<IInspectionTypeCodeViolationGroup>("InspectionTypeCodeViolationGroup");
			fares.InspectionType = meter; fares.CodeViolationGroup = AddCode<ICodeViolationGroup>("CodeViolationGroup", "FARES");
			Ok(fares.Add());
			IReviewType plan = New<IReviewType>("ReviewType");
			plan.Code = "PLAN"; plan.Description = "Plan"; plan.LicenseType = lt;
			Ok(plan.Add());
			IFeeReviewTypeLink costLink = New<IFeeReviewTypeLink>("FeeReviewTypeLink");
			costLink.FeeType = AddFee(lt, filed, "COST", ApplicationFeeType.AtCost); costLink.ReviewType = plan;
			Ok(costLink.Add());

			CloningRule rule = new CloningRule("this");
			// The replacement rule gives the copy a new type code, PLUMB2; without it the clone
			// fails, as the last cloning test shows.
			rule.m_oReplacementRules.Add("LicenseType.LicenseType", "PLUMB2");
			IComponent clone;
			Ok(lt.CloneLicenseType(rule, out clone));

			ILicenseType copy = LoadType(((ILicenseType)clone).LicenseTypeKey);
			// The copy gets its own key but keeps the description, grace period and both status
			// links.
			Assert.NotEqual(lt.LicenseTypeKey, copy.LicenseTypeKey);
			Assert.Equal("PLUMB2", copy.LicenseType);
			Assert.Equal("PLUMB licence", copy.Description);
			Assert.Equal(30, copy.GracePeriodDays);
			Assert.Equal(2, copy.StatusCodes.Count);
			// The copies of the state, inspection, review and fee type and their links point at the copy's own rows.
			Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { copy.LicenseProcessStates.Count, copy.TradeInspectionTypes.Count, copy.ReviewTypes.Count, copy.FeeTypes.Count });
			ILicenseProcessState state = (ILicenseProcessState)copy.LicenseProcessStates[0];
			IInspectionType inspection = (IInspectionType)copy.TradeInspectionTypes[0];
			Assert.Equal(new object[] { "FILED", "METER" }, new object[] { state.Code, inspection.Code });
			Assert.NotEqual(filed.ProcessStateKey, state.ProcessStateKey);
			// The copied inspection type's add-on state is the copied state, not the source's.
			Assert.Equal(state.ProcessStateKey, inspection.AddOnProcessState.ProcessStateKey);
			IInspectionTypeCodeViolationGroupCollection groups = New<IInspectionTypeCodeViolationGroupCollection>("InspectionTypeCodeViolationGroupCollection");
			groups.InspectionType = inspection.InspectionTypeKey;
			Ok(groups.Load());
			// The code violation group link is copied onto the copied inspection type.
			Assert.Equal("FARES", ((IInspectionTypeCodeViolationGroup)groups[0]).CodeViolationGroup.Code);
			IFeeType cost = (IFeeType)copy.FeeTypes[0];
			Assert.Equal(state.ProcessStateKey, cost.AddOnProcessState.ProcessStateKey);
			// The copied fee's review link points at the copied review type.
			Assert.Equal(((IReviewType)copy.ReviewTypes[0]).ReviewTypeKey, ((IFeeReviewTypeLink)cost.ReviewTypes[0]).ReviewType.ReviewTypeKey);
			// The source stays as it was: same code, two status links, one of each item.
			ILicenseType source = LoadType(lt.LicenseTypeKey);
			Assert.Equal("PLUMB", source.LicenseType);
			Assert.Equal(2, source.StatusCodes.Count);
			Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { source.LicenseProcessStates.Count, source.TradeInspectionTypes.Count, source.ReviewTypes.Count, source.FeeTypes.Count });
		}

		[Fact]
		public void ScheduleSetupsAreAddedUpdatedDeletedAndLoadedByProcessState()
		{
			ILicenseType lt = AddType("PLUMB");
			ILicenseProcessState first = AddState(lt, "NEW", initial: true);
			ILicenseProcessState second = AddState(lt, "DONE");
			IInspectionType inspection = New<IInspectionType>("InspectionType");
			inspection.Code = "YEARLY"; inspection.Description = "Yearly"; inspection.LicenseType = lt;
			Ok(inspection.Add());
			IPeriodicInspectionScheduleSetup setup = New<IPeriodicInspectionScheduleSetup>("PeriodicInspectionScheduleSetup");
			setup.LicenseType = lt; setup.AddOnProcessState = first; setup.InspectionType = inspection; setup.Comments = "every year";
			Ok(setup.Add());
			IPeriodicInspectionScheduleSetup later = New<IPeriodicInspectionScheduleSetup>("PeriodicInspectionScheduleSetup");
			later.LicenseType = lt; later.AddOnProcessState = second; later.InspectionType = inspection;
			Ok(later.Add());

			// Update writes the hold flag and the new comments.
			setup.IsHold = true;
			setup.Comments = "held";
			Ok(setup.Update());
			IPeriodicInspectionScheduleSetupCollection byState = New<IPeriodicInspectionScheduleSetupCollection>("PeriodicInspectionScheduleSetupCollection");
			byState.AddOnProcessState = first.ProcessStateKey;
			// Loading by state key returns only the first state's setup, while the type's
			// collection holds both.
			Ok(byState.Load());
			Assert.Equal(1, byState.Count);
			IPeriodicInspectionScheduleSetup loaded = (IPeriodicInspectionScheduleSetup)byState[0];
			Assert.True(loaded.IsHold);
			Assert.Equal("held", loaded.Comments);
			Assert.Equal("YEARLY", loaded.InspectionType.Code);
			Assert.Equal(2, LoadType(lt.LicenseTypeKey).PeriodicInspectionScheduleSetups.Count);

			Ok(loaded.Delete());
			// After the delete, the state's load finds no data and the type keeps the other setup.
			Assert.True(byState.Load().IsNoDataFound);
			Assert.Equal(1, LoadType(lt.LicenseTypeKey).PeriodicInspectionScheduleSetups.Count);
		}

		#endregion

		#region License types and process states: rules and error paths

		[Fact]
		public void ALicenseTypeWithoutDescriptionIsNotStored()
		{
			ILicenseType lt = New<ILicenseType>("LicenseType");
			lt.LicenseType = "PLUMB";
			// Without a description the add fails with the asserted code and no license type row
			// exists afterwards.
			Result r = lt.Add();
			Assert.False(r.IsSuccess);
			Assert.True(Has(r, 3863003), r.ToString());
			Assert.True(New<ILicenseTypeCollection>("LicenseTypeCollection").Load().IsNoDataFound);
		}

		[Fact]
		public void AProcessStateNeedsAStoredLicenseType()
		{
			ILicenseProcessState none = New<ILicenseProcessState>("LicenseProcessState");
			none.Code = "NEW";
			// Without any license type the add fails with one code; with a type keyed 99 that has
			// no stored row, it fails with another.
			Result r = none.Add();
			Assert.False(r.IsSuccess);
			Assert.True(Has(r, 3880000), r.ToString());

			ILicenseType unknown = New<ILicenseType>("LicenseType");
			unknown.LicenseTypeKey = 99;
			ILicenseProcessState dangling = New<ILicenseProcessState>("LicenseProcessState");
			dangling.Code = "NEW";
			dangling.LicenseType = unknown;
			r = dangling.Add();
			Assert.False(r.IsSuccess);
			Assert.True(Has(r, 3880001), r.ToString());
		}

		[Fact]
		public void OnlyStoredStatusCodesAreLinkedAndOthersAreNotValid()
		{
			AddCode<ITradeStatusCode>("TradeStatusCode", "A");
			ILicenseType lt = AddType("PLUMB");
			// With only code A stored, AddStatusCodes answers no data found, yet the recursive
			// Update still stores one link.
			Assert.True(lt.AddStatusCodes().IsNoDataFound);
			lt.ProcessCollectionsRecursively = true;
			Ok(lt.Update());
			ILicenseType loaded = LoadType(lt.LicenseTypeKey);
			Assert.Equal(1, loaded.StatusCodes.Count);
			ITradeStatusCode inactive = New<ITradeStatusCode>("TradeStatusCode");
			inactive.Code = "I";
			Result r = loaded.ValidateStatusCode(inactive);
			Assert.False(r.IsSuccess);
			Assert.Equal(7186003, r[0].Code);
		}

		[Fact]
		public void StateChecksAnswerFromTheStoredFlags()
		{
			ILicenseType lt = AddType("PLUMB");
			int key; string code;
			// With no states, both overloads answer false and give 0 and an empty string.
			Assert.False(lt.CheckInitialState(out key));
			Assert.Equal(0, key);
			Assert.False(lt.CheckInitialState(out code));
			Assert.Equal("", code);

			ILicenseProcessState first = AddState(lt, "NEW");
			ILicenseProcessState licensing = New<ILicenseProcessState>("LicenseProcessState");
			licensing.Code = "LIC";
			licensing.LicenseType = lt;
			licensing.AddLicenseForLicensedProfessional = true;
			Ok(licensing.Add());
			ILicenseType loaded = LoadType(lt.LicenseTypeKey);
			Assert.False(loaded.CheckInitialState(out key));
			// Blank and empty codes match no completed state; none of the states here is initial
			// or completed.
			Assert.False(loaded.CheckCompletedState(" "));
			Assert.False(loaded.CheckCompletedState(""));
			// The add-license option follows the state's AddLicenseForLicensedProfessional flag:
			// false for NEW, true for LIC.
			Assert.False(loaded.CheckProcessStateAddLicenseOption(first));
			Assert.True(loaded.CheckProcessStateAddLicenseOption(licensing));
		}

		[Fact]
		public void DeletingALicenseTypeRemovesItsStatusLinksConstraintsAndStates()
		{
			AddCode<ITradeStatusCode>("TradeStatusCode", "A");
			ILicenseType kept = AddType("ELEC");
			Ok(kept.AddStatusCodes());
			Ok(kept.AddConstraints());
			kept.ProcessCollectionsRecursively = true;
			Ok(kept.Update());
			AddState(kept, "NEW");
			ILicenseType lt = AddType("PLUMB");
			Ok(lt.AddStatusCodes());
			Ok(lt.AddConstraints());
			lt.ProcessCollectionsRecursively = true;
			Ok(lt.Update());
			AddState(lt, "NEW");
			AddState(lt, "DONE");

			// Only the kept type's rows remain: one status link, its four constraints and its
			// single state.
			Ok(LoadType(lt.LicenseTypeKey).Delete());
			IStatusCodeLinkCollection links = New<IStatusCodeLinkCollection>("StatusCodeLinkCollection");
			Ok(links.Load());
			Assert.Equal(1, links.Count);
			IConstraintCollection constraints = New<IConstraintCollection>("ConstraintCollection");
			Ok(constraints.Load());
			Assert.Equal(4, constraints.Count);
			ILicenseProcessStateCollection states = New<ILicenseProcessStateCollection>("LicenseProcessStateCollection");
			Ok(states.Load());
			Assert.Equal(1, states.Count);
			Assert.Equal(kept.LicenseTypeKey, ((ILicenseProcessState)states[0]).LicenseType.LicenseTypeKey);
		}

		[Fact]
		public void DeletingAProcessStateRemovesTheSetupsItBrings()
		{
			ILicenseType lt = AddType("PLUMB");
			ILicenseProcessState gone = AddState(lt, "NEW");
			ILicenseProcessState kept = AddState(lt, "DONE");
			Configure(lt, gone, "1");
			Configure(lt, kept, "2");
			AddCheck(gone, TradeProcessStateCheckType.RenewalDateCheck);
			AddCheck(kept, TradeProcessStateCheckType.RenewalDateCheck);
			Ok(gone.AddConstraints());
			gone.ProcessCollectionsRecursively = true;
			Ok(gone.Update());

			Ok(gone.Delete());
			ComponentList l;
			ILicenseType loaded = LoadType(lt.LicenseTypeKey);
			// With a state key of 0, the lookups return only the kept state's items, C2, R2, one
			// fee type and D2, so the deleted state's items are gone.
			Ok(loaded.GetProcessStateConditionTypes(0, out l));
			Assert.Equal(new[] { "C2" }, Codes(l, c => ((IConditionType)c).Code));
			Ok(loaded.GetProcessStateReviewTypes(0, out l));
			Assert.Equal(new[] { "R2" }, Codes(l, c => ((IReviewType)c).Code));
			Ok(loaded.GetProcessStateFeeTypes(0, out l));
			Assert.Equal(1, l.Count);
			Ok(loaded.GetProcessStateLicenseDetails(0, out l));
			Assert.Equal(new[] { "D2" }, Codes(l, c => ((ILicenseDetailType)c).Description));
			IProcessStateStatusCheckCollection checks = New<IProcessStateStatusCheckCollection>("ProcessStateStatusCheckCollection");
			// One status check and no constraints remain: the deleted state's check and
			// constraints went with it.
			Ok(checks.Load());
			Assert.Equal(1, checks.Count);
			Assert.True(New<IConstraintCollection>("ConstraintCollection").Load().IsNoDataFound);
		}

		[Fact]
		public void ACloneThatCannotBeStoredLeavesNothingBehind()
		{
			AddCode<ITradeStatusCode>("TradeStatusCode", "A");
			ILicenseType lt = AddType("PLUMB");
			Ok(lt.AddStatusCodes());
			lt.ProcessCollectionsRecursively = true;
			Ok(lt.Update());

			// The rule keeps the code, which another license type may not have.
			IComponent clone;
			// The failed clone leaves one license type and one status link, so no partial copy is
			// stored.
			Assert.False(lt.CloneLicenseType(new CloningRule("this"), out clone).IsSuccess);
			ILicenseTypeCollection types = New<ILicenseTypeCollection>("LicenseTypeCollection");
			Ok(types.Load());
			Assert.Equal(1, types.Count);
			IStatusCodeLinkCollection links = New<IStatusCodeLinkCollection>("StatusCodeLinkCollection");
			Ok(links.Load());
			Assert.Equal(1, links.Count);
		}

		#endregion

		#region What a process state brings: the lookups

		[Fact]
		public void LookupsLeaveOutWhatIsNotYetOrNoLongerEffective()
		{
			ILicenseType lt = AddType("PLUMB");
			ILicenseProcessState ps = AddState(lt, "NEW");
			DateTime today = DateTime.Today;
			// Three ranges: LATER starts tomorrow with ExpireDate at MinValue, OVER ended
			// yesterday, NOW runs from yesterday to tomorrow. Only NOW comes back, for condition
			// and detail types alike.
			foreach (KeyValuePair<string, DateTime[]> d in new Dictionary<string, DateTime[]> {
				{ "LATER", new[] { today.AddDays(1), DateTime.MinValue } },
				{ "OVER", new[] { today.AddDays(-9), today.AddDays(-1) } },
				{ "NOW", new[] { today.AddDays(-1), today.AddDays(1) } } })
			{
				IConditionType c = New<IConditionType>("ConditionType");
				c.Code = d.Key; c.Description = d.Key; c.LicenseType = lt; c.AddOnProcessState = ps;
				c.EffectiveDate = d.Value[0]; c.ExpireDate = d.Value[1];
				Ok(c.Add());
				ILicenseDetailType t = New<ILicenseDetailType>("LicenseDetailType");
				t.Description = d.Key; t.LicenseType = lt; t.AddOnProcessState = ps;
				t.EffectiveDate = d.Value[0]; t.ExpireDate = d.Value[1];
				Ok(t.Add());
			}
			ComponentList l;
			Ok(lt.GetProcessStateConditionTypes(ps.ProcessStateKey, out l));
			Assert.Equal(new[] { "NOW" }, Codes(l, c => ((IConditionType)c).Code));
			Ok(lt.GetProcessStateLicenseDetails(ps.ProcessStateKey, out l));
			Assert.Equal(new[] { "NOW" }, Codes(l, c => ((ILicenseDetailType)c).Description));
		}

		[Fact]
		public void FeeTypesComeInCalculationOrderAndStartLicenseDetailsByDescription()
		{
			ILicenseType lt = AddType("PLUMB");
			ILicenseProcessState ps = AddState(lt, "NEW");
			// Added in reverse calculation order, so the returned order comes from
			// CalculationOrder: 1 then 3.
			AddFee(lt, ps, "LAST", order: 3);
			AddFee(lt, ps, "FIRST", order: 1);
			foreach (string d in new[] { "Zoning", "Address" })
			{
				ILicenseDetailType t = New<ILicenseDetailType>("LicenseDetailType");
				t.Description = d; t.LicenseType = lt; t.AddOnProcessState = ps;
				Ok(t.Add());
			}
			ComponentList l;
			Ok(lt.GetProcessStateFeeTypes(ps.ProcessStateKey, out l));
			Assert.Equal(new[] { "FIRST fee", "LAST fee" }, Codes(l, c => ((IFeeType)c).FeeDescription));
			// The overload with true sorts details by description: Address before Zoning.
			Ok(lt.GetProcessStateLicenseDetails(ps.ProcessStateKey, true, out l));
			Assert.Equal(new[] { "Address", "Zoning" }, Codes(l, c => ((ILicenseDetailType)c).Description));
		}

		[Fact]
		public void FeeTypesSortIntoTheListsOfTheirClass()
		{
			ILicenseType lt = AddType("PLUMB");
			ILicenseProcessState ps = AddState(lt, "NEW");
			AddFee(lt, ps, "COST", ApplicationFeeType.AtCost);
			AddFee(lt, ps, "REG", ApplicationFeeType.Regular);
			AddFee(lt, ps, "START", ApplicationFeeType.Startup);
			AddFee(lt, ps, "DEP", ApplicationFeeType.LicenseDeposit);
			ILicenseType loaded = LoadType(lt.LicenseTypeKey);
			// The regular list counts 2, so the startup fee sits there alongside REG; the deposit
			// fee fills DepositFeeTypes and AdditionalDeposit stays empty.
			Assert.Equal(1, loaded.AtCostFeeTypes.Count);
			Assert.Equal(2, loaded.RegularFeeTypes.Count);
			Assert.Equal(1, loaded.DepositFeeTypes.Count);
			Assert.Equal(0, loaded.AdditionalDeposit.Count);
		}

		[Fact]
		public void AnUnsavedLicenseTypeLooksUpTheStateAcrossLicenseTypes()
		{
			ILicenseType lt = AddType("PLUMB");
			ILicenseProcessState ps = AddState(lt, "NEW");
			Configure(lt, ps, "1");
			ComponentList l;
			// A new, unsaved type still finds R1 from the state key alone.
			Ok(New<ILicenseType>("LicenseType").GetProcessStateReviewTypes(ps.ProcessStateKey, out l));
			Assert.Equal(new[] { "R1" }, Codes(l, c => ((IReviewType)c).Code));
		}

		#endregion

		#region Status checks and schedule setups: rules and error paths

		[Fact]
		public void AStatusCheckNeedsATitleAndAStoredProcessState()
		{
			IProcessStateStatusCheck untitled = New<IProcessStateStatusCheck>("ProcessStateStatusCheck");
			untitled.ProcessState = AddState(AddType("PLUMB"), "NEW");
			// A check without a title fails with one code; a titled check without a state fails
			// with another.
			Result r = untitled.Add();
			Assert.False(r.IsSuccess);
			Assert.True(Has(r, 3881004), r.ToString());

			IProcessStateStatusCheck stateless = New<IProcessStateStatusCheck>("ProcessStateStatusCheck");
			stateless.CheckTitle = "Fees paid";
			r = stateless.Add();
			Assert.False(r.IsSuccess);
			Assert.True(Has(r, 3881000), r.ToString());
		}

		[Fact]
		public void AConditionCheckWithoutApprovalCodeIsStoredAndAnUnknownConditionTypeIsRefused()
		{
			ILicenseType lt = AddType("PLUMB");
			ILicenseProcessState ps = AddState(lt, "NEW");
			Configure(lt, ps, "1");
			ComponentList l;
			lt.GetProcessStateConditionTypes(ps.ProcessStateKey, out l);
			IProcessStateStatusCheck check = AddCheck(ps, TradeProcessStateCheckType.ConditionBad);
			IProcessStateConditionStatusCheck without = New<IProcessStateConditionStatusCheck>("ProcessStateConditionStatusCheck");
			without.ProcessStateStatusCheck = check;
			without.ConditionType = (IConditionType)l[0];
			// A condition detail with no approval code is stored.
			Ok(without.Add());

			IConditionType unknown = New<IConditionType>("ConditionType");
			unknown.ConditionTypeKey = 99;
			IProcessStateConditionStatusCheck dangling = New<IProcessStateConditionStatusCheck>("ProcessStateConditionStatusCheck");
			dangling.ProcessStateStatusCheck = check;
			dangling.ConditionType = unknown;
			Result r = dangling.Add();
			Assert.False(r.IsSuccess);
			Assert.True(Has(r, 3882001), r.ToString());
			// The refused detail is not stored: the check keeps one condition detail.
			Assert.Equal(1, LoadCheck(check).ProcessStateConditionStatusChecks.Count);
		}

		[Fact]
		public void AScheduleSetupForAnUnknownInspectionTypeIsRefused()
		{
			ILicenseType lt = AddType("PLUMB");
			IInspectionType unknown = New<IInspectionType>("InspectionType");
			unknown.InspectionTypeKey = 99;
			IPeriodicInspectionScheduleSetup setup = New<IPeriodicInspectionScheduleSetup>("PeriodicInspectionScheduleSetup");
			setup.LicenseType = lt; setup.AddOnProcessState = AddState(lt, "NEW"); setup.InspectionType = unknown;
			// The unknown inspection type key is refused with the asserted code, and no setup row
			// is left.
			Result r = setup.Add();
			Assert.False(r.IsSuccess);
			Assert.True(Has(r, 4762002), r.ToString());
			Assert.True(New<IPeriodicInspectionScheduleSetupCollection>("PeriodicInspectionScheduleSetupCollection").Load().IsNoDataFound);
		}

		#endregion
	}
}
