namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'Department' business component's generated base class.
	/// </summary>
	public partial interface IDepartmentBase : Welririx.Core.Business.IComponentCode
	{
	}

	/// <summary>
	/// Interface of the 'Department' business component.
	/// </summary>
	public partial interface IDepartment : IDepartmentBase
	{
	}

	/// <summary>
	/// Interface of the 'Department' collection's generated base class.
	/// </summary>
	public partial interface IDepartmentCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string Code { get; set; }
	}

	/// <summary>
	/// Interface of the 'Department' collection.
	/// </summary>
	public partial interface IDepartmentCollection : IDepartmentCollectionBase
	{
	}
}
