#region Using Directives

using System;
using System.Resources;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Diagnostics;
using Welririx.Security.Identity;
using Welririx.Resources;

#endregion

namespace Welririx.SELTAVO.TradeLicense
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class TradeLicenseReviewAssignmentBase : Component, ITradeLicenseReviewAssignmentBase
	{
		#region Static Sync

		private static Object m_SchemaTableSync = new Object();

		#endregion

		#region Static Variables

		protected static SchemaTable m_SchemaTable;

		#endregion

		private TradeLicenseReviewAssignmentBaseData _tradeLicenseReviewAssignmentBaseData = 
			new TradeLicenseReviewAssignmentBaseData();


		#region Constructors
		// Default constructor
		public TradeLicenseReviewAssignmentBase() : base()
		{
			m_sTableName = "TRADERVWASSIGNMENT";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "TRADETYPEKEY"));
	
			// Set default values
			SetDefaultValues();
		}

		// Deserialization constructor
		public TradeLicenseReviewAssignmentBase(SerializationInfo info, StreamingContext context):base(info, context)
		{
			m_sTableName = "TRADERVWASSIGNMENT";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "TRADETYPEKEY"));
	
			// Set default values
			SetDefaultValues();
			
		}
		#endregion Constructors

		#region Public Properties

		public virtual string AssignmentArea
		{
			get
			{
				if (CanAutoLoad("ASSGNAREA")) LoadByKey();		
				return _tradeLicenseReviewAssignmentBaseData.ASSGNAREA;
			}
			set
			{
				if (CanAutoLoad("ASSGNAREA")) LoadByKey();
				bool bNotify = false;	
				if (_tradeLicenseReviewAssignmentBaseData.ASSGNAREA != value)
				{
					_tradeLicenseReviewAssignmentBaseData.SetDirty("ASSGNAREA");
					bNotify = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						this.AssignmentKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_tradeLicenseReviewAssignmentBaseData.SetNull("ASSGNAREA");
					_tradeLicenseReviewAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
				}
				else
				{	
					_tradeLicenseReviewAssignmentBaseData.SetNotNull("ASSGNAREA");
					_tradeLicenseReviewAssignmentBaseData.ASSGNAREA = value;
				}
				if (bNotify) InternalOnPropertyChanged("ASSGNAREA", _tradeLicenseReviewAssignmentBaseData.ASSGNAREA);
			}
		}
		public virtual ITradeLicenseReviewAssignmentGroup AssignmentGroup
		{
			get
			{
				if (CanAutoLoad("ASSGNGROUP")) LoadByKey();	
				Result rrgdAssignmentGroup = null;
				IComponent oTmpObject = null;
				if (_tradeLicenseReviewAssignmentBaseData.ASSGNGROUP == NullDefault.IntDefault)
				{
					_tradeLicenseReviewAssignmentBaseData.ASSGNGROUP = 1;
					_tradeLicenseReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
				}
				rrgdAssignmentGroup = GetChild("Welririx.SELTAVO.TradeLicense.TradeLicenseReviewAssignmentGroup", "AssignmentGroup", ref oTmpObject);
				if (rrgdAssignmentGroup[0].Code == (long)CoreErrors.COMPONENT_NULLRECORD ||
				    rrgdAssignmentGroup[0].Code == (long)CoreErrors.COMPONENT_SECURITY_RO)
				{
					((ITradeLicenseReviewAssignmentGroupBase)oTmpObject).AssignmentGroupKey = _tradeLicenseReviewAssignmentBaseData.ASSGNGROUP;
				}
				else if (oTmpObject != null)
				{
					_tradeLicenseReviewAssignmentBaseData.ASSGNGROUP = ((ITradeLicenseReviewAssignmentGroupBase)oTmpObject).AssignmentGroupKey;
					InternalOnPropertyChanged("ASSGNGROUP", _tradeLicenseReviewAssignmentBaseData.ASSGNGROUP);
				}
				return (ITradeLicenseReviewAssignmentGroup) oTmpObject;
			}
			set
			{
				if (CanAutoLoad("ASSGNGROUP")) LoadByKey();	
				bool bNotify = false;
				if ((value == null && _tradeLicenseReviewAssignmentBaseData.ASSGNGROUP != NullDefault.IntDefault)
					|| (value != null && _tradeLicenseReviewAssignmentBaseData.ASSGNGROUP != ((ITradeLicenseReviewAssignmentGroupBase)value).AssignmentGroupKey))
				{
					_tradeLicenseReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
					bNotify = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						this.AssignmentKey = NullDefault.IntDefault;
					}
				}

				if (value == null || ((ITradeLicenseReviewAssignmentGroupBase)value).AssignmentGroupKey == 0)
				{
					base.RemoveChild("Welririx.SELTAVO.TradeLicense.TradeLicenseReviewAssignmentGroup", "AssignmentGroup");
					_tradeLicenseReviewAssignmentBaseData.ASSGNGROUP = 1;
				}
				else
				{
					base.SetChild("Welririx.SELTAVO.TradeLicense.TradeLicenseReviewAssignmentGroup", "AssignmentGroup",(IComponent) value);
					_tradeLicenseReviewAssignmentBaseData.ASSGNGROUP = ((ITradeLicenseReviewAssignmentGroupBase)value).AssignmentGroupKey;
				}
				_tradeLicenseReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
				
				if (bNotify) InternalOnPropertyChanged("ASSGNGROUP", _tradeLicenseReviewAssignmentBaseData.ASSGNGROUP);
			}
		}
		public virtual int AssignmentKey
		{
			get
			{
				return _tradeLicenseReviewAssignmentBaseData.ASSGNKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bNotify = false;
				if (_tradeLicenseReviewAssignmentBaseData.ASSGNKEY != value) 
				{
					_tradeLicenseReviewAssignmentBaseData.SetDirty("ASSGNKEY");
					bNotify = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_tradeLicenseReviewAssignmentBaseData.SetNull("ASSGNKEY");
					_tradeLicenseReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
				}
				else
				{	
					_tradeLicenseReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
					_tradeLicenseReviewAssignmentBaseData.ASSGNKEY = value;
				}
				if (bNotifyParent) this.NotifyParent();
				if (bNotify) InternalOnPropertyChanged("ASSGNKEY", _tradeLicenseReviewAssignmentBaseData.ASSGNKEY);
			}
		}
		public virtual IEmployee Reviewer
		{
			get
			{
				if (CanAutoLoad("REVIEWER")) LoadByKey();	
				Result rrgdReviewer = null;
				IComponent oTmpObject = null;
				if (_tradeLicenseReviewAssignmentBaseData.REVIEWER == NullDefault.StringDefault)
				{
					_tradeLicenseReviewAssignmentBaseData.REVIEWER = " ";
					_tradeLicenseReviewAssignmentBaseData.SetNotNull("REVIEWER");
				}
				rrgdReviewer = GetChild("Welririx.Resources.Employee", "Reviewer", ref oTmpObject);
				if (rrgdReviewer[0].Code == (long)CoreErrors.COMPONENT_NULLRECORD ||
				    rrgdReviewer[0].Code == (long)CoreErrors.COMPONENT_SECURITY_RO)
				{
					((IEmployeeBase)oTmpObject).EmployeeID = _tradeLicenseReviewAssignmentBaseData.REVIEWER;
				}
				else if (oTmpObject != null)
				{
					_tradeLicenseReviewAssignmentBaseData.REVIEWER = ((IEmployeeBase)oTmpObject).EmployeeID;
					InternalOnPropertyChanged("REVIEWER", _tradeLicenseReviewAssignmentBaseData.REVIEWER);
				}
				return (IEmployee) oTmpObject;
			}
			set
			{
				if (CanAutoLoad("REVIEWER")) LoadByKey();	
				bool bNotify = false;
				if ((value == null && _tradeLicenseReviewAssignmentBaseData.REVIEWER != NullDefault.StringDefault)
					|| (value != null && _tradeLicenseReviewAssignmentBaseData.REVIEWER != ((IEmployeeBase)value).EmployeeID))
				{
					_tradeLicenseReviewAssignmentBaseData.SetDirty("REVIEWER");
					bNotify = true;
				}

				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					base.RemoveChild("Welririx.Resources.Employee", "Reviewer");
					_tradeLicenseReviewAssignmentBaseData.REVIEWER = " ";
				}
				else
				{
					base.SetChild("Welririx.Resources.Employee", "Reviewer",(IComponent) value);
					_tradeLicenseReviewAssignmentBaseData.REVIEWER = ((IEmployeeBase)value).EmployeeID;
				}
				_tradeLicenseReviewAssignmentBaseData.SetNotNull("REVIEWER");
				
				if (bNotify) InternalOnPropertyChanged("REVIEWER", _tradeLicenseReviewAssignmentBaseData.REVIEWER);
			}
		}
		public virtual IReviewType ReviewType
		{
			get
			{
				if (CanAutoLoad("REVIEWTYPEKEY")) LoadByKey();	
				Result rrgdReviewType = null;
				IComponent oTmpObject = null;
				if (_tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY == NullDefault.IntDefault)
				{
					_tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY = 1;
					_tradeLicenseReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
				}
				rrgdReviewType = GetChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType", ref oTmpObject);
				if (rrgdReviewType[0].Code == (long)CoreErrors.COMPONENT_NULLRECORD ||
				    rrgdReviewType[0].Code == (long)CoreErrors.COMPONENT_SECURITY_RO)
				{
					((IReviewTypeBase)oTmpObject).ReviewTypeKey = _tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY;
				}
				else if (oTmpObject != null)
				{
					_tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY = ((IReviewTypeBase)oTmpObject).ReviewTypeKey;
					InternalOnPropertyChanged("REVIEWTYPEKEY", _tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY);
				}
				return (IReviewType) oTmpObject;
			}
			set
			{
				if (CanAutoLoad("REVIEWTYPEKEY")) LoadByKey();	
				bool bNotify = false;
				if ((value == null && _tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY != NullDefault.IntDefault)
					|| (value != null && _tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY != ((IReviewTypeBase)value).ReviewTypeKey))
				{
					_tradeLicenseReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
					bNotify = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						this.AssignmentKey = NullDefault.IntDefault;
					}
				}

				if (value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0)
				{
					base.RemoveChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType");
					_tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType",(IComponent) value);
					_tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
				}
				_tradeLicenseReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
				
				if (bNotify) InternalOnPropertyChanged("REVIEWTYPEKEY", _tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY);
			}
		}
		public virtual ILicenseType TradeLicenseType
		{
			get
			{
				if (CanAutoLoad("TRADETYPEKEY")) LoadByKey();	
				Result rrgdTradeLicenseType = null;
				IComponent oTmpObject = null;
				if (_tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY == NullDefault.IntDefault)
				{
					_tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY = 1;
					_tradeLicenseReviewAssignmentBaseData.SetNotNull("TRADETYPEKEY");
				}
				rrgdTradeLicenseType = GetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "TradeLicenseType", ref oTmpObject);
				if (rrgdTradeLicenseType[0].Code == (long)CoreErrors.COMPONENT_NULLRECORD ||
				    rrgdTradeLicenseType[0].Code == (long)CoreErrors.COMPONENT_SECURITY_RO)
				{
					((ILicenseTypeBase)oTmpObject).LicenseTypeKey = _tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY;
				}
				else if (oTmpObject != null)
				{
					_tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY = ((ILicenseTypeBase)oTmpObject).LicenseTypeKey;
					InternalOnPropertyChanged("TRADETYPEKEY", _tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY);
				}
				return (ILicenseType) oTmpObject;
			}
			set
			{
				if (CanAutoLoad("TRADETYPEKEY")) LoadByKey();	
				bool bNotify = false;
				if ((value == null && _tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY != NullDefault.IntDefault)
					|| (value != null && _tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY != ((ILicenseTypeBase)value).LicenseTypeKey))
				{
					_tradeLicenseReviewAssignmentBaseData.SetDirty("TRADETYPEKEY");
					bNotify = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						this.AssignmentKey = NullDefault.IntDefault;
					}
				}

				if (value == null || ((ILicenseTypeBase)value).LicenseTypeKey == 0)
				{
					base.RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseType", "TradeLicenseType");
					_tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "TradeLicenseType",(IComponent) value);
					_tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY = ((ILicenseTypeBase)value).LicenseTypeKey;
				}
				_tradeLicenseReviewAssignmentBaseData.SetNotNull("TRADETYPEKEY");
				
				if (bNotify) InternalOnPropertyChanged("TRADETYPEKEY", _tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY);
			}
		}
		#endregion Public Properties

		#region Public Overriden Properties
		public override string SystemLicense 
		{ 
			get 
			{ 
				return "SELTAVO Trade Licensing";
			}  
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Default)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _tradeLicenseReviewAssignmentBaseData;
			}
		}
		#endregion Public Overriden Properties

		#region Public Methods

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result subResult = Result.Success;

			result = base.CheckAllRequired();

			if (IsNull("ASSGNAREA"))
			{
				result = result.Add(new Result((long)CoreErrors.COMPONENT_REQUIRED, ResultSeverity.Error,LoadLocalString("Component_ErrorRequired", "AssignmentArea", "TradeLicenseReviewAssignment")));
			}

			if (this.AssignmentGroup != null)
			{
				subResult = this.AssignmentGroup.CheckRequiredIDs();
			}
			if (this.AssignmentGroup.IsNullRec 
				|| IsNull("ASSGNGROUP")
				|| !subResult.IsSuccess
				)
			{
				result = result.Add(subResult);
				result = result.Add(new Result((long)CoreErrors.COMPONENT_REQUIRED, ResultSeverity.Error,LoadLocalString("Component_ErrorRequired", "AssignmentGroup", "TradeLicenseReviewAssignment")));
			}

			if (IsNull("ASSGNKEY") && ComponentStatus!=ComponentProcessStatus.NEW)
			{
				result = result.Add(new Result((long)CoreErrors.COMPONENT_REQUIRED, ResultSeverity.Error,LoadLocalString("Component_ErrorRequired", "AssignmentKey", "TradeLicenseReviewAssignment")));
			}

			if (this.Reviewer != null)
			{
				subResult = this.Reviewer.CheckRequiredIDs();
			}
			if (this.Reviewer.IsNullRec 
				|| IsNull("REVIEWER")
				|| !subResult.IsSuccess
				)
			{
				result = result.Add(subResult);
				result = result.Add(new Result((long)CoreErrors.COMPONENT_REQUIRED, ResultSeverity.Error,LoadLocalString("Component_ErrorRequired", "Reviewer", "TradeLicenseReviewAssignment")));
			}

			if (this.ReviewType != null)
			{
				subResult = this.ReviewType.CheckRequiredIDs();
			}
			if (this.ReviewType.IsNullRec 
				|| IsNull("REVIEWTYPEKEY")
				|| !subResult.IsSuccess
				)
			{
				result = result.Add(subResult);
				result = result.Add(new Result((long)CoreErrors.COMPONENT_REQUIRED, ResultSeverity.Error,LoadLocalString("Component_ErrorRequired", "ReviewType", "TradeLicenseReviewAssignment")));
			}

			if (this.TradeLicenseType != null)
			{
				subResult = this.TradeLicenseType.CheckRequiredIDs();
			}
			if (this.TradeLicenseType.IsNullRec 
				|| IsNull("TRADETYPEKEY")
				|| !subResult.IsSuccess
				)
			{
				result = result.Add(subResult);
				result = result.Add(new Result((long)CoreErrors.COMPONENT_REQUIRED, ResultSeverity.Error,LoadLocalString("Component_ErrorRequired", "TradeLicenseType", "TradeLicenseReviewAssignment")));
			}

			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result subResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (this.AssignmentGroup != null)
			{
				subResult = this.AssignmentGroup.CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result((long)CoreErrors.COMPONENT_ERROR_INDB_ELSE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssignmentGroup" )));
					result = result.Add(subResult);
				}
				else if(this.IsDirty("ASSGNGROUP") && !this.AssignmentGroup.IsEffective && ((IReadOnlyComponent)this.AssignmentGroup).IsLoaded)
				{
					result = result.Add(new Result((long)CoreErrors.COMPONENT_ERROR_ISEFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssignmentGroup" )));
				}
				else
				{
					this.AssignmentGroup = this.AssignmentGroup;
				}
			}
			if (this.Reviewer != null)
			{
				subResult = this.Reviewer.CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result((long)CoreErrors.COMPONENT_ERROR_INDB_ELSE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Reviewer" )));
					result = result.Add(subResult);
				}
				else if(this.IsDirty("REVIEWER") && !this.Reviewer.IsEffective && ((IReadOnlyComponent)this.Reviewer).IsLoaded)
				{
					result = result.Add(new Result((long)CoreErrors.COMPONENT_ERROR_ISEFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Reviewer" )));
				}
				else
				{
					this.Reviewer = this.Reviewer;
				}
			}
			if (this.ReviewType != null)
			{
				subResult = this.ReviewType.CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result((long)CoreErrors.COMPONENT_ERROR_INDB_ELSE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReviewType" )));
					result = result.Add(subResult);
				}
				else if(this.IsDirty("REVIEWTYPEKEY") && !this.ReviewType.IsEffective && ((IReadOnlyComponent)this.ReviewType).IsLoaded)
				{
					result = result.Add(new Result((long)CoreErrors.COMPONENT_ERROR_ISEFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ReviewType" )));
				}
				else
				{
					this.ReviewType = this.ReviewType;
				}
			}
			if (this.TradeLicenseType != null)
			{
				subResult = this.TradeLicenseType.CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result((long)CoreErrors.COMPONENT_ERROR_INDB_ELSE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "TradeLicenseType" )));
					result = result.Add(subResult);
				}
				else if(this.IsDirty("TRADETYPEKEY") && !this.TradeLicenseType.IsEffective && ((IReadOnlyComponent)this.TradeLicenseType).IsLoaded)
				{
					result = result.Add(new Result((long)CoreErrors.COMPONENT_ERROR_ISEFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "TradeLicenseType" )));
				}
				else
				{
					this.TradeLicenseType = this.TradeLicenseType;
				}
			}

			return result;
		}

		public override object GetDataValue(string name)
		{
			object objValue = null;

			string strUpper = name.ToUpper();
			switch (strUpper)
			{
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					objValue = _tradeLicenseReviewAssignmentBaseData.ADDBY;
					break;
				case "ADDDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					objValue = _tradeLicenseReviewAssignmentBaseData.ADDDTTM;
					break;
				case "ASSGNAREA": 
					if (CanAutoLoad(name)) LoadByKey();
					objValue = _tradeLicenseReviewAssignmentBaseData.ASSGNAREA;
					break;
				case "ASSGNGROUP": 
					if (CanAutoLoad(name)) LoadByKey();
					objValue = _tradeLicenseReviewAssignmentBaseData.ASSGNGROUP;
					break;
				case "ASSGNKEY": 
					objValue = _tradeLicenseReviewAssignmentBaseData.ASSGNKEY;
					break;
				case "MODBY": 
					if (CanAutoLoad(name)) LoadByKey();
					objValue = _tradeLicenseReviewAssignmentBaseData.MODBY;
					break;
				case "MODDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					objValue = _tradeLicenseReviewAssignmentBaseData.MODDTTM;
					break;
				case "REVIEWER": 
					if (CanAutoLoad(name)) LoadByKey();
					objValue = _tradeLicenseReviewAssignmentBaseData.REVIEWER;
					break;
				case "REVIEWTYPEKEY": 
					if (CanAutoLoad(name)) LoadByKey();
					objValue = _tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY;
					break;
				case "TRADETYPEKEY": 
					if (CanAutoLoad(name)) LoadByKey();
					objValue = _tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY;
					break;
				default:
					objValue = base.GetDataValue(name);
					break;
			}

			return (objValue);
		}
		#endregion Public Methods

		#region Public Static Methods
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class TradeLicenseReviewAssignmentBaseData : ComponentData<TradeLicenseReviewAssignmentBaseData>
		{
			public string ADDBY; 
			public DateTime ADDDTTM; 
			public string ASSGNAREA; 
			public int ASSGNGROUP; 
			public int ASSGNKEY; 
			public string MODBY; 
			public DateTime MODDTTM; 
			public string REVIEWER; 
			public int REVIEWTYPEKEY; 
			public int TRADETYPEKEY; 

			public TradeLicenseReviewAssignmentBaseData() : base(10)
			{
			}
			public override int GetColumnIndex(string name)
			{
				int colindex = -1;
    
				switch(name.ToUpper())
				{
					case "ADDBY": 
						colindex = 0;
						break;
					case "ADDDTTM": 
						colindex = 1;
						break;
					case "ASSGNAREA": 
						colindex = 2;
						break;
					case "ASSGNGROUP": 
						colindex = 3;
						break;
					case "ASSGNKEY": 
						colindex = 4;
						break;
					case "MODBY": 
						colindex = 5;
						break;
					case "MODDTTM": 
						colindex = 6;
						break;
					case "REVIEWER": 
						colindex = 7;
						break;
					case "REVIEWTYPEKEY": 
						colindex = 8;
						break;
					case "TRADETYPEKEY": 
						colindex = 9;
						break;
				}

				return(colindex);
			}

			protected override void Copy(TradeLicenseReviewAssignmentBaseData from, TradeLicenseReviewAssignmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSGNAREA = from.ASSGNAREA;
				to.ASSGNGROUP = from.ASSGNGROUP;
				to.ASSGNKEY = from.ASSGNKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.REVIEWER = from.REVIEWER;
				to.REVIEWTYPEKEY = from.REVIEWTYPEKEY;
				to.TRADETYPEKEY = from.TRADETYPEKEY;
			}
		}

		public static Result GetFKRelationships (ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			// get relationships
			if (!oFKRelationships.ContainsKey("FK_TRADERVWASSIGNMENT_ASSGNGRO1"))
			{
				CRelation fkTRADERVWASSIGNMENTASSGNGRO = new CRelation();

				fkTRADERVWASSIGNMENTASSGNGRO.Name = "FK_TRADERVWASSIGNMENT_ASSGNGRO";
				fkTRADERVWASSIGNMENTASSGNGRO.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADERVWASSIGNMENT";
				fkTRADERVWASSIGNMENTASSGNGRO.FromKey = "ASSGNGROUP";
				fkTRADERVWASSIGNMENTASSGNGRO.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADERVWASSGNGRP";
				fkTRADERVWASSIGNMENTASSGNGRO.ToKey = "ASSGNGRPKEY";
				fkTRADERVWASSIGNMENTASSGNGRO.CommonID = "TradeLicenseAssignmentAssgnGroup";
				oFKRelationships.Add("FK_TRADERVWASSIGNMENT_ASSGNGRO1", fkTRADERVWASSIGNMENTASSGNGRO);
			}
			if (!oFKRelationships.ContainsKey("FK_TRADERVWASSIGNMENT_REVIEWER1"))
			{
				CRelation fkTRADERVWASSIGNMENTREVIEWER = new CRelation();

				fkTRADERVWASSIGNMENTREVIEWER.Name = "FK_TRADERVWASSIGNMENT_REVIEWER";
				fkTRADERVWASSIGNMENTREVIEWER.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADERVWASSIGNMENT";
				fkTRADERVWASSIGNMENTREVIEWER.FromKey = "REVIEWER";
				fkTRADERVWASSIGNMENTREVIEWER.ToProdFamAndTable = "Resources.EMPLOYEE";
				fkTRADERVWASSIGNMENTREVIEWER.ToKey = "EMPID";
				fkTRADERVWASSIGNMENTREVIEWER.CommonID = "TradeLicenseAssignmentReviewer";
				oFKRelationships.Add("FK_TRADERVWASSIGNMENT_REVIEWER1", fkTRADERVWASSIGNMENTREVIEWER);
			}
			if (!oFKRelationships.ContainsKey("FK_TRADERVWASSIGNMENT_RVWTYPEK1"))
			{
				CRelation fkTRADERVWASSIGNMENTRVWTYPEK = new CRelation();

				fkTRADERVWASSIGNMENTRVWTYPEK.Name = "FK_TRADERVWASSIGNMENT_RVWTYPEK";
				fkTRADERVWASSIGNMENTRVWTYPEK.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADERVWASSIGNMENT";
				fkTRADERVWASSIGNMENTRVWTYPEK.FromKey = "REVIEWTYPEKEY";
				fkTRADERVWASSIGNMENTRVWTYPEK.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWTYPE";
				fkTRADERVWASSIGNMENTRVWTYPEK.ToKey = "APTRADEREVIEWTYPEKEY";
				fkTRADERVWASSIGNMENTRVWTYPEK.CommonID = "TradeLicenseAssignmentInspType";
				oFKRelationships.Add("FK_TRADERVWASSIGNMENT_RVWTYPEK1", fkTRADERVWASSIGNMENTRVWTYPEK);
			}
			if (!oFKRelationships.ContainsKey("FK_TRADERVWASSIGNMENT_TRADETYP1"))
			{
				CRelation fkTRADERVWASSIGNMENTTRADETYP = new CRelation();

				fkTRADERVWASSIGNMENTTRADETYP.Name = "FK_TRADERVWASSIGNMENT_TRADETYP";
				fkTRADERVWASSIGNMENTTRADETYP.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADERVWASSIGNMENT";
				fkTRADERVWASSIGNMENTTRADETYP.FromKey = "TRADETYPEKEY";
				fkTRADERVWASSIGNMENTTRADETYP.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPE";
				fkTRADERVWASSIGNMENTTRADETYP.ToKey = "APTRADEDEFNKEY";
				fkTRADERVWASSIGNMENTTRADETYP.CommonID = "TradeLicenseAssignmentCaseType";
				oFKRelationships.Add("FK_TRADERVWASSIGNMENT_TRADETYP1", fkTRADERVWASSIGNMENTTRADETYP);
			}

			return result;
		}

	

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null) // first check (avoids unnecessary lock)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null) // second check
					{
						// new table
						oTable = new SchemaTable();
						oTable.Name = "TRADERVWASSIGNMENT";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "TradeLicenseReviewAssignment";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.TradeLicenseReviewAssignment";
						oTable.TableType = TableType.Table;
	
						// add the columns
						SchemaColumn scADDBY;
						SchemaColumn scADDDTTM;
						SchemaColumn scASSGNAREA;
						SchemaColumn scASSGNGROUP;
						SchemaColumn scASSGNKEY;
						SchemaColumn scMODBY;
						SchemaColumn scMODDTTM;
						SchemaColumn scREVIEWER;
						SchemaColumn scREVIEWTYPEKEY;
						SchemaColumn scTRADETYPEKEY;
	
						// ADDBY
						scADDBY = new SchemaColumn();
						scADDBY.Name = "ADDBY";
						scADDBY.CommonID = "AddedBy";
						scADDBY.DataType = "V";
						scADDBY.ParentObject = oTable;
						scADDBY.Length = 30;
						scADDBY.UseSearchOrder = 0;
						scADDBY.ShowSearchOrder = 0;
						scADDBY.DefaultValue = "";
						scADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", scADDBY);
						// ADDDTTM
						scADDDTTM = new SchemaColumn();
						scADDDTTM.Name = "ADDDTTM";
						scADDDTTM.CommonID = "AddedDateTime";
						scADDDTTM.DataType = "T";
						scADDDTTM.ParentObject = oTable;
						scADDDTTM.Length = 0;
						scADDDTTM.UseSearchOrder = 0;
						scADDDTTM.ShowSearchOrder = 0;
						scADDDTTM.DefaultValue = "GETDATE()";
						scADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", scADDDTTM);
						// ASSGNAREA
						scASSGNAREA = new SchemaColumn();
						scASSGNAREA.Name = "ASSGNAREA";
						scASSGNAREA.CommonID = "AssignmentArea";
						scASSGNAREA.DataType = "V";
						scASSGNAREA.ParentObject = oTable;
						scASSGNAREA.Length = 30;
						scASSGNAREA.UseSearchOrder = 0;
						scASSGNAREA.ShowSearchOrder = 0;
						scASSGNAREA.DefaultValue = "";
						scASSGNAREA.HasCheckConstraint = false;
						scASSGNAREA.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("AssignmentArea");
						oTable.Columns.Add("ASSGNAREA", scASSGNAREA);
						// ASSGNGROUP
						scASSGNGROUP = new SchemaColumn();
						scASSGNGROUP.Name = "ASSGNGROUP";
						scASSGNGROUP.CommonID = "AssignmentGroup";
						scASSGNGROUP.DataType = "I";
						scASSGNGROUP.ParentObject = oTable;
						scASSGNGROUP.Length = 0;
						scASSGNGROUP.UseSearchOrder = 0;
						scASSGNGROUP.ShowSearchOrder = 0;
						scASSGNGROUP.DefaultValue = "1";
						scASSGNGROUP.HasCheckConstraint = false;
						scASSGNGROUP.FKey = "SELTAVO.TradeLicense.TRADERVWASSGNGRP";
						scASSGNGROUP.FKeyAsCommonID = "SELTAVO.TradeLicense.TradeLicenseReviewAssignmentGroup";
						scASSGNGROUP.FKeyColName = "ASSGNGRPKEY";
						scASSGNGROUP.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("AssignmentGroup");
						oTable.Columns.Add("ASSGNGROUP", scASSGNGROUP);
						// ASSGNKEY
						scASSGNKEY = new SchemaColumn();
						scASSGNKEY.Name = "ASSGNKEY";
						scASSGNKEY.CommonID = "AssignmentKey";
						scASSGNKEY.DataType = "I";
						scASSGNKEY.ParentObject = oTable;
						scASSGNKEY.Length = 0;
						scASSGNKEY.UseSearchOrder = 0;
						scASSGNKEY.ShowSearchOrder = 0;
						scASSGNKEY.DefaultValue = "";
						scASSGNKEY.HasCheckConstraint = false;
						scASSGNKEY.Key = "PRIMARY";
						scASSGNKEY.RefTable = "ZEQ_TRADERVWASSIGNMENT";
						oTable.PrimaryKeyColl.Add("ASSGNKEY");
						oTable.Columns.Add("ASSGNKEY", scASSGNKEY);
						// MODBY
						scMODBY = new SchemaColumn();
						scMODBY.Name = "MODBY";
						scMODBY.CommonID = "LastModifiedBy";
						scMODBY.DataType = "V";
						scMODBY.ParentObject = oTable;
						scMODBY.Length = 30;
						scMODBY.UseSearchOrder = 0;
						scMODBY.ShowSearchOrder = 0;
						scMODBY.DefaultValue = "";
						scMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", scMODBY);
						// MODDTTM
						scMODDTTM = new SchemaColumn();
						scMODDTTM.Name = "MODDTTM";
						scMODDTTM.CommonID = "LastModifiedDateTime";
						scMODDTTM.DataType = "T";
						scMODDTTM.ParentObject = oTable;
						scMODDTTM.Length = 0;
						scMODDTTM.UseSearchOrder = 0;
						scMODDTTM.ShowSearchOrder = 0;
						scMODDTTM.DefaultValue = "";
						scMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", scMODDTTM);
						// REVIEWER
						scREVIEWER = new SchemaColumn();
						scREVIEWER.Name = "REVIEWER";
						scREVIEWER.CommonID = "Reviewer";
						scREVIEWER.DataType = "V";
						scREVIEWER.ParentObject = oTable;
						scREVIEWER.Length = 12;
						scREVIEWER.UseSearchOrder = 0;
						scREVIEWER.ShowSearchOrder = 0;
						scREVIEWER.DefaultValue = " ";
						scREVIEWER.HasCheckConstraint = false;
						scREVIEWER.FKey = "Resources.EMPLOYEE";
						scREVIEWER.FKeyAsCommonID = "Resources.Employee";
						scREVIEWER.FKeyColName = "EMPID";
						oTable.Columns.Add("REVIEWER", scREVIEWER);
						// REVIEWTYPEKEY
						scREVIEWTYPEKEY = new SchemaColumn();
						scREVIEWTYPEKEY.Name = "REVIEWTYPEKEY";
						scREVIEWTYPEKEY.CommonID = "ReviewType";
						scREVIEWTYPEKEY.DataType = "I";
						scREVIEWTYPEKEY.ParentObject = oTable;
						scREVIEWTYPEKEY.Length = 0;
						scREVIEWTYPEKEY.UseSearchOrder = 0;
						scREVIEWTYPEKEY.ShowSearchOrder = 0;
						scREVIEWTYPEKEY.DefaultValue = "1";
						scREVIEWTYPEKEY.HasCheckConstraint = false;
						scREVIEWTYPEKEY.FKey = "SELTAVO.TradeLicense.TRADEREVIEWTYPE";
						scREVIEWTYPEKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.ReviewType";
						scREVIEWTYPEKEY.FKeyColName = "APTRADEREVIEWTYPEKEY";
						scREVIEWTYPEKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ReviewType");
						oTable.Columns.Add("REVIEWTYPEKEY", scREVIEWTYPEKEY);
						// TRADETYPEKEY
						scTRADETYPEKEY = new SchemaColumn();
						scTRADETYPEKEY.Name = "TRADETYPEKEY";
						scTRADETYPEKEY.CommonID = "TradeLicenseType";
						scTRADETYPEKEY.DataType = "I";
						scTRADETYPEKEY.ParentObject = oTable;
						scTRADETYPEKEY.Length = 0;
						scTRADETYPEKEY.UseSearchOrder = 0;
						scTRADETYPEKEY.ShowSearchOrder = 0;
						scTRADETYPEKEY.DefaultValue = "1";
						scTRADETYPEKEY.HasCheckConstraint = false;
						scTRADETYPEKEY.FKey = "SELTAVO.TradeLicense.TRADELICTYPE";
						scTRADETYPEKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseType";
						scTRADETYPEKEY.FKeyColName = "APTRADEDEFNKEY";
						scTRADETYPEKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("TradeLicenseType");
						oTable.Columns.Add("TRADETYPEKEY", scTRADETYPEKEY);
	
						// done
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return (result);
		}
	
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return ((string) null);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
 
			return result;
		}
		#endregion Public Static Methods

		#region Public Overriden Methods
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			string strUpper = name.ToUpper();
			switch (strUpper)
			{
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _tradeLicenseReviewAssignmentBaseData.ADDBY)
						{
							_tradeLicenseReviewAssignmentBaseData.SetDirty("ADDBY");
							_tradeLicenseReviewAssignmentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _tradeLicenseReviewAssignmentBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseReviewAssignmentBaseData.SetNull("ADDBY");
						}
						else
						{
							_tradeLicenseReviewAssignmentBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result((long) CoreErrors.COMPONENT_ERROR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						
					}
					break;
				case "ADDDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _tradeLicenseReviewAssignmentBaseData.ADDDTTM)
						{
							_tradeLicenseReviewAssignmentBaseData.SetDirty("ADDDTTM");
							_tradeLicenseReviewAssignmentBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _tradeLicenseReviewAssignmentBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseReviewAssignmentBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_tradeLicenseReviewAssignmentBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result((long) CoreErrors.COMPONENT_ERROR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						
					}
					break;
				case "ASSGNAREA": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _tradeLicenseReviewAssignmentBaseData.ASSGNAREA)
						{
							_tradeLicenseReviewAssignmentBaseData.SetDirty("ASSGNAREA");
							IsValid = false;
							_tradeLicenseReviewAssignmentBaseData.ASSGNAREA = (string)value;
							InternalOnPropertyChanged("ASSGNAREA", _tradeLicenseReviewAssignmentBaseData.ASSGNAREA);
							if (IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseReviewAssignmentBaseData.SetNull("ASSGNAREA");
						}
						else
						{
							_tradeLicenseReviewAssignmentBaseData.SetNotNull("ASSGNAREA");
						}
					}
					else
					{
						result = new Result((long) CoreErrors.COMPONENT_ERROR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						
					}
					break;
				case "ASSGNGROUP": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _tradeLicenseReviewAssignmentBaseData.ASSGNGROUP)
						{
							_tradeLicenseReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
							IsValid = false;
							_tradeLicenseReviewAssignmentBaseData.ASSGNGROUP = (int)value;
							InternalOnPropertyChanged("ASSGNGROUP", _tradeLicenseReviewAssignmentBaseData.ASSGNGROUP);
							if (IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseReviewAssignmentBaseData.SetNull("ASSGNGROUP");
						}
						else
						{
							_tradeLicenseReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
						}
					}
					else
					{
						result = new Result((long) CoreErrors.COMPONENT_ERROR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						
					}
					break;
				case "ASSGNKEY": 
					if (value is int)
					{
						if ((int)value != _tradeLicenseReviewAssignmentBaseData.ASSGNKEY)
						{
							_tradeLicenseReviewAssignmentBaseData.SetDirty("ASSGNKEY");
							IsValid = false;
							IsLoaded = false;
							_tradeLicenseReviewAssignmentBaseData.ASSGNKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSGNKEY", _tradeLicenseReviewAssignmentBaseData.ASSGNKEY);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseReviewAssignmentBaseData.SetNull("ASSGNKEY");
						}
						else
						{
							_tradeLicenseReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
						}
					}
					else
					{
						result = new Result((long) CoreErrors.COMPONENT_ERROR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						
					}
					break;
				case "MODBY": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _tradeLicenseReviewAssignmentBaseData.MODBY)
						{
							_tradeLicenseReviewAssignmentBaseData.SetDirty("MODBY");
							_tradeLicenseReviewAssignmentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _tradeLicenseReviewAssignmentBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseReviewAssignmentBaseData.SetNull("MODBY");
						}
						else
						{
							_tradeLicenseReviewAssignmentBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result((long) CoreErrors.COMPONENT_ERROR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						
					}
					break;
				case "MODDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _tradeLicenseReviewAssignmentBaseData.MODDTTM)
						{
							_tradeLicenseReviewAssignmentBaseData.SetDirty("MODDTTM");
							_tradeLicenseReviewAssignmentBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _tradeLicenseReviewAssignmentBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseReviewAssignmentBaseData.SetNull("MODDTTM");
						}
						else
						{
							_tradeLicenseReviewAssignmentBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result((long) CoreErrors.COMPONENT_ERROR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						
					}
					break;
				case "REVIEWER": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _tradeLicenseReviewAssignmentBaseData.REVIEWER)
						{
							_tradeLicenseReviewAssignmentBaseData.SetDirty("REVIEWER");
							_tradeLicenseReviewAssignmentBaseData.REVIEWER = (string)value;
							InternalOnPropertyChanged("REVIEWER", _tradeLicenseReviewAssignmentBaseData.REVIEWER);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseReviewAssignmentBaseData.SetNull("REVIEWER");
						}
						else
						{
							_tradeLicenseReviewAssignmentBaseData.SetNotNull("REVIEWER");
						}
					}
					else
					{
						result = new Result((long) CoreErrors.COMPONENT_ERROR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						
					}
					break;
				case "REVIEWTYPEKEY": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY)
						{
							_tradeLicenseReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
							IsValid = false;
							_tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY = (int)value;
							InternalOnPropertyChanged("REVIEWTYPEKEY", _tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY);
							if (IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseReviewAssignmentBaseData.SetNull("REVIEWTYPEKEY");
						}
						else
						{
							_tradeLicenseReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
						}
					}
					else
					{
						result = new Result((long) CoreErrors.COMPONENT_ERROR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						
					}
					break;
				case "TRADETYPEKEY": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY)
						{
							_tradeLicenseReviewAssignmentBaseData.SetDirty("TRADETYPEKEY");
							IsValid = false;
							_tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY = (int)value;
							InternalOnPropertyChanged("TRADETYPEKEY", _tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY);
							if (IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseReviewAssignmentBaseData.SetNull("TRADETYPEKEY");
						}
						else
						{
							_tradeLicenseReviewAssignmentBaseData.SetNotNull("TRADETYPEKEY");
						}
					}
					else
					{
						result = new Result((long) CoreErrors.COMPONENT_ERROR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return (result);
		}

		public override void SetDefaultValues()
		{
			_tradeLicenseReviewAssignmentBaseData.ADDBY = NullDefault.StringDefault;
			_tradeLicenseReviewAssignmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_tradeLicenseReviewAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
			_tradeLicenseReviewAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
			_tradeLicenseReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
			_tradeLicenseReviewAssignmentBaseData.MODBY = NullDefault.StringDefault;
			_tradeLicenseReviewAssignmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_tradeLicenseReviewAssignmentBaseData.REVIEWER = NullDefault.StringDefault;
			_tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY = NullDefault.IntDefault;
			_tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion Public Overriden Methods

	}
}
