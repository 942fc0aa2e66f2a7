/*
 * Declares the public priority collection type and its interface, adding only a parameterless
 * constructor and a deserialization constructor on top of PriorityCollectionBase.
 */
using System;
using System.Runtime.Serialization;

namespace Welririx.SELTAVO.TradeLicense
{
    public partial interface IPriorityCollection : Welririx.SELTAVO.TradeLicense.IPriorityCollectionBase
    {
    }

    [Serializable]
    public class PriorityCollection : Welririx.SELTAVO.TradeLicense.PriorityCollectionBase, Welririx.SELTAVO.TradeLicense.IPriorityCollection
    {
      /// <summary>
      /// Passes the serialization data straight to the base constructor, which also resets the
      /// table setup and default values.
      /// </summary>
      public PriorityCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
      {
      }

       public PriorityCollection()
        {
        }
    }
}
