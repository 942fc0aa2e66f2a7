/*
 * Typed collection of process-state fee status check records whose constructors only pass through;
 * its table name, key column, parent linkage and default values are set by the base collection's
 * constructors.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.SELTAVO.TradeLicense
{
        #region Collection
	
	[Serializable]
	public class ProcessStateFeeStatusCheckCollection : ProcessStateFeeStatusCheckCollectionBase, IProcessStateFeeStatusCheckCollection
	{
		public ProcessStateFeeStatusCheckCollection(
			System.Runtime.Serialization.SerializationInfo info,
			StreamingContext context) : base(info, context)
		{
		}

		
		public ProcessStateFeeStatusCheckCollection()
		{
		}

	}
	
	#endregion Collection
}
