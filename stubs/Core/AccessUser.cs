// Stand-in for the application server's signed-in user. HasPurchasedServerLicense always answers
// false: the licence checks of the code stay in force.
using System;

namespace Welririx.Core.AccessControl
{
	public interface IAccessUser
	{
		string UserName { get; }
		bool HasPurchasedServerLicense(string license);
	}

	[Serializable]
	public class AccessUser : IAccessUser
	{
		public AccessUser(string userName) { UserName = userName; }
		public string UserName { get; private set; }
		public bool HasPurchasedServerLicense(string license) { return false; }
	}
}
