using System;
using Welririx.Core;
using Xunit;
namespace Welririx.SELTAVO.TradeLicense.Tests
{
	public class DbgTests : ServerTest
	{
		string log = ""; void L(string s) { log += s + "\n"; }
		[Fact]
		public void Dbg()
		{
			ILicenseType type = Fixtures.LicenseType(User, "GENERAL", "TL-");
			int k; bool b = type.CheckInitialState(out k);
			L("initial " + b + " " + k + " count " + type.LicenseProcessStates.Count);
			ITradeLicense license = Fixtures.NewLicense(User, type);
			L("ps key " + license.ProcessState.ProcessStateKey + " type key " + license.LicenseType.LicenseTypeKey);
			b = license.LicenseType.CheckInitialState(out k);
			L("initial " + b + " " + k);
			Result r = license.Add();
			L("add " + r + " ps " + license.ProcessState.Code + " key " + license.TradeLicenseKey);
			Assert.Fail(log);
		}
	}
}
