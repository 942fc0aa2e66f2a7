using Welririx.Core.Business;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'Priority' business component.
	/// </summary>
	public interface IPriorityBase : IComponentCode
	{
	}

	public interface IPriority : IPriorityBase
	{
	}
}
