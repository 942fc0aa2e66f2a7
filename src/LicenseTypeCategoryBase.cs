using System;

namespace Welririx.SELTAVO.TradeLicense {
    
    /// <summary>
	///"LicenseTypeCategory" - A Category for Trade License type.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class LicenseTypeCategoryBase: Welririx.Core.Business.Component, ILicenseTypeCategoryBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager {
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;

        LicenseTypeCategoryBaseData _licenseTypeCategoryBaseData = new LicenseTypeCategoryBaseData();

        static object m_SchemaTableSync = new object();

        /// <summary>
        /// Implicit constructor for LicenseTypeCategoryBase class
        /// </summary>
        public LicenseTypeCategoryBase() {
            this.m_sTableName = @"TRADELICTYPECAT";
            
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName , @"APTRADELICTYPECATKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, @"CATNAME"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, @"PARENT"));
            
            this.SetDefaultValues();
        }
                 
        
        /// <summary>
        /// Constructor for LicenseTypeCategoryBase class, to be used in serialization
        /// </summary>
        /// <param name="info"> A System.Runtime.Serialization.SerializationInfo object </param>
        /// <param name="context"> A System.Runtime.Serialization.StreamingContext object</param>
         public LicenseTypeCategoryBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            this.m_sTableName = @"TRADELICTYPECAT";
            
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName , @"APTRADELICTYPECATKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, @"CATNAME"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, @"PARENT"));
            
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Retrieves or set CategoryName value for attribute CATNAME 
        /// </summary>
        /// <value>
        /// If data is loaded and CATNAME is still set to its default value, trying to access this property will make Component search for a record in tradelictypecat based on loaded key values. If found, all the attributes will be loaded with this record.
        /// <para /> <b>Datatype</b>: varchar
        /// <para /> <b>As Searchable </b>: verify using LicenseTypeCategory.QueryField on field 'CATNAME'
        /// <para /> <b>As Sortable </b>: verify using LicenseTypeCategory.QueryField on field 'CATNAME'
        /// <para /> <b>Column Length</b>: 30
        /// <para /> <b>Required</b>: True
        /// <para />
        /// <para /> <b>Common ID to use LoadByKey on QueryFields or FetchControl</b>: CategoryName</value>
        public virtual string CategoryName {
            get {
                if (this.CanAutoLoad("CATNAME")) {
                    this.LoadByKey();
                }
                return _licenseTypeCategoryBaseData.CATNAME;
            }        
            set {
                if (this.CanAutoLoad("CATNAME")) {
                    this.LoadByKey();
                }
                
                bool __isDirtySet = false;
                if (_licenseTypeCategoryBaseData.CATNAME != value) {
                    _licenseTypeCategoryBaseData.SetDirty("CATNAME");
                    __isDirtySet = true;
                    this.IsValid = false;

                    if (IsEmptyValue(value)) {
                        //The primary key must be reset
                        LicenseTypeCategoryKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value)) {
                    _licenseTypeCategoryBaseData.SetNull("CATNAME");
                    _licenseTypeCategoryBaseData.CATNAME = Welririx.Core.Business.NullDefault.StringDefault;
                    }
                else {
                    _licenseTypeCategoryBaseData.SetNotNull("CATNAME");
                    _licenseTypeCategoryBaseData.CATNAME = value;
                    }
                if (__isDirtySet) {
                    this.InternalOnPropertyChanged("CATNAME", _licenseTypeCategoryBaseData.CATNAME);
                }
            }
        }
        
        /// <summary>
        /// Retrieves or set LicenseTypeCategoryKey value for attribute APTRADELICTYPECATKEY 
        /// </summary>
        /// <value> 
        /// The setter will set IsLoaded = false and IsValid = false
        /// </value>
        public virtual int LicenseTypeCategoryKey {
            get {
                return _licenseTypeCategoryBaseData.APTRADELICTYPECATKEY;
            }        
            set {
                
                bool __isLoadStatusChanged = false;
                bool __isDirtySet = false;                
                if (_licenseTypeCategoryBaseData.APTRADELICTYPECATKEY != value) {
                    _licenseTypeCategoryBaseData.SetDirty("APTRADELICTYPECATKEY");
                    __isDirtySet = true;
                    this.IsValid = false;                    
                    this.IsLoaded = false;
                    __isLoadStatusChanged = true;
                }
                if (IsEmptyValue(value)) {
                    _licenseTypeCategoryBaseData.SetNull("APTRADELICTYPECATKEY");
                    _licenseTypeCategoryBaseData.APTRADELICTYPECATKEY = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                else {
                    _licenseTypeCategoryBaseData.SetNotNull("APTRADELICTYPECATKEY");
                    _licenseTypeCategoryBaseData.APTRADELICTYPECATKEY = value;
                    }
                if (__isLoadStatusChanged) {
                    this.NotifyParent();
                }
                if (__isDirtySet) {
                    this.InternalOnPropertyChanged("APTRADELICTYPECATKEY", _licenseTypeCategoryBaseData.APTRADELICTYPECATKEY);
                }
            }
        }
        
        /// <summary>
        /// Returns the ILicenseTypeCategory child component.
        /// </summary>
        /// <value>
        /// If data is loaded and PARENT is still set to its default value, trying to access this property will make Component search for a record in tradelictypecat based on loaded key values. If found, all the attributes will be loaded with this record.
        /// </value>
        public virtual ILicenseTypeCategory ParentCategory {
            get {

                if (this.CanAutoLoad("PARENT")) {
                    this.LoadByKey();
                }
                
        
                Welririx.Core.Result __oResult = null;
                Welririx.Core.Business.IComponent __childComponent = null;        
                                if (_licenseTypeCategoryBaseData.PARENT == Welririx.Core.Business.NullDefault.IntDefault) {
                    _licenseTypeCategoryBaseData.PARENT = 1;
                    _licenseTypeCategoryBaseData.SetNotNull("PARENT");
                }
                __oResult = GetChild("Welririx.SELTAVO.TradeLicense.LicenseTypeCategory", "ParentCategory", ref __childComponent, true);
                if (__oResult[0].Code == 30) {
                    ((ILicenseTypeCategoryBase)__childComponent).LicenseTypeCategoryKey = _licenseTypeCategoryBaseData.PARENT;
                    }
                else if (__childComponent != null) {
                    _licenseTypeCategoryBaseData.PARENT = ((ILicenseTypeCategoryBase)__childComponent).LicenseTypeCategoryKey;
                    this.InternalOnPropertyChanged("PARENT", _licenseTypeCategoryBaseData.PARENT);
                    }
                return (ILicenseTypeCategory) __childComponent;                
            }         
            set {
                if (this.CanAutoLoad("PARENT")) {
                    this.LoadByKey();
                }
                bool __isDirtySet = false;
                if ((value == null && _licenseTypeCategoryBaseData.PARENT != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _licenseTypeCategoryBaseData.PARENT != value.LicenseTypeCategoryKey)) {
                    _licenseTypeCategoryBaseData.SetDirty("PARENT");
                    __isDirtySet = true;
                    this.IsValid = false;

                    if (IsEmptyValue(value)) {
                        //The primary key must be reset
                        LicenseTypeCategoryKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                if (value == null || value.LicenseTypeCategoryKey == 0) {
                    RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseTypeCategory", "ParentCategory");
                    _licenseTypeCategoryBaseData.PARENT = 1;
                }
                else {
                    SetChild("Welririx.SELTAVO.TradeLicense.LicenseTypeCategory", "ParentCategory", value);
                    _licenseTypeCategoryBaseData.PARENT = value.LicenseTypeCategoryKey;
                }
                _licenseTypeCategoryBaseData.SetNotNull("PARENT");
                if (__isDirtySet) {
                    this.InternalOnPropertyChanged("PARENT", _licenseTypeCategoryBaseData.PARENT);
                }
            }
        }

        /// <summary>
        /// Retrieve the Licensing system applying to this component
        /// </summary>
        public override string SystemLicense {
            get {
                return "SELTAVO Trade Licensing";
            }
        }

        /// <summary>
        /// Retrieve the underlying data member object for this component which stores all attribute values 
        /// </summary>        
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.NeverVisible)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return _licenseTypeCategoryBaseData;
            }
        }
        
        /// <summary>
        /// This method is used to check that all the required attributes are set in the current component.
        /// </summary>
        /// <returns>
        /// Result.Success if all required properties are set. Otherwise, a failure Result containing the appropriate error message will be returned. 
        /// </returns>
        protected override Welririx.Core.Result CheckAllRequired() {
            Welririx.Core.Result __oRslt = Welririx.Core.Result.Success;
            Welririx.Core.Result __tmpResult = Welririx.Core.Result.Success;
            
            __oRslt = base.CheckAllRequired();
            if (IsNull("CATNAME")) {
                    __oRslt = __oRslt.Add(new Welririx.Core.Result(3864001, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"CategoryName", "LicenseTypeCategory"}))); 
            }
            if (IsNull("APTRADELICTYPECATKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.ADD) {
                    __oRslt = __oRslt.Add(new Welririx.Core.Result(3864000, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"LicenseTypeCategoryKey", "LicenseTypeCategory"})));
            }
            
            return __oRslt;
        }

        /// <summary>
        /// This method will check the child components in the database.
        /// If the parent category cannot be found or is not effective, this method will fail.
        /// </summary>
        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Welririx.Core.Result __oRslt = Welririx.Core.Result.Success;
            Welririx.Core.Result __tmpResult = Welririx.Core.Result.Success;
            __oRslt = base.CheckChildrenInDatabase();
            if (ParentCategory != null) {
                __tmpResult = ParentCategory.CheckInDatabase();
                if (!__tmpResult.IsSuccess) {
                    __oRslt = __oRslt.Add(new Welririx.Core.Result(3864002, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ParentCategory"}))); 
                    __oRslt = __oRslt.Add(__tmpResult);
                    }
                else if (IsDirty("PARENT") && !ParentCategory.IsEffective && ParentCategory.IsLoaded) {
                    __oRslt = __oRslt.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ParentCategory"})));
                }
                else {
                    ParentCategory = ParentCategory;
                }
            }

            return __oRslt;
        }
        
        /// <summary>
        /// This method is used to retrieve data from the current component
        /// </summary>
        /// <param name="name">Name of the property to get the value from</param>
        /// <returns>
        /// The value of the requested attribute
        /// </returns>
        public override object GetDataValue(string name) {
            object __oResult = null;
            switch (name.ToUpper()) {

            case "ADDBY":
                if (this.CanAutoLoad(name)) {this.LoadByKey();}
                __oResult = _licenseTypeCategoryBaseData.ADDBY;
                break;
            case "ADDDTTM":
                if (this.CanAutoLoad(name)) {this.LoadByKey();}
                __oResult = _licenseTypeCategoryBaseData.ADDDTTM;
                break;
            case "APTRADELICTYPECATKEY":
                __oResult = _licenseTypeCategoryBaseData.APTRADELICTYPECATKEY;
                break;
            case "CATNAME":
                if (this.CanAutoLoad(name)) {this.LoadByKey();}
                __oResult = _licenseTypeCategoryBaseData.CATNAME;
                break;
            case "MODBY":
                if (this.CanAutoLoad(name)) {this.LoadByKey();}
                __oResult = _licenseTypeCategoryBaseData.MODBY;
                break;
            case "MODDTTM":
                if (this.CanAutoLoad(name)) {this.LoadByKey();}
                __oResult = _licenseTypeCategoryBaseData.MODDTTM;
                break;
            case "PARENT":
                if (this.CanAutoLoad(name)) {this.LoadByKey();}
                __oResult = _licenseTypeCategoryBaseData.PARENT;
                break;
            default:
                __oResult = base.GetDataValue(name);
                break;
            }
            return __oResult;
        }
        /// <summary>
        /// Add all foreign keys of this object to a RelationPool object.
        /// </summary>
        /// <param name="oFKRelationships">
        ///	RelationPool object containing all FK relationships 
        ///</param>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            Welririx.Core.Result __oResult = Welririx.Core.Result.Success;

            
            if (!oFKRelationships.ContainsKey("FK_TRADELICTYPECAT_PARENT1")) {
                Welririx.Core.Data.CRelation __oRel = new Welririx.Core.Data.CRelation();
                __oRel.Name = "FK_TRADELICTYPECAT_PARENT";
                __oRel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPECAT";
                __oRel.FromKey = "PARENT";
                __oRel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPECAT";
                __oRel.ToKey = "APTRADELICTYPECATKEY";
                __oRel.CommonID = "LicenseTypeCategory_Parent";
                oFKRelationships.Add("FK_TRADELICTYPECAT_PARENT1", __oRel);
            }
            return __oResult;
        }

        /// <summary>
        /// This method is used to retrieve all the meta information for the corresponding component.
        /// </summary>
        /// <param name="oTable">
        /// A bObject that contains all the schema information
        /// </param>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result __oResult = Welririx.Core.Result.Success;
        
            if (m_SchemaTable == null) {
                lock(m_SchemaTableSync) {
                    if (m_SchemaTable == null) {

                        oTable = new Welririx.Core.Data.SchemaTable();
                        Welririx.Core.Data.SchemaColumn __oColumn;
                        oTable.Name = @"TRADELICTYPECAT";
                        oTable.Owner = @"SELTAVO_TradeLicense";
                        oTable.CommonID = @"LicenseTypeCategory";
                        oTable.ProductFamily = @"SELTAVO.TradeLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = @"Welririx.SELTAVO.TradeLicense.LicenseTypeCategory";
                        oTable.TableType = Welririx.Core.Data.TableType.Business;
                        

                        __oColumn = new Welririx.Core.Data.SchemaColumn();
                        __oColumn.Name = @"ADDBY";
                        __oColumn.CommonID = @"AddedBy";
                        __oColumn.DataType = @"V";
                        __oColumn.ParentObject = oTable;
                        
                        __oColumn.Length = 30;
                        
                        __oColumn.UseSearchOrder = 0;
                        
                        __oColumn.ShowSearchOrder = 0;
                        
                        __oColumn.DefaultValue = @"";
                        __oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add(@"ADDBY", __oColumn);

                        __oColumn = new Welririx.Core.Data.SchemaColumn();
                        __oColumn.Name = @"ADDDTTM";
                        __oColumn.CommonID = @"AddedDateTime";
                        __oColumn.DataType = @"T";
                        __oColumn.ParentObject = oTable;
                        
                        __oColumn.Length = 0;
                        
                        __oColumn.UseSearchOrder = 0;
                        
                        __oColumn.ShowSearchOrder = 0;
                        
                        __oColumn.DefaultValue = @"GETDATE()";
                        __oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add(@"ADDDTTM", __oColumn);

                        __oColumn = new Welririx.Core.Data.SchemaColumn();
                        __oColumn.Name = @"CATNAME";
                        __oColumn.CommonID = @"CategoryName";
                        __oColumn.DataType = @"V";
                        __oColumn.ParentObject = oTable;
                        
                        __oColumn.Length = 30;
                        
                        __oColumn.UseSearchOrder = 0;
                        
                        __oColumn.ShowSearchOrder = 0;
                        
                        __oColumn.DefaultValue = @"";
                        __oColumn.HasCheckConstraint = false;
					    __oColumn.Key = @"UNIQUE";
					    oTable.UniqueConstraintColl.Add("CategoryName");
                        oTable.Columns.Add(@"CATNAME", __oColumn);

                        __oColumn = new Welririx.Core.Data.SchemaColumn();
                        __oColumn.Name = @"MODBY";
                        __oColumn.CommonID = @"LastModifiedBy";
                        __oColumn.DataType = @"V";
                        __oColumn.ParentObject = oTable;
                        
                        __oColumn.Length = 30;
                        
                        __oColumn.UseSearchOrder = 0;
                        
                        __oColumn.ShowSearchOrder = 0;
                        
                        __oColumn.DefaultValue = @"";
                        __oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add(@"MODBY", __oColumn);

                        __oColumn = new Welririx.Core.Data.SchemaColumn();
                        __oColumn.Name = @"MODDTTM";
                        __oColumn.CommonID = @"LastModifiedDateTime";
                        __oColumn.DataType = @"T";
                        __oColumn.ParentObject = oTable;
                        
                        __oColumn.Length = 0;
                        
                        __oColumn.UseSearchOrder = 0;
                        
                        __oColumn.ShowSearchOrder = 0;
                        
                        __oColumn.DefaultValue = @"";
                        __oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add(@"MODDTTM", __oColumn);

                        __oColumn = new Welririx.Core.Data.SchemaColumn();
                        __oColumn.Name = @"APTRADELICTYPECATKEY";
                        __oColumn.CommonID = @"LicenseTypeCategoryKey";
                        __oColumn.DataType = @"I";
                        __oColumn.ParentObject = oTable;
                        
                        __oColumn.Length = 0;
                        
                        __oColumn.UseSearchOrder = 0;
                        
                        __oColumn.ShowSearchOrder = 0;
                        
                        __oColumn.DefaultValue = @"";
                        __oColumn.HasCheckConstraint = false;
                        __oColumn.Key = @"PRIMARY";
					    __oColumn.RefTable = @"ZEQ_TRADELICTYPECAT";
					    oTable.PrimaryKeyColl.Add("APTRADELICTYPECATKEY");
                        oTable.Columns.Add(@"APTRADELICTYPECATKEY", __oColumn);

                        __oColumn = new Welririx.Core.Data.SchemaColumn();
                        __oColumn.Name = @"PARENT";
                        __oColumn.CommonID = @"ParentCategory";
                        __oColumn.DataType = @"I";
                        __oColumn.ParentObject = oTable;
                        
                        __oColumn.Length = 0;
                        
                        __oColumn.UseSearchOrder = 0;
                        
                        __oColumn.ShowSearchOrder = 0;
                        
                        __oColumn.DefaultValue = @"1";
                        __oColumn.HasCheckConstraint = false;

						__oColumn.FKey = @"SELTAVO.TradeLicense.TRADELICTYPECAT";
						__oColumn.FKeyAsCommonID = @"SELTAVO.TradeLicense.LicenseTypeCategory";
						__oColumn.FKeyColName = @"APTRADELICTYPECATKEY";
						__oColumn.Key = @"UNIQUE";
					    oTable.UniqueConstraintColl.Add("ParentCategory");
                        oTable.Columns.Add(@"PARENT", __oColumn);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return __oResult;
        }

                /// <summary>
        /// Returns the name of the table for a keyword
        /// </summary>
        /// <param name="sFKCommonID">
        /// A string containing the common ID of the appropriate child component
        /// </param>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result __oResult = Welririx.Core.Result.Success;
            oTable = null;
            __oResult = GetSchemaTable(out oTable);
            if (__oResult.IsSuccess) {
                __oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return __oResult;
        }

        /// <summary>
        /// Method to set data in the current component
        /// </summary>
        /// <param name="name">Name of the attribute to set the value to</param>
        /// <param name="value">Value to set</param>
        /// <returns>
        /// Result.Success if set successful. Otherwise, a failure Result will be returned containing the appropriate error message.
        /// </returns>
        public override Welririx.Core.Result SetDataValue(string name, object value) {
            Welririx.Core.Result __oResult = Welririx.Core.Result.Success;
            switch (name.ToUpper()) {
            case "ADDBY":
                if (this.CanAutoLoad(name)) {this.LoadByKey();}
                if (value is System.String) {
                    if ((string) value != _licenseTypeCategoryBaseData.ADDBY) {
                        _licenseTypeCategoryBaseData.SetDirty("ADDBY");
                        _licenseTypeCategoryBaseData.ADDBY = (string) value;
                        this.InternalOnPropertyChanged("ADDBY", _licenseTypeCategoryBaseData.ADDBY);
                    }
                    if (IsEmptyValue(value)) {
                        _licenseTypeCategoryBaseData.SetNull("ADDBY");
                    }
                    else {
                        _licenseTypeCategoryBaseData.SetNotNull("ADDBY");
                    }
                } else {
                    __oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Unexpected, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;
            case "ADDDTTM":
                if (this.CanAutoLoad(name)) {this.LoadByKey();}
                if (value is System.DateTime) {
                    if ((DateTime) value != _licenseTypeCategoryBaseData.ADDDTTM) {
                        _licenseTypeCategoryBaseData.SetDirty("ADDDTTM");
                        _licenseTypeCategoryBaseData.ADDDTTM = (DateTime) value;
                        this.InternalOnPropertyChanged("ADDDTTM", _licenseTypeCategoryBaseData.ADDDTTM);
                    }
                    if (IsEmptyValue(value)) {
                        _licenseTypeCategoryBaseData.SetNull("ADDDTTM");
                    }
                    else {
                        _licenseTypeCategoryBaseData.SetNotNull("ADDDTTM");
                    }
                } else {
                    __oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Unexpected, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                }
                break;
            case "APTRADELICTYPECATKEY":
                if (value is System.Int32) {
                    if ((int) value != _licenseTypeCategoryBaseData.APTRADELICTYPECATKEY) {
                        _licenseTypeCategoryBaseData.SetDirty("APTRADELICTYPECATKEY");
                        this.IsValid = false;
                        this.IsLoaded = false;
                        _licenseTypeCategoryBaseData.APTRADELICTYPECATKEY = (int) value;
                        this.NotifyParent();
                        this.InternalOnPropertyChanged("APTRADELICTYPECATKEY", _licenseTypeCategoryBaseData.APTRADELICTYPECATKEY);
                    }
                    if (IsEmptyValue(value)) {
                        _licenseTypeCategoryBaseData.SetNull("APTRADELICTYPECATKEY");
                    }
                    else {
                        _licenseTypeCategoryBaseData.SetNotNull("APTRADELICTYPECATKEY");
                    }
                } else {
                    __oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Unexpected, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;
            case "CATNAME":
                if (this.CanAutoLoad(name)) {this.LoadByKey();}
                if (value is System.String) {
                    if ((string) value != _licenseTypeCategoryBaseData.CATNAME) {
                        _licenseTypeCategoryBaseData.SetDirty("CATNAME");
                        this.IsValid = false;
                        _licenseTypeCategoryBaseData.CATNAME = (string) value;
                        this.InternalOnPropertyChanged("CATNAME", _licenseTypeCategoryBaseData.CATNAME);
                        if (IsEmptyValue(value)) {
                            SetDataValue("APTRADELICTYPECATKEY", Welririx.Core.Business.NullDefault.IntDefault);
                        }
                    }
                    if (IsEmptyValue(value)) {
                        _licenseTypeCategoryBaseData.SetNull("CATNAME");
                    }
                    else {
                        _licenseTypeCategoryBaseData.SetNotNull("CATNAME");
                    }
                } else {
                    __oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Unexpected, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;
            case "MODBY":
                if (this.CanAutoLoad(name)) {this.LoadByKey();}
                if (value is System.String) {
                    if ((string) value != _licenseTypeCategoryBaseData.MODBY) {
                        _licenseTypeCategoryBaseData.SetDirty("MODBY");
                        _licenseTypeCategoryBaseData.MODBY = (string) value;
                        this.InternalOnPropertyChanged("MODBY", _licenseTypeCategoryBaseData.MODBY);
                    }
                    if (IsEmptyValue(value)) {
                        _licenseTypeCategoryBaseData.SetNull("MODBY");
                    }
                    else {
                        _licenseTypeCategoryBaseData.SetNotNull("MODBY");
                    }
                } else {
                    __oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Unexpected, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;
            case "MODDTTM":
                if (this.CanAutoLoad(name)) {this.LoadByKey();}
                if (value is System.DateTime) {
                    if ((DateTime) value != _licenseTypeCategoryBaseData.MODDTTM) {
                        _licenseTypeCategoryBaseData.SetDirty("MODDTTM");
                        _licenseTypeCategoryBaseData.MODDTTM = (DateTime) value;
                        this.InternalOnPropertyChanged("MODDTTM", _licenseTypeCategoryBaseData.MODDTTM);
                    }
                    if (IsEmptyValue(value)) {
                        _licenseTypeCategoryBaseData.SetNull("MODDTTM");
                    }
                    else {
                        _licenseTypeCategoryBaseData.SetNotNull("MODDTTM");
                    }
                } else {
                    __oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Unexpected, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                }
                break;
            case "PARENT":
                if (this.CanAutoLoad(name)) {this.LoadByKey();}
                if (value is System.Int32) {
                    if ((int) value != _licenseTypeCategoryBaseData.PARENT) {
                        _licenseTypeCategoryBaseData.SetDirty("PARENT");
                        this.IsValid = false;
                        _licenseTypeCategoryBaseData.PARENT = (int) value;
                        this.InternalOnPropertyChanged("PARENT", _licenseTypeCategoryBaseData.PARENT);
                        if (IsEmptyValue(value)) {
                            SetDataValue("APTRADELICTYPECATKEY", Welririx.Core.Business.NullDefault.IntDefault);
                        }
                    }
                    if (IsEmptyValue(value)) {
                        _licenseTypeCategoryBaseData.SetNull("PARENT");
                    }
                    else {
                        _licenseTypeCategoryBaseData.SetNotNull("PARENT");
                    }
                } else {
                    __oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Unexpected, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;
            default:
                __oResult = base.SetDataValue(name, value);
                break;
            }
            return __oResult;
        }

        /// <summary>
        /// Sets all attributes of the current component to their default values.
        /// </summary>
        public override void SetDefaultValues() {
            _licenseTypeCategoryBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _licenseTypeCategoryBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _licenseTypeCategoryBaseData.APTRADELICTYPECATKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _licenseTypeCategoryBaseData.CATNAME = Welririx.Core.Business.NullDefault.StringDefault;
            _licenseTypeCategoryBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _licenseTypeCategoryBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _licenseTypeCategoryBaseData.PARENT = Welririx.Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        /// <summary>
        /// Contains data for the base component LicenseTypeCategoryBase.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class LicenseTypeCategoryBaseData: Welririx.Core.Business.ComponentData<LicenseTypeCategoryBaseData> {
            /// <summary>
            ///  Do not use
            /// <para />tableName: TRADELICTYPECAT
            /// <para />columnName: ADDBY
            /// <para />dataType: varchar
            /// <para />maxLength: 30
            /// </summary>
            public string ADDBY;
            /// <summary>
            ///  Do not use
            /// <para />tableName: TRADELICTYPECAT
            /// <para />columnName: ADDDTTM
            /// <para />dataType: datetime
            /// </summary>
            public System.DateTime ADDDTTM;
            /// <summary>
            ///  Do not use
            /// <para />tableName: TRADELICTYPECAT
            /// <para />columnName: APTRADELICTYPECATKEY
            /// <para />dataType: int
            /// <para />Description: The key to this record.         
            /// </summary>
            public int APTRADELICTYPECATKEY;
            /// <summary>
            ///  Do not use
            /// <para />tableName: TRADELICTYPECAT
            /// <para />columnName: CATNAME
            /// <para />dataType: varchar
            /// <para />maxLength: 30
            /// <para />Description: Name of the category.         
            /// </summary>
            public string CATNAME;
            /// <summary>
            ///  Do not use
            /// <para />tableName: TRADELICTYPECAT
            /// <para />columnName: MODBY
            /// <para />dataType: varchar
            /// <para />maxLength: 30
            /// </summary>
            public string MODBY;
            /// <summary>
            ///  Do not use
            /// <para />tableName: TRADELICTYPECAT
            /// <para />columnName: MODDTTM
            /// <para />dataType: datetime
            /// </summary>
            public System.DateTime MODDTTM;
            /// <summary>
            ///  Do not use
            /// <para />tableName: TRADELICTYPECAT
            /// <para />columnName: PARENT
            /// <para />dataType: int
            /// <para />Description: The parent license type category key.         
            /// </summary>
            public int PARENT;
            
            public LicenseTypeCategoryBaseData() : base(7) {
            }

            public override int GetColumnIndex(string name) {
                int __oResult = -1;
                switch (name.ToUpper()) {

                case "ADDBY":
                    __oResult = 0;
                    break;
                case "ADDDTTM":
                    __oResult = 1;
                    break;
                case "APTRADELICTYPECATKEY":
                    __oResult = 2;
                    break;
                case "CATNAME":
                    __oResult = 3;
                    break;
                case "MODBY":
                    __oResult = 4;
                    break;
                case "MODDTTM":
                    __oResult = 5;
                    break;
                case "PARENT":
                    __oResult = 6;
                    break;
                }
                return __oResult;
            }

			protected override void Copy(LicenseTypeCategoryBaseData from, LicenseTypeCategoryBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADELICTYPECATKEY = from.APTRADELICTYPECATKEY;
				to.CATNAME = from.CATNAME;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PARENT = from.PARENT;
            }
        }
    }
}
