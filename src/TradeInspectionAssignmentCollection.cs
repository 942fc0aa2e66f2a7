/*
 * Declares a serializable collection type that takes all its behaviour from its base class and
 * adds only a parameterless constructor and a serialization constructor.
 */
using System;
using System.Resources;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Collections.Generic;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.ExceptionHandling;
using Welririx.Data;
using Welririx.Extensions;
using Welririx.Framework;
using Welririx.Localization;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// The attribute must stay so that instances of this derived type can still be serialized.
    /// </summary>
    [Serializable]
    public class TradeInspectionAssignmentCollection : TradeInspectionAssignmentCollectionBase, ITradeInspectionAssignmentCollection
    {
        public TradeInspectionAssignmentCollection()
        { }
        /// <summary>
        /// This signature is the one serialization uses to rebuild an object; it passes the data
        /// and context to the base unchanged.
        /// </summary>
        public TradeInspectionAssignmentCollection(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        { }
    }
}
