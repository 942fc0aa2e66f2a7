/*
 * Tests for the trade license code tables and link components, run against a live server through
 * the ServerTest base, which supplies User, New<T> and the shared Fixtures. Each test creates rows
 * with small helpers that call Add and fail at once on an unsuccessful Result. It then reads them
 * back through a fresh component that holds only a key or code, or through a collection filtered
 * by the columns set on it. Finally it checks values, row counts, or the code and message of a
 * refused call. Later steps use keys that earlier Add calls filled in, so the order of steps
 * within a test matters.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.SELTAVO.TradeLicense.Tests
{
	public class CodeTableTests : ServerTest
	{
		/// <summary>
		/// The Result's text is the assertion message, so a failed Add or Load reports its own
		/// errors instead of a bare false.
		/// </summary>
		private static void Succeeds(Result r) { Assert.True(r.IsSuccess, r.ToString()); }

		/// <summary>
		/// Only the description is set here. Callers later read LicenseTypeKey, so they rely on Add
		/// filling the key in.
		/// </summary>
		private ILicenseType AddLicenseType(string description)
		{
			ILicenseType t = New<ILicenseType>("LicenseType");
			t.Description = description;
			Succeeds(t.Add());
			return t;
		}

		/// <summary>
		/// A process state belongs to one license type and is then used as a milestone or as the
		/// state a condition type is added on.
		/// </summary>
		private ILicenseProcessState AddProcessState(ILicenseType type, string code)
		{
			ILicenseProcessState s = New<ILicenseProcessState>("LicenseProcessState");
			s.LicenseType = type;
			s.Code = code;
			Succeeds(s.Add());
			return s;
		}

		private IFilterGroup AddFilterGroup(string name)
		{
			IFilterGroup g = New<IFilterGroup>("FilterGroup");
			g.Name = name;
			Succeeds(g.Add());
			return g;
		}

		/// <summary>
		/// Every code starts in effect from the same fixed date. The expiry passed in decides
		/// whether the code is in effect later, which the refused-reference test relies on.
		/// </summary>
		private T AddCode<T>(string moniker, string code, DateTime expires) where T : class, IComponentCode
		{
			T c = New<T>(moniker);
			c.Code = code;
			c.Description = code + " description";
			c.EffectiveDate = new DateTime(2020, 1, 1);
			c.ExpireDate = expires;
			Succeeds(c.Add());
			return c;
		}

		/// <summary>
		/// SOURCEID is written by column name and only when sourceId is positive, so passing 0
		/// makes an item with no source.
		/// </summary>
		private IAccessItem AddAccessItem(string path, int sourceId)
		{
			IAccessItem item = (IAccessItem)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItem", null, User);
			item.Path = path;
			if (sourceId > 0) item.SetDataValue("SOURCEID", sourceId);
			Succeeds(item.Add());
			return item;
		}

		/// <summary>
		/// A fresh component is given the AccessId and loaded. Any outcome other than NoDataFound
		/// counts as stored.
		/// </summary>
		private bool IsStored(IAccessItem item)
		{
			IAccessItem again = (IAccessItem)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItem", null, User);
			again.AccessId = item.AccessId;
			return !again.LoadByKey().IsNoDataFound;
		}

		private IConditionType AddConditionType(string code, string description, ILicenseType type, ILicenseProcessState state, DateTime expires)
		{
			IConditionType c = New<IConditionType>("ConditionType");
			c.Code = code;
			c.Description = description;
			c.LicenseType = type;
			c.AddOnProcessState = state;
			c.EffectiveDate = new DateTime(2020, 1, 1);
			c.ExpireDate = expires;
			Succeeds(c.Add());
			return c;
		}

		[Fact]
		public void LicenseDetailTypesAreMaintained()
		{
			// A second license type with its own detail type lets the filtered collection show
			// that rows of other types are left out, so the count stays 1.
			ILicenseType food = AddLicenseType("Food premises");
			ILicenseType dog = AddLicenseType("Dog");
			ILicenseDetailType kitchen = New<ILicenseDetailType>("LicenseDetailType");
			kitchen.Description = "Kitchen";
			kitchen.LicenseType = food;
			Succeeds(kitchen.AddLicenseDetailType());
			ILicenseDetailType kennel = New<ILicenseDetailType>("LicenseDetailType");
			kennel.Description = "Kennel";
			kennel.LicenseType = dog;
			Succeeds(kennel.AddLicenseDetailType());

			ILicenseDetailType loaded = New<ILicenseDetailType>("LicenseDetailType");
			loaded.LicenseDetailTypeKey = kitchen.LicenseDetailTypeKey;
			Succeeds(loaded.LoadByKey());
			Assert.Equal("Kitchen", loaded.Description);
			Assert.Equal(food.LicenseTypeKey, loaded.LicenseType.LicenseTypeKey);
			loaded.Description = "Commercial kitchen";
			Succeeds(loaded.UpdateLicenseDetailType());

			// The collection's filter is the license type key set on it.
			ILicenseDetailTypeCollection ofFood = New<ILicenseDetailTypeCollection>("LicenseDetailTypeCollection");
			ofFood.LicenseType = food.LicenseTypeKey;
			ofFood.Load();
			Assert.Equal(1, ofFood.Count);
			Assert.Equal("Commercial kitchen", ((ILicenseDetailType)ofFood[0]).Description);

			// Deleting through a component that holds only the key, then loading by that key,
			// shows the row is gone and not merely changed in memory.
			ILicenseDetailType doomed = New<ILicenseDetailType>("LicenseDetailType");
			doomed.LicenseDetailTypeKey = kitchen.LicenseDetailTypeKey;
			Succeeds(doomed.DeleteLicenseDetailType());
			ILicenseDetailType gone = New<ILicenseDetailType>("LicenseDetailType");
			gone.LicenseDetailTypeKey = kitchen.LicenseDetailTypeKey;
			Assert.True(gone.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void AnUpdatedConstraintKeepsItsLicenseTypeAndMilestone()
		{
			ILicenseType food = AddLicenseType("Food premises");
			ILicenseProcessState applied = AddProcessState(food, "APPLIED");
			IConstraint priority = New<IConstraint>("Constraint");
			priority.ConstraintName = "Priority";
			priority.LicenseTypeKey = food;
			priority.Milestone = applied;
			priority.ConstraintControlType = SELTAVOConstraintControlEnum.Priority;
			priority.Setting = SELTAVOConstraintsEnum.Capture;
			Succeeds(priority.Add());

			// LoadByKey is not called. Reading Milestone depends on the component loading its row
			// from the key just set.
			IConstraint loaded = New<IConstraint>("Constraint");
			loaded.ConstraintKey = priority.ConstraintKey;
			Assert.Equal(applied.ProcessStateKey, loaded.Milestone.ProcessStateKey);
			loaded.Setting = SELTAVOConstraintsEnum.Required;
			Succeeds(loaded.Update());

			// Two filter columns are set, so only constraints of this license type at this
			// milestone are loaded.
			IConstraintCollection ofApplied = New<IConstraintCollection>("ConstraintCollection");
			ofApplied.LicenseTypeKey = food.LicenseTypeKey;
			ofApplied.Milestone = applied.ProcessStateKey;
			ofApplied.Load();
			Assert.Equal(1, ofApplied.Count);
			Assert.Equal(SELTAVOConstraintsEnum.Required, ((IConstraint)ofApplied[0]).Setting);
		}

		[Fact]
		public void DeletingATradeStatusCodeRemovesItsAccessItems()
		{
			// Issue and renew point at source. The last item points at source.AccessId + 10, so it
			// must survive the delete. The assertions below check both outcomes.
			IAccessItem source = AddAccessItem("Trade/Status/OPEN", 0);
			IAccessItem issue = AddAccessItem("Trade/Status/OPEN/Issue", source.AccessId);
			IAccessItem renew = AddAccessItem("Trade/Status/OPEN/Renew", source.AccessId);
			IAccessItem other = AddAccessItem("Trade/Status/CLOSED/Issue", source.AccessId + 10);
			ITradeStatusCode open = New<ITradeStatusCode>("TradeStatusCode");
			open.Code = "OPEN";
			open.Description = "Open";
			open.AccessItem = source;
			Succeeds(open.Add());

			// The component holds only the code. The test removes the virtual access items first
			// and deletes the code afterwards.
			ITradeStatusCode doomed = New<ITradeStatusCode>("TradeStatusCode");
			doomed.Code = "OPEN";
			Succeeds(doomed.RemoveVirtualItems());
			Succeeds(doomed.Delete());

			Assert.False(IsStored(issue));
			Assert.False(IsStored(renew));
			Assert.True(IsStored(source));
			Assert.True(IsStored(other));
			ITradeStatusCode gone = New<ITradeStatusCode>("TradeStatusCode");
			gone.Code = "OPEN";
			Assert.True(gone.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void ConditionTypesInEffectAreFoundByCodeAndProcessState()
		{
			ILicenseType food = AddLicenseType("Food premises");
			ILicenseProcessState applied = AddProcessState(food, "APPLIED");
			ILicenseProcessState issued = AddProcessState(food, "ISSUED");
			// Three rows share the code FIRE: an expired one and an in-effect one at applied, and
			// an in-effect one at issued. WATER shares the state but not the code. The search for
			// FIRE at applied must return exactly one row, the in-effect one, so both the expired
			// row and the other state are excluded.
			AddConditionType("FIRE", "Fire exits (old)", food, applied, new DateTime(2021, 12, 31));
			IConditionType fire = AddConditionType("FIRE", "Fire exits", food, applied, new DateTime(2099, 12, 31));
			IConditionType drill = AddConditionType("FIRE", "Fire drill", food, issued, new DateTime(2099, 12, 31));
			AddConditionType("WATER", "Water supply", food, applied, new DateTime(2099, 12, 31));

			IConditionType finder = New<IConditionType>("ConditionType");
			DataSet found;
			Succeeds(finder.GetDistinctConditionTypes(out found, "FIRE", applied.ProcessStateKey));
			Assert.Equal(1, found.Tables[0].Rows.Count);
			Assert.Equal(fire.ConditionTypeKey, Convert.ToInt32(found.Tables[0].Rows[0]["APTRADECONDTYPEKEY"]));

			// Validation by code and license type fills ConditionTypeKey with the in-effect row,
			// not the expired one.
			finder.Code = "FIRE";
			finder.LicenseType = food;
			Succeeds(finder.ValidateConditionType());
			Assert.Equal(fire.ConditionTypeKey, finder.ConditionTypeKey);

			// No license type is set here. The process state alone must choose drill over the FIRE
			// row at applied.
			IConditionType byState = New<IConditionType>("ConditionType");
			byState.Code = "FIRE";
			Succeeds(byState.ValidateConditionType(issued.ProcessStateKey));
			Assert.Equal(drill.ConditionTypeKey, byState.ConditionTypeKey);
		}

		[Fact]
		public void CategoriesAndLicenseTypesAreLinkedToFilterGroups()
		{
			ILicenseType food = AddLicenseType("Food premises");
			IFilterGroup outlets = AddFilterGroup("Food outlets");
			ILicenseCategory cafe = New<ILicenseCategory>("LicenseCategory");
			cafe.Code = "CAFE";
			cafe.Description = "Cafe";
			// The category is added through the overload that takes the license type key.
			Succeeds(cafe.Add(food.LicenseTypeKey));
			ILicenseCategoryGroupLink categoryLink = New<ILicenseCategoryGroupLink>("LicenseCategoryGroupLink");
			categoryLink.FilterGroup = outlets;
			categoryLink.LicenseCategory = cafe;
			Succeeds(categoryLink.Add());
			ILicTypeGroupLink typeLink = New<ILicTypeGroupLink>("LicTypeGroupLink");
			typeLink.FilterGroup = outlets;
			typeLink.LicenseType = food;
			Succeeds(typeLink.Add());

			// The links are loaded through the filter group's collection properties, using only
			// the group key copied to a fresh component.
			IFilterGroup again = New<IFilterGroup>("FilterGroup");
			again.FilterGroupKey = outlets.FilterGroupKey;
			Succeeds(again.LicenseCategoryLinks.Load());
			Assert.Equal("CAFE", ((ILicenseCategoryGroupLink)again.LicenseCategoryLinks[0]).LicenseCategory.Code);
			Succeeds(again.LicenseTypeLinks.Load());
			Assert.Equal(food.LicenseTypeKey, ((ILicTypeGroupLink)again.LicenseTypeLinks[0]).LicenseType.LicenseTypeKey);
			ILicenseTypeCatLinkCollection categoriesOfFood = New<ILicenseTypeCatLinkCollection>("LicenseTypeCatLinkCollection");
			categoriesOfFood.LicenseType = food.LicenseTypeKey;
			categoriesOfFood.Load();
			Assert.Equal(1, categoriesOfFood.Count);
			Assert.Equal("CAFE", ((ILicenseTypeCatLink)categoriesOfFood[0]).LicenseCategory.Code);

			Succeeds(categoryLink.Delete());
			Succeeds(typeLink.Delete());
			// Once both links are deleted, a collection filtered by the group finds none.
			ILicenseCategoryGroupLinkCollection left = New<ILicenseCategoryGroupLinkCollection>("LicenseCategoryGroupLinkCollection");
			left.FilterGroup = outlets.FilterGroupKey;
			left.Load();
			Assert.Equal(0, left.Count);
		}

		[Fact]
		public void StatusCodesAreLinkedToLicenseTypesClonedAndUnlinkedWhenUnused()
		{
			// The fixture's license type already has a status link, the one the added license
			// uses. That is why the count below is 2 after CLOSED is linked.
			ILicenseType food = Fixtures.LicenseType(User);
			Fixtures.AddLicense(User, food);
			ILicenseType market = AddLicenseType("Market stall");
			ITradeStatusCode closed = AddCode<ITradeStatusCode>("TradeStatusCode", "CLOSED", new DateTime(2099, 12, 31));
			IStatusCodeLink closedLink = New<IStatusCodeLink>("StatusCodeLink");
			closedLink.LicenseTypeKey = food;
			closedLink.TradeStatusCode = closed;
			Succeeds(closedLink.AddStatusLink());

			IStatusCodeLinkCollection ofFood = New<IStatusCodeLinkCollection>("StatusCodeLinkCollection");
			ofFood.LicenseTypeKey = food.LicenseTypeKey;
			ofFood.Load();
			Assert.Equal(2, ofFood.Count);
			// The clone copies the links to the market type. Filtering that type by the fixture
			// status finds exactly one copy.
			Succeeds(ofFood.CloneLicenseTypeStatusCode(market.LicenseTypeKey));
			IStatusCodeLinkCollection ofMarket = New<IStatusCodeLinkCollection>("StatusCodeLinkCollection");
			ofMarket.LicenseTypeKey = market.LicenseTypeKey;
			ofMarket.TradeStatusCode = Fixtures.Status;
			ofMarket.Load();
			Assert.Equal(1, ofMarket.Count);

			// CLOSED is unused and unlinks. The remaining link is in use by the license added
			// above, so its delete must return the expected error code and leave the count at 1.
			Succeeds(closedLink.DeleteStatusLink());
			ofFood.Load();
			Assert.Equal(1, ofFood.Count);
			IStatusCodeLink inUse = (IStatusCodeLink)ofFood[0];
			Assert.Equal(Fixtures.Status, inUse.TradeStatusCode.Code);
			Assert.Equal(7186999L, inUse.DeleteStatusLink()[0].Code);
			ofFood.Load();
			Assert.Equal(1, ofFood.Count);
		}

		[Fact]
		public void ParentAndChildLicensesAreLinked()
		{
			ILicenseType type = Fixtures.LicenseType(User);
			ITradeLicense parent = Fixtures.AddLicense(User, type, "P-1");
			ITradeLicense child = Fixtures.AddLicense(User, type, "C-1");
			IParentChildRelationship link = New<IParentChildRelationship>("ParentChildRelationship");
			link.ParentLicense = parent;
			link.ChildLicense = child;
			Succeeds(link.AddParentChildRelationship());

			// Only the key is set. Reading the two licenses relies on the row loading from that
			// key.
			IParentChildRelationship loaded = New<IParentChildRelationship>("ParentChildRelationship");
			loaded.ParentChildRelationshipKey = link.ParentChildRelationshipKey;
			Assert.Equal(parent.TradeLicenseKey, loaded.ParentLicense.TradeLicenseKey);
			Assert.Equal(child.TradeLicenseKey, loaded.ChildLicense.TradeLicenseKey);
			loaded.Comments = "Branch of the main shop";
			Succeeds(loaded.UpdateParentChildRelationship());

			IParentChildRelationshipCollection children = New<IParentChildRelationshipCollection>("ParentChildRelationshipCollection");
			children.ParentLicense = parent.TradeLicenseKey;
			children.Load();
			Assert.Equal(1, children.Count);
			Assert.Equal("Branch of the main shop", ((IParentChildRelationship)children[0]).Comments);

			// After the delete, reloading the same filtered collection must find no children.
			IParentChildRelationship doomed = New<IParentChildRelationship>("ParentChildRelationship");
			doomed.ParentChildRelationshipKey = link.ParentChildRelationshipKey;
			Succeeds(doomed.DeleteParentChildRelationship());
			children.Load();
			Assert.Equal(0, children.Count);
		}

		[Fact]
		public void ARequiredValueLeftEmptyIsRefused()
		{
			// Nothing is set on the group. The test pins both the code and the exact message text,
			// so changing either breaks it.
			IFilterGroup nameless = New<IFilterGroup>("FilterGroup");
			Result r = nameless.Add();
			Assert.False(r.IsSuccess);
			Assert.Equal(4620000L, r[0].Code);
			Assert.Equal("Name is required for FilterGroup.", r[0].Message);

			ILicenseCategoryGroupLink noCategory = New<ILicenseCategoryGroupLink>("LicenseCategoryGroupLink");
			noCategory.FilterGroup = AddFilterGroup("Food outlets");
			r = noCategory.Add();
			Assert.False(r.IsSuccess);
			Assert.Equal(4621002L, r[0].Code);
			Assert.Equal("LicenseCategory is required for LicenseCategoryGroupLink.", r[0].Message);

			// An unfiltered load that finds no rows shows the refused add stored nothing. This
			// assumes each test starts without link rows.
			ILicenseCategoryGroupLinkCollection links = New<ILicenseCategoryGroupLinkCollection>("LicenseCategoryGroupLinkCollection");
			links.Load();
			Assert.Equal(0, links.Count);
		}

		[Fact]
		public void AReferenceToACodeNotInEffectIsRefused()
		{
			ILicenseCategoryGroupLink link = New<ILicenseCategoryGroupLink>("LicenseCategoryGroupLink");
			link.FilterGroup = AddFilterGroup("Food outlets");
			// The category expires at a fixed past date, so this check relies on the server's date
			// being later than that.
			link.LicenseCategory = AddCode<ILicenseCategory>("LicenseCategory", "OLD", new DateTime(2021, 12, 31));
			Result r = link.Add();
			Assert.False(r.IsSuccess);
			Assert.Equal((long)Error.Component_ErrorNotEffective, r[0].Code);
			Assert.Equal("LicenseCategory is not in effect.", r[0].Message);

			// This code was never added. The refusal must say the reference has no stored record,
			// not that it is out of effect.
			ILicenseCategory unknown = New<ILicenseCategory>("LicenseCategory");
			unknown.Code = "NONE";
			link.LicenseCategory = unknown;
			r = link.Add();
			Assert.False(r.IsSuccess);
			Assert.Equal(4621003L, r[0].Code);
			Assert.Equal("LicenseCategory does not refer to a stored record.", r[0].Message);
		}
	}
}
