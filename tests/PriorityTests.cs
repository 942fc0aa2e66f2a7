/*
 * Exercises the Priority component through its lifecycle against the server test base: adding
 * codes with a fixed effective window, loading by code, updating, filtering a collection by code
 * and deleting. It also checks that a missing code is refused before anything is stored.
 */
using System;
using Welririx.Core;
using Xunit;

namespace Welririx.SELTAVO.TradeLicense.Tests
{
	public class PriorityTests : ServerTest
	{
		/// <summary>
		/// Adds a priority valid from 2020 through 2099 and fails the test with the result text if
		/// the add does not succeed, so later steps can rely on the row existing.
		/// </summary>
		private IPriority Add(string code, string description)
		{
			IPriority p = New<IPriority>("Priority");
			p.Code = code;
			p.Description = description;
			p.EffectiveDate = new DateTime(2020, 1, 1);
			p.ExpireDate = new DateTime(2099, 12, 31);
			Result r = p.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return p;
		}

		[Fact]
		public void PriorityCodesAreMaintained()
		{
			Add("HIGH", "High priority");
			Add("LOW", "Low priority");

			IPriority loaded = New<IPriority>("Priority");
			loaded.Code = "HIGH";
			Assert.True(loaded.LoadByKey().IsSuccess);
			Assert.Equal("High priority", loaded.Description);
			Assert.Equal(new DateTime(2099, 12, 31), loaded.ExpireDate);
			Assert.Equal("TESTER", loaded.AddedBy);
			// Audit time is compared with a five-minute tolerance rather than for equality.
			Assert.True((DateTime.Now - loaded.AddedDateTime).TotalMinutes < 5);

			loaded.Description = "Urgent";
			Assert.True(loaded.Update().IsSuccess);
			IPriority again = New<IPriority>("Priority");
			again.Code = "HIGH";
			Assert.Equal("Urgent", again.Description);
			Assert.Equal("TESTER", again.LastModifiedBy);

			PriorityCollection filtered = New<PriorityCollection>("PriorityCollection");
			filtered.Code = "LOW";
			filtered.Load();
			// Filtering by code is expected to return only the LOW row, not both added rows.
			Assert.Equal(1, filtered.Count);
			Assert.Equal("Low priority", ((IPriority)filtered[0]).Description);

			Assert.True(again.Delete().IsSuccess);
			IPriority gone = New<IPriority>("Priority");
			gone.Code = "HIGH";
			Assert.True(gone.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void AnEmptyCodeIsRefusedAndNothingIsStored()
		{
			IPriority p = New<IPriority>("Priority");
			p.Description = "No code";
			Result r = p.Add();
			Assert.False(r.IsSuccess);
			// The required-field error code is cast to long to match the type of the result
			// entry's code.
			Assert.Equal((long)Error.Component_ErrorRequired, r[0].Code);
			PriorityCollection all = New<PriorityCollection>("PriorityCollection");
			all.Load();
			Assert.Equal(0, all.Count);
		}
	}
}
