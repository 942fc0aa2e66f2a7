using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using LogosData = Welririx.Core.Data.TransactionDataAdaptor;

namespace Welririx.SELTAVO.TradeLicense
{
  /// <summary>
  /// See <see cref="Welririx.SELTAVO.TradeLicense.ProblemResolution">Component:ProblemResolution</see> for more details.
  ///</summary>
  /// <remarks>
  /// On lower level components, override methods to enforce specific licensing criteria.
  /// </remarks>
  [Serializable()]
  public class ProblemResolutionCollection : ProblemResolutionCollectionBase, IProblemResolutionCollection
  {
    /// <summary>
    /// See parent.
    /// </summary>
    public ProblemResolutionCollection() : base()
    {
    }

    /// <summary>
    /// Required constructor for serialization.
    /// </summary>
    /// <param name="info"> The serialization information.</param>
    /// <param name="context"> The streaming context.</param>
    public ProblemResolutionCollection(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
  }
}
