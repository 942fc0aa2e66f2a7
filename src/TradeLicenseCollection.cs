namespace Welririx.SELTAVO.TradeLicense {
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Security;

    [Serializable()]
    public class TradeLicenseCollection : TradeLicenseCollectionBase, ITradeLicenseCollection
    {
        #region Constructors
        
        /// <summary>
        /// Needed so the serialization framework can rebuild the collection through the base class.
        /// </summary>
        public TradeLicenseCollection(	SerializationInfo info,StreamingContext context) : base (info, context)
        {	
        }

        public TradeLicenseCollection() : base() 
        {
        }
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Loads a collection of business objects depending on parameters
        /// </summary>
        /// <param name="select">DBOperativeCollection with columns to be selected</param>
        /// <param name="where">Parameters for DBOperativeCollection</param>
        /// <returns>Result</returns>
        public override Result Load(DBOperativeCollection select, DBOperativeCollection where) 
        {
            Result r = Result.Success;
            // The result of the overload is added to Success, so any failure it reports is carried
            // into the returned Result.
            r += this.Load(select, where, null, false, true);

            return r;
        }
        
        /// <summary>
        /// Loads a collection of business objects depending on parameters and a schema and Database Provider.
        /// </summary>
        /// <param name="select">DBOperativeCollection with columns to be selected</param>
        /// <param name="where">Parameters for DBOperativeCollection</param>
        /// <param name="schema">CDBSchema object on which query is to be run</param>
        /// <param name="Provider">CDBProvider object on which query is to be run</param>
        /// <returns>Result</returns>
        public Result Load(DBOperativeCollection select, DBOperativeCollection where, CDBSchema schema, CDBProvider Provider) {
            Result r = Result.Success;
            DataSetPager p = null;

            DataSource ds = new DataSource();
            SchemaLoader sl = ServerApplication.GetSchemaLoader(Provider);

            // The trade license definition is added to the given schema through the ref argument,
            // so each later step depends on this one succeeding and runs only if it did.
            r = sl.AddToSchemaByCommonID("SELTAVO.TradeLicense", "TradeLicense", ref schema);
            if (r.IsSuccess)
                r = ds.Init(schema, Provider);

            if (r.IsSuccess)
                r = ds.Select_AsSingleTable(select, where, ref p);

            // make items
            if (r.IsSuccess) {
                // Only the first table of the pager is turned into items; the list is built before
                // the empty check, so an empty result still replaces the items with an empty list.
                this.MakeItemList(p.Tables[0]);
                // An empty table is reported as NoDataFound rather than Success.
                if (p.Tables[0].Rows.Count == 0)
                    r = Result.NoDataFound;
            }
            return r;
        }
        #endregion
    }
}
