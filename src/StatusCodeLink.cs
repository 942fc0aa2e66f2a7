using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Transaction;

using Welririx.SELTAVO.TradeLicense;

namespace Welririx.SELTAVO.TradeLicense
{
	#region License Status Code Link Business Class

	/// <summary>
	/// Defines the StatusCode Link component.
	/// </summary>
	[Serializable()]
	public class StatusCodeLink : StatusCodeLinkBase, IStatusCodeLink
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public StatusCodeLink() : base() {}

		/// <summary>
		/// Constructor that uses serialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public StatusCodeLink(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Public Methods

		/// <summary>
		/// Adds a StatusCode Link record to the StatusCodeLink collection and database table.
		/// </summary>
		/// <returns>
		/// A <see cref="Result"/> object indicating whether the method was successful or not with 
		/// error messages.  
		/// </returns>
		/// <remarks>
		/// <h5>Action</h5>
		/// <para>
		/// Adds a StatusCode Link record to the StatusCodeLink collection and database table.
		/// </para>
		/// </remarks>
		/// <seealso cref="Result"/>
		/// <seealso cref="Delete"/>
		/// <seealso cref="Update"/>	
		public Result AddStatusLink()
		{
			Result result = Result.Success;

			result = this.Add();

			return result;
		}

		/// <summary>
		/// Deletes a StatusCode Link record from the StatusCodeLink collection and
		/// the StatusCodeLink database table.
		/// </summary>
		/// <returns>
		/// A <see cref="Result"/> object indicating whether the method was successful or not with 
		/// error messages.  
		/// </returns>
		/// <remarks>
		/// <h5>Action</h5>
		/// <para>
		/// Deletes a StatusCode Link record from the StatusCodeLink collection and
		/// the StatusCodeLink database table.
		/// </para>
		/// </remarks>
		/// <seealso cref="Result"/>
		/// <seealso cref="Add"/>
		/// <seealso cref="Update"/>	
		public Result DeleteStatusLink()
		{
			Result result = Result.Success;

			ITradeLicenseCollection iLics = (ITradeLicenseCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeLicenseCollection", null, this.UserInfo);

			if (iLics != null)
			{
                DBOperativeCollection operatives = new DBOperativeCollection();

                operatives.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense",
                                    "TradeLicense.LicenseType.LicenseTypeKey",
                                    ComparisonOperator.Equal,
                                    this.LicenseTypeKey.LicenseTypeKey));

                operatives.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense",
                                    "TradeLicense.TradeStatus.Code",
                                    ComparisonOperator.Equal,
                                    this.TradeStatusCode.Code));

				result = iLics.Load(operatives);

				if (result.IsSuccess)
				{
					if (result.IsNoDataFound)
					{
						result = this.Delete();
					}
					else
					{
						result = result.Add(new Result(7186999L, ResultSeverity.Warning, "The Status Code is in use by an Application(s) of this Type"));
					}
				} // if result
			} // if temp

			return result;
		}
		#region Attachment Methods
        
		/// <summary>
		/// Adds a record to the TLStatusCodeLink table and the collection.
		/// </summary>
		/// <returns>A <see cref="Result"/> object indicating whether the 
		/// method was successful or not the Status result.</returns>
		/// <seealso cref="Result"/>
		public override Result Add()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("A_1023_7186");
			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("A_1023_7186");
					} //if 
					else
					{
						result += this.RollBackTransaction("A_1023_7186");
					}
				}//try
				catch (Exception e)
				{
					result += this.RollBackTransaction("A_1023_7186");
					result += new Result(2031L, ResultSeverity.Error, e);
				}//catch
			}//if result

			return result;
		}

		/// <summary>	
		/// Updates a record in the TLStatusCodeLink table.
		/// </summary>
		/// <returns>A <see cref="Result"/> object indicating whether the method was successful or not the Status result.</returns>
		/// <seealso cref="Result"/>		
		public override Result Update()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("U_1023_7186");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("U_1023_7186");
					} //if 
					else
					{
						result += this.RollBackTransaction("U_1023_7186");
					}
				}//try
				catch (Exception e)
				{
					result += this.RollBackTransaction("U_1023_7186");
					result += new Result(2032L, ResultSeverity.Error, e);
				}//catch
			}//if result

			return result;
		}

		/// <summary>
		/// Deletes a record from the TLStatusCodeLink table and the collection.
		/// </summary>
		/// <returns>A <see cref="Result"/> object indicating whether the method 
		/// was successful or not the Status result.</returns>
		/// <seealso cref="Result"/>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("D_1023_7186");
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("D_1023_7186");
					} //if 
					else
					{
						result += this.RollBackTransaction("D_1023_7186");
					}
				}//try
				catch (Exception e)
				{
					result += this.RollBackTransaction("D_1023_7186");
					result += new Result(2033L, ResultSeverity.Error, e);
				}//catch
			}//if result

			return result;
		}
		#endregion
		#endregion
	}
	#endregion
	#region StatusCodeLink Collection Business Class

	/// <summary>
	/// This component represents a grouping of StatusCodeLink business objects for the database.
	/// </summary>
	/// <seealso cref="StatusCodeLink"/>
	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class StatusCodeLinkCollectionBase : LinkComponentCollection, IStatusCodeLinkCollectionBase
	{
		private StatusCodeLinkBase.StatusCodeLinkBaseData _statusCodeLinkBaseData = new StatusCodeLinkBase.StatusCodeLinkBaseData();
		/// <summary>
		/// Constructor
		/// </summary>
		public StatusCodeLinkCollectionBase() : base()
		{
			this.m_sTableName  = "TRADESTATUSLINK";
			this.KeyColumns.Add(new DBRef(this.m_sTableName,"APTRADEDEFNKEY"));
			this.KeyColumns.Add(new DBRef(this.m_sTableName,"STATUSCODE"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY",
				"APTRADEDEFNKEY",
				"TRADELICTYPE"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// Constructor that uses serialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public StatusCodeLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info,context) 
		{
			this.m_sTableName  = "TRADESTATUSLINK";
			this.KeyColumns.Add(new DBRef(this.m_sTableName,"APTRADEDEFNKEY"));
			this.KeyColumns.Add(new DBRef(this.m_sTableName,"STATUSCODE"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY",
				"APTRADEDEFNKEY",
				"TRADELICTYPE"));
			this.SetDefaultValues();
		}

		#region Protected Operation Methods

		/// <summary>
		/// Chooses the class of object to createin the component factory method, <see cref="IStatusCodeLinkCollectionBase.Item"/> or <see cref="IStatusCodeLinkCollectionBase.Create"/>.
		/// </summary>
		protected override string ChildMoniker 
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.StatusCodeLink";
			}
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// Gets or sets the <see cref="System.Int32"/> License Type Key Link Key.
		/// </summary>
		/// <value>
		/// The <b>int</b> value for the License Type Key Link Key.
		/// </value>
		/// <remarks>
		/// <para><b>Key Notes:</b></para>
		/// <para>The default value is IntDefault found in <see cref="Welririx.Core.Business.NullDefault"/>.</para>
		/// </remarks>
		/// <seealso cref="Welririx.Core.Business.NullDefault.IntDefault"/>
		public virtual int LicenseTypeKey 
		{
			get 
			{ 
				return _statusCodeLinkBaseData.APTRADEDEFNKEY;
			}

			set 
			{
				bool bNotifyParents = false;
				bool bValueChanged = false;
				if(_statusCodeLinkBaseData.APTRADEDEFNKEY != value) 
				{
					_statusCodeLinkBaseData.SetDirty("APTRADEDEFNKEY");
					bValueChanged = true;

					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParents = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
                    _statusCodeLinkBaseData.SetNull("APTRADEDEFNKEY");
					_statusCodeLinkBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
				} // if IsEmptyValue
				else 
				{
                    _statusCodeLinkBaseData.SetNotNull("APTRADEDEFNKEY");
					_statusCodeLinkBaseData.APTRADEDEFNKEY = value;
				} // if not IsEmptyValue

				if (bNotifyParents == true) 
				{
					this.NotifyParent();
				} //if bNotifyParents

				if (bValueChanged == true)
				{
                    InternalOnPropertyChanged("APTRADEDEFNKEY", _statusCodeLinkBaseData.APTRADEDEFNKEY);
				} // if bValueChanged

			}
		}

		/// <summary>
		/// The Trade Status Code, a value from the Trade Status Code NCT and Code Values file.
		/// </summary>
		/// <value>
		/// The <b>string</b> value for the Trade Status Code.
		/// </value>
		/// <remarks>
		/// <para><b>Key Notes:</b></para>
		/// <para>The default value is StringDefault found in <see cref="Welririx.Core.Business.NullDefault"/>.</para>
		/// </remarks>
		/// <seealso cref="Welririx.Core.Business.NullDefault.StringDefault"/>
		public virtual string TradeStatusCode 
		{
			get 
			{ 
				return _statusCodeLinkBaseData.STATUSCODE;
			}

			set 
			{
				bool bNotifyParents = false;
				bool bValueChanged = false;
				if(_statusCodeLinkBaseData.STATUSCODE != value) 
				{
					_statusCodeLinkBaseData.SetDirty("STATUSCODE");
					bValueChanged = true;

					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParents = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
                    _statusCodeLinkBaseData.SetNull("STATUSCODE");
					_statusCodeLinkBaseData.STATUSCODE = NullDefault.StringDefault;
				} // if IsEmptyValue
				else 
				{
                    _statusCodeLinkBaseData.SetNotNull("STATUSCODE");
					_statusCodeLinkBaseData.STATUSCODE = value;
				} // if not IsEmptyValue

				if (bNotifyParents == true) 
				{
					this.NotifyParent();
				} //if bNotifyParents

				if (bValueChanged == true)
				{
                    InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
				} // if bValueChanged

			}
		}
		#endregion
		#region Base Component Overrides

		/// <summary>
		/// All business objects must be associated with a license within their 
		/// Inform System such as: Inspections, Fire Inspections, CSP, Enterprise.
		/// </summary>
		/// <value>
		/// The string business object
		/// </value>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToExternalClients)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _statusCodeLinkBaseData;
			}
		}
		/// <summary>
		/// Gets the value of a data attribute.
		/// </summary>
		/// <param name="name">The name of the attribute.</param>
		/// <returns>A <b>object</b> value for the attribute.</returns>
		/// <remarks>In collections this method should be used to give the Gets the value of a collection level attribute.</remarks>
		public override object GetDataValue(string name)
		{
			object retValue = null;

			switch (name.ToUpper())
			{
				case "APTRADEDEFNKEY" :
                    retValue = _statusCodeLinkBaseData.APTRADEDEFNKEY;
					break;
				case "STATUSCODE" :
                    retValue = _statusCodeLinkBaseData.STATUSCODE;
					break;
				default :
					retValue = base.GetDataValue(name); // call the base method to see if any other assignments are available
					break;
			}
			return retValue;
		}

		/// <summary>
		/// Returns the server schema
		/// </summary>
		/// <param name="oTable">schema of the client persistent data store</param>
		/// <returns>A <see cref="Result"/> object indicating whether the method was 
		/// successful or not with error messages.</returns>
		/// <seealso cref="Result"/>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{

			Result result = Result.Success;

			result = StatusCodeLinkBase.GetSchemaTable(out oTable);

			return result;
		}

		/// <summary>
		/// Returns the server schema on a business object level.
		/// </summary>
		/// <param name="oTable">schema of the client persistent data store</param>
		/// <returns>A <see cref="Result"/> object indicating whether the method was 
		/// successful or not with error messages.</returns>
		/// <seealso cref="Result"/>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;
			result = StatusCodeLinkBase.GetSchemaTable(out oTable);

			return result;
		}
		/// <summary>
		/// Sets the value of a data attribute.
		/// </summary>
		/// <param name="name">The name of the attribute.</param>
		/// <param name="value">The object <b>value</b> to assign to the attribute.</param>
		/// <remarks>In collections this method should be used to give the attributes of the 
		/// objects in the collections a value with SetDataValue(int index, string name, object value).
		/// </remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result retResult = Result.Success;
			switch (name.ToUpper())
			{
				case "APTRADEDEFNKEY" :
					if(value is int)
					{
						if ((int)value != _statusCodeLinkBaseData.APTRADEDEFNKEY)
						{
                            _statusCodeLinkBaseData.SetDirty("APTRADEDEFNKEY");
							this.IsValid = false;
							this.IsLoaded = false;

							_statusCodeLinkBaseData.APTRADEDEFNKEY = (int)value;
							this.NotifyParent();
                            InternalOnPropertyChanged("APTRADEDEFNKEY", _statusCodeLinkBaseData.APTRADEDEFNKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
                            _statusCodeLinkBaseData.SetNull("APTRADEDEFNKEY");
						}
						else
						{
                            _statusCodeLinkBaseData.SetNotNull("APTRADEDEFNKEY");
						}
					}
					else
					{
						retResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "STATUSCODE" :
					if(value is string)
					{
						if ((string)value != _statusCodeLinkBaseData.STATUSCODE)
						{
                            _statusCodeLinkBaseData.SetDirty("STATUSCODE");
							this.IsValid = false;
							this.IsLoaded = false;

							_statusCodeLinkBaseData.STATUSCODE = (string) value;
							this.NotifyParent();
                            InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
                            _statusCodeLinkBaseData.SetNull("STATUSCODE");
						}
						else
						{
                            _statusCodeLinkBaseData.SetNotNull("STATUSCODE");
						}
					}
					else
					{
						retResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				default :
					retResult = base.SetDataValue(name, value); // call the base method to see if any other assignments are available
					break;
			}
			return retResult;
		}
		/// <summary>
		/// Sets the default values of all of the fields for this component.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The default values are set before the record is added.
		/// </para>
		/// </remarks>
		public override void SetDefaultValues()
		{
			_statusCodeLinkBaseData.ADDBY = NullDefault.StringDefault;
			_statusCodeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_statusCodeLinkBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
			_statusCodeLinkBaseData.MODBY = NullDefault.StringDefault;
			_statusCodeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_statusCodeLinkBaseData.STATUSCODE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
	#endregion

	#region Commercial Status Link Collection Business Class

    /// <summary>
    /// This component represents a grouping of StatusCodeLink business objects for the database.
    /// </summary>
    /// <seealso cref="StatusCodeLink"/>
    [Serializable()]
	public class StatusCodeLinkCollection : StatusCodeLinkCollectionBase, IStatusCodeLinkCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public StatusCodeLinkCollection() : base() {}

		/// <summary>
		/// Constructor that uses serialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public StatusCodeLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion

		#region Public Methods

		/// <summary>
		/// Clones a StatusCodeLink Code Collection from a Old License Type Record to the New License Type.
		/// </summary>
		/// <param name="newLicenseKey">New License Type Record.</param>
		/// <returns>A <see cref="Result"/> object indicating whether the method was successful or not with 
		/// error messages.
		/// </returns>
		/// <remarks>
		/// <h5>Action</h5>
		/// <para>
		/// Clones a StatusCodeLink Code Collection from a Old License Type Record to the New License Type.
		/// </para>
		/// </remarks>
		/// <seealso cref="Result" />
		public Result CloneLicenseTypeStatusCode(int newLicenseKey)
		{
			Result result = Result.Success;

			try
			{
				result += this.BeginTransaction("CloneLicenseTypeStatusCode");

				if( result.IsSuccess )
				{
					CloningRule rule;
					IComponent clone;

					// clone the StatusCode Code Collection
					foreach (IStatusCodeLink code in this)
					{
						if( !result.IsSuccess )
						{
							break;
						}

						// Create the CloningRules
						// new License Key & StatusCode Value
						rule = new CloningRule("this");

                        rule.m_oReplacementRules.Add("TradeStatusCode.Code", code.TradeStatusCode.Code, false);
                        rule.m_oReplacementRules.Add("LicenseTypeKey.LicenseTypeKey", newLicenseKey, false);

						clone = null;

						// clone the object
						result += code.Clone(rule, ref clone);

					} // foreach IStatusCodeLink

					if( result.IsSuccess )
					{
						result += this.CommitTransaction("CloneLicenseTypeStatusCode");
					}
					else
					{
						result += this.RollBackTransaction("CloneLicenseTypeStatusCode");
					}
				}
			} // try
			catch (Exception e)
			{
				result += this.RollBackTransaction("CloneLicenseTypeStatusCode");
                result += new Result(7186997L, ResultSeverity.Error, e.Message, e);
			} // catch

			return result;
		}

		#endregion
	}
	#endregion
}
