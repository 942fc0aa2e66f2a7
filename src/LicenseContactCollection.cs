using System;
using System.Collections;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// A strongly typed collection of LicenseContact objects.
	/// </summary>
	[Serializable]
	public class LicenseContactCollection : LicenseContactCollectionBase, ILicenseContactCollection
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseContactCollection"/> class from a
		/// serialized collection.
		/// </summary>
		public LicenseContactCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseContactCollection"/> class.
		/// </summary>
		public LicenseContactCollection() : base()
		{
		}

		/// <summary>
		/// Adds a contact to the collection unless an equal contact is already present.
		/// </summary>
		/// <param name="oApplicant">Contact to add.</param>
		/// <returns>Result Sucess/Failure with additional information.</returns>
		public Result Add(IComponent oApplicant)
		{
			Result oResult = Result.Success;
			bool bDuplicateFound = false;
			try
			{
				// Anything that is not an ILicenseContact is silently skipped and the method still
				// returns Success.
				if (oApplicant is ILicenseContact)
				{
					foreach (ILicenseContact oContact in this)
					{
						if (oContact.IsDuplicateContact((ILicenseContact)oApplicant))
						{
							bDuplicateFound = true;
							// The throw is caught below, so a duplicate comes back as an Exception
							// result with this message rather than an exception; the contact is
							// not added.
							throw new Exception("Duplicate Applicant Found.");
						}
					}
					if (!bDuplicateFound)
					{
						// The licence link is set before base.Add so the contact already points at
						// its licence when it enters the collection.
						if (this.Parent != null)
						{
							((ILicenseContact)oApplicant).TradeLicense = (ITradeLicense)this.Parent;
						}
						oResult = base.Add(oApplicant);
					}
				}
			}
			catch (Exception oError)
			{
				// Any failure, including one raised inside base.Add, is reported through this
				// result instead of being rethrown.
				oResult = new Result(3865995, ResultSeverity.Exception, oError.Message);
			}
			return oResult;
		}

		/// <summary>
		/// Finds the contact marked as licensee.
		/// </summary>
		/// <param name="licenseContact">[out] The licensee, or null.</param>
		/// <returns>Result Sucess/Failure with additional information.</returns>
		public Result GetLicensee(out ILicenseContact licenseContact)
		{
			Result oResult = Result.Success;
			// Only the first contact flagged as licensee is returned; further flagged contacts are
			// ignored.
			licenseContact = ((IEnumerable)this).Cast<ILicenseContact>().FirstOrDefault(licContact => licContact.IsLicensee);
			if (licenseContact == null)
			{
				oResult = Result.NoDataFound;
			}
			return oResult;
		}

		/// <summary>
		/// Finds the contact in this collection that duplicates the given contact.
		/// </summary>
		/// <param name="CheckContact">Contact to compare.</param>
		/// <param name="FoundContact">[out] The duplicate contact, or an empty contact.</param>
		/// <returns>Result Sucess/Failure with additional information.</returns>
		public Result GetDuplicateApplicant(ILicenseContact CheckContact, out ILicenseContact FoundContact)
		{
			Result oResult = Result.Success;
			bool bFound = false;
			// FoundContact starts as a new, cleared contact, so on NoDataFound callers get an
			// empty contact rather than null, unless NewComponent returned null.
			FoundContact = (ILicenseContact)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseContact", this.UserInfo);
			if (FoundContact != null)
			{
				((IReadOnlyComponent)FoundContact).Clear();
				foreach (ILicenseContact oContact in this)
				{
					if (oContact.IsDuplicateContact(CheckContact))
					{
						FoundContact = oContact;
						bFound = true;
						break;
					}
				}
			}
			if (!bFound)
			{
				oResult = Result.NoDataFound;
			}
			return oResult;
		}

		/// <summary>
		/// Finds the contact marked as responsible account holder.
		/// </summary>
		/// <param name="applicant">[out] The responsible account holder, or null.</param>
		/// <returns>Result Sucess/Failure with additional information.</returns>
		public Result GetRespAccountHolder(out ILicenseContact applicant)
		{
			Result oResult = Result.Success;
			applicant = null;
			// Only the first contact flagged as responsible account holder is returned.
			applicant = ((IEnumerable)this).Cast<ILicenseContact>().FirstOrDefault(oContact => oContact.IsRespAccountHolder);
			if (applicant == null)
			{
				oResult = Result.NoDataFound;
			}
			return oResult;
		}

		/// <summary>
		/// Copies the source collection and links every contact to the parent licence.
		/// </summary>
		public override Result CopyFrom(IComponent source, bool retainState)
		{
			Result oResult = Result.Success;
			oResult = base.CopyFrom(source, retainState);
			// Contacts are relinked only after a successful copy and only when this collection has
			// a parent; otherwise their TradeLicense stays as copied.
			if (oResult.IsSuccess && this.Parent != null)
			{
				foreach (ILicenseContact oContact in this)
				{
					oContact.TradeLicense = (ITradeLicense)this.Parent;
				}
			}
			return oResult;
		}
	}
}
