/*
 * Concrete collection of contact capacity type records that adds no members of its own. Both
 * constructors only forward to the base, and the one taking SerializationInfo and StreamingContext
 * serves deserialization.
 */
#region Classes

using System;
using System.Resources;
using System.Runtime.Serialization;

using Welririx.Camelot.SELTAVO;
using Welririx.SELTAVO.TradeLicense;
using Welririx.SELTAVO.TradeLicense.Data;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

using Welririx.Core.Scripting;

namespace Welririx.SELTAVO.TradeLicense
{
  [Serializable]
  public class LicenseContactCapacityTypeCollection : LicenseContactCapacityTypeCollectionBase, ILicenseContactCapacityTypeCollection
  {
    #region Constructors
    public LicenseContactCapacityTypeCollection(SerializationInfo info, StreamingContext context)
      : base(info, context) {
    }

    /// <summary>
    /// The base constructor sets the table name and the CODE key column, then applies the default
    /// values.
    /// </summary>
    public LicenseContactCapacityTypeCollection()
      :base() {
    }
    #endregion
  }
}
#endregion
