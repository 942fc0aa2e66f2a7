using System;
using Welririx.Core;
using Xunit;

namespace Welririx.SELTAVO.TradeLicense.Tests
{
	public class TradeLicenseTests : ServerTest
	{
		[Fact]
		public void ApplyingForALicensePutsItAtTheInitialState()
		{
			ILicenseType type = Fixtures.LicenseType(User, "GENERAL", "TL-");
			ITradeLicense license = Fixtures.AddLicense(User, type);

			ITradeLicense loaded = New<ITradeLicense>("TradeLicense");
			loaded.TradeLicenseKey = license.TradeLicenseKey;
			Fixtures.Ok(loaded.LoadByKey());
			Assert.Equal(Fixtures.InitialState, loaded.ProcessState.Code);
			Assert.Equal(Fixtures.Status, loaded.TradeStatus.Code);
			Assert.Equal("TL-00001", loaded.LicenseNumber);
			Assert.Equal(1, loaded.StatusLog.Count);
		}
	}
}
