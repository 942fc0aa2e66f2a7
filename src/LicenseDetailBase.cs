using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The base class for the LicenseDetail business component. This code is expected to be modified so that
	/// custom functionality can be added.
	/// </summary>
	/// <remarks>
	/// <para>The following Table(s) are available for this component's use:</para> 
	/// <list type="bullet">
	/// <item>Owner: SELTAVO_TradeLicense, Name: TRADELICDETAIL</item>
	/// </list>
	/// </remarks>
	[GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LicenseDetailBase : Component, ILicenseDetailBase
	{
		#region Local Data Storage

		/// <summary>
		/// Our ComponentData class, which we host as a private variable
		/// This class holds all our properties.
		/// </summary>
		[GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class LicenseDetailBaseData : ComponentData<LicenseDetailBaseData>
		{
			#region Public Variables
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APTRADEKEY;
			public int APTRADELICDTLKEY;
			public int APTRADELICDTLTYPEKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string MODBY;
			public System.DateTime MODDTTM;
			#endregion Public Variables

			#region Constructors

			/// <summary>
			/// The constructor.
			/// </summary>
			public LicenseDetailBaseData() : base(9) {}

			#endregion

			/// <summary>
			/// Implement the GetColumnIndex() function so that the column order and data variables can be automatically
			/// generated.
			/// </summary>
			/// <param name="name">The name of the data member.</param>
			/// <returns>Returns the index of the data member, -1 for an error.</returns>
			public override int GetColumnIndex(string name)
			{
				int iRet = -1;

				switch (name.ToUpper())
				{
					case "ADDBY" :
						iRet = 0;  // ADDBY
						break;
					case "ADDDTTM" :
						iRet = 1;  // ADDDTTM
						break;
					case "APTRADEKEY" :
						iRet = 2;  // APTRADEKEY
						break;
					case "APTRADELICDTLKEY" :
						iRet = 3;  // APTRADELICDTLKEY
						break;
					case "APTRADELICDTLTYPEKEY" :
						iRet = 4;  // APTRADELICDTLTYPEKEY
						break;
					case "COMMENTS" :
						iRet = 5;  // COMMENTS
						break;
					case "COMMENTS_SEARCH" :
						iRet = 6;  // COMMENTS_SEARCH
						break;
					case "MODBY" :
						iRet = 7;  // MODBY
						break;
					case "MODDTTM" :
						iRet = 8;  // MODDTTM
						break;
				}

				return iRet;
			}

			/// <summary>
			/// Used by Clone() to copy one LicenseDetailBaseData to another. As this is a simple structure, it is
			/// sufficient that we simply copy all data over to the new type.
			/// </summary>
			/// <param name="from">Clone from.</param>
			/// <param name="to">Clone to.</param>
			protected override void Copy(LicenseDetailBaseData from, LicenseDetailBaseData to)
			{
				to.ADDBY						= from.ADDBY;
				to.ADDDTTM						= from.ADDDTTM;
				to.APTRADEKEY					= from.APTRADEKEY;
				to.APTRADELICDTLKEY				= from.APTRADELICDTLKEY;
				to.APTRADELICDTLTYPEKEY			= from.APTRADELICDTLTYPEKEY;
				to.COMMENTS						= from.COMMENTS;
				to.COMMENTS_SEARCH				= from.COMMENTS_SEARCH;
				to.MODBY						= from.MODBY;
				to.MODDTTM						= from.MODDTTM;
			}

		}  // LicenseDetailBaseData

		private LicenseDetailBaseData _licenseDetailBaseData = new LicenseDetailBaseData();

		/// <summary>
		/// This method will be used at the end of the class constructor. It will set the random constant default
		/// values the class. All other properties should default to type default, or NullDefault.
		/// </summary>
		///<remarks>
		/// <para>The default value of the following properties would derive from their defined schema.</para> 
		/// <list type="bullet">
		/// <item>COMMENTS_SEARCH</item>
		/// </list>
		/// </remarks>
		public override void SetDefaultValues()
		{
			_licenseDetailBaseData.ADDBY = NullDefault.StringDefault;
			_licenseDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseDetailBaseData.APTRADEKEY = NullDefault.IntDefault;
			_licenseDetailBaseData.APTRADELICDTLKEY = NullDefault.IntDefault;
			_licenseDetailBaseData.APTRADELICDTLTYPEKEY = NullDefault.IntDefault;
			_licenseDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_licenseDetailBaseData.MODBY = NullDefault.StringDefault;
			_licenseDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;

			// Call the parent's method to set the rest of the properties.
			base.SetDefaultValues();
		}

		#endregion
	
		#region Constructors

		/// <summary>
		/// The constructor.
		/// </summary>
		public LicenseDetailBase() : base()
		{
			m_sTableName = "TRADELICDETAIL";

			KeyColumns.Add(new DBRef(m_sTableName, "APTRADELICDTLKEY"));

			ParentLinkages.Add(new DBParentLinkage( "APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));
			SetDefaultValues();
		}

		/// <summary>
		/// This variant of the constructor will allow the class to be re-materialized at the transport boundaries.
		/// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context.</param>
		public LicenseDetailBase(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
			m_sTableName = "TRADELICDETAIL";

			KeyColumns.Add(new DBRef(m_sTableName, "APTRADELICDTLKEY"));

			ParentLinkages.Add(new DBParentLinkage( "APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));
			SetDefaultValues();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Property used to access the value of the COMMENTS column.
		/// </summary>
		/// <value>
		/// <p><strong>Column Summary:</strong></p> 
		///<list type="bullet">
		/// <item>CommonID: Comments</item>
		/// <item>Column Description: NA</item>
		/// <item>Data Type: String</item>
		/// <item>Column Type: Data</item>
		///	<item>Required: No</item>
		///	<item>Key: No</item>
		///	<item>Use Search Order: 0</item>
		///	<item>Maximum Length: -1</item>
		///</list>
		/// </value>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _licenseDetailBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool bChanged = false;

				if (_licenseDetailBaseData.COMMENTS != value)
				{
					_licenseDetailBaseData.SetDirty("COMMENTS");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_licenseDetailBaseData.SetNull("COMMENTS");
					_licenseDetailBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_licenseDetailBaseData.SetNotNull("COMMENTS");
					_licenseDetailBaseData.COMMENTS = (string)value;
				}


				if (bChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _licenseDetailBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		/// Property used to access the value of the APTRADELICDTLKEY column.
		/// </summary>
		/// <value>
		/// <p><strong>Column Summary:</strong></p> 
		///<list type="bullet">
		/// <item>CommonID: LicenseDetailKey</item>
		/// <item>Column Description: NA</item>
		/// <item>Data Type: Int32</item>
		/// <item>Column Type: Primary Key</item>
		///	<item>Required: No</item>
		///	<item>Key: No</item>
		///	<item>Use Search Order: 0</item>
		///	<item>Maximum Length: -1</item>
		///</list>
		/// </value>
		public virtual int LicenseDetailKey
		{
			get
			{
				return _licenseDetailBaseData.APTRADELICDTLKEY;
			}
			set
			{
				bool bKeyChanged = false;
				bool bChanged = false;

				if (_licenseDetailBaseData.APTRADELICDTLKEY != value)
				{
					_licenseDetailBaseData.SetDirty("APTRADELICDTLKEY");
					bChanged = true;

					IsValid = false;
					IsLoaded = false;
					bKeyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_licenseDetailBaseData.SetNull("APTRADELICDTLKEY");
					_licenseDetailBaseData.APTRADELICDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseDetailBaseData.SetNotNull("APTRADELICDTLKEY");
					_licenseDetailBaseData.APTRADELICDTLKEY = (int)value;
				}


				if (bKeyChanged)
				{
					NotifyParent();
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("APTRADELICDTLKEY", _licenseDetailBaseData.APTRADELICDTLKEY);
				}
			}
		}

		/// <summary>
		/// Property used to access the value of the APTRADELICDTLTYPEKEY column.
		/// </summary>
		/// <value>
		/// <p><strong>Column Summary:</strong></p> 
		///<list type="bullet">
		/// <item>CommonID: LicenseDetailType</item>
		/// <item>Column Description: NA</item>
		/// <item>Data Type: Int32</item>
		/// <item>Column Type: Data</item>
		///	<item>Required: Yes</item>
		///	<item>Key: No</item>
		///	<item>Use Search Order: 0</item>
		///	<item>Maximum Length: -1</item>
		///</list>
		/// <p>FKey Summary:</p> 
		///	<list type="bullet">
		///	<item>Table: SELTAVO.TradeLicense.LicenseDetailType</item>
		///	<item>Type: Independant</item>		///	</list>
		/// </value>
		public virtual ILicenseDetailType LicenseDetailType
		{
			get
			{
				if (CanAutoLoad("APTRADELICDTLTYPEKEY"))
				{
					LoadByKey();
				}
				Result result = null;

				IComponent component = null;

				if (_licenseDetailBaseData.APTRADELICDTLTYPEKEY == NullDefault.IntDefault)
				{
					_licenseDetailBaseData.APTRADELICDTLTYPEKEY = 1;
					_licenseDetailBaseData.SetNotNull("APTRADELICDTLTYPEKEY");
				}

                result = GetChild("Welririx.SELTAVO.TradeLicense.LicenseDetailType", "LicenseDetailType", ref component, true);

				if (result[0].Code == 30)
				{
					// If we didn't find the child, we set up this classes key value to the new key
					// (assuming that the key is different)

					((ILicenseDetailTypeBase)component).LicenseDetailTypeKey = _licenseDetailBaseData.APTRADELICDTLTYPEKEY;
				}
				else if (component != null)
				{
					_licenseDetailBaseData.APTRADELICDTLTYPEKEY = ((ILicenseDetailTypeBase)component).LicenseDetailTypeKey;
					InternalOnPropertyChanged("APTRADELICDTLTYPEKEY", _licenseDetailBaseData.APTRADELICDTLTYPEKEY);
				}

				return (ILicenseDetailType)component;
			}
			set
			{
				if (CanAutoLoad("APTRADELICDTLTYPEKEY"))
				{
					LoadByKey();
				}
				bool bChanged = false;

				if ((value == null && _licenseDetailBaseData.APTRADELICDTLTYPEKEY != NullDefault.IntDefault) || (value != null && _licenseDetailBaseData.APTRADELICDTLTYPEKEY != ((ILicenseDetailTypeBase)value).LicenseDetailTypeKey))
				{
					_licenseDetailBaseData.SetDirty("APTRADELICDTLTYPEKEY");
					bChanged = true;
				}

                if (value == null || ((ILicenseDetailTypeBase)value).LicenseDetailTypeKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseDetailType", "LicenseDetailType");
					_licenseDetailBaseData.APTRADELICDTLTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.LicenseDetailType", "LicenseDetailType", (IComponent)value);
					_licenseDetailBaseData.APTRADELICDTLTYPEKEY = ((ILicenseDetailTypeBase)value).LicenseDetailTypeKey;
				}
				_licenseDetailBaseData.SetNotNull("APTRADELICDTLTYPEKEY");


				if (bChanged)
				{
					InternalOnPropertyChanged("APTRADELICDTLTYPEKEY", _licenseDetailBaseData.APTRADELICDTLTYPEKEY);
				}
			}
		}

		/// <summary>
		/// Property used to access the value of the APTRADEKEY column.
		/// </summary>
		/// <value>
		/// <p><strong>Column Summary:</strong></p> 
		///<list type="bullet">
		/// <item>CommonID: TradeLicense</item>
		/// <item>Column Description: NA</item>
		/// <item>Data Type: Int32</item>
		/// <item>Column Type: Foreign Key</item>
		///	<item>Required: Yes</item>
		///	<item>Key: No</item>
		///	<item>Use Search Order: 0</item>
		///	<item>Maximum Length: -1</item>
		///</list>
		/// <p>FKey Summary:</p> 
		///	<list type="bullet">
		///	<item>Table: SELTAVO.TradeLicense.TradeLicense</item>
		///	<item>Type: Independant</item>		///	</list>
		/// </value>
		public virtual ITradeLicense TradeLicense
		{
			get
			{
				if (CanAutoLoad("APTRADEKEY"))
				{
					LoadByKey();
				}
				Result result = null;

				IComponent component = null;

				if (_licenseDetailBaseData.APTRADEKEY == NullDefault.IntDefault)
				{
					_licenseDetailBaseData.APTRADEKEY = 1;
					_licenseDetailBaseData.SetNotNull("APTRADEKEY");
				}

                result = GetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", ref component, true);

				if (result[0].Code == 30)
				{
					// If we didn't find the child, we set up this classes key value to the new key
					// (assuming that the key is different)

					((ITradeLicenseBase)component).TradeLicenseKey = _licenseDetailBaseData.APTRADEKEY;
				}
				else if (component != null)
				{
					_licenseDetailBaseData.APTRADEKEY = ((ITradeLicenseBase)component).TradeLicenseKey;
					InternalOnPropertyChanged("APTRADEKEY", _licenseDetailBaseData.APTRADEKEY);
				}

				return (ITradeLicense)component;
			}
			set
			{
				if (CanAutoLoad("APTRADEKEY"))
				{
					LoadByKey();
				}
				bool bChanged = false;

				if ((value == null && _licenseDetailBaseData.APTRADEKEY != NullDefault.IntDefault) || (value != null && _licenseDetailBaseData.APTRADEKEY != ((ITradeLicenseBase)value).TradeLicenseKey))
				{
					_licenseDetailBaseData.SetDirty("APTRADEKEY");
					bChanged = true;
				}

                if (value == null || ((ITradeLicenseBase)value).TradeLicenseKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense");
					_licenseDetailBaseData.APTRADEKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", (IComponent)value);
					_licenseDetailBaseData.APTRADEKEY = ((ITradeLicenseBase)value).TradeLicenseKey;
				}
				_licenseDetailBaseData.SetNotNull("APTRADEKEY");


				if (bChanged)
				{
					InternalOnPropertyChanged("APTRADEKEY", _licenseDetailBaseData.APTRADEKEY);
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

		/// <summary>
		/// Property used to access the underlying structure for direct binding.
		/// </summary>
		/// <value>This property returns the underlying ComponentData structure. This property is
		/// not available to be called by user code.
		///	</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _licenseDetailBaseData;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Checks all required properties of this class to ensure that they are loaded/provided.
		/// This method can be somewhat expensive, so it is recommended that the use of this method
		/// be minimized.  If you simply need to know if a component CAN save, just use IsValid - in
		/// this method we iterate over every property, so we can produce a list of all properties
		/// that are not valid first.
		/// </summary>
		/// <returns>Success if all required properties exist, or non-success if some are not correct.</returns>
		protected override Result CheckAllRequired()
		{
			var oReturnValue = Result.Success;
			Result oNotRequired;

			oReturnValue = base.CheckAllRequired();

			// Check required implicit parent linkage
			oNotRequired = Result.Success;
			if (null != this.TradeLicense)
			{
                oNotRequired = ((IComponent)this.TradeLicense).CheckRequiredIDs();

			}
			if (((IComponent)this.TradeLicense).IsNullRec || IsNull("APTRADEKEY") || !oNotRequired.IsSuccess)
			{
				oReturnValue = oReturnValue.Add(oNotRequired);
				oReturnValue = oReturnValue.Add(new Result(3867000, ResultSeverity.ErrorContinue, LoadLocalString("Component_ErrorRequired", new string[] {"TradeLicense","LicenseDetail"})));
			}

			return oReturnValue;
		}  // CheckAllRequired()

		/// <summary>
		/// Checks all child properties of this class to ensure that they exist in the
		/// database.  As with CheckAllRequired(), this method can be somewhat expensive,
		/// and should therefore be minimized if possible.
		/// </summary>
		/// <returns>Success if all required properties exist, or non-success if some are not correct.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oReturnValue;
			Result oResult;

			oReturnValue = base.CheckChildrenInDatabase();
			oResult = Result.Success;

			if (null != this.LicenseDetailType)
			{
                oResult = ((IComponent)this.LicenseDetailType).CheckInDatabase();
				if (!oResult.IsSuccess)
				{
					oReturnValue = oReturnValue.Add(new Result(3867002, ResultSeverity.ErrorContinue, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"LicenseDetailType"})));
					oReturnValue = oReturnValue.Add(oResult);
				}
                else if (IsDirty("APTRADELICDTLTYPEKEY") && !((IComponent)this.LicenseDetailType).IsEffective && ((IReadOnlyComponent)this.LicenseDetailType).IsLoaded)
				{
					oReturnValue = oReturnValue.Add(new Result(2029, ResultSeverity.ErrorContinue, LoadLocalString("Component_ErrorNotEffective", new string[] {"LicenseDetailType"})));
				}
				else
				{
					this.LicenseDetailType = this.LicenseDetailType;  // cause the rematerialize.
				}
			}

			if (null != this.TradeLicense)
			{
                oResult = ((IComponent)this.TradeLicense).CheckInDatabase();
				if (!oResult.IsSuccess)
				{
					oReturnValue = oReturnValue.Add(new Result(3867001, ResultSeverity.ErrorContinue, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"TradeLicense"})));
					oReturnValue = oReturnValue.Add(oResult);
				}
                else if (IsDirty("APTRADEKEY") && !((IComponent)this.TradeLicense).IsEffective && ((IReadOnlyComponent)this.TradeLicense).IsLoaded)
				{
					oReturnValue = oReturnValue.Add(new Result(2029, ResultSeverity.ErrorContinue, LoadLocalString("Component_ErrorNotEffective", new string[] {"TradeLicense"})));
				}
				else
				{
					this.TradeLicense = this.TradeLicense;  // cause the rematerialize.
				}
			}

			return oReturnValue;
		}  // CheckChildrenInDatabase()

		/// <summary>
		/// Gets a property by name.
		/// </summary>
		/// <param name="name">The name of the property to get.</param>
		/// <returns>The value of the property.</returns>
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;

			switch (name.ToUpper())
			{
				case "ADDBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _licenseDetailBaseData.ADDBY;

					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _licenseDetailBaseData.ADDDTTM;

					break;
				case "APTRADEKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _licenseDetailBaseData.APTRADEKEY;

					break;
				case "APTRADELICDTLKEY" :
					oReturnValue = _licenseDetailBaseData.APTRADELICDTLKEY;

					break;
				case "APTRADELICDTLTYPEKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _licenseDetailBaseData.APTRADELICDTLTYPEKEY;

					break;
				case "COMMENTS" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _licenseDetailBaseData.COMMENTS;

					break;
				case "COMMENTS_SEARCH" :
					oReturnValue = _licenseDetailBaseData.COMMENTS_SEARCH;

					break;
				case "MODBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _licenseDetailBaseData.MODBY;

					break;
				case "MODDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _licenseDetailBaseData.MODDTTM;

					break;
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}

			return oReturnValue;
		}  // GetDataValue()

		#endregion

		#region Static Methods

		/// <summary>
		/// Create the FK relationship collection.
		/// </summary>
		/// <param name="oFKRelationships">Reference to the relationship collection.</param>
		/// <returns>Success once the FKRelationships are cached.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_TRADELICDETAIL_DETAILTYPE1"))
			{
				var oRelationShip = new CRelation();
				oRelationShip.Name = "FK_TRADELICDETAIL_DETAILTYPE";
				oRelationShip.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICDETAIL";
				oRelationShip.FromKey = "APTRADELICDTLTYPEKEY";
				oRelationShip.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICDETAILTYPE";
				oRelationShip.ToKey = "APTRADELICDTLTYPEKEY";
				oRelationShip.CommonID = "ApplicationDetailType";
				oFKRelationships.Add("FK_TRADELICDETAIL_DETAILTYPE1", oRelationShip);
			}
			if (!oFKRelationships.ContainsKey("FK_TRADELICDETAIL_TRADELIC1"))
			{
				var oRelationShip = new CRelation();
				oRelationShip.Name = "FK_TRADELICDETAIL_TRADELIC";
				oRelationShip.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICDETAIL";
				oRelationShip.FromKey = "APTRADEKEY";
				oRelationShip.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				oRelationShip.ToKey = "APTRADEKEY";
				oRelationShip.CommonID = "Details";
				oFKRelationships.Add("FK_TRADELICDETAIL_TRADELIC1", oRelationShip);
			}
			return oResult;
		} // GetFKRelationships()


		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Returns the schema information for this business class in regards to its parent
		/// class (only if this class is derived from another class).
		/// </summary>
		/// <returns>Result.Success</returns>
		/// <param name="oTable">The schema information for this class (minus the parent classes).</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (null == m_SchemaTable)
			{
				lock(m_SchemaTableSync)
				{
					if (null == m_SchemaTable)
					{
						oTable = new SchemaTable();

						oTable.Name = "TRADELICDETAIL";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "LicenseDetail";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.LicenseDetail";
						oTable.TableType = TableType.DataAndObjModel;
						var oColumnADDBY = new SchemaColumn();
						oColumnADDBY.Name = "ADDBY";
						oColumnADDBY.CommonID = "AddedBy";
						oColumnADDBY.DataType = "V";
						oColumnADDBY.ParentObject = oTable;
						oColumnADDBY.Length = 30;
						oColumnADDBY.UseSearchOrder = 0;
						oColumnADDBY.ShowSearchOrder = 0;
						oColumnADDBY.DefaultValue = "";
						oColumnADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumnADDBY);
						var oColumnADDDTTM = new SchemaColumn();
						oColumnADDDTTM.Name = "ADDDTTM";
						oColumnADDDTTM.CommonID = "AddedDateTime";
						oColumnADDDTTM.DataType = "T";
						oColumnADDDTTM.ParentObject = oTable;
						oColumnADDDTTM.Length = 0;
						oColumnADDDTTM.UseSearchOrder = 0;
						oColumnADDDTTM.ShowSearchOrder = 0;
						oColumnADDDTTM.DefaultValue = "GETDATE()";
						oColumnADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumnADDDTTM);
						var oColumnCOMMENTS = new SchemaColumn();
						oColumnCOMMENTS.Name = "COMMENTS";
						oColumnCOMMENTS.CommonID = "Comments";
						oColumnCOMMENTS.DataType = "L";
						oColumnCOMMENTS.ParentObject = oTable;
						oColumnCOMMENTS.Length = 0;
						oColumnCOMMENTS.UseSearchOrder = 0;
						oColumnCOMMENTS.ShowSearchOrder = 0;
						oColumnCOMMENTS.DefaultValue = "";
						oColumnCOMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColumnCOMMENTS);
						var oColumnCOMMENTS_SEARCH = new SchemaColumn();
						oColumnCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						oColumnCOMMENTS_SEARCH.CommonID = "";
						oColumnCOMMENTS_SEARCH.DataType = "V";
						oColumnCOMMENTS_SEARCH.ParentObject = oTable;
						oColumnCOMMENTS_SEARCH.Length = 2000;
						oColumnCOMMENTS_SEARCH.UseSearchOrder = 0;
						oColumnCOMMENTS_SEARCH.ShowSearchOrder = 0;
						oColumnCOMMENTS_SEARCH.DefaultValue = "";
						oColumnCOMMENTS_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oColumnCOMMENTS_SEARCH);
						var oColumnMODBY = new SchemaColumn();
						oColumnMODBY.Name = "MODBY";
						oColumnMODBY.CommonID = "LastModifiedBy";
						oColumnMODBY.DataType = "V";
						oColumnMODBY.ParentObject = oTable;
						oColumnMODBY.Length = 30;
						oColumnMODBY.UseSearchOrder = 0;
						oColumnMODBY.ShowSearchOrder = 0;
						oColumnMODBY.DefaultValue = "";
						oColumnMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumnMODBY);
						var oColumnMODDTTM = new SchemaColumn();
						oColumnMODDTTM.Name = "MODDTTM";
						oColumnMODDTTM.CommonID = "LastModifiedDateTime";
						oColumnMODDTTM.DataType = "T";
						oColumnMODDTTM.ParentObject = oTable;
						oColumnMODDTTM.Length = 0;
						oColumnMODDTTM.UseSearchOrder = 0;
						oColumnMODDTTM.ShowSearchOrder = 0;
						oColumnMODDTTM.DefaultValue = "";
						oColumnMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumnMODDTTM);
						var oColumnAPTRADELICDTLKEY = new SchemaColumn();
						oColumnAPTRADELICDTLKEY.Name = "APTRADELICDTLKEY";
						oColumnAPTRADELICDTLKEY.CommonID = "LicenseDetailKey";
						oColumnAPTRADELICDTLKEY.DataType = "I";
						oColumnAPTRADELICDTLKEY.ParentObject = oTable;
						oColumnAPTRADELICDTLKEY.Length = 0;
						oColumnAPTRADELICDTLKEY.UseSearchOrder = 0;
						oColumnAPTRADELICDTLKEY.ShowSearchOrder = 0;
						oColumnAPTRADELICDTLKEY.DefaultValue = "";
						oColumnAPTRADELICDTLKEY.HasCheckConstraint = false;
						oColumnAPTRADELICDTLKEY.Key = "PRIMARY";
						oColumnAPTRADELICDTLKEY.RefTable = "ZEQ_TRADELICDETAIL";
						oTable.PrimaryKeyColl.Add("APTRADELICDTLKEY");
						oTable.Columns.Add("APTRADELICDTLKEY", oColumnAPTRADELICDTLKEY);
						var oColumnAPTRADELICDTLTYPEKEY = new SchemaColumn();
						oColumnAPTRADELICDTLTYPEKEY.Name = "APTRADELICDTLTYPEKEY";
						oColumnAPTRADELICDTLTYPEKEY.CommonID = "LicenseDetailType";
						oColumnAPTRADELICDTLTYPEKEY.DataType = "I";
						oColumnAPTRADELICDTLTYPEKEY.ParentObject = oTable;
						oColumnAPTRADELICDTLTYPEKEY.Length = 0;
						oColumnAPTRADELICDTLTYPEKEY.UseSearchOrder = 0;
						oColumnAPTRADELICDTLTYPEKEY.ShowSearchOrder = 0;
						oColumnAPTRADELICDTLTYPEKEY.DefaultValue = "1";
						oColumnAPTRADELICDTLTYPEKEY.HasCheckConstraint = false;
						oColumnAPTRADELICDTLTYPEKEY.FKey = "SELTAVO.TradeLicense.TRADELICDETAILTYPE";
						oColumnAPTRADELICDTLTYPEKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseDetailType";
						oColumnAPTRADELICDTLTYPEKEY.FKeyColName = "APTRADELICDTLTYPEKEY";
						oTable.Columns.Add("APTRADELICDTLTYPEKEY", oColumnAPTRADELICDTLTYPEKEY);
						var oColumnAPTRADEKEY = new SchemaColumn();
						oColumnAPTRADEKEY.Name = "APTRADEKEY";
						oColumnAPTRADEKEY.CommonID = "TradeLicense";
						oColumnAPTRADEKEY.DataType = "I";
						oColumnAPTRADEKEY.ParentObject = oTable;
						oColumnAPTRADEKEY.Length = 0;
						oColumnAPTRADEKEY.UseSearchOrder = 0;
						oColumnAPTRADEKEY.ShowSearchOrder = 0;
						oColumnAPTRADEKEY.DefaultValue = "1";
						oColumnAPTRADEKEY.HasCheckConstraint = false;
						oColumnAPTRADEKEY.FKey = "SELTAVO.TradeLicense.TRADELICENSE";
						oColumnAPTRADEKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.TradeLicense";
						oColumnAPTRADEKEY.FKeyColName = "APTRADEKEY";
						oTable.Columns.Add("APTRADEKEY", oColumnAPTRADEKEY);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Given the name of a child collection from this component's point of view, return the
		/// name of the table that children would be in.
		/// </summary>
		/// <param name="sFKCommonID">The name of the child collection.</param>
		/// <returns>The Owner.TableName of the child collection table.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sReturnValue = null;

			return sReturnValue;
		}  // GetTableNameOfChildCollection()

		/// <summary>
		/// As we are overriding our parent class, the parent class will not know how to call our GetSchemaTable
		/// method.  To avoid this we provide this method which retrieves our schema and appends our parents' columns.
		/// </summary>
		/// <param name="oTable">The schema table for this class, along with the appended schema table of our parents.</param>
		/// <returns>The result of the operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			// First retrieve the schema just for this class minus ancestors.
			oResult = GetSchemaTable(out oTable);

			if (oResult.IsSuccess)
			{
				// Then, ask our ancestor classes to append their columns to the end of ours.
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}  // GetTheSchemaTable()

		#endregion  // Static Methods

		/// <summary>
		/// Sets a property by name.
		/// </summary>
		/// <param name="name">The name of the property to set.</param>
		/// <param name="value">The value to assign to the property.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result oReturnValue = Result.Success;

			switch(name.ToUpper())
			{
				// Property: ADDBY
				case "ADDBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _licenseDetailBaseData.ADDBY)
						{
							_licenseDetailBaseData.SetDirty("ADDBY");
							_licenseDetailBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _licenseDetailBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_licenseDetailBaseData.SetNull("ADDBY");
						}
						else
						{
							_licenseDetailBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}

					break;

				// Property: ADDDTTM
				case "ADDDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _licenseDetailBaseData.ADDDTTM)
						{
							_licenseDetailBaseData.SetDirty("ADDDTTM");
							_licenseDetailBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _licenseDetailBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_licenseDetailBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_licenseDetailBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
					}

					break;

				// Property: APTRADEKEY
				case "APTRADEKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _licenseDetailBaseData.APTRADEKEY)
						{
							_licenseDetailBaseData.SetDirty("APTRADEKEY");
							_licenseDetailBaseData.APTRADEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEKEY", _licenseDetailBaseData.APTRADEKEY);
						}
						if (IsEmptyValue(value))
						{
							_licenseDetailBaseData.SetNull("APTRADEKEY");
						}
						else
						{
							_licenseDetailBaseData.SetNotNull("APTRADEKEY");
						}
					}
					else
					{
						oReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}

					break;

				// Property: APTRADELICDTLKEY
				case "APTRADELICDTLKEY" :
					if (value is int)
					{
						if ((int)value != _licenseDetailBaseData.APTRADELICDTLKEY)
						{
							_licenseDetailBaseData.SetDirty("APTRADELICDTLKEY");
							IsValid = false;
							IsLoaded = false;
							_licenseDetailBaseData.APTRADELICDTLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADELICDTLKEY", _licenseDetailBaseData.APTRADELICDTLKEY);
						}
						if (IsEmptyValue(value))
						{
							_licenseDetailBaseData.SetNull("APTRADELICDTLKEY");
						}
						else
						{
							_licenseDetailBaseData.SetNotNull("APTRADELICDTLKEY");
						}
					}
					else
					{
						oReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}

					break;

				// Property: APTRADELICDTLTYPEKEY
				case "APTRADELICDTLTYPEKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _licenseDetailBaseData.APTRADELICDTLTYPEKEY)
						{
							_licenseDetailBaseData.SetDirty("APTRADELICDTLTYPEKEY");
							_licenseDetailBaseData.APTRADELICDTLTYPEKEY = (int)value;
							InternalOnPropertyChanged("APTRADELICDTLTYPEKEY", _licenseDetailBaseData.APTRADELICDTLTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_licenseDetailBaseData.SetNull("APTRADELICDTLTYPEKEY");
						}
						else
						{
							_licenseDetailBaseData.SetNotNull("APTRADELICDTLTYPEKEY");
						}
					}
					else
					{
						oReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}

					break;

				// Property: COMMENTS
				case "COMMENTS" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _licenseDetailBaseData.COMMENTS)
						{
							_licenseDetailBaseData.SetDirty("COMMENTS");
							_licenseDetailBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _licenseDetailBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_licenseDetailBaseData.SetNull("COMMENTS");
						}
						else
						{
							_licenseDetailBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						oReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}

					break;

				// Property: COMMENTS_SEARCH
				case "COMMENTS_SEARCH" :
					if (value is string)
					{
						if ((string)value != _licenseDetailBaseData.COMMENTS_SEARCH)
						{
							_licenseDetailBaseData.SetDirty("COMMENTS_SEARCH");
							_licenseDetailBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _licenseDetailBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_licenseDetailBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_licenseDetailBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						oReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}

					break;

				// Property: MODBY
				case "MODBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _licenseDetailBaseData.MODBY)
						{
							_licenseDetailBaseData.SetDirty("MODBY");
							_licenseDetailBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _licenseDetailBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_licenseDetailBaseData.SetNull("MODBY");
						}
						else
						{
							_licenseDetailBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}

					break;

				// Property: MODDTTM
				case "MODDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _licenseDetailBaseData.MODDTTM)
						{
							_licenseDetailBaseData.SetDirty("MODDTTM");
							_licenseDetailBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _licenseDetailBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_licenseDetailBaseData.SetNull("MODDTTM");
						}
						else
						{
							_licenseDetailBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
					}

					break;

				default:
					oReturnValue = base.SetDataValue(name, value);
					break;
			}
			return oReturnValue;
		}  // SetDataValue()
	}  // LicenseDetailBase
}  // Welririx.SELTAVO.TradeLicense
