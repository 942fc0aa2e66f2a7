using System;
using Welririx.Core.Attributes;
using Welririx.Core.BatchProcessing;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{
	#region PeriodicInspectionGenerationBase
	///<summary>
	///<p>This component represents a Periodic Inspection Generation record. </p>
	///</summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract partial class PeriodicInspectionGenerationBase : Welririx.Core.Business.Component, Welririx.SELTAVO.TradeLicense.IPeriodicInspectionGenerationBase
	{
		#region Constructors

		///<summary>
		///Used to create a new instance of the component.
		///</summary>
		public PeriodicInspectionGenerationBase()
		{
			m_sTableName = "TRADEPERDINSPGEN";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPERDGENKEY"));

			SetDefaultValues();
		}

		///<summary>
		///Used to create an instance of the component that is a copy of another instance of the component. Implemented in the base to support the Copy methods.
		///</summary>
		public PeriodicInspectionGenerationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADEPERDINSPGEN";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPERDGENKEY"));

			SetDefaultValues();
		}

		#endregion

		#region Properties


		///<summary>
		///<p>Complete date-time. </p>
		///<remarks>
		///<p>Length: 127 </p>
		///<p>Data type: Date/Time </p>
		///<p>Required: False </p>
		///<p>Default value: </p>
		///</remarks>
		///</summary>
		public virtual System.DateTime CompleteDateTime
		{
			get
			{
				if(CanAutoLoad("COMPDTTM"))
					LoadByKey();

				return m_PeriodicInspectionGenerationBaseData.COMPDTTM;
			}
			set
			{
				// Load the data if necessary.
				if(CanAutoLoad("COMPDTTM"))
					LoadByKey();

				bool bStateChanged = false;

				if(m_PeriodicInspectionGenerationBaseData.COMPDTTM != value)
				{
					m_PeriodicInspectionGenerationBaseData.SetDirty("COMPDTTM");
					bStateChanged = true;
				}

				if(IsEmptyValue(value))
				{
					m_PeriodicInspectionGenerationBaseData.SetNull("COMPDTTM");
					m_PeriodicInspectionGenerationBaseData.COMPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					m_PeriodicInspectionGenerationBaseData.SetNotNull("COMPDTTM");
					m_PeriodicInspectionGenerationBaseData.COMPDTTM = value;
				}

				if(bStateChanged == true)
				{
					InternalOnPropertyChanged("COMPDTTM", m_PeriodicInspectionGenerationBaseData.COMPDTTM);
				}
			}

		}
		
		///<summary>
		///<p>Reference to IPeriodicInspectionGenerationDetailCollection. Required: False </p>
		///</summary>
		public virtual IPeriodicInspectionGenerationDetailCollection GeneratedPeriodicDetails
		{
			get
			{
				IComponent oChildBase;
				Result result = GetChild("Welririx.SELTAVO.TradeLicense.PeriodicInspectionGenerationDetailCollection", "GeneratedPeriodicDetails", out oChildBase);
				if(result[0].Code == (int)ResultCode.Component_ObjectCreated)
				{
					((IPeriodicInspectionGenerationDetailCollectionBase)((IPeriodicInspectionGenerationDetailCollection)oChildBase)).PeriodicInspectionGeneration = m_PeriodicInspectionGenerationBaseData.APTRADEPERDGENKEY;
				}
				return (IPeriodicInspectionGenerationDetailCollection)oChildBase;
			}
		}

		///<summary>
		///<p>Number of Inspection.  Indicates the number of inspections required / desired.  Default: 1. </p>
		///<remarks>
		///<p>Length: 127 </p>
		///<p>Data type: Integer </p>
		///<p>Required: True </p>
		///<p>Default value: </p>
		///</remarks>
		///</summary>
		public virtual int NumberOfInspection
		{
			get
			{
				if(CanAutoLoad("NOINSP"))
					LoadByKey();

				return m_PeriodicInspectionGenerationBaseData.NOINSP;
			}
			set
			{
				// Load the data if necessary.
				if(CanAutoLoad("NOINSP"))
					LoadByKey();

				bool bStateChanged = false;

				if(m_PeriodicInspectionGenerationBaseData.NOINSP != value)
				{
					m_PeriodicInspectionGenerationBaseData.SetDirty("NOINSP");
					bStateChanged = true;
				}

				if(IsEmptyValue(value))
				{
					m_PeriodicInspectionGenerationBaseData.SetNull("NOINSP");
					m_PeriodicInspectionGenerationBaseData.NOINSP = NullDefault.IntDefault;
				}
				else
				{
					m_PeriodicInspectionGenerationBaseData.SetNotNull("NOINSP");
					m_PeriodicInspectionGenerationBaseData.NOINSP = value;
				}

				if(bStateChanged == true)
				{
					InternalOnPropertyChanged("NOINSP", m_PeriodicInspectionGenerationBaseData.NOINSP);
				}
			}

		}

		///<summary>
		///<p>Periodic Inspection Generation Key. This is the key that identifies the PeriodicInspectionGeneration </p>
		///<remarks>
		///<p>Length: 127 </p>
		///<p>Data type: Integer </p>
		///<p>Required: True </p>
		///<p>Default value: </p>
		///</remarks>
		///</summary>
		public virtual int PeriodicInspectionGenerationKey
		{
			get
			{
				return m_PeriodicInspectionGenerationBaseData.APTRADEPERDGENKEY;
			}
			set
			{
				// Check to if the value has changed.
				bool bStateChanged = false;
				bool bKeyChanged = false;

				//Indicate this key column of the table has changed or not.
				if(m_PeriodicInspectionGenerationBaseData.APTRADEPERDGENKEY != value)
				{
					m_PeriodicInspectionGenerationBaseData.SetDirty("APTRADEPERDGENKEY");
					bKeyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bStateChanged = true;
				}

				if(IsEmptyValue(value))
				{
					m_PeriodicInspectionGenerationBaseData.SetNull("APTRADEPERDGENKEY");
					m_PeriodicInspectionGenerationBaseData.APTRADEPERDGENKEY = NullDefault.IntDefault;
				}
				else
				{
					m_PeriodicInspectionGenerationBaseData.SetNotNull("APTRADEPERDGENKEY");
					m_PeriodicInspectionGenerationBaseData.APTRADEPERDGENKEY = value;
				}

				// Notify the parent that the key has changed.
				if(bStateChanged == true)
				{
					NotifyParent();
				}

				if(bKeyChanged == true)
				{
					InternalOnPropertyChanged("APTRADEPERDGENKEY", m_PeriodicInspectionGenerationBaseData.APTRADEPERDGENKEY);
				}
			}

		}

		///<summary>
		///<p>Start date-time. </p>
		///<remarks>
		///<p>Length: 127 </p>
		///<p>Data type: Date/Time </p>
		///<p>Required: True </p>
		///<p>Default value: </p>
		///</remarks>
		///</summary>
		public virtual System.DateTime StartDateTime
		{
			get
			{
				if(CanAutoLoad("STARTDTTM"))
					LoadByKey();

				return m_PeriodicInspectionGenerationBaseData.STARTDTTM;
			}
			set
			{
				// Load the data if necessary.
				if(CanAutoLoad("STARTDTTM"))
					LoadByKey();

				bool bStateChanged = false;

				if(m_PeriodicInspectionGenerationBaseData.STARTDTTM != value)
				{
					m_PeriodicInspectionGenerationBaseData.SetDirty("STARTDTTM");
					bStateChanged = true;
				}

				if(IsEmptyValue(value))
				{
					m_PeriodicInspectionGenerationBaseData.SetNull("STARTDTTM");
					m_PeriodicInspectionGenerationBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					m_PeriodicInspectionGenerationBaseData.SetNotNull("STARTDTTM");
					m_PeriodicInspectionGenerationBaseData.STARTDTTM = value;
				}

				if(bStateChanged == true)
				{
					InternalOnPropertyChanged("STARTDTTM", m_PeriodicInspectionGenerationBaseData.STARTDTTM);
				}
			}

		}
		
		///<summary>
		///<p>Reference to ITask. Required: True </p>
		///</summary>
		public virtual ITask Task
		{
			get
			{
				if(CanAutoLoad("TASKKEY"))
					LoadByKey();

				Result result = null;
				
				IComponent oChildBase = null;

				if(m_PeriodicInspectionGenerationBaseData.TASKKEY == NullDefault.IntDefault)
				{
					m_PeriodicInspectionGenerationBaseData.TASKKEY = 1;
					m_PeriodicInspectionGenerationBaseData.SetNotNull("TASKKEY");
				}
				result = GetChild("Welririx.Core.BatchProcessing.Task", "Task", ref oChildBase, true);
				if(result[0].Code == (int)ResultCode.Component_ObjectCreated)
				{
					((Welririx.Core.BatchProcessing.ITaskBase)((ITask)oChildBase)).TaskKey = m_PeriodicInspectionGenerationBaseData.TASKKEY;
				}else if(oChildBase != null)
				{
					m_PeriodicInspectionGenerationBaseData.TASKKEY = ((Welririx.Core.BatchProcessing.ITaskBase)((ITask)oChildBase)).TaskKey;
					InternalOnPropertyChanged("TASKKEY", m_PeriodicInspectionGenerationBaseData.TASKKEY);
				}
				return (ITask)oChildBase;
			}

			set
			{
				// Load the data if necessary.
				if(CanAutoLoad("TASKKEY"))
					LoadByKey();

				bool bStateChanged = false;

				if(( value == null && m_PeriodicInspectionGenerationBaseData.TASKKEY != NullDefault.IntDefault )
					 || ( value != null && m_PeriodicInspectionGenerationBaseData.TASKKEY != ((Welririx.Core.BatchProcessing.ITaskBase)value).TaskKey))
				{
					m_PeriodicInspectionGenerationBaseData.SetDirty("TASKKEY");
					bStateChanged = true;
				}

				if(value == null || ((Welririx.Core.BatchProcessing.ITaskBase)value).TaskKey == 0)
				{
					RemoveChild("Welririx.Core.BatchProcessing.Task", "Task");
					m_PeriodicInspectionGenerationBaseData.TASKKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.BatchProcessing.Task", "Task", (IComponent)value);
					m_PeriodicInspectionGenerationBaseData.TASKKEY = ((Welririx.Core.BatchProcessing.ITaskBase)value).TaskKey;
				}
				
				m_PeriodicInspectionGenerationBaseData.SetNotNull("TASKKEY");

				if(bStateChanged == true)
				{
					InternalOnPropertyChanged("TASKKEY", m_PeriodicInspectionGenerationBaseData.TASKKEY);
				}
			}
		}
		#endregion

		#region Overriden properties


		///<summary>
		///<p>This value is the System License.  If not overridden defaults to BPP. </p>
		///</summary>
		public override string SystemLicense
		{
			get 
			{ 
				return "SELTAVO Trade Licensing"; 
			}
		}


		///<summary>
		///<p>The underlying data store component data. </p>
		///</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return m_PeriodicInspectionGenerationBaseData;
			}
		}
		#endregion
		
		#region Private data members
		private PeriodicInspectionGenerationBaseData m_PeriodicInspectionGenerationBaseData = new PeriodicInspectionGenerationBaseData();
		#endregion
		
		#region Misc public methods


		///<summary>
		///Checks whether the required properties for this component have valid values.
		///</summary>
		///<returns>A Result object indicating success or failure.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result requiredResult = Result.Success;
			
			result = base.CheckAllRequired();

			return result;
		}

		///<summary>
		///Loads the schema table definition for this component. Used by the framework.
		///</summary>
		///<param name="oTable">An object that represents the SchemaTable for this component.</param>
		///<returns>A Result object indicating success or failure.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);

			if(result.IsSuccess == true)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}
		
		///<summary>
		///Returns the collection name for the given relation name. The class that has this feature should be the child end of the relationship.
		///</summary>
		///<param name="sFKCommonID">The CommonID of the relation (i.e. the name of the collection in the other component.)</param>
		///<returns>Returns the collection name for the given relation name.</returns>
		public static System.String GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo("GeneratedPeriodicDetails") == 0)
			{
				return "SELTAVO.TradeLicense.PeriodicInspectionGenerationDetail";
			}
			return null;
		}

		///<summary>
		///Checks the referential integrity and validity of all the components lower in the hierarchy such as parent, child, and associative instances. The method is not usually over-ridden, unless there is a reason to remove a component from this operation, that others, such as CheckAllRequired, should override.
		///</summary>
		///<returns>A Result object indicating success or failure.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			if(Task != null)
			{
				childResult = Task.CheckInDatabase();
				if(childResult.IsSuccess == false)
				{
					result = result.Add( new Result((int)ResultCode.Component_ErrorChild, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "Task")));
					result = result.Add(childResult);
				}
				else if(IsDirty("TASKKEY") == true && Task.IsEffective == false && ((IReadOnlyComponent)Task).IsLoaded == true)
				{
					result = result.Add( new Result((int)ResultCode.Component_ErrorNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Task")));
				}
				else
				{
					//After the FK check in database has passed, notify it's children of properties that need to have copies.
					Task = Task;
				}
			}

			return result;
		}
		
		///<summary> 
		///Gets a value indicating a value on this component. Used by the system framework.
		///</summary>
		///<param name="name">The name of the value to get (i.e. FirstName or SocialSecurityNumber).</param>
		///<returns>An object containing the value requests, or null if the value does not exit.</returns>
		///<remarks>This method does allow case insensitive property names. It also performs value type conversions (long to int) whenever possible.</remarks>
		public override object GetDataValue(string name)
		{
			object o = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					o = m_PeriodicInspectionGenerationBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					o = m_PeriodicInspectionGenerationBaseData.ADDDTTM;
					break;
				}
				case "APTRADEPERDGENKEY":
				{
					o = m_PeriodicInspectionGenerationBaseData.APTRADEPERDGENKEY;
					break;
				}
				case "COMPDTTM":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					o = m_PeriodicInspectionGenerationBaseData.COMPDTTM;
					break;
				}
				case "MODBY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					o = m_PeriodicInspectionGenerationBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					o = m_PeriodicInspectionGenerationBaseData.MODDTTM;
					break;
				}
				case "NOINSP":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					o = m_PeriodicInspectionGenerationBaseData.NOINSP;
					break;
				}
				case "STARTDTTM":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					o = m_PeriodicInspectionGenerationBaseData.STARTDTTM;
					break;
				}
				case "TASKKEY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					o = m_PeriodicInspectionGenerationBaseData.TASKKEY;
					break;
				}
				default:
				{
					o = base.GetDataValue(name);
					break;
				}
			}

			return o;
		}

		///<summary>
		///Sets the default values for all the properties. All properties with required values are set to their default value.
		///</summary>
		public override void SetDefaultValues()
		{
			m_PeriodicInspectionGenerationBaseData.ADDBY = NullDefault.StringDefault;
			m_PeriodicInspectionGenerationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			m_PeriodicInspectionGenerationBaseData.APTRADEPERDGENKEY = NullDefault.IntDefault;
			m_PeriodicInspectionGenerationBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			m_PeriodicInspectionGenerationBaseData.MODBY = NullDefault.StringDefault;
			m_PeriodicInspectionGenerationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			m_PeriodicInspectionGenerationBaseData.NOINSP = NullDefault.IntDefault;
			m_PeriodicInspectionGenerationBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			m_PeriodicInspectionGenerationBaseData.TASKKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		///<summary>
		///Set the value a single property. This overload assumes the property is in the current object scope. If not, the base method is called.
		///</summary>
		///<param name="name">The name of the value to set (i.e. FirstName or SocialSecurityNumber). This method does not allow case insensitive property names.</param>
		///<param name="value">An object containing the value to set.</param>
		///<returns>A Result object indicating success or failure. An error is returned when the name is unknown, same as the base method, or the value is not valid for the data type, different from the base method implementation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			string stringKey = name.ToUpper();

			switch (stringKey)
			{
				case "ADDBY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					if(value is string)
					{
						if((string)value != m_PeriodicInspectionGenerationBaseData.ADDBY)
						{
							m_PeriodicInspectionGenerationBaseData.SetDirty("ADDBY");
							m_PeriodicInspectionGenerationBaseData.ADDBY = (string)value;

							InternalOnPropertyChanged("ADDBY", m_PeriodicInspectionGenerationBaseData.ADDBY);
						}

						if(IsEmptyValue(value))
							m_PeriodicInspectionGenerationBaseData.SetNull("ADDBY");
						else
							m_PeriodicInspectionGenerationBaseData.SetNotNull("ADDBY");

					}
					else
						result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "ADDDTTM":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					if(value is DateTime)
					{
						if((DateTime)value != m_PeriodicInspectionGenerationBaseData.ADDDTTM)
						{
							m_PeriodicInspectionGenerationBaseData.SetDirty("ADDDTTM");
							m_PeriodicInspectionGenerationBaseData.ADDDTTM = (DateTime)value;

							InternalOnPropertyChanged("ADDDTTM", m_PeriodicInspectionGenerationBaseData.ADDDTTM);
						}

						if(IsEmptyValue(value))
							m_PeriodicInspectionGenerationBaseData.SetNull("ADDDTTM");
						else
							m_PeriodicInspectionGenerationBaseData.SetNotNull("ADDDTTM");

					}
					else
						result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "APTRADEPERDGENKEY":
				{
					if(value is int)
					{
						if((int)value != m_PeriodicInspectionGenerationBaseData.APTRADEPERDGENKEY)
						{
							m_PeriodicInspectionGenerationBaseData.SetDirty("APTRADEPERDGENKEY");
							IsValid = false;
							IsLoaded = false;
							m_PeriodicInspectionGenerationBaseData.APTRADEPERDGENKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEPERDGENKEY", m_PeriodicInspectionGenerationBaseData.APTRADEPERDGENKEY);
						}

						if(IsEmptyValue(value))
							m_PeriodicInspectionGenerationBaseData.SetNull("APTRADEPERDGENKEY");
						else
							m_PeriodicInspectionGenerationBaseData.SetNotNull("APTRADEPERDGENKEY");

					}
					else
						result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "COMPDTTM":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					if(value is DateTime)
					{
						if((DateTime)value != m_PeriodicInspectionGenerationBaseData.COMPDTTM)
						{
							m_PeriodicInspectionGenerationBaseData.SetDirty("COMPDTTM");
							m_PeriodicInspectionGenerationBaseData.COMPDTTM = (DateTime)value;

							InternalOnPropertyChanged("COMPDTTM", m_PeriodicInspectionGenerationBaseData.COMPDTTM);
						}

						if(IsEmptyValue(value))
							m_PeriodicInspectionGenerationBaseData.SetNull("COMPDTTM");
						else
							m_PeriodicInspectionGenerationBaseData.SetNotNull("COMPDTTM");

					}
					else
						result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "MODBY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					if(value is string)
					{
						if((string)value != m_PeriodicInspectionGenerationBaseData.MODBY)
						{
							m_PeriodicInspectionGenerationBaseData.SetDirty("MODBY");
							m_PeriodicInspectionGenerationBaseData.MODBY = (string)value;

							InternalOnPropertyChanged("MODBY", m_PeriodicInspectionGenerationBaseData.MODBY);
						}

						if(IsEmptyValue(value))
							m_PeriodicInspectionGenerationBaseData.SetNull("MODBY");
						else
							m_PeriodicInspectionGenerationBaseData.SetNotNull("MODBY");

					}
					else
						result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "MODDTTM":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					if(value is DateTime)
					{
						if((DateTime)value != m_PeriodicInspectionGenerationBaseData.MODDTTM)
						{
							m_PeriodicInspectionGenerationBaseData.SetDirty("MODDTTM");
							m_PeriodicInspectionGenerationBaseData.MODDTTM = (DateTime)value;

							InternalOnPropertyChanged("MODDTTM", m_PeriodicInspectionGenerationBaseData.MODDTTM);
						}

						if(IsEmptyValue(value))
							m_PeriodicInspectionGenerationBaseData.SetNull("MODDTTM");
						else
							m_PeriodicInspectionGenerationBaseData.SetNotNull("MODDTTM");

					}
					else
						result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "NOINSP":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					if(value is int)
					{
						if((int)value != m_PeriodicInspectionGenerationBaseData.NOINSP)
						{
							m_PeriodicInspectionGenerationBaseData.SetDirty("NOINSP");
							m_PeriodicInspectionGenerationBaseData.NOINSP = (int)value;

							InternalOnPropertyChanged("NOINSP", m_PeriodicInspectionGenerationBaseData.NOINSP);
						}

						if(IsEmptyValue(value))
							m_PeriodicInspectionGenerationBaseData.SetNull("NOINSP");
						else
							m_PeriodicInspectionGenerationBaseData.SetNotNull("NOINSP");

					}
					else
						result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "STARTDTTM":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					if(value is DateTime)
					{
						if((DateTime)value != m_PeriodicInspectionGenerationBaseData.STARTDTTM)
						{
							m_PeriodicInspectionGenerationBaseData.SetDirty("STARTDTTM");
							m_PeriodicInspectionGenerationBaseData.STARTDTTM = (DateTime)value;

							InternalOnPropertyChanged("STARTDTTM", m_PeriodicInspectionGenerationBaseData.STARTDTTM);
						}

						if(IsEmptyValue(value))
							m_PeriodicInspectionGenerationBaseData.SetNull("STARTDTTM");
						else
							m_PeriodicInspectionGenerationBaseData.SetNotNull("STARTDTTM");

					}
					else
						result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "TASKKEY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					if(value is int)
					{
						if((int)value != m_PeriodicInspectionGenerationBaseData.TASKKEY)
						{
							m_PeriodicInspectionGenerationBaseData.SetDirty("TASKKEY");
							m_PeriodicInspectionGenerationBaseData.TASKKEY = (int)value;

							InternalOnPropertyChanged("TASKKEY", m_PeriodicInspectionGenerationBaseData.TASKKEY);
						}

						if(IsEmptyValue(value))
							m_PeriodicInspectionGenerationBaseData.SetNull("TASKKEY");
						else
							m_PeriodicInspectionGenerationBaseData.SetNotNull("TASKKEY");

					}
					else
						result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}

			return result;
		}
		#endregion

		#region Private and internal nested classes

		///<summary>
		///Represents the typed data in a PeriodicInspectionGeneration.
		///</summary>
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PeriodicInspectionGenerationBaseData : ComponentData<PeriodicInspectionGenerationBaseData>
		{
			#region Constructors
			
			public PeriodicInspectionGenerationBaseData() : base(9)
			{
			}
			#endregion
			
			#region Data columns
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APTRADEPERDGENKEY;
			public DateTime COMPDTTM;
			public string MODBY;
			public DateTime MODDTTM;
			public int NOINSP;
			public DateTime STARTDTTM;
			public int TASKKEY;
			#endregion
			
			#region Mandatory methods
			public override int GetColumnIndex(string name)
			{
				int columnIndex = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						columnIndex = 0;
						break;
					}
					case "ADDDTTM":
					{
						columnIndex = 1;
						break;
					}
					case "APTRADEPERDGENKEY":
					{
						columnIndex = 2;
						break;
					}
					case "COMPDTTM":
					{
						columnIndex = 3;
						break;
					}
					case "MODBY":
					{
						columnIndex = 4;
						break;
					}
					case "MODDTTM":
					{
						columnIndex = 5;
						break;
					}
					case "NOINSP":
					{
						columnIndex = 6;
						break;
					}
					case "STARTDTTM":
					{
						columnIndex = 7;
						break;
					}
					case "TASKKEY":
					{
						columnIndex = 8;
						break;
					}
				}

				return columnIndex;
			}

			///<summary>
			///Copies one PeriodicInspectionGeneration to another.
			///</summary>
			///<param name="from">The PeriodicInspectionGeneration whose values are being copied.</param>
			///<param name="to">The PeriodicInspectionGeneration that is receiving the values copied from the other.</param>
			protected override void Copy(PeriodicInspectionGenerationBaseData from, PeriodicInspectionGenerationBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADEPERDGENKEY = from.APTRADEPERDGENKEY;
				to.COMPDTTM = from.COMPDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NOINSP = from.NOINSP;
				to.STARTDTTM = from.STARTDTTM;
				to.TASKKEY = from.TASKKEY;
			}
			#endregion
		}
		#endregion
	}
	#endregion
}
