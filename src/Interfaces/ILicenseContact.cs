/*
 * Declares the license contact contract in two layers: a base interface of data properties, and a
 * derived interface that adds a common application link, a primary flag and add, update, delete
 * and lookup operations returning Result. The collection pair mirrors this and holds its
 * references as plain int or string values.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data.Paging;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'LicenseContact' business component's generated base class.
	/// </summary>
	public partial interface ILicenseContactBase : Welririx.Core.Business.IComponent
	{
		int ApplicantKey { get; set; }
		ILicenseContactCapacityType Capacity { get; set; }
		string Comments { get; set; }
		Welririx.Resources.IContact Contact { get; set; }
		OtherContactType ContactType { get; set; }
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
		Boolean IsLicensee { get; set; }
		Boolean IsRespAccountHolder { get; set; }
		ITradeLicense TradeLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseContact' business component.
	/// </summary>
	public partial interface ILicenseContact : ILicenseContactBase
	{
		ICommonApplication CommonApplication { get; set; }
		bool IsPrimary { get; set; }
		bool CompareApplicant(ICommonApplicant applicant);
		string PrimaryDBA { get; }
		/// <summary>
		/// Each load hands its data back through the out pager, while the returned Result carries
		/// the outcome; both loads share this shape.
		/// </summary>
		Result LoadTradeLicenseInfoByContractorID(out DataSetPager ReturnData);
		Result LoadTradeLicenseInfoByLicensee(out DataSetPager ReturnData);
		Result AddLicenseContact();
		Result UpdateLicenseContact();
		Result DeleteLicenseContact();
		/// <summary>
		/// Returns a plain bool, unlike GetDuplicateApplicant on the collection, which reports a
		/// Result and passes any match out separately.
		/// </summary>
		bool IsDuplicateContact(ILicenseContact oCheckContact);
	}

	/// <summary>
	/// Interface of the 'LicenseContact' collection's generated base class.
	/// </summary>
	public partial interface ILicenseContactCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int ApplicantKey { get; set; }
		/// <summary>
		/// Typed as string while the other references here are int, which matches the code-based
		/// capacity type.
		/// </summary>
		string Capacity { get; set; }
		int Contact { get; set; }
		int TradeLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseContact' collection.
	/// </summary>
	public partial interface ILicenseContactCollection : ILicenseContactCollectionBase
	{
		Result Add(IComponent oApplicant);
		Result GetLicensee(out ILicenseContact licenseContact);
		Result GetDuplicateApplicant(ILicenseContact CheckContact, out ILicenseContact FoundContact);
		Result GetRespAccountHolder(out ILicenseContact applicant);
	}
}
