using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.SELTAVO.TradeLicense
{
    [GeneratedCode("Sample Vendor - Sample Suite Rev 8.4.0.0", "8.4.0.0")]
    public class ParentChildRelationshipCollectionBase : LinkComponentCollection, IParentChildRelationshipCollectionBase
    {
        #region Private Data Members

        private ParentChildRelationshipBase.ParentChildRelationshipBaseData _parentChildRelationshipBaseData = new ParentChildRelationshipBase.ParentChildRelationshipBaseData();

        #endregion
        
        #region Constructors
        public ParentChildRelationshipCollectionBase() : base()
        {
            m_sTableName = "TRADEPARENTCHILD";

            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APTRADEPARENTCHILDKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CHILDKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PARENTKEY"));

            ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("CAPACITY", "CODE", "RelationCapacity" ));
            ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("CHILDKEY", "APTRADEKEY", "TRADELICENSE" ));
            ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("PARENTKEY", "APTRADEKEY", "TRADELICENSE" ));

            SetDefaultValues();
        }

        public ParentChildRelationshipCollectionBase(SerializationInfo info,StreamingContext context) : base(info, context)
        {
            m_sTableName = "TRADEPARENTCHILD";

            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APTRADEPARENTCHILDKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CHILDKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PARENTKEY"));

            ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("CAPACITY", "CODE", "RelationCapacity" ));
            ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("CHILDKEY", "APTRADEKEY", "TRADELICENSE" ));
            ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("PARENTKEY", "APTRADEKEY", "TRADELICENSE" ));

            SetDefaultValues();
        }
        #endregion

        #region Public Properties
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.SELTAVO.TradeLicense.ParentChildRelationship";
            }
        }

        public virtual string Capacity
		{
			get
			{
                if (CanAutoLoad("CAPACITY"))
                    LoadByKey();
                
                return _parentChildRelationshipBaseData.CAPACITY;
			}
			set
			{
				if (CanAutoLoad("CAPACITY"))
					LoadByKey();				

				bool bFireEvent = false;						

				if( _parentChildRelationshipBaseData.CAPACITY != value )
				{
					_parentChildRelationshipBaseData.SetDirty("CAPACITY");
					bFireEvent = true;
				}

				if ( Component.IsEmptyValue( value ) )
				{
				    _parentChildRelationshipBaseData.SetNull("CAPACITY");
					_parentChildRelationshipBaseData.CAPACITY = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
					_parentChildRelationshipBaseData.CAPACITY = value;
				}

				if( bFireEvent )
				{
					InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
				}
			}
		}

        public virtual int ChildLicense
		{
			get
			{
                if (CanAutoLoad("CHILDKEY"))
                    LoadByKey();
                
                return _parentChildRelationshipBaseData.CHILDKEY;
			}
			set
			{
				if (CanAutoLoad("CHILDKEY"))
					LoadByKey();				

				bool bFireEvent = false;						

				if( _parentChildRelationshipBaseData.CHILDKEY != value )
				{
					_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
					bFireEvent = true;

					IsValid = false;

                    if(Component.IsEmptyValue(value))
					{
						ParentChildRelationshipKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}

				if ( Component.IsEmptyValue( value ) )
				{
				    _parentChildRelationshipBaseData.SetNull("CHILDKEY");
					_parentChildRelationshipBaseData.CHILDKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
					_parentChildRelationshipBaseData.CHILDKEY = value;
				}

				if( bFireEvent )
				{
					InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
				}
			}
		}

        public virtual int ParentChildRelationshipKey
		{
			get
			{
                return _parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY;
			}
			set
			{
				bool bFireEvent = false;		
				bool bInternalEvent = false;				

				if( _parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY != value )
				{
					_parentChildRelationshipBaseData.SetDirty("APTRADEPARENTCHILDKEY");
					bInternalEvent = true;
				
					IsValid = false;
					IsLoaded = false;
					bFireEvent = true;
				}

				if ( Component.IsEmptyValue( value ) )
				{
				    _parentChildRelationshipBaseData.SetNull("APTRADEPARENTCHILDKEY");
					_parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("APTRADEPARENTCHILDKEY");
					_parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY = value;
				}

				if( bFireEvent )
				{
					NotifyParent();
				}
				if( bInternalEvent )
				{
					InternalOnPropertyChanged("APTRADEPARENTCHILDKEY", _parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY);
				}
			}
		}

        public virtual int ParentLicense
		{
			get
			{
                if (CanAutoLoad("PARENTKEY"))
                    LoadByKey();
                
                return _parentChildRelationshipBaseData.PARENTKEY;
			}
			set
			{
				if (CanAutoLoad("PARENTKEY"))
					LoadByKey();				

				bool bFireEvent = false;						

				if( _parentChildRelationshipBaseData.PARENTKEY != value )
				{
					_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
					bFireEvent = true;

					IsValid = false;

                    if(Component.IsEmptyValue(value))
					{
						ParentChildRelationshipKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}

				if ( Component.IsEmptyValue( value ) )
				{
				    _parentChildRelationshipBaseData.SetNull("PARENTKEY");
					_parentChildRelationshipBaseData.PARENTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
					_parentChildRelationshipBaseData.PARENTKEY = value;
				}

				if( bFireEvent )
				{
					InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
				}
			}
		}
        public override string SystemLicense
        {
            get
            {
                return "SELTAVO Trade Licensing";
            }
        }
        #endregion

        #region public Accessors

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ComponentAPI)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _parentChildRelationshipBaseData; }
        }

        public override object GetDataValue(string name)
        {
            object oValue = null;

			switch ( name.ToUpper() )
			{
                case "APTRADEPARENTCHILDKEY":
                    oValue = _parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY;
                    break;
			    case "CAPACITY":
			        if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _parentChildRelationshipBaseData.CAPACITY;
					break;
			    case "CHILDKEY":
			        if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _parentChildRelationshipBaseData.CHILDKEY;
					break;
			    case "PARENTKEY":
			        if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _parentChildRelationshipBaseData.PARENTKEY;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}

			return oValue;
        }
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
            return ParentChildRelationshipBase.GetSchemaTable(out oTable);
		}
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return ParentChildRelationshipBase.GetSchemaTable(out oTable);
		}

		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch ( name.ToUpper() )
			{
                case "APTRADEPARENTCHILDKEY":
				    if( value is int )
					{
						if ( ((int)value) != _parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY )
                        {
                            _parentChildRelationshipBaseData.SetDirty("APTRADEPARENTCHILDKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APTRADEPARENTCHILDKEY", _parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY);
                        }

                        if ( Component.IsEmptyValue( value ) )
                        {
                            _parentChildRelationshipBaseData.SetNull("APTRADEPARENTCHILDKEY");
                        }
                        else
                        {
                            _parentChildRelationshipBaseData.SetNotNull("APTRADEPARENTCHILDKEY");
                        }
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
			    case "CAPACITY":
			        if (CanAutoLoad(name))
                        LoadByKey();

				    if( value is string )
					{
					    if ( ((string)value) != _parentChildRelationshipBaseData.CAPACITY )
                        {
                            _parentChildRelationshipBaseData.SetDirty("CAPACITY");
                            _parentChildRelationshipBaseData.CAPACITY = (string)value;
                            InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
                        }
                        
                        if ( Component.IsEmptyValue( value ) )
                        {
                            _parentChildRelationshipBaseData.SetNull("CAPACITY");
                        }
                        else
                        {
                            _parentChildRelationshipBaseData.SetNotNull("CAPACITY");
                        }
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
			    case "CHILDKEY":
			        if (CanAutoLoad(name))
                        LoadByKey();

				    if( value is int )
					{
					    if ( ((int)value) != _parentChildRelationshipBaseData.CHILDKEY )
                        {
                            _parentChildRelationshipBaseData.SetDirty("CHILDKEY");
                            IsValid = false;
                            _parentChildRelationshipBaseData.CHILDKEY = (int)value;
                            InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);

                            if( Component.IsEmptyValue( value ))
                            {
                              SetDataValue("APTRADEPARENTCHILDKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        
                        if ( Component.IsEmptyValue( value ) )
                        {
                            _parentChildRelationshipBaseData.SetNull("CHILDKEY");
                        }
                        else
                        {
                            _parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
                        }
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
			    case "PARENTKEY":
			        if (CanAutoLoad(name))
                        LoadByKey();

				    if( value is int )
					{
					    if ( ((int)value) != _parentChildRelationshipBaseData.PARENTKEY )
                        {
                            _parentChildRelationshipBaseData.SetDirty("PARENTKEY");
                            IsValid = false;
                            _parentChildRelationshipBaseData.PARENTKEY = (int)value;
                            InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);

                           if( Component.IsEmptyValue( value ))
                           {
                            SetDataValue("APTRADEPARENTCHILDKEY", Welririx.Core.Business.NullDefault.IntDefault);
                           }
                        }
                        
                        if ( Component.IsEmptyValue( value ) )
                        {
                            _parentChildRelationshipBaseData.SetNull("PARENTKEY");
                        }
                        else
                        {
                            _parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
                        }
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}

		public override void SetDefaultValues()
		{
            _parentChildRelationshipBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _parentChildRelationshipBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _parentChildRelationshipBaseData.CAPACITY = Welririx.Core.Business.NullDefault.StringDefault;
            _parentChildRelationshipBaseData.CHILDKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _parentChildRelationshipBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
            _parentChildRelationshipBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _parentChildRelationshipBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _parentChildRelationshipBaseData.PARENTKEY = Welririx.Core.Business.NullDefault.IntDefault;

			base.SetDefaultValues();
		}

		#endregion
    }
}
