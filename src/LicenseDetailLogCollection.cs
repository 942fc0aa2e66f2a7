using System;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// A collection of LicenseDetailLog objects.
    /// </summary>
    [Serializable()]
    public class LicenseDetailLogCollection : LicenseDetailLogCollectionBase, ILicenseDetailLogCollection
    {
        #region Constructors

        /// <summary>
        /// The public default constructor.
        /// </summary>
        public LicenseDetailLogCollection() : base()
        {
        }

        /// <summary>
        /// The public constructor to de-serialize the object.
        /// </summary>
        /// <param name="info">The serialisation info.</param>
        /// <param name="context">The streaming context.</param>
        public LicenseDetailLogCollection(
         System.Runtime.Serialization.SerializationInfo info,
         System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        #endregion Constructors
    }
}
