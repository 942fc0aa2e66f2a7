using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

using Welririx.Collections;
using Welririx.Core;
using Welririx.Core.ClassBuilder;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using DB = Welririx.Core.Data.DB;
using Welririx.Core.Logger;
using Welririx.Core.Security;
using Welririx.Core.Threading;
using Welririx.Core.Xml;
using Welririx.Core.Static_Data;
using StaticData = Welririx.Core.Static_Data;

namespace Welririx.SELTAVO.TradeLicense
{
	//This class represents a collection of business component ConditionApproval.
	///<summary>
	///	<para>This is the base collection class that is used to define the implementation
	///	of the business component collection named ConditionApproval. It is a
	///	collection of child components in the system. This class will be used very often by the rest of the system.</para>
	///</summary>
	//#Region "Class:ConditionApprovalCollectionBase Definition"
	[System.CodeDom.Compiler.GeneratedCode("Example Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ConditionApprovalCollectionBase : ComponentCodeCollection, IConditionApprovalCollectionBase
	{
	//#EndRegion

	#region local declarations

		ConditionApprovalBase.ConditionApprovalBaseData _conditionApprovalBaseData = new ConditionApprovalBase.ConditionApprovalBaseData();
	#endregion

	#region constructors

		/// <summary>
		/// This constructor assigns the child's table name of the child component and assigns the
		/// column names to the DBRef object that will reference the data within the child component.
		/// These objects will be used to query the underlying system.
		/// </summary>
		///#Region "Constructor:ConditionApprovalCollectionBase()"

		public ConditionApprovalCollectionBase()
		{
			m_sTableName = "TRADECONDAPPROVAL";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		//#EndRegion

	#endregion

	#region Serialization

		/// <summary>
		/// This is the class' deserialization constructor transparent handling serialization.
		/// </summary>
		/// <param name="info">The SerializationInfo that contains the required data to serialize the object.</param>
		/// <param name="context">The StreamingContext object for this serialization.</param>
		/// #Region "Serialization:ConditionApprovalCollectionBase(SerializationInfo,StreamingContext)"
		
		public ConditionApprovalCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADECONDAPPROVAL";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		//#EndRegion
	#endregion

	#region public properties

		protected override string ChildMoniker
		{
			get { return "Welririx.SELTAVO.TradeLicense.ConditionApproval"; }
		}

		/// <summary>
		/// This property defines the implementation of the Code property on the business component
		/// named ConditionApproval. The getter extracts the value 
		/// contained within the underlying component's data store.
		/// The setter sets this value within the underlying component's data store and
		/// updates the state of the business component.
		/// @generated
		/// </summary>
		///#Region "Property:Code{get;set;}"

		public virtual String Code
		{
			get
			{
				return _conditionApprovalBaseData.CODE;
			}
			set
			{
				Boolean bNotifyParent = false;
				Boolean bNotifyProperty = false;

				if (_conditionApprovalBaseData.CODE != value)
				{
					(_conditionApprovalBaseData).SetDirty("CODE");
					bNotifyProperty = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}

				if (IsEmptyValue(value) == true)
				{
					(_conditionApprovalBaseData).SetNull("CODE");
					_conditionApprovalBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					(_conditionApprovalBaseData).SetNotNull("CODE");
					_conditionApprovalBaseData.CODE = value;
				}

				if (true == bNotifyParent)
				{
					NotifyParent();
				}

				if (true == bNotifyProperty)
				{
					InternalOnPropertyChanged(@"CODE", _conditionApprovalBaseData.CODE);
				}
			}
		}
		//#EndRegion

	#endregion

		#region overloadable property overrides

		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}
		#endregion
		#region IComponent Members

		/// <summary>
		/// This property retrieves the underlying component's IComponentData to be used by the component set this is contained in.
		/// @generated
		/// </summary>
		///#Region "Property:UnderlyingDataStore{get;}"
    	[ClientVisibility(ClientVisibility.VisibilityLevel.Application)]
        public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _conditionApprovalBaseData;
			}
		}
		//#EndRegion
		/// <summary>
		/// This function gets data from the component's data store based on the given name.
		/// @generated
		/// </summary>
		///<param name="name">The name of the data item to retrieve.</param>
		///#Region "Function:GetDataValue(string)"
		public override object GetDataValue(string name)
		{
			object oReturn = null;
			string sPropName = name.ToUpper();
            switch (sPropName)
            {
                case "CODE":
                    oReturn = _conditionApprovalBaseData.CODE;
                    break;
                default:
                    oReturn = base.GetDataValue(name);
					break;
			}
		    return oReturn;

		}

		//#EndRegion

		/// <summary>
		/// This method is responsible for retrieving the schema table for this component.
		/// Attributes for columns and tables are obtained in this code.
		/// @generated
		/// </summary>
		/// <param name="oTable">Return param of schema with attributes</param>
		///<returns>Returns a Core.Result with success/failure and detail information</returns>
		///#Region "Function:GetSchemaTable(out SchemaTable)"
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters")]
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ConditionApprovalBase.GetSchemaTable(out oTable);
		}

		//#EndRegion

		///<returns>Returns a Core.Result with success/failure and detail information</returns>
		///#Region "Function:GetTheSchemaTable(Persistence.SchemaTable)"
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ConditionApprovalBase.GetSchemaTable(out oTable);
		}
		//#EndRegion



		/// <summary>
		/// This function sets data in the given component's data store.
		/// @generated
		/// </summary>
		///<param name="name">The data item name. This is NOT case-sensitive.</param>
		///<param name="value">The data item's value. </param>
		///<returns>Returns a Core.Result with success/failure and detail information</returns>
		///#Region "Function:SetDataValue(string,object)"
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			string sPropName = name.ToUpper();
			switch (sPropName)
			{
				case "CODE":
					if (value is string)
					{
						if (((string)value) != _conditionApprovalBaseData.CODE)
						{
							_conditionApprovalBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_conditionApprovalBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _conditionApprovalBaseData.CODE);
						}
						if (IsEmptyValue(value) == true)
						{
							(_conditionApprovalBaseData).SetNull("CODE");

						}
						else
						{
							(_conditionApprovalBaseData).SetNotNull("CODE");
						}
					}
					else
					{
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			} 
			return oResult;
		}
		//#EndRegion

    
        /// <summary>
        /// This function sets the attribute's default value.
		/// @generated
		/// </summary>
        ///#Region "Function:SetDefaultValues()"
        public override void SetDefaultValues()
		{
			_conditionApprovalBaseData.ADDBY = NullDefault.StringDefault;
			_conditionApprovalBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_conditionApprovalBaseData.CODE = NullDefault.StringDefault;
			_conditionApprovalBaseData.DESCRIPT = NullDefault.StringDefault;
			_conditionApprovalBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_conditionApprovalBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_conditionApprovalBaseData.MODBY = NullDefault.StringDefault;
			_conditionApprovalBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
		}
		//#EndRegion

    #endregion

	}
}
