// Stand-in for the application server's users (Core.AccessControl.USERS): the signed-in user, its
// employee record, its provider and its access rights. HasPurchasedServerLicense always answers
// false: the licence checks of the code stay in force.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Core.AccessControl
{
	public interface IAccessUser
	{
		int UserKey { get; set; }
		string UserName { get; }
		/// <summary>The user's employee record: its EmployeeID is the user name.</summary>
		IEmployee Employee { get; }
		bool HasPurchasedServerLicense(string license);
		/// <summary>True when the user holds a right to every access path given.</summary>
		bool HaveAccRight(params string[] paths);
		/// <summary>Loads the user's row, by key or else by name.</summary>
		Result Load();
		CDBProvider UsersDefaultProvider { get; }
		CDBProvider GetProvider();
	}

	/// <summary>A user of the system, keyed by USERKEY and identified by its name.</summary>
	[Serializable]
	public class AccessUser : FrameworkComponent, IAccessUser
	{
		private static SchemaTable s_Schema;
		[NonSerialized] private IEmployee m_Employee;

		public AccessUser() { IDColumns.Add(new DBRef("USERS", "USERID")); }
		public AccessUser(string userName) : this() { Set("USERID", userName); }
		protected AccessUser(SerializationInfo info, StreamingContext context) : this() { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeSchema("Core.AccessControl", "AccessUser", "USERS", "Welririx.Core.AccessControl.AccessUser", true,
				"USERKEY:I:UserKey", "USERID:V:UserName", "ADDBY:V:AddedBy", "ADDDTTM:T:AddedDateTime", "MODBY:V:LastModifiedBy", "MODDTTM:T:LastModifiedDateTime"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int UserKey { get { return Get<int>("USERKEY"); } set { Set("USERKEY", value); } }
		public string UserName { get { return Get<string>("USERID"); } }

		/// <summary>The user's employee: by default the employee whose EmployeeID is the user name.</summary>
		public IEmployee Employee
		{
			get
			{
				if (m_Employee == null)
				{
					m_Employee = ServerApplication.NewComponent(EmployeeComponents.Employee, null, this) as IEmployee;
					if (m_Employee != null) m_Employee.EmployeeID = UserName;
				}
				return m_Employee;
			}
			set { m_Employee = value; }
		}

		public bool HasPurchasedServerLicense(string license) { return false; }

		public bool HaveAccRight(params string[] paths)
		{
			foreach (string path in paths)
			{
				UserRight right = new UserRight { UserInfo = this };
				right.UserName = UserName;
				right.Path = path;
				Result r = right.LoadByID();
				if (!r.IsSuccess || r.IsNoDataFound) return false;
			}
			return true;
		}

		public CDBProvider UsersDefaultProvider { get { return CDBProvider.Default; } }
		public CDBProvider GetProvider() { return UsersDefaultProvider; }

		/// <summary>Stores the user when no row has its name yet, and its employee when none has its ID; either way the user holds its row's key.</summary>
		public Result Register()
		{
			Result r = LoadByID();
			if (r.IsNoDataFound) r = Add();
			if (!r.IsSuccess) return r;
			r = Employee.LoadByKey();
			return r.IsNoDataFound ? Employee.Add() : r;
		}
	}

	/// <summary>A right of a user to an access path (Core.AccessControl.USERRIGHTS).</summary>
	[Serializable]
	public class UserRight : FrameworkComponent
	{
		private static SchemaTable s_Schema;

		public UserRight() { IDColumns.Add(new DBRef("USERRIGHTS", "USERID")); IDColumns.Add(new DBRef("USERRIGHTS", "PATH")); }
		protected UserRight(SerializationInfo info, StreamingContext context) : this() { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeSchema("Core.AccessControl", "UserRight", "USERRIGHTS", "Welririx.Core.AccessControl.UserRight", false,
				"USERRIGHTKEY:I:UserRightKey", "USERID:V:UserName", "PATH:V:Path", "ADDBY:V:AddedBy", "ADDDTTM:T:AddedDateTime"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int UserRightKey { get { return Get<int>("USERRIGHTKEY"); } set { Set("USERRIGHTKEY", value); } }
		public string UserName { get { return Get<string>("USERID"); } set { Set("USERID", value); } }
		public string Path { get { return Get<string>("PATH"); } set { Set("PATH", value); } }
	}
}
