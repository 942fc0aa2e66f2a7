namespace Welririx.SELTAVO.TradeLicense {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    
    
    /// <summary>
    /// Business object for one row of TRADELICTYPEGRPLINK, a link table whose two-column primary
    /// key (FILTERGRP, LICTYPEKEY) points at a filter group and a license type; column values live
    /// in the nested data object, and the two parent properties keep those key columns in step with
    /// the parent components they return.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class LicTypeGroupLinkBase : LinkComponent, ILicTypeGroupLinkBase {
        /// <summary>
        /// Shared by every instance of this type and its subclasses; built once by GetSchemaTable
        /// and reused after that.
        /// </summary>
        protected static SchemaTable m_SchemaTable;
        
        /// <summary>
        /// Holds all six column values. The field initializer creates it before either base
        /// constructor call runs, so it already exists when SetDefaultValues runs.
        /// </summary>
        private LicTypeGroupLinkBaseData _licTypeGroupLinkBaseData = new LicTypeGroupLinkBaseData();

        /// <summary>
        /// Lock object for the double-checked build in GetSchemaTable.
        /// </summary>
        private static object m_SchemaTableSync = new Object();

        /// <summary>Default constructor.</summary>
        public LicTypeGroupLinkBase() {
            // The table name has to be set first, because the DBRef and linkage entries below are
            // built from it.
            m_sTableName = "TRADELICTYPEGRPLINK";
            // if this is to be a standalone new object
            // add the mandatory key values to the b.o.
            // so that the values here exchang bewteen the 
            // old and the new key
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            // The key is composite, so both columns are needed to identify a row.
            KeyColumns.Add(new DBRef(m_sTableName, "LICTYPEKEY"));
            // set up the parent relationships into this class
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
            // Each linkage reads as local column, parent key column, parent table. This matches
            // the FKey and FKeyColName values the schema gives those two columns.
            ParentLinkages.Add(new DBParentLinkage("LICTYPEKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
            // Puts all six columns back to their NullDefault values. A new object therefore starts
            // with both keys at the int null default until a parent is read or assigned.
            SetDefaultValues();
        }

        /// <summary>Deserialization constructor.</summary>
        public LicTypeGroupLinkBase(SerializationInfo info, StreamingContext context) 
                 : base(info, context) {
            // Repeats the default constructor's setup of table name, keys, linkages and defaults
            // after base(info, context) has run.
            m_sTableName = "TRADELICTYPEGRPLINK";
            // if this is to be a standalone new object
            // Add the mandatory key values to the b.o.
            // so that the values here exchang bewteen the 
            // old and the new key
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "LICTYPEKEY"));
            // set up the parent relationships into this class
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("LICTYPEKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
            // Resets the six column fields of the data object that the field initializer created.
            SetDefaultValues();
        }

        /// <summary>Get/Set the parent class IFilterGroup.</summary>
        public virtual IFilterGroup FilterGroup { 
            // The getter resolves the parent from FILTERGRP and may write back to FILTERGRP. Even
            // reading this property can therefore change the key and raise a property change.
            get {
                Result res = null;
                IComponent comp = null;
                // if the key is null, create a new null rec
                if(_licTypeGroupLinkBaseData.FILTERGRP 
                     == (int)NullDefault.IntDefault) {
                    // Example: on a new object FILTERGRP holds the int null default. The first
                    // read swaps it for 1, the same value as the column's schema default, and
                    // marks it not null before the child lookup.
                    _licTypeGroupLinkBaseData.FILTERGRP = 1;
                    _licTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                }
                // Fetches the FilterGroup child registered under this name, passing true as the
                // final argument. comp receives the component and res the outcome.
                res = GetChild("Welririx.SELTAVO.TradeLicense.FilterGroup", 
                                "FilterGroup",
                                ref comp,
                                true);
                // if the key doesn't match, correct it
                if(res[0].Code == 30) {
                    ((IFilterGroupBase)comp).FilterGroupKey
                                = _licTypeGroupLinkBaseData.FILTERGRP;
                } else if(comp != null) {
                    // When a component came back without code 30, the parent's key wins and is
                    // copied into this row. With code 30 the direction is reversed and the stored
                    // key is pushed onto the component.
                    _licTypeGroupLinkBaseData.FILTERGRP
                                = ((IFilterGroupBase)comp).FilterGroupKey;
                    // Raised on every such read, because the getter writes the key without first
                    // comparing it to the old value.
                    InternalOnPropertyChanged("FILTERGRP", 
                            _licTypeGroupLinkBaseData.FILTERGRP);
                }
                // Can return null when GetChild yields no component; the checks further down test
                // for that.
                return (IFilterGroup)comp;
            }

            // The setter compares keys, not object identity. Assigning a different FilterGroup
            // instance with the same key does not count as a change.
            set {
                bool bChanged = false;
                bool bContentChanged = false;
                // A change is either null replacing a key other than the null default, or a
                // non-null value whose key differs from the stored one.
                if((value == null && _licTypeGroupLinkBaseData.FILTERGRP 
                        != (int)NullDefault.IntDefault) 
                        || (value != null  
                        && _licTypeGroupLinkBaseData.FILTERGRP 
                        != ((IFilterGroupBase)value).FilterGroupKey)) {
                    _licTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                    bContentChanged = true;
                    // Clearing IsValid and IsLoaded forces revalidation and a reload, because the
                    // row's key has moved.
                    IsValid = false;
                    IsLoaded = false;
                    bChanged = true;
                }
            
                // Example: null, or a group with key 0, removes the child and stores key 1. A
                // group with key 7 over stored key 5 is set as the child, stores 7, marks
                // FILTERGRP dirty and notifies.
                if(value == null ||	((IFilterGroupBase)value).FilterGroupKey 
                        == 0) {
                    RemoveChild("Welririx.SELTAVO.TradeLicense.FilterGroup",
                                "FilterGroup");
                    _licTypeGroupLinkBaseData.FILTERGRP = 1;
                } else {
                    SetChild("Welririx.SELTAVO.TradeLicense.FilterGroup", 
                                "FilterGroup", 
                                (IComponent)value);
                    _licTypeGroupLinkBaseData.FILTERGRP 
                                = ((IFilterGroupBase)value).FilterGroupKey;
                }
                // Runs on every path, so after any assignment FILTERGRP is flagged not null.
                _licTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                // Parent notification and the change event fire only for a real key change. A
                // same-key reassignment just re-registers the child and the key.
                if (bChanged) 
                    NotifyParent();
                if (bContentChanged) {
                    InternalOnPropertyChanged("FILTERGRP", 
                            _licTypeGroupLinkBaseData.FILTERGRP);
                }
            }
        }

        /// <summary>Get/Set the parent class ILicenseType.</summary>
        public virtual ILicenseType LicenseType { 
            // Same pattern as FilterGroup, applied to LICTYPEKEY and the LicenseType parent, whose
            // key property is LicenseTypeKey.
            get {
                Result res = null;
                IComponent comp = null;
                // if the key is null, create a new null rec
                if(_licTypeGroupLinkBaseData.LICTYPEKEY 
                     == (int)NullDefault.IntDefault) {
                    // A null-default key becomes 1, the LICTYPEKEY schema default, before the
                    // lookup.
                    _licTypeGroupLinkBaseData.LICTYPEKEY = 1;
                    _licTypeGroupLinkBaseData.SetNotNull("LICTYPEKEY");
                }
                res = GetChild("Welririx.SELTAVO.TradeLicense.LicenseType", 
                                "LicenseType",
                                ref comp,
                                true);
                // if the key doesn't match, correct it
                if(res[0].Code == 30) {
                    ((ILicenseTypeBase)comp).LicenseTypeKey
                                = _licTypeGroupLinkBaseData.LICTYPEKEY;
                } else if(comp != null) {
                    // Copies the returned license type's key back into this row and raises a
                    // change for LICTYPEKEY.
                    _licTypeGroupLinkBaseData.LICTYPEKEY
                                = ((ILicenseTypeBase)comp).LicenseTypeKey;
                    InternalOnPropertyChanged("LICTYPEKEY", 
                            _licTypeGroupLinkBaseData.LICTYPEKEY);
                }
                return (ILicenseType)comp;
            }

            // Mirrors the FilterGroup setter: null or key 0 removes the child and stores 1; any
            // other value becomes the child and its key is stored.
            set {
                bool bChanged = false;
                bool bContentChanged = false;
                if((value == null && _licTypeGroupLinkBaseData.LICTYPEKEY 
                        != (int)NullDefault.IntDefault) 
                        || (value != null  
                        && _licTypeGroupLinkBaseData.LICTYPEKEY 
                        != ((ILicenseTypeBase)value).LicenseTypeKey)) {
                    // Dirty only when the key actually differs, which also gates NotifyParent and
                    // the change event below.
                    _licTypeGroupLinkBaseData.SetDirty("LICTYPEKEY");
                    bContentChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bChanged = true;
                }
            
                if(value == null ||	((ILicenseTypeBase)value).LicenseTypeKey 
                        == 0) {
                    RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseType",
                                "LicenseType");
                    _licTypeGroupLinkBaseData.LICTYPEKEY = 1;
                } else {
                    SetChild("Welririx.SELTAVO.TradeLicense.LicenseType", 
                                "LicenseType", 
                                (IComponent)value);
                    _licTypeGroupLinkBaseData.LICTYPEKEY 
                                = ((ILicenseTypeBase)value).LicenseTypeKey;
                }
                _licTypeGroupLinkBaseData.SetNotNull("LICTYPEKEY");
                if (bChanged) 
                    NotifyParent();
                if (bContentChanged) {
                    InternalOnPropertyChanged("LICTYPEKEY", 
                            _licTypeGroupLinkBaseData.LICTYPEKEY);
                }
            }
        }

        /// <summary>Indicates which Welririx License Version supports this
        /// business object. The message displayed to inform the user of
        /// a license error uses this property.</summary>
        public override string SystemLicense {
            // Fixed text, the same for every instance of this type.
            get { return "SELTAVO Trade Licensing"; }
        }

        /// <summary>A ComponentData object that holds all the values of this 
        /// business object.</summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.PublicVisibility)]
        public override IComponentData UnderlyingDataStore {
            // Returns the same data object this instance reads and writes.
            get { return _licTypeGroupLinkBaseData; }
        }

        /// <summary>Check if all required properties are filled in.</summary>
        protected override Result CheckAllRequired() {
            // Errors accumulate rather than stop the check: base checks run first, then each
            // parent adds its own failures.
            Result result = Result.Success;
            Result tempRes = Result.Success;
            result = base.CheckAllRequired();
            // Checking required FilterGroup.
            if(FilterGroup != null) {
                // Reading FilterGroup runs its getter, so a null-default key is turned into 1
                // here, before the checks below run.
                tempRes = ((IComponent)FilterGroup).CheckRequiredIDs();
            }
            // Error 4622000 is added when the parent is the null record, the column is null, or
            // the parent's own required IDs fail. Its nested result is added first.
            if(((IComponent)FilterGroup).IsNullRec ||
         IsNull("FILTERGRP") || (!tempRes.IsSuccess)) {
                result = result.Add(tempRes);
                result = result.Add(new Result(4622000L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"FilterGroup", "LicTypeGroupLink"})));
            }
            // Checking required LicenseType.
            if(LicenseType != null) {
                // Same check for the license type; a failure adds the nested result and then error
                // 4622002.
                tempRes = ((IComponent)LicenseType).CheckRequiredIDs();
            }
            if(((IComponent)LicenseType).IsNullRec ||
         IsNull("LICTYPEKEY") || (!tempRes.IsSuccess)) {
                result = result.Add(tempRes);
                result = result.Add(new Result(4622002L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"LicenseType", "LicTypeGroupLink"})));
            }
            return result;
        }

        /// <summary>Check if elements of this object that are forced to be 
        /// loaded are present in the database. Foreign key 
        /// to object collections are checked via the Validate method.</summary>
        protected override Result CheckChildrenInDatabase() {
            // check if the collections referenced by this class exist in the database
            Result result = Result.Success;
            // Each parent is checked against the database. A missing record adds an invalid-record
            // error (4622001 or 4622003), followed by the nested result.
            Result tempRes = Result.Success;
            result = base.CheckChildrenInDatabase();
            // Checking required FilterGroup.
            if(FilterGroup != null) {
                tempRes = ((IComponent)FilterGroup).CheckInDatabase();
                if(!tempRes.IsSuccess) {
                    result = result.Add(new Result(4622001L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"FilterGroup"})));
                    result = result.Add(tempRes);
                } else if(IsDirty("FILTERGRP") 
                            && !((IComponent)FilterGroup).IsEffective 
                            && ((IReadOnlyComponent)FilterGroup).IsLoaded) {
                    // Error 2029 needs all three conditions: the key was changed on this object,
                    // the parent is loaded, and the parent is not effective. Otherwise the
                    // property is assigned to itself, which runs the setter and re-registers the
                    // child and key without a change notification.
                    result = result.Add(new Result(2029L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"FilterGroup"})));
                } else {FilterGroup = FilterGroup;}
            }
            // Checking required LicenseType.
            if(LicenseType != null) {
                // The license type follows the same three outcomes: invalid record, not effective
                // after a key change, or reassignment to itself.
                tempRes = ((IComponent)LicenseType).CheckInDatabase();
                if(!tempRes.IsSuccess) {
                    result = result.Add(new Result(4622003L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"LicenseType"})));
                    result = result.Add(tempRes);
                } else if(IsDirty("LICTYPEKEY") 
                            && !((IComponent)LicenseType).IsEffective 
                            && ((IReadOnlyComponent)LicenseType).IsLoaded) {
                    result = result.Add(new Result(2029L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"LicenseType"})));
                } else {LicenseType = LicenseType;}
            }
            // Success only if the base check and both parent checks passed.
            return result;
        }

        /// <summary>
        /// Name matching is case-insensitive through ToUpper. A null name throws
        /// NullReferenceException before any lookup.
        /// </summary>
        public override Object GetDataValue(string name) {
            Object retObj = null;
            switch(name.ToUpper()) {
                case "ADDBY":
                    // Audit columns may trigger LoadByKey first, so the value comes from the
                    // stored row. The two key columns never load here, because they are what the
                    // load uses.
                    if(CanAutoLoad(name)) { LoadByKey(); }
                    retObj = _licTypeGroupLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if(CanAutoLoad(name)) { LoadByKey(); }
                    retObj = _licTypeGroupLinkBaseData.ADDDTTM;
                    break;
                case "FILTERGRP":
                    retObj = _licTypeGroupLinkBaseData.FILTERGRP;
                    break;
                case "LICTYPEKEY":
                    retObj = _licTypeGroupLinkBaseData.LICTYPEKEY;
                    break;
                case "MODBY":
                    if(CanAutoLoad(name)) { LoadByKey(); }
                    retObj = _licTypeGroupLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if(CanAutoLoad(name)) { LoadByKey(); }
                    retObj = _licTypeGroupLinkBaseData.MODDTTM;
                    break;
                default:
                    // Names not in this table go to the base class.
                    retObj =  base.GetDataValue(name);
                    break;
            }
            return(retObj);
        }

        /// <summary>Gets the foreign key relationships for the LicTypeGroupLink.</summary>
        /// <param>The RelationPool with any existing relationships.</param>
        /// <returns>The Result.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            // Adds the two foreign-key relations only if their pool keys are absent. Repeated
            // calls with the same pool add nothing new.
            Result res = Result.Success;
            // The pool key carries a 1 suffix that the relation's Name does not, so the
            // ContainsKey test must use the pool key string for repeat calls to be skipped.
            if(!oFKRelationships.ContainsKey("FK_LICTYPEGRP_FILTERGRP1")) {
                CRelation crel = new CRelation();
                crel.Name = "FK_LICTYPEGRP_FILTERGRP";
                crel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPEGRPLINK";
                crel.FromKey = "FILTERGRP";
                crel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEFILTERGRP";
                crel.ToKey = "TRADEFILTERGRPKEY";
                crel.CommonID = "LicenseTypeLinks";
                // Stored under the suffixed key tested above, not under crel.Name.
                oFKRelationships.Add("FK_LICTYPEGRP_FILTERGRP1", crel);
            }
            if(!oFKRelationships.ContainsKey("FK_LICTYPEGRP_LICTYPE1")) {
                CRelation crel = new CRelation();
                crel.Name = "FK_LICTYPEGRP_LICTYPE";
                crel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPEGRPLINK";
                crel.FromKey = "LICTYPEKEY";
                crel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPE";
                crel.ToKey = "APTRADEDEFNKEY";
                crel.CommonID = "FilterGroupLinks";
                oFKRelationships.Add("FK_LICTYPEGRP_LICTYPE1", crel);
            }
            return res;
        }

        /// <summary>Gets the table's schema.</summary>
        /// <param name="oTable">The SchemaTable.</param>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            // Double-checked locking: the outer test skips the lock once the table exists. The
            // inner test stops a thread that waited on the lock from building the table a second
            // time.
            Result res = Result.Success;
            if(m_SchemaTable == null) {
                lock(m_SchemaTableSync) {
                    if(m_SchemaTable == null) {
                        // The out parameter doubles as the table under construction. It is
                        // published to m_SchemaTable only after every column is added.
                        oTable = new SchemaTable();
                        oTable.Name = "TRADELICTYPEGRPLINK";
                        oTable.Owner = "SELTAVO_TradeLicense";
                        oTable.CommonID = "LicTypeGroupLink";
                        oTable.ProductFamily = "SELTAVO.TradeLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.SELTAVO.TradeLicense.LicTypeGroupLink";
                        oTable.TableType = TableType.ExtensibleType;
                        SchemaColumn column = null;

                        column = new SchemaColumn();
                        column.Name = "ADDBY";
                        column.CommonID = "AddedBy";
                        column.DataType = "V"; 
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", column);
                        
                        column = new SchemaColumn();
                        column.Name = "ADDDTTM";
                        column.CommonID = "AddedDateTime";
                        column.DataType = "T"; 
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "GETDATE()";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", column);
                        
                        column = new SchemaColumn();
                        column.Name = "FILTERGRP";
                        column.CommonID = "FilterGroup";
                        column.DataType = "I"; 
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        // Default "1" matches the key the FilterGroup property stores when no
                        // group is set.
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "SELTAVO.TradeLicense.TRADEFILTERGRP";
                        column.FKeyAsCommonID = "SELTAVO.TradeLicense.FilterGroup";
                        column.FKeyColName = "TRADEFILTERGRPKEY";
                        // Added to PrimaryKeyColl before LICTYPEKEY, the same order as KeyColumns
                        // in the constructors.
                        column.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("FILTERGRP");
                        oTable.Columns.Add("FILTERGRP", column);
                        
                        column = new SchemaColumn();
                        column.Name = "MODBY";
                        column.CommonID = "LastModifiedBy";
                        column.DataType = "V"; 
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", column);
                        
                        column = new SchemaColumn();
                        column.Name = "MODDTTM";
                        column.CommonID = "LastModifiedDateTime";
                        column.DataType = "T"; 
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", column);
                        
                        column = new SchemaColumn();
                        column.Name = "LICTYPEKEY";
                        column.CommonID = "LicenseType";
                        column.DataType = "I"; 
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        // Default "1" matches the key the LicenseType property stores when no type
                        // is set.
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "SELTAVO.TradeLicense.TRADELICTYPE";
                        column.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseType";
                        column.FKeyColName = "APTRADEDEFNKEY";
                        column.Key = "PRIMARY";
                        // Completes the two-column primary key.
                        oTable.PrimaryKeyColl.Add("LICTYPEKEY");
                        oTable.Columns.Add("LICTYPEKEY", column);
                        
                        // Assigned only after the whole build has finished.
                        m_SchemaTable = oTable;
                    }
                }
            }
            // Every caller, first or later, receives the same shared instance.
            oTable = m_SchemaTable;
            return res;
        }

        /// <summary>Returns the table name for a foreign key common id.</summary>
        /// <param>The common id of the foreign key.</param>
        /// <returns>The table name of the child.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            // Returns null for any id, including null.
            return null;
        }

        /// <summary>Returns the SchemaTable for this business object.</summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            // Starts from the shared table and appends the parent class's columns only when that
            // load succeeded.
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if(result.IsSuccess)
                result = AppendParentClassColumnsToSchema(ref oTable);
            return(result);
        }

        /// <summary>
        /// For each column: a wrongly typed value is rejected with error 28011 and nothing changes.
        /// A differing value is marked dirty, stored and announced, and then the null flag follows
        /// IsEmptyValue.
        /// </summary>
        public override Result SetDataValue(string name, Object value) {
            Result result = Result.Success;
            switch(name.ToUpper()) {
                case "ADDBY":
                    if(CanAutoLoad(name)) { LoadByKey(); }

                    // A null value fails the is-string test, so it yields 28011 instead of
                    // clearing the column.
                    if (value is string) {
                        if ((string)value != _licTypeGroupLinkBaseData.ADDBY) {
                            _licTypeGroupLinkBaseData.SetDirty("ADDBY");
                            _licTypeGroupLinkBaseData.ADDBY
                                = (string)value;
                            InternalOnPropertyChanged("ADDBY",
                                    _licTypeGroupLinkBaseData.ADDBY);
                        }
                        // The null flag is set after the value is stored, and the break skips
                        // SetNotNull, so an empty value stays in the field but is flagged null.
                        if (Component.IsEmptyValue(value)) {
                            _licTypeGroupLinkBaseData.SetNull("ADDBY");
                            break;
                        }
                        _licTypeGroupLinkBaseData.SetNotNull("ADDBY");
                    } else {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if(CanAutoLoad(name)) { LoadByKey(); }

                    if (value is DateTime) {
                        if ((DateTime)value != _licTypeGroupLinkBaseData.ADDDTTM) {
                            _licTypeGroupLinkBaseData.SetDirty("ADDDTTM");
                            _licTypeGroupLinkBaseData.ADDDTTM
                                = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM",
                                    _licTypeGroupLinkBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _licTypeGroupLinkBaseData.SetNull("ADDDTTM");
                            break;
                        }
                        _licTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
                    } else {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "FILTERGRP":

                    // The value must be a boxed int exactly. For example,
                    // SetDataValue("FILTERGRP", 5L) fails with 28011 because a boxed long is not
                    // an int.
                    if (value is int) {
                        if ((int)value != _licTypeGroupLinkBaseData.FILTERGRP) {
                            _licTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                            // A key change invalidates and unloads this object and tells the
                            // parent, as the FilterGroup setter does. It does not call SetChild or
                            // RemoveChild.
                            IsValid = false;
                            IsLoaded= false;
                            _licTypeGroupLinkBaseData.FILTERGRP
                                = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("FILTERGRP",
                                    _licTypeGroupLinkBaseData.FILTERGRP);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _licTypeGroupLinkBaseData.SetNull("FILTERGRP");
                            break;
                        }
                        _licTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                    } else {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "LICTYPEKEY":

                    // Same handling for LICTYPEKEY: no autoload, exact int type, and a change
                    // resets IsValid and IsLoaded and notifies the parent.
                    if (value is int) {
                        if ((int)value != _licTypeGroupLinkBaseData.LICTYPEKEY) {
                            _licTypeGroupLinkBaseData.SetDirty("LICTYPEKEY");
                            IsValid = false;
                            IsLoaded= false;
                            _licTypeGroupLinkBaseData.LICTYPEKEY
                                = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("LICTYPEKEY",
                                    _licTypeGroupLinkBaseData.LICTYPEKEY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _licTypeGroupLinkBaseData.SetNull("LICTYPEKEY");
                            break;
                        }
                        _licTypeGroupLinkBaseData.SetNotNull("LICTYPEKEY");
                    } else {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    // Audit columns load first, so the comparison below runs against the stored
                    // value rather than the default.
                    if(CanAutoLoad(name)) { LoadByKey(); }

                    if (value is string) {
                        if ((string)value != _licTypeGroupLinkBaseData.MODBY) {
                            _licTypeGroupLinkBaseData.SetDirty("MODBY");
                            _licTypeGroupLinkBaseData.MODBY
                                = (string)value;
                            InternalOnPropertyChanged("MODBY",
                                    _licTypeGroupLinkBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _licTypeGroupLinkBaseData.SetNull("MODBY");
                            break;
                        }
                        _licTypeGroupLinkBaseData.SetNotNull("MODBY");
                    } else {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if(CanAutoLoad(name)) { LoadByKey(); }

                    if (value is DateTime) {
                        if ((DateTime)value != _licTypeGroupLinkBaseData.MODDTTM) {
                            _licTypeGroupLinkBaseData.SetDirty("MODDTTM");
                            _licTypeGroupLinkBaseData.MODDTTM
                                = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM",
                                    _licTypeGroupLinkBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _licTypeGroupLinkBaseData.SetNull("MODDTTM");
                            break;
                        }
                        _licTypeGroupLinkBaseData.SetNotNull("MODDTTM");
                    } else {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                default:
                    // Names not handled above are passed to the base class, which decides the
                    // result.
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        /// <summary>Set all class properties to their default values.</summary>
        public override void SetDefaultValues() {
            // Each column gets its type's NullDefault, the value the parent getters test for an
            // unset key. Base defaults follow.
            _licTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
            _licTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _licTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
            _licTypeGroupLinkBaseData.LICTYPEKEY = NullDefault.IntDefault;
            _licTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
            _licTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

        /// <summary>Holds the columns of the corresponding table, which map 1-to-1
        /// with the columns of the table TRADELICTYPEGRPLINK.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class LicTypeGroupLinkBaseData : ComponentData<LicTypeGroupLinkBaseData> {
            /// <summary>
            /// Field order matches GetColumnIndex (ADDBY 0 to MODDTTM 5), not the order in which
            /// the schema adds columns, where LICTYPEKEY comes last.
            /// </summary>
            public string ADDBY;
            public DateTime ADDDTTM;
            public int FILTERGRP;
            public int LICTYPEKEY;
            public string MODBY;
            public DateTime MODDTTM;

            /// <summary>
            /// Six matches the fields and the index range 0 to 5. Adding a column means changing
            /// this count, GetColumnIndex, Copy, GetDataValue, SetDataValue and the schema
            /// together.
            /// </summary>
            public LicTypeGroupLinkBaseData() : base (6) { }

            public override int GetColumnIndex(string name) {
                // Any name not listed, in any letter case, yields -1.
                int retVal = -1;
                switch(name.ToUpper()) {
                    case "ADDBY":
                        retVal = 0;
                        break;
                    case "ADDDTTM":
                        retVal = 1;
                        break;
                    case "FILTERGRP":
                        retVal = 2;
                        break;
                    case "LICTYPEKEY":
                        retVal = 3;
                        break;
                    case "MODBY":
                        retVal = 4;
                        break;
                    case "MODDTTM":
                        retVal = 5;
                        break;
                }
                return retVal;
            }
            
            /// <summary>
            /// Copies all six column fields from one data object to the other.
            /// </summary>
            protected override void Copy(LicTypeGroupLinkBaseData from, LicTypeGroupLinkBaseData to) {
                to.ADDBY      = from.ADDBY      ;
                to.ADDDTTM    = from.ADDDTTM    ;
                to.FILTERGRP  = from.FILTERGRP  ;
                to.LICTYPEKEY = from.LICTYPEKEY ;
                to.MODBY      = from.MODBY      ;
                to.MODDTTM    = from.MODDTTM    ;
            }
        }

    } // public class LicTypeGroupLinkBase ...
} // namespace Welririx.SELTAVO.TradeLicense

namespace Welririx.SELTAVO.TradeLicense {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    

    /// <summary>
    /// Concrete, serializable link type that wraps Add, Update and Delete in savepoint transactions
    /// on top of the base class.
    /// </summary>
    [Serializable]
    public class LicTypeGroupLink : LicTypeGroupLinkBase, ILicTypeGroupLink {
		/// <summary>
		/// One savepoint name per operation, so each wrapper begins, commits or rolls back its own
		/// savepoint.
		/// </summary>
		private const string AddSavePoint = "A_1029_4622";
        private const string UpdateSavePoint = "U_1029_4622";
        private const string DeleteSavePoint = "D_1029_4622";

        /// <summary>Default constructor.</summary>
        public LicTypeGroupLink() {}

        /// <summary>Deserialization constructor.</summary>
        public LicTypeGroupLink(SerializationInfo info, 
                                    StreamingContext context) 
                     : base(info, context) {}

        /// <summary>Adds this object's values to the database.</summary>
        public override Result Add() {
            // If BeginTransaction fails, AddInternal is never called and that failure is returned.
            Result result = Result.Success;
            result = BeginTransaction(AddSavePoint);
            if(result.IsSuccess) {
                try {
                    result = AddInternal();
                    // On success the commit result replaces the AddInternal result. On failure the
                    // rollback result is appended to it.
                    if(result.IsSuccess)
                        result = CommitTransaction(AddSavePoint);
                    else
                        result = result.Add(RollBackTransaction(AddSavePoint));
                } catch(Exception e) {
                    // An exception from AddInternal or the commit triggers a rollback and adds
                    // error 2031, which wraps the exception.
                    result = result.Add(RollBackTransaction(AddSavePoint));
                    result = result.Add(new Result(2031L, ResultSeverity.Error, e));
                }
            }
            return result;
        }

        /// <summary>Updates this object's values to the database.</summary>
        public override Result Update() {
            Result result = Result.Success;
            result = BeginTransaction(UpdateSavePoint);
            if(result.IsSuccess) {
                try {
                    // Same savepoint pattern around UpdateInternal, with error 2032 for
                    // exceptions.
                    result = UpdateInternal();
                    if(result.IsSuccess)
                        result = CommitTransaction(UpdateSavePoint);
                    else
                        result = result.Add(RollBackTransaction(UpdateSavePoint));
                } catch(Exception e) {
                    result = result.Add(RollBackTransaction(UpdateSavePoint));
                    result = result.Add(new Result(2032L, ResultSeverity.Error, e));
                }
            }
            return result;
        }

        /// <summary>Deletes the corresponding rows or row from the database.</summary>
        public override Result Delete() {
            Result result = Result.Success;
            result = BeginTransaction(DeleteSavePoint);
            if(result.IsSuccess) {
                try {
                    // Same pattern around DeleteInternal; exceptions become error 2033 after the
                    // rollback.
                    result = DeleteInternal();
                    if(result.IsSuccess)
                        result = CommitTransaction(DeleteSavePoint);
                    else
                        result = result.Add(RollBackTransaction(DeleteSavePoint));
                } catch(Exception e) {
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                    result = result.Add(new Result(2033L, ResultSeverity.Error, e));
                }
            }
            return result;
        }
    } // public class LicTypeGroupLink ...
} // namespace Welririx.SELTAVO.TradeLicense
