/*
 * A serializable collection of inspection types whose behaviour comes entirely from
 * InspectionTypeCollectionBase; this class adds only a parameterless constructor and a
 * serialization constructor.
 */
namespace Welririx.SELTAVO.TradeLicense
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core.Business;
    using Welririx.Core.Data.Paging;

    [Serializable]
    public class InspectionTypeCollection : InspectionTypeCollectionBase, IInspectionTypeCollection, IInspectionTypeCollectionBase, IComponentCollection, Welririx.Core.Business.IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, IPager, System.Collections.ICollection, System.Collections.IEnumerable, IListSource
    {
        /// <summary>
        /// XmlSerializer needs a parameterless constructor to create the object, which matters here
        /// because the class implements IXmlSerializable.
        /// </summary>
        public InspectionTypeCollection()
        {
        }

        /// <summary>
        /// The runtime serialization constructor passes info and context straight to the base, so
        /// any state restoration happens there.
        /// </summary>
        public InspectionTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
