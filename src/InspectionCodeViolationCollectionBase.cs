using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{

	/// <summary>
	///		A ComponentCollection that represents a set of InspectionCodeViolationBase in the DorverenIPS system.
	/// </summary>
	/// <remarks>
	///		This class encapsulates DorverenIPS Trade Licensing functionality by extending the ComponentCollection 
	///		class.  It can be used for adding, updating and viewing items in the underlying data source for 
	///		InspectionCodeViolationBase in DorverenIPS system.
	/// </remarks>
	/// <example>
	///		<para><b>Visual Basic Code:</b></para>
	///		<code>
	///		<para>Dim objInspectionCodeViolationCol As InspectionCodeViolationCollectionBase</para>
	///		<para>Set objInspectionCodeViolationCol = New InspectionCodeViolationCollectionBase</para>
	///		</code>
	/// </example>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionCodeViolationCollectionBase : ComponentCollection, IInspectionCodeViolationCollectionBase
	{
		#region Private Member Variables

		/// <summary>
		///		An object that holds the underlying data from an InspectionCodeViolationCollectionBase.
		/// </summary>
		private InspectionCodeViolationBase.InspectionCodeViolationBaseData _inspectionCodeViolationBaseData
				= new InspectionCodeViolationBase.InspectionCodeViolationBaseData();
		#endregion


		#region Constructors

		/// <summary>
		///		namespace constructor
		/// </summary>
		public InspectionCodeViolationCollectionBase()
		{
			//
			//	Initial values
			//
			m_sTableName	= "TRADEFAILED";
			KeyColumns.Add(new DBRef(m_sTableName, "TRADEFAILEDKEY"));
		    ParentLinkages.Add(new DBParentLinkage(
									  "APTRADEINSPKEY",
									  "APTRADEINSPKEY",
									  "TRADEINSP"));
			SetDefaultValues();
		}

		/// <summary>
		///		namespace constructor used when deserializing.
		/// </summary>
		public InspectionCodeViolationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			//
			//	Initial values
			//
			m_sTableName	= "TRADEFAILED";
			KeyColumns.Add(new DBRef(m_sTableName, "TRADEFAILEDKEY"));
			ParentLinkages.Add(new DBParentLinkage(
													  "APTRADEINSPKEY",
													  "APTRADEINSPKEY",
													  "TRADEINSP"));
			SetDefaultValues();
		}

		#endregion


		#region Public Overloads

		/// <summary>
		///		The moniker of the object we are holding.
		/// </summary>
		protected override string ChildMoniker => "Welririx.SELTAVO.TradeLicense.InspectionCodeViolation";

		#endregion


		#region IInspectionCodeViolation Members

		/// <summary>
		///		The underlying identification field for a violation code violations.
		/// </summary>
		public virtual string CodeViolation
		{
			get
			{
			    if (CanAutoLoad("FAILED"))
			    {
			        LoadByKey();
			    }

			    return _inspectionCodeViolationBaseData.FAILED;
			}

			set
			{
			    if (CanAutoLoad("FAILED"))
			    {
			        LoadByKey();
			    }

			    var bIsChanged = false;
			    if (_inspectionCodeViolationBaseData.FAILED != value)
			    {
			        _inspectionCodeViolationBaseData.SetDirty("FAILED");
			        bIsChanged = true;
			    }

			    if (Component.IsEmptyValue(value))
			    {
			        _inspectionCodeViolationBaseData.SetNull("FAILED");
			        _inspectionCodeViolationBaseData.FAILED = NullDefault.StringDefault;
			    }
			    else
			    {
			        _inspectionCodeViolationBaseData.SetNotNull("FAILED");
			        _inspectionCodeViolationBaseData.FAILED = value;
			    }

			    if (bIsChanged)
			    {
			        InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
			    }
			}
		}

		/// <summary>
		///		The underlying inspection ID for the code violations.
		/// </summary>
		public virtual int Inspection
		{
			get
			{
			    if (CanAutoLoad("APTRADEINSPKEY"))
			    {
			        LoadByKey();
			    }

			    return _inspectionCodeViolationBaseData.APTRADEINSPKEY;
			}

			set
			{
			    if (CanAutoLoad("APTRADEINSPKEY"))
			    {
			        LoadByKey();
			    }

			    var bIsChanged = false;
			    if (_inspectionCodeViolationBaseData.APTRADEINSPKEY != value)
			    {
			        _inspectionCodeViolationBaseData.SetDirty("APTRADEINSPKEY");
			        bIsChanged = true;
			    }

			    if (Component.IsEmptyValue(value))
			    {
			        _inspectionCodeViolationBaseData.SetNull("APTRADEINSPKEY");
			        _inspectionCodeViolationBaseData.APTRADEINSPKEY = NullDefault.IntDefault;
			    }
			    else
			    {
			        _inspectionCodeViolationBaseData.SetNotNull("APTRADEINSPKEY");
			        _inspectionCodeViolationBaseData.APTRADEINSPKEY = value;
			    }

			    if (bIsChanged)
			    {
			        InternalOnPropertyChanged("APTRADEINSPKEY", _inspectionCodeViolationBaseData.APTRADEINSPKEY);
			    }
			}
		}

		/// <summary>
		///		The underlying key for the inspection code violations.
		/// </summary>
		public virtual int InspectionCodeViolationKey
		{
			get
			{
			    return _inspectionCodeViolationBaseData.TRADEFAILEDKEY;
			}

			set
			{
			    var bFireParentNotify = false;
			    var bPropertyChanged = false;
			    if (_inspectionCodeViolationBaseData.TRADEFAILEDKEY != value)
			    {
			        _inspectionCodeViolationBaseData.SetDirty("TRADEFAILEDKEY");
			        bPropertyChanged = true;

			        IsValid = false;
			        IsLoaded = false;
			        bFireParentNotify = true;
			    }

			    if (Component.IsEmptyValue(value))
			    {
			        _inspectionCodeViolationBaseData.SetNull("TRADEFAILEDKEY");
			        _inspectionCodeViolationBaseData.TRADEFAILEDKEY = NullDefault.IntDefault;
			    }
			    else
			    {
			        _inspectionCodeViolationBaseData.SetNotNull("TRADEFAILEDKEY");
			        _inspectionCodeViolationBaseData.TRADEFAILEDKEY = value;
			    }

			    if (bFireParentNotify)
			    {
			        NotifyParent();
			    }

			    if (bPropertyChanged)
			    {
			        InternalOnPropertyChanged("TRADEFAILEDKEY", _inspectionCodeViolationBaseData.TRADEFAILEDKEY);
			    }
			}
		}

		/// <summary>
		///		The underlying violation status for the code violations.
		/// </summary>
		public virtual string ViolationStatus
		{
			get
			{
			    if (CanAutoLoad("STATUS"))
			    {
			        LoadByKey();
			    }

			    return (_inspectionCodeViolationBaseData.STATUS);
			}

			set
			{
			    if (CanAutoLoad("STATUS"))
			    {
			        LoadByKey();
			    }

			    var bIsChanged = false;
			    if (_inspectionCodeViolationBaseData.STATUS != value)
			    {
			        _inspectionCodeViolationBaseData.SetDirty("STATUS");
			        bIsChanged = true;
			    }

			    if (Component.IsEmptyValue(value))
			    {
			        _inspectionCodeViolationBaseData.SetNull("STATUS");
			        _inspectionCodeViolationBaseData.STATUS = NullDefault.StringDefault;
			    }
			    else
			    {
			        _inspectionCodeViolationBaseData.SetNotNull("STATUS");
			        _inspectionCodeViolationBaseData.STATUS = value;
			    }

			    if (bIsChanged)
			    {
			        InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
			    }
			}
		}

		#endregion


		#region Public Overrides

		/// <summary>
		/// This property returns the SystemLicense for this component.
		/// </summary>
		/// <value>The SystemLicense for this component.</value>
		public override string SystemLicense => "SELTAVO Trade Licensing";

		/// <summary>
		/// This property returns the underlying data store for this component.
		/// </summary>
		/// <value>The underlying IComponentData data store for this component.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.bphLevelPrivate)]
		public override IComponentData UnderlyingDataStore => _inspectionCodeViolationBaseData;

		/// <summary>
		///		Returns a piece of data that exists in a InspectionCodeViolationCollection.
		/// </summary>
		/// <param name="name">
		/// The name of the piece of data to return.
		/// </param>
		/// <returns>
		/// The value of the given piece of the component.
		/// </returns>
		public override object GetDataValue(string name)
		{
			//if it's one of the base values, return that
			switch (name.ToUpper())
			{
				case "FAILED":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    return _inspectionCodeViolationBaseData.FAILED;
				case "APTRADEINSPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _inspectionCodeViolationBaseData.APTRADEINSPKEY;
				case "TRADEFAILEDKEY":
					return _inspectionCodeViolationBaseData.TRADEFAILEDKEY;
				case "STATUS":
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
				    return _inspectionCodeViolationBaseData.STATUS;
				default:
					return base.GetDataValue(name);
			}
		}


		/// <summary>
		///		Returns the Schema Table for the InspectionCodeViolationBase class.
		/// </summary>
		/// <param name="oTable">
		/// The schema table being returned.
		/// </param>
		/// <returns>
		/// The result of the operation.
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return (InspectionCodeViolationBase.GetSchemaTable(out oTable));
		}

		/// <summary>
		///		Returns the Schema Table for the InspectionCodeViolationBase class.
		/// </summary>
		/// <param name="oTable">
		/// The schema table being returned.
		/// </param>
		/// <returns>
		/// The result of the operation.
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;

			//use the Static method
			return InspectionCodeViolationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		///		Sets a piece of data that exists on an InspectionCodeViolationCollection.
		/// </summary>
		/// <param name="name">
		/// The name of the piece of data to set.
		/// </param>
		/// <param name="value">
		/// The value being set to the data.
		/// </param>
		/// <returns>
		/// A result indicating the status of setting the data.
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			//if it's one of the base values, set that
			switch (name.ToUpper())
			{
				case "FAILED":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

				    if (value is string)
				    {
				        if (((string) value) != (_inspectionCodeViolationBaseData.FAILED))
				        {
				            _inspectionCodeViolationBaseData.SetDirty("FAILED");
				            _inspectionCodeViolationBaseData.FAILED = (string) value;
				            InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
				        }

				        if (Component.IsEmptyValue(value))
				        {
				            _inspectionCodeViolationBaseData.SetNull("FAILED");
				        }
				        else
				        {
				            _inspectionCodeViolationBaseData.SetNotNull("FAILED");
				        }
				    }
				    else
				    {
				        oResult = new Result(28011, ResultSeverity.bphSeverityHALT,
				                             LoadLocalString(
				                                 "Component_ErrorInvalidValue",
				                                 new[] {name, "System.String", Convert.ToString(value)}));
				    }
				    break;
			    case "APTRADEINSPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
				    if (value is int)
				    {
						if (((int) value) != (_inspectionCodeViolationBaseData.APTRADEINSPKEY))
						{
							_inspectionCodeViolationBaseData.SetDirty("APTRADEINSPKEY");
							_inspectionCodeViolationBaseData.APTRADEINSPKEY = (int) value;
						    InternalOnPropertyChanged("APTRADEINSPKEY", _inspectionCodeViolationBaseData.APTRADEINSPKEY);
						}

				        if (Component.IsEmptyValue(value))
				        {
							_inspectionCodeViolationBaseData.SetNull("APTRADEINSPKEY");
				        }
				        else
				        {
							_inspectionCodeViolationBaseData.SetNotNull("APTRADEINSPKEY");
				        }
				    }
				    else
				    {
				        oResult = new Result(28011, ResultSeverity.bphSeverityHALT,
				                             LoadLocalString(
				                                 "Component_ErrorInvalidValue",
				                                 new[] {name, "System.Int32", Convert.ToString(value)}));
				    }
				    break;
				case "TRADEFAILEDKEY":
				    if (value is int)
				    {
						if (((int) value) != (_inspectionCodeViolationBaseData.TRADEFAILEDKEY))
						{
							_inspectionCodeViolationBaseData.SetDirty("TRADEFAILEDKEY");

							IsValid = false;
							IsLoaded = false;
							_inspectionCodeViolationBaseData.TRADEFAILEDKEY = (int) value;
							NotifyParent();
						    InternalOnPropertyChanged("TRADEFAILEDKEY", _inspectionCodeViolationBaseData.TRADEFAILEDKEY);
						}

				        if (Component.IsEmptyValue(value))
				        {
							_inspectionCodeViolationBaseData.SetNull("TRADEFAILEDKEY");
				        }
				        else
				        {
							_inspectionCodeViolationBaseData.SetNotNull("TRADEFAILEDKEY");
				        }
				    }
				    else
				    {
				        oResult = new Result(28011, ResultSeverity.bphSeverityHALT,
				                             LoadLocalString(
				                                 "Component_ErrorInvalidValue",
				                                 new[] {name, "System.Int32", Convert.ToString(value)}));
				    }
				    break;
			    case "STATUS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

				    if (value is string)
				    {
				        if (((string) value) != (_inspectionCodeViolationBaseData.STATUS))
				        {
				            _inspectionCodeViolationBaseData.SetDirty("STATUS");
				            _inspectionCodeViolationBaseData.STATUS = (string) value;
				            InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
				        }

				        if (Component.IsEmptyValue(value))
				        {
				            _inspectionCodeViolationBaseData.SetNull("STATUS");
				        }
				        else
				        {
				            _inspectionCodeViolationBaseData.SetNotNull("STATUS");
				        }
				    }
				    else
				    {
				        oResult = new Result(28011, ResultSeverity.bphSeverityHALT,
				                             LoadLocalString(
				                                 "Component_ErrorInvalidValue",
				                                 new[] {name, "System.String", Convert.ToString(value)}));
				    }
				    break;
			    default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			//return the result
			return oResult;
		}

		/// <summary>
		/// This method sets the attributes to their default values.
		/// </summary>
		/// <remarks>
		/// This method sets the attributes to their default values. The default values are the values defined in the NullDefault object. 
		/// </remarks>
        public override void SetDefaultValues()
        {
            _inspectionCodeViolationBaseData.ADDBY = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _inspectionCodeViolationBaseData.APTRADEINSPKEY = NullDefault.IntDefault;
            _inspectionCodeViolationBaseData.CMPLDTTM = NullDefault.DateTimeDefault;
            _inspectionCodeViolationBaseData.COMMENTS = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.FAILED = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.LOC = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.MODBY = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _inspectionCodeViolationBaseData.STATUS = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.TRADEFAILEDKEY = NullDefault.IntDefault;
            _inspectionCodeViolationBaseData.VIOLDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

		#endregion
	}
}
