// Stand-in for the SELTAVO module's template setup: the settings of a product family (cash budget
// number, automatic payment confirmation, the log type of a failed automatic assignment), keyed by
// the product family. Declared with the members that the trade license module calls.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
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

	[Serializable]
	public class TemplateSetup : StandInComponent, ITemplateSetup
	{
		public TemplateSetup() { }
		public TemplateSetup(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>The key of a template setup is its product family.</summary>
		public SELTAVOProductFamily PrimaryKey
		{
			get { return SELTAVOProductFamily; }
			set { SELTAVOProductFamily = value; }
		}

		public SELTAVOProductFamily SELTAVOProductFamily { get; set; }
		public IBudgetNumber CashBudgetNumber { get; set; }
		public bool IsAutomaticConfirmationOn { get; set; }
		public IComponentCode TradeIRAutoAssignFailedLogType { get; set; }
	}
}
