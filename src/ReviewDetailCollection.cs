/*
 * Declares the review detail collection, which adds nothing beyond its base class except the two
 * constructors it needs for deserialization and direct creation.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.DataStore;
using Welririx.Core.Utility;
using Welririx.Core.Business;
using Welririx.Core.SystemInfo;
using Welririx.Core.AccessControl;
using Welririx.Core.SecuredResource;
using Welririx.Core.Logging;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{
	[Serializable]
    public class ReviewDetailCollection : ReviewDetailCollectionBase, IReviewDetailCollection, IReviewDetailCollectionBase, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, Welririx.Core.Data.Paging.IPager, ICollection, IEnumerable, IListSource
	{
        /// <summary>
        /// Deserialization constructor; it only forwards the serialized data to the base class.
        /// </summary>
        public ReviewDetailCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        } // end constructor
        /// <summary>
        /// Parameterless constructor used when the collection is created directly.
        /// </summary>
        public ReviewDetailCollection() : base()
        {
        }
	}
}
