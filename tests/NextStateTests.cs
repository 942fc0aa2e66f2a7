using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;
using Xunit;

namespace Welririx.SELTAVO.TradeLicense.Tests
{
	/// <summary>The formulas of the next-state tests: the handler's method name is the answer ("True"/"False" a bool, "+N" today plus N days, else the text).</summary>
	public class NextStateFormula : IFormula
	{
		public static IEventHandler Handler(IAccessUser user, string answer)
		{
			Welririx.Core.EventHandler h = new Welririx.Core.EventHandler { UserInfo = user, ClassName = typeof(NextStateFormula).FullName, MethodName = answer };
			Fixtures.Ok(h.Add());
			return h;
		}

		public Result Execute(string method, IAccessUser user, out object returnValue, params object[] args)
		{
			returnValue = method == "True" ? true : method == "False" ? false
				: method.StartsWith("+") ? DateTime.Today.AddDays(int.Parse(method.Substring(1))) : (object)method;
			return Result.Success;
		}
	}

	/// <summary>Issue 10: moving a license through its process, the status report, dates, renewals and the batch tasks.</summary>
	public class NextStateTests : ServerTest
	{
		private const string Reviewed = "REVIEWED";
		private readonly ILicenseType m_Type;

		/// <summary>The fixture type with a state REVIEWED (status ACTIVE) between APPLIED and ISSUED.</summary>
		public NextStateTests()
		{
			m_Type = Fixtures.LicenseType(User);
			ILicenseProcessState reviewed = Fixtures.State(User, m_Type, Reviewed, false, false, Fixtures.StatusCode(User, "ACTIVE"), State(Fixtures.CompletedState));
			LinkStatus("ACTIVE");
			ILicenseProcessState applied = State(Fixtures.InitialState);
			applied.DefaultNextState = reviewed;
			Ok(applied.Update());
		}

		#region Arrangements

		private static void Ok(Result r) { Assert.True(r.IsSuccess, r.ToString()); }

		private void LinkStatus(string code)
		{
			IStatusCodeLink link = New<IStatusCodeLink>("StatusCodeLink");
			link.LicenseTypeKey = m_Type;
			link.TradeStatusCode = Fixtures.StatusCode(User, code);
			Ok(link.Add());
		}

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
			if (addOn != null) ct.AddOnProcessState = State(addOn);
			ct.EffectiveDate = new DateTime(2000, 1, 1);
			Ok(ct.Add());
			return ct;
		}

		private static void Approve(ITradeLicense license)
		{
			foreach (ICondition c in license.Conditions)
			{
				c.IsApproved = true;
				Ok(c.UpdateCondition());
			}
		}

		private static DataTable Report(ITradeLicense license, out bool pending)
		{
			DataTable dt = new DataTable();
			pending = license.CheckLicenseStatus(true, ref dt);
			return dt;
		}

		private static string[] Rows(DataTable dt)
		{
			return dt.Rows.Cast<DataRow>().Select(r => r["gcStatus"] + "|" + r["gcItemDescription"] + "|" + r["gcItemStatus"]).ToArray();
		}

		#endregion

		#region Job 1: next state

		[Fact]
		public void ALicenseMovesThroughItsStatesAndTakesTheirItems()
		{
			ConditionType("BOND", Reviewed);
			IInspectionType fire = New<IInspectionType>("InspectionType");
			fire.Code = "FIRE"; fire.Description = "Fire"; fire.LicenseType = m_Type; fire.AddOnProcessState = State(Reviewed);
			Ok(fire.Add());
			IReviewType plan = New<IReviewType>("ReviewType");
			plan.Code = "PLAN"; plan.Description = "Plan"; plan.LicenseType = m_Type; plan.AddOnProcessState = State(Reviewed);
			Ok(plan.Add());
			ITradeLicense license = Add();

			Result r = license.ProcessNextState();

			Assert.True(r.IsSuccess, r.ToString());
			ITradeLicense loaded = Reload(license);
			Assert.Equal(Fixtures.CompletedState, loaded.ProcessState.Code);
			Assert.Equal("ACTIVE", loaded.TradeStatus.Code);
			Assert.Equal(3, loaded.StatusLog.Count);
			Assert.Equal("BOND", ((ICondition)loaded.Conditions[0]).ConditionType.Code);
			Assert.Equal("FIRE", ((IInspection)loaded.Inspections[0]).InspectionType.Code);
			Assert.Equal("PLAN", ((IReview)loaded.Reviews[0]).ReviewType.Code);
			ILicenseProcessState next;
			Assert.Equal(2406987, loaded.GetNextProcessState(out next)[0].Code);
			Assert.Null(next);
		}

		#endregion

		#region Job 1: rules and error paths

		[Fact]
		public void ASingleStepMovesOneStateOrToTheNamedState()
		{
			ITradeLicense license = Add();
			Ok(license.ProcessNextState(null, true, true));
			Assert.Equal(Reviewed, Reload(license).ProcessState.Code);

			ITradeLicense other = Add();
			Ok(other.ProcessNextState(Fixtures.CompletedState, true, true));
			Assert.Equal(Fixtures.CompletedState, Reload(other).ProcessState.Code);

			Result r = Add().ProcessNextState("NOSUCH", true, true);
			Assert.True(r.IsNoDataFound);
		}

		[Fact]
		public void AtTheCompletedStateTheLicenseStays()
		{
			ITradeLicense license = Add();
			Ok(license.ProcessNextState(Fixtures.CompletedState, true, true));

			Result r = license.ProcessNextState(null, true, true);

			Assert.Equal(2406988, r[0].Code);
			Assert.Equal(2, Reload(license).StatusLog.Count);
		}

		[Fact]
		public void AFailingCheckKeepsTheLicenseUntilItPasses()
		{
			IConditionType bond = ConditionType("BOND", Fixtures.InitialState);
			ConditionCheck(Fixtures.InitialState, bond);
			ITradeLicense license = Add();

			Ok(license.ProcessNextState());
			ITradeLicense loaded = Reload(license);
			Assert.Equal(Fixtures.InitialState, loaded.ProcessState.Code);
			Assert.True(loaded.CheckLicenseStatus());

			Approve(loaded);
			Assert.False(Reload(license).CheckLicenseStatus());
			Ok(loaded.ProcessNextState());
			Assert.Equal(Fixtures.CompletedState, Reload(license).ProcessState.Code);
		}

		[Fact]
		public void TheNextStateFormulaChoosesTheStateAndAnUnknownAnswerFallsBackToTheDefault()
		{
			ILicenseProcessState applied = State(Fixtures.InitialState);
			applied.NextStateFormula = NextStateFormula.Handler(User, Fixtures.CompletedState);
			Ok(applied.Update());
			ITradeLicense license = Add();
			ILicenseProcessState next;
			Ok(license.GetNextProcessState(out next));
			Assert.Equal(Fixtures.CompletedState, next.Code);

			applied.NextStateFormula = NextStateFormula.Handler(User, "NOSUCH");
			Ok(applied.Update());
			Ok(Reload(license).GetNextProcessState(out next));
			Assert.Equal(Reviewed, next.Code);
		}

		[Fact]
		public void AnExpiredNextStateIsRefused()
		{
			ILicenseProcessState reviewed = State(Reviewed);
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
			ILicenseType other = Fixtures.LicenseType(User, "OTHER");
			ILicenseProcessState foreign = New<ILicenseProcessState>("LicenseProcessState");
			foreign.LicenseType = other;
			foreign.Code = Fixtures.InitialState;
			Ok(foreign.LoadByID());
			license.ProcessState = foreign;
			Ok(license.Update());
			ITradeLicense loaded = Reload(license);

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
			Ok(applied.AddConstraints());
			foreach (IConstraint c in applied.Constraints)
				if (c.ConstraintControlType == SELTAVOConstraintControlEnum.Comment) c.Setting = SELTAVOConstraintsEnum.Required;
			applied.ProcessCollectionsRecursively = true;
			Ok(applied.Update());
			ITradeLicense license = Add();

			Ok(license.ProcessNextState());
			Assert.Equal(Fixtures.InitialState, Reload(license).ProcessState.Code);

			ITradeLicense loaded = Reload(license);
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
			check.EffectiveDate = DateTime.Today.AddDays(5);
			Ok(check.Update());
			ITradeLicense license = Add();
			Assert.False(license.CheckLicenseStatus());

			Check(Fixtures.InitialState, (TradeProcessStateCheckType)0, c => c.CheckFormula = NextStateFormula.Handler(User, "True"));
			Assert.True(Reload(license).CheckLicenseStatus());
		}

		#endregion
	}
}
