// Stand-in for the SELTAVO module's template setup: the settings of a product family (cash budget
// number, automatic payment confirmation, the log type of a failed automatic assignment), keyed by
// the product family (SELTAVO.TEMPLATESETUP).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.SELTAVO
{
	/// <summary>The settings of a SELTAVO product family.</summary>
	public interface ITemplateSetup : IComponent
	{
		SELTAVOProductFamily PrimaryKey { get; set; }
		SELTAVOProductFamily SELTAVOProductFamily { get; set; }
		IBudgetNumber CashBudgetNumber { get; set; }
		bool IsAutomaticConfirmationOn { get; set; }
		IComponentCode TradeIRAutoAssignFailedLogType { get; set; }
	}

	/// <summary>
	/// The template setup of a product family. The cash budget number is kept by code; the log type
	/// of a failed automatic inspection or review assignment is a trade license log type, kept by code.
	/// </summary>
	[Serializable]
	public class TemplateSetup : ModuleComponent, ITemplateSetup
	{
		private static SchemaTable s_Schema;

		public TemplateSetup() { }
		protected TemplateSetup(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("SELTAVO", "TemplateSetup", "TEMPLATESETUP", "Welririx.SELTAVO.TemplateSetup", false,
				"PRODFAMILY:I:SELTAVOProductFamily", "CASHBUDGETCODE:V:CashBudgetNumber", "AUTOCONFIRMFLAG:I:IsAutomaticConfirmationOn",
				"TRADEIRFAILLOGTYPE:V:TradeIRAutoAssignFailedLogType:SELTAVO.TradeLicense.LogType"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		/// <summary>The key of a template setup is its product family.</summary>
		public SELTAVOProductFamily PrimaryKey
		{
			get { return SELTAVOProductFamily; }
			set { SELTAVOProductFamily = value; }
		}

		public SELTAVOProductFamily SELTAVOProductFamily { get { return (SELTAVOProductFamily)Get<int>("PRODFAMILY"); } set { Put("PRODFAMILY", value); } }
		public IBudgetNumber CashBudgetNumber { get { return Ref<IBudgetNumber>("CASHBUDGETCODE", "Welririx.Resources.BudgetNumber", "CODE"); } set { SetRef("CASHBUDGETCODE", value, "CODE"); } }
		public bool IsAutomaticConfirmationOn { get { return Flag("AUTOCONFIRMFLAG"); } set { Put("AUTOCONFIRMFLAG", value); } }
		public IComponentCode TradeIRAutoAssignFailedLogType { get { return Ref<IComponentCode>("TRADEIRFAILLOGTYPE", "Welririx.SELTAVO.TradeLicense.LogType", "CODE"); } set { SetRef("TRADEIRFAILLOGTYPE", value, "CODE"); } }
	}
}
