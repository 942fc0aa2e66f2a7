using System;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Resources;
using Xunit;

namespace Welririx.SELTAVO.TradeLicense.Tests
{
	/// <summary>
	/// Shared arrangements of the tests, made through the real classes on the started server: a
	/// license type with a status code, an initial and a completed process state, and a license on it.
	/// </summary>
	public static class Fixtures
	{
		/// <summary>The status code every fixture type links and its initial state gives.</summary>
		public const string Status = "OPEN";
		public const string InitialState = "APPLIED";
		public const string CompletedState = "ISSUED";

		public static T New<T>(IAccessUser user, string moniker) where T : class
		{
			return (T)ServerApplication.NewComponent(moniker.Contains(".") ? moniker : "Welririx.SELTAVO.TradeLicense." + moniker, null, user);
		}

		public static void Ok(Result r)
		{
			Assert.True(r.IsSuccess, r.ToString());
		}

		/// <summary>A status code (effective from 2000, expiring 2099).</summary>
		public static ITradeStatusCode StatusCode(IAccessUser user, string code)
		{
			ITradeStatusCode s = New<ITradeStatusCode>(user, "TradeStatusCode");
			s.Code = code;
			if (!s.LoadByKey().IsNoDataFound) return s;
			s.Description = code + " status";
			s.EffectiveDate = new DateTime(2000, 1, 1);
			s.ExpireDate = new DateTime(2099, 12, 31);
			Ok(s.Add());
			return s;
		}

		/// <summary>
		/// A stored license type with the status code Status linked, an initial state InitialState
		/// (giving that status, its default next state the completed one) and a completed state CompletedState.
		/// </summary>
		public static ILicenseType LicenseType(IAccessUser user, string code = "GENERAL", string prefix = "")
		{
			ITradeStatusCode status = StatusCode(user, Status);
			ILicenseType type = New<ILicenseType>(user, "LicenseType");
			type.LicenseType = code;
			type.Description = code + " license";
			type.LicenseNumberPrefix = prefix;
			type.EffectiveDate = new DateTime(2000, 1, 1);
			type.ExpireDate = new DateTime(2099, 12, 31);
			Ok(type.Add());

			IStatusCodeLink link = New<IStatusCodeLink>(user, "StatusCodeLink");
			link.LicenseTypeKey = type;
			link.TradeStatusCode = status;
			Ok(link.Add());

			ILicenseProcessState completed = State(user, type, CompletedState, false, true, null, null);
			State(user, type, InitialState, true, false, status, completed);
			return type;
		}

		/// <summary>A stored process state of a type.</summary>
		public static ILicenseProcessState State(IAccessUser user, ILicenseType type, string code, bool initial, bool completed, ITradeStatusCode status, ILicenseProcessState next)
		{
			ILicenseProcessState s = New<ILicenseProcessState>(user, "LicenseProcessState");
			s.LicenseType = type;
			s.Code = code;
			s.IsInitialProcessState = initial;
			s.IsCompletedProcessState = completed;
			if (status != null) s.TradeStatus = status;
			if (next != null) s.DefaultNextState = next;
			s.EffectiveDate = new DateTime(2000, 1, 1);
			s.ExpireDate = new DateTime(2099, 12, 31);
			Ok(s.Add());
			return s;
		}

		/// <summary>A stored contact with its identity.</summary>
		public static IContact Contact(IAccessUser user, string firstName, string lastName)
		{
			IIdentity identity = New<IIdentity>(user, "Welririx.Resources.Identity");
			identity.FirstName = firstName;
			identity.LastName = lastName;
			Ok(identity.Add());
			IContact contact = New<IContact>(user, "Welririx.Resources.Contact");
			contact.Identity = identity;
			Ok(contact.Add());
			return contact;
		}

		/// <summary>
		/// A license of the type, not yet added: its licensee a new contact, its application a stored
		/// trade license application.
		/// </summary>
		public static ITradeLicense NewLicense(IAccessUser user, ILicenseType type, string number = "NEW")
		{
			IApplication app = New<IApplication>(user, "Welririx.SELTAVO.Application");
			app.SELTAVOProductFamily = SELTAVOProductFamily.TradeLicense;
			Ok(app.Add());
			ITradeLicense license = New<ITradeLicense>(user, "TradeLicense");
			license.LicenseType = type;
			license.Application = app;
			license.Licensee = Contact(user, "Lee", "Holder");
			license.LicenseNumber = number;
			return license;
		}

		/// <summary>
		/// A license applied for (Add) on the type, which puts it at the type's initial state; its
		/// application points back to it.
		/// </summary>
		public static ITradeLicense AddLicense(IAccessUser user, ILicenseType type, string number = "NEW")
		{
			ITradeLicense license = NewLicense(user, type, number);
			Ok(license.Add());
			license.Application.SELTAVOProductFamilyApplicationKey = license.TradeLicenseKey;
			Ok(license.Application.Update());
			return license;
		}

		/// <summary>A license applied for on a new fixture type.</summary>
		public static ITradeLicense AddLicense(IAccessUser user)
		{
			return AddLicense(user, LicenseType(user));
		}
	}
}
