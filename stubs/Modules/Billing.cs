// Stand-in for the Billing module ("SELTAVO Billing"). The module sits behind a licence that the
// stand-in's user never holds (HasPurchasedServerLicense answers false), so the branches that use
// it are not run: only the interfaces and enumerations that the code names are declared, with the
// members it calls, and no component class, so a Billing moniker makes no component.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.Billing
{
	public enum BillingFamily
	{
		ApplicationLicensizing = 1
	}

	public enum LineItemSetupTypeIndicator
	{
		AddOn = 1,
		Renewal = 2,
		AdditionalProcessState = 3
	}

	/// <summary>A billing account.</summary>
	public interface IAccount : IComponent
	{
		int AccountKey { get; set; }
		string Number { get; set; }
	}

	/// <summary>A payment taken by billing.</summary>
	public interface IPayment : IComponent
	{
		int PaymentKey { get; set; }
		string Method { get; set; }
		IEscrowAccount EscrowAccount { get; set; }
	}

	/// <summary>A run of bill generation.</summary>
	public interface IBillGenerationRun : IComponent
	{
		int BillGenerationRunNumber { get; set; }
	}

	/// <summary>A penalty code (a code table).</summary>
	public interface IPenaltyCode : IComponentCode
	{
		int PenaltyCodeKey { get; set; }
	}

	/// <summary>The setup of a line item of a bill.</summary>
	public interface ILineItemSetup : IComponentCode
	{
		int LineItemSetupKey { get; set; }
		string PrintText { get; set; }
		bool IsDelinquencyExempt { get; set; }
		IPenaltyCode PenaltyCode { get; set; }
		BillingFamily BillingFamily { get; set; }
		LineItemSetupTypeIndicator TypeIndicator { get; set; }
	}

	/// <summary>A type of bill.</summary>
	public interface IBillType : IComponent
	{
		int BillTypeKey { get; set; }
	}

	/// <summary>The link between a bill type and a line item setup.</summary>
	public interface IBillTypeLineItemSetup : IComponent
	{
		IBillType BillType { get; set; }
		ILineItemSetup LineItemSetup { get; set; }
	}
}
