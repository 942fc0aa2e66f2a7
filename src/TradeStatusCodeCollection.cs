namespace Welririx.SELTAVO.TradeLicense
{
  using System;
  using System.Runtime.Serialization;

  /// <summary>
  /// <para><strong>TradeStatusCodeCollection</strong> is a typed collection of <strong>TradeStatusCode</strong> objects</para>        
  /// <para>For a list of columns and their properties, see: <seealso cref="TradeStatusCode"></seealso></para>
  /// </summary>
  [Serializable]
  public class TradeStatusCodeCollection : TradeStatusCodeCollectionBase, ITradeStatusCodeCollection
  {

    #region Contructors

    /// <summary>Default constructor</summary>
    public TradeStatusCodeCollection()
    {
    }

    /// <summary>Serialization constructor</summary>
    public TradeStatusCodeCollection(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion

  }
}
