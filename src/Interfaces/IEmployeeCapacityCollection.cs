namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'EmployeeCapacity' collection's generated base class.
	/// </summary>
	public partial interface IEmployeeCapacityCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string Code { get; set; }
	}

	/// <summary>
	/// Interface of the 'EmployeeCapacity' collection.
	/// </summary>
	public partial interface IEmployeeCapacityCollection : IEmployeeCapacityCollectionBase
	{
	}
}
