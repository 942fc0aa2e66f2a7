using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'FeeGroup' business component's generated base class.
	/// </summary>
	public partial interface IFeeGroupBase : Welririx.Core.Business.IComponentCode
	{
	}

	/// <summary>
	/// Interface of the 'FeeGroup' business component.
	/// </summary>
	public partial interface IFeeGroup : IFeeGroupBase
	{
		Result GetFeeGroupsByLicenseType(out System.Data.DataSet dsRet, string sLicenseTypeKey);
	}

	/// <summary>
	/// Interface of the 'FeeGroup' collection's generated base class.
	/// </summary>
	public partial interface IFeeGroupCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string Code { get; set; }
	}

	/// <summary>
	/// Interface of the 'FeeGroup' collection.
	/// </summary>
	public partial interface IFeeGroupCollection : IFeeGroupCollectionBase
	{
	}
}
