using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;


namespace Welririx.SELTAVO.TradeLicense
{
    /// <exclude/>
	/// <summary>
	/// Collection Class for TradeInspectionAssignment. Extends from ComponentCollection 
	/// <para>
	/// Documentation on functions to override can be found
	/// in the extended ComponentCollection class
	/// </para>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class TradeInspectionAssignmentCollectionBase : ComponentCollection, ITradeInspectionAssignmentCollectionBase
	{
		#region Private attributes

		private TradeInspectionAssignmentBase.TradeInspectionAssignmentBaseData _tradeInspectionAssignmentBaseData 
			= new TradeInspectionAssignmentBase.TradeInspectionAssignmentBaseData();

		#endregion

		#region Public Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public TradeInspectionAssignmentCollectionBase()
		{
			//Table Name Initialization
			this.m_sTableName = "TRADEINSPASSIGNMENT";

			//Ref Initialization
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "ASSGNKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "ASSGNAREA"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "ASSGNGROUP"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "INSPTYPEKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "TRADETYPEKEY"));

			//Default all values
			this.SetDefaultValues();       
		}

		 /// <summary>
		/// Serialization Constructor
		/// </summary>
		public TradeInspectionAssignmentCollectionBase( SerializationInfo info, StreamingContext context )
			:base( info, context )
		{
			//Table Name Initialization
			this.m_sTableName = "TRADEINSPASSIGNMENT";

			//Ref Initialization
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "ASSGNKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "ASSGNAREA"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "ASSGNGROUP"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "INSPTYPEKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "TRADETYPEKEY"));

			//Default all values
			this.SetDefaultValues();       
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Moniker of child stored in this collection
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				//Return Moniker of TradeInspectionAssignment as a string
				return "Welririx.SELTAVO.TradeLicense.TradeInspectionAssignment";
			}   
		}

		public virtual int AssignmentGroup 
		{
			get
			{
				//If this object can be autoloaded
				if(this.CanAutoLoad("ASSGNGROUP"))
				{
					//Load this object
					this.LoadByKey();
				}

				//Return data
				return this._tradeInspectionAssignmentBaseData.ASSGNGROUP;
			}
			set
			{
                //If this object can be autoloaded
                if ( this.CanAutoLoad( "ASSGNGROUP" ) )
                {
                    //Load this object
                    this.LoadByKey();
                }

                bool updated = false;

                //If new value is different from current value
                if ( this._tradeInspectionAssignmentBaseData.ASSGNGROUP != value )
                {
                    //flag this property as dirty
                    this._tradeInspectionAssignmentBaseData.SetDirty( "ASSGNGROUP" );
                    //set value modified
                    updated = true;
                    // mark this component as not valid.
                    this.IsValid = false;

                    if ( Component.IsEmptyValue( value ) )
                    {
                        this.AssignmentKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }

                }
                //If Value is NULL
                if ( Component.IsEmptyValue( value ) )
                {
                    //Set the value as null
                    this._tradeInspectionAssignmentBaseData.SetNull( "ASSGNGROUP" );
                    //Update internal data
                    this._tradeInspectionAssignmentBaseData.ASSGNGROUP = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    //Set the value as not null
                    this._tradeInspectionAssignmentBaseData.SetNotNull( "ASSGNGROUP" );
                    //Update internal data
                    this._tradeInspectionAssignmentBaseData.ASSGNGROUP = value;
                }

                //If object updated
                if ( updated )
                {
                    //Invoke event timing for "OnPropertyChanged"
                    this.InternalOnPropertyChanged( "ASSGNGROUP", this._tradeInspectionAssignmentBaseData.ASSGNGROUP );
                }
			}
		}

		public virtual int AssignmentKey 
		{
			get
			{
				//Return data
				return this._tradeInspectionAssignmentBaseData.ASSGNKEY;
			}
			set
			{
             
                bool relationChanged = false;
                bool updated = false;

                //If new value is different from current value
                if ( this._tradeInspectionAssignmentBaseData.ASSGNKEY != value )
                {
                    //flag this property as dirty
                    this._tradeInspectionAssignmentBaseData.SetDirty( "ASSGNKEY" );
                    //set value modified
                    updated = true;
                    // mark this component as not valid.
                    this.IsValid = false;
                    // mark this component as not loaded.
                    this.IsLoaded = false;
                    //set relation changed
                    relationChanged = true;
                }
                //If Value is NULL
                if ( Component.IsEmptyValue( value ) )
                {
                    //Set the value as null
                    this._tradeInspectionAssignmentBaseData.SetNull( "ASSGNKEY" );
                    //Update internal data
                    this._tradeInspectionAssignmentBaseData.ASSGNKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    //Set the value as not null
                    this._tradeInspectionAssignmentBaseData.SetNotNull( "ASSGNKEY" );
                    //Update internal data
                    this._tradeInspectionAssignmentBaseData.ASSGNKEY = value;
                }

                //if relation has been modified
                if ( relationChanged )
                {
                    //Notify parent of change in relationship data.
                    this.NotifyParent();
                }

                //If object updated
                if ( updated )
                {
                    //Invoke event timing for "OnPropertyChanged"
                    this.InternalOnPropertyChanged( "ASSGNKEY", this._tradeInspectionAssignmentBaseData.ASSGNKEY );
                }
			}
		}

		public virtual int InspectionType 
		{
			get
			{
				//If this object can be autoloaded
				if(this.CanAutoLoad("INSPTYPEKEY"))
				{
					//Load this object
					this.LoadByKey();
				}

				//Return data
				return this._tradeInspectionAssignmentBaseData.INSPTYPEKEY;
			}
			set
			{
                //If this object can be autoloaded
                if ( this.CanAutoLoad( "INSPTYPEKEY" ) )
                {
                    //Load this object
                    this.LoadByKey();
                }

                bool updated = false;

                //If new value is different from current value
                if ( this._tradeInspectionAssignmentBaseData.INSPTYPEKEY != value )
                {
                    //flag this property as dirty
                    this._tradeInspectionAssignmentBaseData.SetDirty( "INSPTYPEKEY" );
                    //set value modified
                    updated = true;
                    // mark this component as not valid.
                    this.IsValid = false;

                    if ( Component.IsEmptyValue( value ) )
                    {
                        this.AssignmentKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }

                }
                //If Value is NULL
                if ( Component.IsEmptyValue( value ) )
                {
                    //Set the value as null
                    this._tradeInspectionAssignmentBaseData.SetNull( "INSPTYPEKEY" );
                    //Update internal data
                    this._tradeInspectionAssignmentBaseData.INSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    //Set the value as not null
                    this._tradeInspectionAssignmentBaseData.SetNotNull( "INSPTYPEKEY" );
                    //Update internal data
                    this._tradeInspectionAssignmentBaseData.INSPTYPEKEY = value;
                }

                //If object updated
                if ( updated )
                {
                    //Invoke event timing for "OnPropertyChanged"
                    this.InternalOnPropertyChanged( "INSPTYPEKEY", this._tradeInspectionAssignmentBaseData.INSPTYPEKEY );
                }
			}
		}

		public virtual string Inspector 
		{
			get
			{
				//If this object can be autoloaded
				if(this.CanAutoLoad("INSPECTOR"))
				{
					//Load this object
					this.LoadByKey();
				}

				//Return data
				return this._tradeInspectionAssignmentBaseData.INSPECTOR;
			}
			set
			{
                //If this object can be autoloaded
                if ( this.CanAutoLoad( "INSPECTOR" ) )
                {
                    //Load this object
                    this.LoadByKey();
                }

                bool updated = false;

                //If new value is different from current value
                if ( this._tradeInspectionAssignmentBaseData.INSPECTOR != value )
                {
                    //flag this property as dirty
                    this._tradeInspectionAssignmentBaseData.SetDirty( "INSPECTOR" );
                    //set value modified
                    updated = true;
                }
                //If Value is NULL
                if ( Component.IsEmptyValue( value ) )
                {
                    //Set the value as null
                    this._tradeInspectionAssignmentBaseData.SetNull( "INSPECTOR" );
                    //Update internal data
                    this._tradeInspectionAssignmentBaseData.INSPECTOR = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    //Set the value as not null
                    this._tradeInspectionAssignmentBaseData.SetNotNull( "INSPECTOR" );
                    //Update internal data
                    this._tradeInspectionAssignmentBaseData.INSPECTOR = value;
                }

                //If object updated
                if ( updated )
                {
                    //Invoke event timing for "OnPropertyChanged"
                    this.InternalOnPropertyChanged( "INSPECTOR", this._tradeInspectionAssignmentBaseData.INSPECTOR );
                }
			}
		}

		public virtual int LicenseType 
		{
			get
			{
				//If this object can be autoloaded
				if(this.CanAutoLoad("TRADETYPEKEY"))
				{
					//Load this object
					this.LoadByKey();
				}

				//Return data
				return this._tradeInspectionAssignmentBaseData.TRADETYPEKEY;
			}
			set
			{
                //If this object can be autoloaded
                if ( this.CanAutoLoad( "TRADETYPEKEY" ) )
                {
                    //Load this object
                    this.LoadByKey();
                }

                bool updated = false;

                //If new value is different from current value
                if ( this._tradeInspectionAssignmentBaseData.TRADETYPEKEY != value )
                {
                    //flag this property as dirty
                    this._tradeInspectionAssignmentBaseData.SetDirty( "TRADETYPEKEY" );
                    //set value modified
                    updated = true;
                    // mark this component as not valid.
                    this.IsValid = false;

                    if ( Component.IsEmptyValue( value ) )
                    {
                        this.AssignmentKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }

                }
                //If Value is NULL
                if ( Component.IsEmptyValue( value ) )
                {
                    //Set the value as null
                    this._tradeInspectionAssignmentBaseData.SetNull( "TRADETYPEKEY" );
                    //Update internal data
                    this._tradeInspectionAssignmentBaseData.TRADETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    //Set the value as not null
                    this._tradeInspectionAssignmentBaseData.SetNotNull( "TRADETYPEKEY" );
                    //Update internal data
                    this._tradeInspectionAssignmentBaseData.TRADETYPEKEY = value;
                }

                //If object updated
                if ( updated )
                {
                    //Invoke event timing for "OnPropertyChanged"
                    this.InternalOnPropertyChanged( "TRADETYPEKEY", this._tradeInspectionAssignmentBaseData.TRADETYPEKEY );
                }
			}
        }
        #endregion

		#region SystemLicense
        /// <summary>
        /// SystemLicense associated with the component
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "SELTAVO Trade Licensing";
            }
        }
		#endregion

		#region Data Access

		/// <summary>
		/// The underlying data component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ServerOnly)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return this._tradeInspectionAssignmentBaseData;
			}
		}
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Get a property value.
		/// </summary>
		/// <param name="name"></param>
		public override object GetDataValue(string name)
		{
			object propertyValue = null;
			//Check against each property
			switch(name.ToUpper())
			{
				case "ASSGNGROUP":
					//If this object can be autoloaded
					if(this.CanAutoLoad(name))
					{
						//Load this object
						this.LoadByKey();
					}
                    propertyValue = this._tradeInspectionAssignmentBaseData.ASSGNGROUP;
					break;
				case "ASSGNKEY":
					propertyValue = this._tradeInspectionAssignmentBaseData.ASSGNKEY;
					break;
				case "INSPECTOR":
					//If this object can be autoloaded
					if(this.CanAutoLoad(name))
					{
						//Load this object
						this.LoadByKey();
					}
                    propertyValue = this._tradeInspectionAssignmentBaseData.INSPECTOR;
					break;
				case "INSPTYPEKEY":
					//If this object can be autoloaded
					if(this.CanAutoLoad(name))
					{
						//Load this object
						this.LoadByKey();
					}
                    propertyValue = this._tradeInspectionAssignmentBaseData.INSPTYPEKEY;
					break;
				case "TRADETYPEKEY":
					//If this object can be autoloaded
					if(this.CanAutoLoad(name))
					{
						//Load this object
						this.LoadByKey();
					}
                    propertyValue = this._tradeInspectionAssignmentBaseData.TRADETYPEKEY;
					break;
				default:
					propertyValue = base.GetDataValue(name);   
					break;
			}
			return propertyValue;
		}

		/// <summary>
		/// Get the SchemaTable.
		/// </summary>
		/// <param name="oTable"></param>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			return TradeInspectionAssignmentBase.GetSchemaTable( out oTable );
		}

		/// <summary>
		/// Get the SchemaTable.
		/// </summary>
		/// <param name="oTable"></param>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
			return TradeInspectionAssignmentBase.GetSchemaTable( out oTable );
		}

		/// <summary>
		/// Set property value represented by the name.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		public override Result SetDataValue( string name, object value )
		{
			Result result = Result.Success;
			switch ( name.ToUpper() )
			{
				case "ASSGNGROUP":
					//If this object can be autoloaded
					if(this.CanAutoLoad(name))
					{
						//Load this object
						this.LoadByKey();
					}
					if(value is int)
					{
                        bool updated = false;

                        //If new value is different from current value
                        if ( ( int )value != this._tradeInspectionAssignmentBaseData.ASSGNGROUP )
                        {
                            //flag this property as dirty
                            this._tradeInspectionAssignmentBaseData.SetDirty( "ASSGNGROUP" );
                            //set value modified
                            updated = true;
                            // mark this component as not valid.
                            this.IsValid = false;
                            //Update internal data
                            this._tradeInspectionAssignmentBaseData.ASSGNGROUP = (int)value;

                            //If object updated
                            if ( updated )
                            {
                                //Invoke event timing for "OnPropertyChanged"
                                this.InternalOnPropertyChanged( "ASSGNGROUP", this._tradeInspectionAssignmentBaseData.ASSGNGROUP );

                                if ( Component.IsEmptyValue( value ) )
                                {
                                    this.SetDataValue( "ASSGNKEY", Welririx.Core.Business.NullDefault.IntDefault );
                                }

                            }
                        }

						//If Value is NULL
						if(Component.IsEmptyValue(value))
						{
							//Set the value as null
							this._tradeInspectionAssignmentBaseData.SetNull("ASSGNGROUP");
						}
						else
						{
							//Set the value as not null
							this._tradeInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(
							"Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)) );
					}
					break;

				case "ASSGNKEY":
					if(value is int)
					{
						if( (int)value != this._tradeInspectionAssignmentBaseData.ASSGNKEY)
						{
							//flag this property as dirty
							this._tradeInspectionAssignmentBaseData.SetDirty("ASSGNKEY");
							// mark this component as not valid.
							this.IsValid = false;
							// mark this component as not loaded.
							this.IsLoaded = false;
							//Update internal data
							this._tradeInspectionAssignmentBaseData.ASSGNKEY = (int)value;
							//Notify parent of change in relationship data.
							this.NotifyParent();
							//Invoke event timing for "OnPropertyChanged"
							this.InternalOnPropertyChanged( "ASSGNKEY", this._tradeInspectionAssignmentBaseData.ASSGNKEY );
						}
						//If Value is NULL
						if(Component.IsEmptyValue(value))
						{
							//Set the value as null
							this._tradeInspectionAssignmentBaseData.SetNull("ASSGNKEY");
						}
						else
						{
							//Set the value as not null
							this._tradeInspectionAssignmentBaseData.SetNotNull("ASSGNKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(
							"Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)) );
					}
					break;

				case "INSPECTOR":
					//If this object can be autoloaded
					if(this.CanAutoLoad(name))
					{
						//Load this object
						this.LoadByKey();
					}
					if(value is string)
					{
                        bool updated = false;

                        //If new value is different from current value
                        if ( ( string )value != this._tradeInspectionAssignmentBaseData.INSPECTOR )
                        {
                            //flag this property as dirty
                            this._tradeInspectionAssignmentBaseData.SetDirty( "INSPECTOR" );
                            //set value modified
                            updated = true;
                            //Update internal data
                            this._tradeInspectionAssignmentBaseData.INSPECTOR = (string)value;

                            //If object updated
                            if ( updated )
                            {
                                //Invoke event timing for "OnPropertyChanged"
                                this.InternalOnPropertyChanged( "INSPECTOR", this._tradeInspectionAssignmentBaseData.INSPECTOR );
                            }
                        }

						//If Value is NULL
						if(Component.IsEmptyValue(value))
						{
							//Set the value as null
							this._tradeInspectionAssignmentBaseData.SetNull("INSPECTOR");
						}
						else
						{
							//Set the value as not null
							this._tradeInspectionAssignmentBaseData.SetNotNull("INSPECTOR");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(
							"Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)) );
					}
					break;

				case "INSPTYPEKEY":
					//If this object can be autoloaded
					if(this.CanAutoLoad(name))
					{
						//Load this object
						this.LoadByKey();
					}
					if(value is int)
					{
                        bool updated = false;

                        //If new value is different from current value
                        if ( ( int )value != this._tradeInspectionAssignmentBaseData.INSPTYPEKEY )
                        {
                            //flag this property as dirty
                            this._tradeInspectionAssignmentBaseData.SetDirty( "INSPTYPEKEY" );
                            //set value modified
                            updated = true;
                            // mark this component as not valid.
                            this.IsValid = false;
                            //Update internal data
                            this._tradeInspectionAssignmentBaseData.INSPTYPEKEY = (int)value;

                            //If object updated
                            if ( updated )
                            {
                                //Invoke event timing for "OnPropertyChanged"
                                this.InternalOnPropertyChanged( "INSPTYPEKEY", this._tradeInspectionAssignmentBaseData.INSPTYPEKEY );

                                if ( Component.IsEmptyValue( value ) )
                                {
                                    this.SetDataValue( "ASSGNKEY", Welririx.Core.Business.NullDefault.IntDefault );
                                }

                            }
                        }

						//If Value is NULL
						if(Component.IsEmptyValue(value))
						{
							//Set the value as null
							this._tradeInspectionAssignmentBaseData.SetNull("INSPTYPEKEY");
						}
						else
						{
							//Set the value as not null
							this._tradeInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(
							"Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)) );
					}
					break;

				case "TRADETYPEKEY":
					//If this object can be autoloaded
					if(this.CanAutoLoad(name))
					{
						//Load this object
						this.LoadByKey();
					}
					if(value is int)
					{
                        bool updated = false;

                        //If new value is different from current value
                        if ( ( int )value != this._tradeInspectionAssignmentBaseData.TRADETYPEKEY )
                        {
                            //flag this property as dirty
                            this._tradeInspectionAssignmentBaseData.SetDirty( "TRADETYPEKEY" );
                            //set value modified
                            updated = true;
                            // mark this component as not valid.
                            this.IsValid = false;
                            //Update internal data
                            this._tradeInspectionAssignmentBaseData.TRADETYPEKEY = (int)value;

                            //If object updated
                            if ( updated )
                            {
                                //Invoke event timing for "OnPropertyChanged"
                                this.InternalOnPropertyChanged( "TRADETYPEKEY", this._tradeInspectionAssignmentBaseData.TRADETYPEKEY );

                                if ( Component.IsEmptyValue( value ) )
                                {
                                    this.SetDataValue( "ASSGNKEY", Welririx.Core.Business.NullDefault.IntDefault );
                                }

                            }
                        }

						//If Value is NULL
						if(Component.IsEmptyValue(value))
						{
							//Set the value as null
							this._tradeInspectionAssignmentBaseData.SetNull("TRADETYPEKEY");
						}
						else
						{
							//Set the value as not null
							this._tradeInspectionAssignmentBaseData.SetNotNull("TRADETYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(
							"Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)) );
					}
					break;

				default:
					result = base.SetDataValue(name, value);   
					break;
			}

			return result;
		}

		/// <summary>
		/// Used to Set all properties in this class to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
            this._tradeInspectionAssignmentBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._tradeInspectionAssignmentBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._tradeInspectionAssignmentBaseData.ASSGNAREA = Welririx.Core.Business.NullDefault.StringDefault;
            this._tradeInspectionAssignmentBaseData.ASSGNGROUP = Welririx.Core.Business.NullDefault.IntDefault;
            this._tradeInspectionAssignmentBaseData.ASSGNKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._tradeInspectionAssignmentBaseData.INSPECTOR = Welririx.Core.Business.NullDefault.StringDefault;
            this._tradeInspectionAssignmentBaseData.INSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._tradeInspectionAssignmentBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._tradeInspectionAssignmentBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._tradeInspectionAssignmentBaseData.TRADETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;

			base.SetDefaultValues();
		}
        #endregion
    }
}
