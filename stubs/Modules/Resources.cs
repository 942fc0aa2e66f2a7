// Stand-in for the Resources module: employees, contacts and their identities, time schedules,
// budget numbers, contractor licences and licence types, licensed relationships, escrow accounts
// and transactions, and the rate codes of rate tables. Declared with the members that the trade
// license module calls; their tables are not in the stand-in yet.
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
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

	[Serializable]
	public class Employee : StandInComponent, IEmployee
	{
		public Employee() { }
		public Employee(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public string EmployeeID { get; set; }
	}

	#endregion

	#region Contacts

	/// <summary>The person or business behind a contact.</summary>
	public interface IIdentity : IComponent
	{
		int IdentityKey { get; set; }
		string FirstName { get; set; }
		string LastName { get; set; }
		string GetPrimaryDbaName();
		bool CheckForExistingLicense(IContractorsLicense license);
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

	[Serializable]
	public class Contact : StandInComponent, IContact
	{
		public Contact() { }
		public Contact(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public int ContactKey { get; set; }
		public IIdentity Identity { get; set; }
	}

	#endregion

	#region Licences

	/// <summary>A type of contractor licence (a code table).</summary>
	public interface IContractorLicenseType : IComponentCode
	{
	}

	[Serializable]
	public class ContractorLicenseType : StandInCodeComponent, IContractorLicenseType
	{
		public ContractorLicenseType() { }
		public ContractorLicenseType(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>A professional licence held by an identity.</summary>
	public interface IContractorsLicense : IComponent
	{
		string LicenseNumber { get; set; }
		IIdentity Licensee { get; set; }
		IContractorLicenseType LicenseType { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsInactive { get; set; }
		DateTime InactiveDate { get; set; }
	}

	[Serializable]
	public class ContractorsLicense : StandInComponent, IContractorsLicense
	{
		public ContractorsLicense() { }
		public ContractorsLicense(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public string LicenseNumber { get; set; }
		public IIdentity Licensee { get; set; }
		public IContractorLicenseType LicenseType { get; set; }
		public DateTime ExpireDate { get; set; }
		public bool IsInactive { get; set; }
		public DateTime InactiveDate { get; set; }
	}

	/// <summary>The relationship between a licensee and an identity that its licence is provided for.</summary>
	public interface ILicensedRelationship : IComponent
	{
		IIdentity Licensee { get; set; }
		IIdentity LicenseProvidedFor { get; set; }
		Result Load();
	}

	[Serializable]
	public class LicensedRelationship : StandInComponent, ILicensedRelationship
	{
		public LicensedRelationship() { }
		public LicensedRelationship(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public IIdentity Licensee { get; set; }
		public IIdentity LicenseProvidedFor { get; set; }

		public Result Load() { throw new NotImplementedException("Welririx.Resources.LicensedRelationship.Load"); }
	}

	#endregion

	#region Time schedules and budget numbers

	public interface ITimeScheduleBase : IComponent
	{
		int TimeScheduleKey { get; set; }
	}

	/// <summary>A recurring schedule.</summary>
	public interface ITimeSchedule : ITimeScheduleBase
	{
		DateTime NextScheduleDate { get; set; }
		DateTime StartingDate { get; set; }
		Result SetNextScheduleDate(DateTime from);
		Result CopyFrom(ITimeSchedule from, bool copyKey);
		Result SaveTimeSchedule();
	}

	[Serializable]
	public class TimeSchedule : StandInComponent, ITimeSchedule
	{
		public TimeSchedule() { }
		public TimeSchedule(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public int TimeScheduleKey { get; set; }
		public DateTime NextScheduleDate { get; set; }
		public DateTime StartingDate { get; set; }

		public Result SetNextScheduleDate(DateTime from) { throw new NotImplementedException("Welririx.Resources.TimeSchedule.SetNextScheduleDate"); }

		public Result CopyFrom(ITimeSchedule from, bool copyKey)
		{
			if (copyKey) TimeScheduleKey = from.TimeScheduleKey;
			NextScheduleDate = from.NextScheduleDate;
			StartingDate = from.StartingDate;
			return Result.Success;
		}

		public Result SaveTimeSchedule() { throw new NotImplementedException("Welririx.Resources.TimeSchedule.SaveTimeSchedule"); }
	}

	/// <summary>A budget number (a code table).</summary>
	public interface IBudgetNumber : IComponentCode
	{
		int BudgetNumberKey { get; set; }
	}

	#endregion

	#region Escrow

	/// <summary>An escrow account that payments can be drawn from.</summary>
	public interface IEscrowAccount : IComponent
	{
		decimal AccountBalance { get; }
		decimal MinimumAccountBalanceValue { get; }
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

	[Serializable]
	public class EscrowTransaction : StandInComponent, IEscrowTransaction
	{
		public EscrowTransaction() { }
		public EscrowTransaction(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public int TransactionNumber { get; set; }
		public IEscrowAccount EscrowAccount { get; set; }
		public EscrowTransactionType TransactionType { get; set; }
		public decimal TransactionAmount { get; set; }
		public IEmployee TransactionBy { get; set; }
		public DateTime TransactionDateTime { get; set; }
		public string Comments { get; set; }

		public Result AddTransaction() { throw new NotImplementedException("Welririx.Resources.EscrowTransaction.AddTransaction"); }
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
