using System;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'InspectionDetailLog' business component's generated base class.
	/// </summary>
	public partial interface IInspectionDetailLogBase : Welririx.Core.Business.IComponent
	{
		string DetailLastModifiedBy { get; set; }
		DateTime DetailLastModifiedDateTime { get; set; }
		IInspectionDetail InspectionDetail { set; get; }
		int InspectionDetailLogKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'InspectionDetailLog' business component.
	/// </summary>
	public partial interface IInspectionDetailLog : IInspectionDetailLogBase
	{
	}

	/// <summary>
	/// Interface of the 'InspectionDetailLog' collection's generated base class.
	/// </summary>
	public partial interface IInspectionDetailLogCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int InspectionDetail { get; set; }
		int InspectionDetailLogKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'InspectionDetailLog' collection.
	/// </summary>
	public partial interface IInspectionDetailLogCollection : IInspectionDetailLogCollectionBase
	{
	}
}
