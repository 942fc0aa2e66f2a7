namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ParentChildRelationship' business component's generated base class.
	/// </summary>
	public partial interface IParentChildRelationshipBase : Welririx.Core.Business.IComponent
	{
		IRelationCapacity Capacity { get; set; }
		ITradeLicense ChildLicense { get; set; }
		string Comments { get; set; }
		int ParentChildRelationshipKey { get; set; }
		ITradeLicense ParentLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'ParentChildRelationship' business component.
	/// </summary>
	public partial interface IParentChildRelationship : IParentChildRelationshipBase
	{
		Welririx.Core.Result AddParentChildRelationship();
		Welririx.Core.Result UpdateParentChildRelationship();
		Welririx.Core.Result DeleteParentChildRelationship();
	}

	/// <summary>
	/// Interface of the 'ParentChildRelationship' collection's generated base class.
	/// </summary>
	public partial interface IParentChildRelationshipCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string Capacity { get; set; }
		int ChildLicense { get; set; }
		int ParentChildRelationshipKey { get; set; }
		int ParentLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'ParentChildRelationship' collection.
	/// </summary>
	public partial interface IParentChildRelationshipCollection : IParentChildRelationshipCollectionBase
	{
	}
}
