// Stand-in for the Resources module: employees, contacts and their identities, time schedules,
// budget numbers, contractor licences and licence types, licensed relationships, escrow accounts
// and their transactions, stored in the Resources tables; and the rate codes of rate tables,
// which are not installed (only their interface is declared).
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.SELTAVO;

namespace Welririx.Resources
{
	#region Employees

	/// <summary>The monikers of the employee components.</summary>
	public static class EmployeeComponents
	{
		public const string Employee = "Welririx.Resources.Employee";
		public const string LegacyEmployee = Employee;
	}

	public interface IEmployeeBase : IComponent
	{
		string EmployeeID { get; set; }
	}

	/// <summary>An employee (a user of the system), keyed by the employee ID.</summary>
	public interface IEmployee : IEmployeeBase
	{
	}

	/// <summary>An employee (Resources.EMPLOYEE, key EMPID; the null record has the ID "").</summary>
	[Serializable]
	public class Employee : ModuleComponent, IEmployee
	{
		private static SchemaTable s_Schema;

		public Employee() { }
		protected Employee(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("Resources", "Employee", "EMPLOYEE", EmployeeComponents.Employee, true,
				"EMPID:V:EmployeeID"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public string EmployeeID { get { return Get<string>("EMPID"); } set { Put("EMPID", value); } }

		private bool IsBlank { get { return string.IsNullOrWhiteSpace(EmployeeID); } }

		/// <summary>A blank employee ID ("" or " ") is the null record, "no employee": it loads as such.</summary>
		public override Result LoadByKey()
		{
			if (!IsBlank) return base.LoadByKey();
			IsLoaded = true;
			return Result.Success;
		}

		public override Result CheckInDatabase() { return IsBlank ? Result.Success : base.CheckInDatabase(); }
	}

	#endregion

	#region Contacts

	/// <summary>The person or business behind a contact.</summary>
	public interface IIdentity : IComponent
	{
		int IdentityKey { get; set; }
		string FirstName { get; set; }
		string LastName { get; set; }
		string PrimaryDbaName { get; set; }
		string GetPrimaryDbaName();
		bool CheckForExistingLicense(IContractorsLicense license);
	}

	/// <summary>An identity (Resources.IDENTITY).</summary>
	[Serializable]
	public class Identity : ModuleComponent, IIdentity
	{
		private static SchemaTable s_Schema;

		public Identity() { }
		protected Identity(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("Resources", "Identity", "IDENTITY", "Welririx.Resources.Identity", true,
				"IDENTITYKEY:I:IdentityKey", "FIRSTNAME:V:FirstName", "LASTNAME:V:LastName", "DBANAME:V:PrimaryDbaName"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int IdentityKey { get { return Get<int>("IDENTITYKEY"); } set { Put("IDENTITYKEY", value); } }
		public string FirstName { get { return Text("FIRSTNAME"); } set { Put("FIRSTNAME", value); } }
		public string LastName { get { return Text("LASTNAME"); } set { Put("LASTNAME", value); } }
		public string PrimaryDbaName { get { return Text("DBANAME"); } set { Put("DBANAME", value); } }

		public string GetPrimaryDbaName() { return PrimaryDbaName; }

		/// <summary>The identity already holds a stored licence of the same number and type.</summary>
		public bool CheckForExistingLicense(IContractorsLicense license)
		{
			if (license == null || IdentityKey <= 1) return false;
			SchemaTable t;
			ContractorsLicense.GetSchemaTable(out t);
			DataProvider.AttachOwner(t.Owner);
			object n = DataProvider.ExecuteScalar("SELECT COUNT(*) FROM Resources.CONTRACTORSLICENSE WHERE LICENSEEKEY = @identity AND LICENSENUMBER = @number AND LICTYPE = @type",
				new Dictionary<string, object> { { "@identity", IdentityKey }, { "@number", license.LicenseNumber ?? "" }, { "@type", license.LicenseType == null ? "" : license.LicenseType.Code } });
			return Convert.ToInt64(n) > 0;
		}
	}

	public interface IContactBase : IComponent
	{
		int ContactKey { get; set; }
	}

	/// <summary>A contact, keyed by the contact key, with its identity.</summary>
	public interface IContact : IContactBase
	{
		IIdentity Identity { get; set; }
	}

	/// <summary>A contact (Resources.CONTACT).</summary>
	[Serializable]
	public class Contact : ModuleComponent, IContact
	{
		private static SchemaTable s_Schema;

		public Contact() { }
		protected Contact(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("Resources", "Contact", "CONTACT", "Welririx.Resources.Contact", true,
				"CNTCTKEY:I:ContactKey", "IDENTITYKEY:I:Identity:Resources.Identity"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int ContactKey { get { return Get<int>("CNTCTKEY"); } set { Put("CNTCTKEY", value); } }
		public IIdentity Identity { get { return Ref<IIdentity>("IDENTITYKEY", "Welririx.Resources.Identity"); } set { SetRef("IDENTITYKEY", value); } }
	}

	#endregion

	#region Licences

	/// <summary>A type of contractor licence (a code table).</summary>
	public interface IContractorLicenseType : IComponentCode
	{
	}

	[Serializable]
	public class ContractorLicenseType : ModuleCodeComponent, IContractorLicenseType
	{
		private static SchemaTable s_Schema;

		public ContractorLicenseType() { }
		protected ContractorLicenseType(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeCodeTable("Resources", "ContractorLicenseType", "LICENSETYPE", "Welririx.Resources.ContractorLicenseType"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	/// <summary>A professional licence held by an identity.</summary>
	public interface IContractorsLicense : IComponent
	{
		int LicenseKey { get; set; }
		string LicenseNumber { get; set; }
		IIdentity Licensee { get; set; }
		IContractorLicenseType LicenseType { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsInactive { get; set; }
		DateTime InactiveDate { get; set; }
	}

	/// <summary>A contractor's licence (Resources.CONTRACTORSLICENSE).</summary>
	[Serializable]
	public class ContractorsLicense : ModuleComponent, IContractorsLicense
	{
		private static SchemaTable s_Schema;

		public ContractorsLicense() { }
		protected ContractorsLicense(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("Resources", "ContractorsLicense", "CONTRACTORSLICENSE", "Welririx.Resources.ContractorsLicense", true,
				"LICENSEKEY:I:LicenseKey", "LICENSENUMBER:V:LicenseNumber", "LICENSEEKEY:I:Licensee:Resources.Identity",
				"LICTYPE:V:LicenseType:Resources.ContractorLicenseType", "EXPDATE:T:ExpireDate", "INACTIVEFLAG:I:IsInactive", "INACTIVEDATE:T:InactiveDate"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int LicenseKey { get { return Get<int>("LICENSEKEY"); } set { Put("LICENSEKEY", value); } }
		public string LicenseNumber { get { return Text("LICENSENUMBER"); } set { Put("LICENSENUMBER", value); } }
		public IIdentity Licensee { get { return Ref<IIdentity>("LICENSEEKEY", "Welririx.Resources.Identity"); } set { SetRef("LICENSEEKEY", value); } }
		public IContractorLicenseType LicenseType { get { return Ref<IContractorLicenseType>("LICTYPE", "Welririx.Resources.ContractorLicenseType"); } set { SetRef("LICTYPE", value); } }
		public DateTime ExpireDate { get { return Date("EXPDATE"); } set { Put("EXPDATE", value); } }
		public bool IsInactive { get { return Flag("INACTIVEFLAG"); } set { Put("INACTIVEFLAG", value); } }
		public DateTime InactiveDate { get { return Date("INACTIVEDATE"); } set { Put("INACTIVEDATE", value); } }
	}

	/// <summary>The relationship between a licensee and an identity that its licence is provided for.</summary>
	public interface ILicensedRelationship : IComponent
	{
		IIdentity Licensee { get; set; }
		IIdentity LicenseProvidedFor { get; set; }
	}

	/// <summary>A licensed relationship (Resources.LICENSEDRELATIONSHIP), identified by its two identities.</summary>
	[Serializable]
	public class LicensedRelationship : ModuleComponent, ILicensedRelationship
	{
		private static SchemaTable s_Schema;

		public LicensedRelationship()
		{
			IDColumns.Add(new DBRef("LICENSEDRELATIONSHIP", "LICENSEEKEY"));
			IDColumns.Add(new DBRef("LICENSEDRELATIONSHIP", "PROVIDEDFORKEY"));
		}

		protected LicensedRelationship(SerializationInfo info, StreamingContext context) : this() { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("Resources", "LicensedRelationship", "LICENSEDRELATIONSHIP", "Welririx.Resources.LicensedRelationship", false,
				"RELATIONSHIPKEY:I:LicensedRelationshipKey", "LICENSEEKEY:I:Licensee:Resources.Identity", "PROVIDEDFORKEY:I:LicenseProvidedFor:Resources.Identity"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public IIdentity Licensee { get { return Ref<IIdentity>("LICENSEEKEY", "Welririx.Resources.Identity"); } set { SetRef("LICENSEEKEY", value); } }
		public IIdentity LicenseProvidedFor { get { return Ref<IIdentity>("PROVIDEDFORKEY", "Welririx.Resources.Identity"); } set { SetRef("PROVIDEDFORKEY", value); } }
	}

	#endregion

	#region Time schedules and budget numbers

	public interface ITimeScheduleBase : IComponent
	{
		int TimeScheduleKey { get; set; }
	}

	/// <summary>How often a schedule recurs.</summary>
	public enum TimeScheduleFrequency
	{
		Daily = 1,
		Weekly = 2,
		Monthly = 3,
		Yearly = 4
	}

	/// <summary>A recurring schedule: every Interval days, weeks, months or years from its starting date.</summary>
	public interface ITimeSchedule : ITimeScheduleBase
	{
		TimeScheduleFrequency Frequency { get; set; }
		int Interval { get; set; }
		DateTime NextScheduleDate { get; set; }
		DateTime StartingDate { get; set; }
		Result SetNextScheduleDate(DateTime from);
		Result CopyFrom(ITimeSchedule from, bool copyKey);
		Result SaveTimeSchedule();
	}

	/// <summary>A time schedule (Resources.TIMESCHEDULE).</summary>
	[Serializable]
	public class TimeSchedule : ModuleComponent, ITimeSchedule
	{
		private static SchemaTable s_Schema;

		public TimeSchedule() { }
		protected TimeSchedule(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("Resources", "TimeSchedule", "TIMESCHEDULE", "Welririx.Resources.TimeSchedule", true,
				"TIMESCHEDKEY:I:TimeScheduleKey", "FREQUENCY:I:Frequency", "INTERVAL:I:Interval", "STARTDATE:T:StartingDate", "NEXTDATE:T:NextScheduleDate"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int TimeScheduleKey { get { return Get<int>("TIMESCHEDKEY"); } set { Put("TIMESCHEDKEY", value); } }
		public TimeScheduleFrequency Frequency { get { return (TimeScheduleFrequency)Int("FREQUENCY"); } set { Put("FREQUENCY", value); } }
		public int Interval { get { return Int("INTERVAL"); } set { Put("INTERVAL", value); } }
		public DateTime NextScheduleDate { get { return Date("NEXTDATE"); } set { Put("NEXTDATE", value); } }
		public DateTime StartingDate { get { return Date("STARTDATE"); } set { Put("STARTDATE", value); } }

		private DateTime Step(DateTime d, int times)
		{
			int n = Math.Max(1, Interval) * times;
			switch (Frequency)
			{
				case TimeScheduleFrequency.Weekly: return d.AddDays(7 * n);
				case TimeScheduleFrequency.Monthly: return d.AddMonths(n);
				case TimeScheduleFrequency.Yearly: return d.AddYears(n);
				case TimeScheduleFrequency.Daily: return d.AddDays(n);
			}
			return d;
		}

		/// <summary>
		/// The next date is the first occurrence after from, counted from the starting date (from
		/// itself when there is none); a schedule with no frequency stays where it is.
		/// </summary>
		public Result SetNextScheduleDate(DateTime from)
		{
			if (Frequency < TimeScheduleFrequency.Daily || Frequency > TimeScheduleFrequency.Yearly)
				return new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, "The time schedule " + TimeScheduleKey + " has no frequency.");
			DateTime start = StartingDate == NullDefault.DateTimeDefault ? from : StartingDate;
			if (start > from)
			{
				NextScheduleDate = start;
				return Result.Success;
			}
			int times = 1;
			while (Step(start, times) <= from) times++;
			NextScheduleDate = Step(start, times);
			return Result.Success;
		}

		public Result CopyFrom(ITimeSchedule from, bool copyKey)
		{
			Frequency = from.Frequency;
			Interval = from.Interval;
			NextScheduleDate = from.NextScheduleDate;
			StartingDate = from.StartingDate;
			if (copyKey) TimeScheduleKey = from.TimeScheduleKey;
			return Result.Success;
		}

		/// <summary>Adds the schedule when it is not stored, otherwise updates it.</summary>
		public Result SaveTimeSchedule() { return TimeScheduleKey > 1 ? Update() : Add(); }
	}

	/// <summary>A budget number (a code table with a number key); identified by its code.</summary>
	public interface IBudgetNumber : IComponentCode
	{
		int BudgetNumberKey { get; set; }
	}

	/// <summary>A budget number (Resources.BUDGETNUMBER).</summary>
	[Serializable]
	public class BudgetNumber : ModuleComponent, IBudgetNumber
	{
		private static SchemaTable s_Schema;

		public BudgetNumber() { IDColumns.Add(new DBRef("BUDGETNUMBER", "CODE")); }
		protected BudgetNumber(SerializationInfo info, StreamingContext context) : this() { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("Resources", "BudgetNumber", "BUDGETNUMBER", "Welririx.Resources.BudgetNumber", true,
				"BUDGETNUMBERKEY:I:BudgetNumberKey", "CODE:V:Code", "DESCRIPT:V:Description", "EFFDATE:T:EffectiveDate", "EXPDATE:T:ExpireDate"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int BudgetNumberKey { get { return Get<int>("BUDGETNUMBERKEY"); } set { Put("BUDGETNUMBERKEY", value); } }
		public string Code { get { return Text("CODE"); } set { Put("CODE", value); } }
		public string Description { get { return Text("DESCRIPT"); } set { Put("DESCRIPT", value); } }
		public DateTime EffectiveDate { get { return Date("EFFDATE"); } set { Put("EFFDATE", value); } }
		public DateTime ExpireDate { get { return Date("EXPDATE"); } set { Put("EXPDATE", value); } }
		public DateTime AddedDateTime { get { return Date("ADDDTTM"); } }
		public string AddedBy { get { return Text("ADDBY"); } }
		public DateTime LastModifiedDateTime { get { return Date("MODDTTM"); } }
		public string LastModifiedBy { get { return Text("MODBY"); } }
	}

	#endregion

	#region Escrow

	/// <summary>An escrow account that payments can be drawn from.</summary>
	public interface IEscrowAccount : IComponent
	{
		int EscrowAccountKey { get; set; }
		decimal AccountBalance { get; set; }
		decimal MinimumAccountBalanceValue { get; set; }
	}

	/// <summary>An escrow account (Resources.ESCROWACCOUNT).</summary>
	[Serializable]
	public class EscrowAccount : ModuleComponent, IEscrowAccount
	{
		private static SchemaTable s_Schema;

		public EscrowAccount() { }
		protected EscrowAccount(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("Resources", "EscrowAccount", "ESCROWACCOUNT", "Welririx.Resources.EscrowAccount", true,
				"ESCROWACCTKEY:I:EscrowAccountKey", "BALANCE:N:AccountBalance", "MINBALANCE:N:MinimumAccountBalanceValue"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int EscrowAccountKey { get { return Get<int>("ESCROWACCTKEY"); } set { Put("ESCROWACCTKEY", value); } }
		public decimal AccountBalance { get { return Money("BALANCE"); } set { Put("BALANCE", value); } }
		public decimal MinimumAccountBalanceValue { get { return Money("MINBALANCE"); } set { Put("MINBALANCE", value); } }
	}

	public enum EscrowTransactionType
	{
		Payment = 1
	}

	/// <summary>A transaction on an escrow account.</summary>
	public interface IEscrowTransaction : IComponent
	{
		int TransactionNumber { get; set; }
		IEscrowAccount EscrowAccount { get; set; }
		EscrowTransactionType TransactionType { get; set; }
		decimal TransactionAmount { get; set; }
		IEmployee TransactionBy { get; set; }
		DateTime TransactionDateTime { get; set; }
		string Comments { get; set; }
		Result AddTransaction();
	}

	/// <summary>An escrow transaction (Resources.ESCROWTRAN).</summary>
	[Serializable]
	public class EscrowTransaction : ModuleComponent, IEscrowTransaction
	{
		private static SchemaTable s_Schema;

		public EscrowTransaction() { }
		protected EscrowTransaction(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("Resources", "EscrowTransaction", "ESCROWTRAN", "Welririx.Resources.EscrowTransaction", true,
				"TRANNUM:I:TransactionNumber", "ESCROWACCTKEY:I:EscrowAccount:Resources.EscrowAccount", "TRANTYPE:I:TransactionType",
				"AMOUNT:N:TransactionAmount", "TRANBY:V:TransactionBy:Resources.Employee", "TRANDTTM:T:TransactionDateTime", "COMMENTS:V:Comments"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int TransactionNumber { get { return Get<int>("TRANNUM"); } set { Put("TRANNUM", value); } }
		public IEscrowAccount EscrowAccount { get { return Ref<IEscrowAccount>("ESCROWACCTKEY", "Welririx.Resources.EscrowAccount"); } set { SetRef("ESCROWACCTKEY", value); } }
		public EscrowTransactionType TransactionType { get { return (EscrowTransactionType)Int("TRANTYPE"); } set { Put("TRANTYPE", value); } }
		public decimal TransactionAmount { get { return Money("AMOUNT"); } set { Put("AMOUNT", value); } }
		public IEmployee TransactionBy { get { return Ref<IEmployee>("TRANBY", EmployeeComponents.Employee); } set { SetRef("TRANBY", value); } }
		public DateTime TransactionDateTime { get { return Date("TRANDTTM"); } set { Put("TRANDTTM", value); } }
		public string Comments { get { return Text("COMMENTS"); } set { Put("COMMENTS", value); } }

		/// <summary>Stores the transaction and takes a payment's amount off the account's balance.</summary>
		public Result AddTransaction()
		{
			IEscrowAccount account = EscrowAccount;
			if (account == null || account.EscrowAccountKey <= 1)
				return new Result((long)Error.Component_ErrorRequired, ResultSeverity.Error, "An escrow transaction needs a stored escrow account.");
			Result r = BeginTransaction("AddEscrowTransaction");
			if (!r.IsSuccess) return r;
			try
			{
				r = account.LoadByKey();
				if (r.IsNoDataFound) r += new Result((long)Error.Component_ErrorInvalidRecord, ResultSeverity.Error, "No escrow account " + account.EscrowAccountKey + ".");
				if (r.IsSuccess && TransactionType == EscrowTransactionType.Payment)
				{
					account.AccountBalance = account.AccountBalance - TransactionAmount;
					r += account.Update();
				}
				if (r.IsSuccess) r += Add();
				r += r.IsSuccess ? CommitTransaction("AddEscrowTransaction") : RollBackTransaction("AddEscrowTransaction");
			}
			catch (Exception x)
			{
				r = RollBackTransaction("AddEscrowTransaction") + new Result((long)Error.Component_Add, ResultSeverity.Error, x);
			}
			return r;
		}
	}

	#endregion
}

namespace Welririx.Resources.RateTable
{
	/// <summary>A rate code of a rate table.</summary>
	public interface IRateCode : Welririx.Core.Business.IComponent
	{
	}
}
