// Stand-in for the application server's signed-in user. HasPurchasedServerLicense always answers
// false: the licence checks of the code stay in force.
using System;
using Welririx.Core.Data;

namespace Welririx.Core.AccessControl
{
	public interface IAccessUser
	{
		string UserName { get; }
		bool HasPurchasedServerLicense(string license);
		/// <summary>Loads the user's details; the stand-in's user is complete already.</summary>
		Result Load();
		CDBProvider UsersDefaultProvider { get; }
		CDBProvider GetProvider();
	}

	[Serializable]
	public class AccessUser : IAccessUser
	{
		public AccessUser(string userName) { UserName = userName; }
		public string UserName { get; private set; }
		public bool HasPurchasedServerLicense(string license) { return false; }
		public Result Load() { return Result.Success; }
		public CDBProvider UsersDefaultProvider { get { return CDBProvider.Default; } }
		public CDBProvider GetProvider() { return UsersDefaultProvider; }
	}
}
