using System;
using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'Log' business component's generated base class.
	/// </summary>
	public partial interface ILogBase : Welririx.Core.Business.IComponent
	{
		string Comments { get; set; }
		IInspection Inspection { get; set; }
		int LogKey { get; set; }
		ILogType LogType { get; set; }
		IReview Review { get; set; }
		System.DateTime StartDateTime { get; set; }
		Welririx.Resources.IEmployee StartedBy { get; set; }
		System.DateTime StopDateTime { get; set; }
		Welririx.Resources.IEmployee StoppedBy { get; set; }
		double TotalTime { get; set; }
		ITradeLicense TradeLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'Log' business component.
	/// </summary>
	public partial interface ILog : ILogBase
	{
		Result DeleteLog();
		Result AddLog();
		Result UpdateLog();
	}

	/// <summary>
	/// Interface of the 'Log' collection's generated base class.
	/// </summary>
	public partial interface ILogCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		Int32 Inspection { get; set; }
		Int32 LogKey { get; set; }
		String LogType { get; set; }
		Int32 Review { get; set; }
		String StartedBy { get; set; }
		String StoppedBy { get; set; }
		Int32 TradeLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'Log' collection.
	/// </summary>
	public partial interface ILogCollection : ILogCollectionBase
	{
	}
}
