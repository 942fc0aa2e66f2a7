using System;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.SELTAVO.TradeLicense.Tests
{
	public class CodeTableTests : ServerTest
	{
		private ILicenseType AddLicenseType(string description)
		{
			ILicenseType t = New<ILicenseType>("LicenseType");
			t.Description = description;
			Result r = t.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return t;
		}

		private IFilterGroup AddFilterGroup(string name)
		{
			IFilterGroup g = New<IFilterGroup>("FilterGroup");
			g.Name = name;
			Result r = g.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return g;
		}

		private T AddCode<T>(string moniker, string code, DateTime expires) where T : class, IComponentCode
		{
			T c = New<T>(moniker);
			c.Code = code;
			c.Description = code + " description";
			c.EffectiveDate = new DateTime(2020, 1, 1);
			c.ExpireDate = expires;
			Result r = c.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return c;
		}

		[Fact]
		public void LicenseDetailTypesAreMaintained()
		{
			ILicenseType food = AddLicenseType("Food premises");
			ILicenseType dog = AddLicenseType("Dog");

			ILicenseDetailType kitchen = New<ILicenseDetailType>("LicenseDetailType");
			kitchen.Description = "Kitchen";
			kitchen.LicenseType = food;
			Result r = kitchen.AddLicenseDetailType();
			Assert.True(r.IsSuccess, r.ToString());
			ILicenseDetailType kennel = New<ILicenseDetailType>("LicenseDetailType");
			kennel.Description = "Kennel";
			kennel.LicenseType = dog;
			Assert.True(kennel.AddLicenseDetailType().IsSuccess);

			ILicenseDetailType loaded = New<ILicenseDetailType>("LicenseDetailType");
			loaded.LicenseDetailTypeKey = kitchen.LicenseDetailTypeKey;
			Assert.True(loaded.LoadByKey().IsSuccess);
			Assert.Equal("Kitchen", loaded.Description);
			Assert.Equal(food.LicenseTypeKey, loaded.LicenseType.LicenseTypeKey);

			loaded.Description = "Commercial kitchen";
			r = loaded.UpdateLicenseDetailType();
			Assert.True(r.IsSuccess, r.ToString());

			ILicenseDetailTypeCollection ofFood = New<ILicenseDetailTypeCollection>("LicenseDetailTypeCollection");
			ofFood.LicenseType = food.LicenseTypeKey;
			ofFood.Load();
			Assert.Equal(1, ofFood.Count);
			Assert.Equal("Commercial kitchen", ((ILicenseDetailType)ofFood[0]).Description);

			ILicenseDetailType doomed = New<ILicenseDetailType>("LicenseDetailType");
			doomed.LicenseDetailTypeKey = kitchen.LicenseDetailTypeKey;
			r = doomed.DeleteLicenseDetailType();
			Assert.True(r.IsSuccess, r.ToString());
			ILicenseDetailType gone = New<ILicenseDetailType>("LicenseDetailType");
			gone.LicenseDetailTypeKey = kitchen.LicenseDetailTypeKey;
			Assert.True(gone.LoadByKey().IsNoDataFound);
		}
			[Fact]
		public void CategoriesAndLicenseTypesAreLinkedToFilterGroupsAndCategories()
		{
			ILicenseType food = AddLicenseType("Food premises");
			IFilterGroup group = AddFilterGroup("Food outlets");
			ILicenseCategory cafe = New<ILicenseCategory>("LicenseCategory");
			cafe.Code = "CAFE";
			cafe.Description = "Cafe";
			Result r = cafe.Add(food.LicenseTypeKey);
			Assert.True(r.IsSuccess, r.ToString());

			ILicenseCategoryGroupLink catLink = New<ILicenseCategoryGroupLink>("LicenseCategoryGroupLink");
			catLink.FilterGroup = group;
			catLink.LicenseCategory = cafe;
			r = catLink.Add();
			Assert.True(r.IsSuccess, r.ToString());
			ILicTypeGroupLink typeLink = New<ILicTypeGroupLink>("LicTypeGroupLink");
			typeLink.FilterGroup = group;
			typeLink.LicenseType = food;
			r = typeLink.Add();
			Assert.True(r.IsSuccess, r.ToString());

			IFilterGroup again = New<IFilterGroup>("FilterGroup");
			again.FilterGroupKey = group.FilterGroupKey;
			Assert.True(again.LicenseCategoryLinks.Load().IsSuccess);
			Assert.Equal("CAFE", ((ILicenseCategoryGroupLink)again.LicenseCategoryLinks[0]).LicenseCategory.Code);
			Assert.True(again.LicenseTypeLinks.Load().IsSuccess);
			Assert.Equal(food.LicenseTypeKey, ((ILicTypeGroupLink)again.LicenseTypeLinks[0]).LicenseType.LicenseTypeKey);

			ILicenseTypeCatLinkCollection categoriesOfFood = New<ILicenseTypeCatLinkCollection>("LicenseTypeCatLinkCollection");
			categoriesOfFood.LicenseType = food.LicenseTypeKey;
			categoriesOfFood.Load();
			Assert.Equal(1, categoriesOfFood.Count);
			Assert.Equal("CAFE", ((ILicenseTypeCatLink)categoriesOfFood[0]).LicenseCategory.Code);

			Assert.True(catLink.Delete().IsSuccess);
			Assert.True(typeLink.Delete().IsSuccess);
			ILicenseCategoryGroupLinkCollection left = New<ILicenseCategoryGroupLinkCollection>("LicenseCategoryGroupLinkCollection");
			left.FilterGroup = group.FilterGroupKey;
			left.Load();
			Assert.Equal(0, left.Count);
		}

		[Fact]
		public void StatusCodesAreLinkedToLicenseTypesAndCloned()
		{
			ILicenseType food = AddLicenseType("Food premises");
			ILicenseType market = AddLicenseType("Market stall");
			ITradeStatusCode open = AddCode<ITradeStatusCode>("TradeStatusCode", "OPEN", new DateTime(2099, 12, 31));

			IStatusCodeLink link = New<IStatusCodeLink>("StatusCodeLink");
			link.LicenseTypeKey = food;
			link.TradeStatusCode = open;
			Result r = link.AddStatusLink();
			Assert.True(r.IsSuccess, r.ToString());

			IStatusCodeLinkCollection ofFood = New<IStatusCodeLinkCollection>("StatusCodeLinkCollection");
			ofFood.LicenseTypeKey = food.LicenseTypeKey;
			ofFood.Load();
			Assert.Equal(1, ofFood.Count);
			r = ofFood.CloneLicenseTypeStatusCode(market.LicenseTypeKey);
			Assert.True(r.IsSuccess, r.ToString());
			IStatusCodeLinkCollection ofMarket = New<IStatusCodeLinkCollection>("StatusCodeLinkCollection");
			ofMarket.LicenseTypeKey = market.LicenseTypeKey;
			ofMarket.Load();
			Assert.Equal(1, ofMarket.Count);
			Assert.Equal("OPEN", ((IStatusCodeLink)ofMarket[0]).TradeStatusCode.Code);

			r = link.DeleteStatusLink();
			Assert.True(r.IsSuccess, r.ToString());
			ofFood.Load();
			Assert.Equal(0, ofFood.Count);
		}
	}
}
