using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Query;
using Welririx.Core.Data;
using System.CodeDom.Compiler;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Business component to represent an existing row of the <see cref="Welririx.SELTAVO.TradeLicense.Log"/> table.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LogBase : Welririx.Core.Business.Component, ILogBase
	{
		protected static SchemaTable m_SchemaTable;

		// member vars
		LogBaseData _logBaseData = new LogBaseData();

		public LogBase()
		{
			m_sTableName = "TRADELOG";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADELOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEINSPKEY", "APTRADEINSPKEY", "TRADEINSP"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWKEY", "APTRADEREVIEWKEY", "TRADEREVIEW"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));
			SetDefaultValues();
		}

		public LogBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADELOG";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADELOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEINSPKEY", "APTRADEINSPKEY", "TRADEINSP"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWKEY", "APTRADEREVIEWKEY", "TRADEREVIEW"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// CheckAllRequired
		/// </summary>
		/// <returns></returns>
		protected override Core.Result CheckAllRequired()
		{
			Result localResult = Result.Success;
			Result childResult = Result.Success;
			localResult = base.CheckAllRequired();

			// column checks
			if (IsNull("APTRADELOGKEY") && ComponentStatus != ComponentProcessStatus.Delete)
				localResult = localResult.Add(new Result(3903003, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "LogKey", "Log")));

			// relationship checks
			if (TradeLicense != null)
			{
				// A FK Component, so use CheckRequiredIDs
				childResult = ((IComponent)TradeLicense).CheckRequiredIDs();
			}
			if (TradeLicense.IsNullRec || IsNull("APTRADEKEY") || !childResult.IsSuccess)
			{
				localResult = localResult.Add(childResult);
				localResult = localResult.Add(new Result(3903001, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "TradeLicense", "Log")));
			}
			return (localResult);
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		
		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// CheckChildrenInDatabase
		/// </summary>
		/// <returns></returns>
		protected override Core.Result CheckChildrenInDatabase()
		{
			Result localResult = Result.Success;
			Result childResult = Result.Success;
			localResult = base.CheckChildrenInDatabase();
			if (Inspection != null) {
				childResult = ((IComponent)Inspection).CheckInDatabase();
				if (!childResult.IsSuccess) {
					localResult = localResult.Add(new Result(3903000, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "Inspection")));
					localResult = localResult.Add(childResult);
				} else if (IsDirty("APTRADEINSPKEY") && !Inspection.IsEffective && ((IReadOnlyComponent)Inspection).IsLoaded) {
					localResult = localResult.Add(new Result(2029, ResultSeverity.ValidationError,
						LoadLocalString("Component_ErrorNotEffective", "Inspection")));
				} else {
					Inspection = Inspection; // auto-repairing the audit info on Add or Change
				}
			}
			if (LogType != null) {
				childResult = ((IComponent)LogType).CheckInDatabase();
				if (!childResult.IsSuccess) {
					localResult = localResult.Add(new Result(3903005, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "LogType")));
					localResult = localResult.Add(childResult);
				} else if (IsDirty("LOGTYPE") && !LogType.IsEffective && ((IReadOnlyComponent)LogType).IsLoaded) {
					localResult = localResult.Add(new Result(2029, ResultSeverity.ValidationError,
						LoadLocalString("Component_ErrorNotEffective", "LogType")));
				} else {
					LogType = LogType; // auto-repairing the audit info on Add or Change
				}
			}
			if (Review != null) {
				childResult = ((IComponent)Review).CheckInDatabase();
				if (!childResult.IsSuccess) {
					localResult = localResult.Add(new Result(3903004, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "Review")));
					localResult = localResult.Add(childResult);
				} else if (IsDirty("APTRADEREVIEWKEY") && !Review.IsEffective && ((IReadOnlyComponent)Review).IsLoaded) {
					localResult = localResult.Add(new Result(2029, ResultSeverity.ValidationError,
						LoadLocalString("Component_ErrorNotEffective", "Review")));
				} else {
					Review = Review; // auto-repairing the audit info on Add or Change
				}
			}
			if (StartedBy != null) {
				childResult = ((IComponent)StartedBy).CheckInDatabase();
				if (!childResult.IsSuccess) {
					localResult = localResult.Add(new Result(3903006, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "StartedBy")));
					localResult = localResult.Add(childResult);
				} else if (IsDirty("STARTBY") && !StartedBy.IsEffective && ((IReadOnlyComponent)StartedBy).IsLoaded) {
					localResult = localResult.Add(new Result(2029, ResultSeverity.ValidationError,
						LoadLocalString("Component_ErrorNotEffective", "StartedBy")));
				} else {
					StartedBy = StartedBy; // auto-repairing the audit info on Add or Change
				}
			}
			if (StoppedBy != null) {
				childResult = ((IComponent)StoppedBy).CheckInDatabase();
				if (!childResult.IsSuccess) {
					localResult = localResult.Add(new Result(3903007, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "StoppedBy")));
					localResult = localResult.Add(childResult);
				} else if (IsDirty("STOPBY") && !StoppedBy.IsEffective && ((IReadOnlyComponent)StoppedBy).IsLoaded) {
					localResult = localResult.Add(new Result(2029, ResultSeverity.ValidationError,
						LoadLocalString("Component_ErrorNotEffective", "StoppedBy")));
				} else {
					StoppedBy = StoppedBy; // auto-repairing the audit info on Add or Change
				}
			}
			if (TradeLicense != null) {
				childResult = ((IComponent)TradeLicense).CheckInDatabase();
				if (!childResult.IsSuccess) {
					localResult = localResult.Add(new Result(3903002, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "TradeLicense")));
					localResult = localResult.Add(childResult);
				} else if (IsDirty("APTRADEKEY") && !TradeLicense.IsEffective && ((IReadOnlyComponent)TradeLicense).IsLoaded) {
					localResult = localResult.Add(new Result(2029, ResultSeverity.ValidationError,
						LoadLocalString("Component_ErrorNotEffective", "TradeLicense")));
				} else {
					TradeLicense = TradeLicense; // auto-repairing the audit info on Add or Change
				}
			}


			return (localResult);
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// Comments
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				return (_logBaseData.COMMENTS);
			}
			set
			{
				if(CanAutoLoad("COMMENTS"))
					LoadByKey();
				bool dirty = false;
				
				if (_logBaseData.COMMENTS != value)
				{
					_logBaseData.SetDirty("COMMENTS");
					dirty = true;
				}

				if (IsEmptyValue(value))
				{
					_logBaseData.SetNull("COMMENTS");
					_logBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_logBaseData.SetNotNull("COMMENTS");
					_logBaseData.COMMENTS = value;
				}

				if (dirty)
					InternalOnPropertyChanged("COMMENTS", _logBaseData.COMMENTS);
			}
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// Inspection
		/// </summary>
		public virtual IInspection Inspection
		{
			get
			{
				if (CanAutoLoad("APTRADEINSPKEY"))
					LoadByKey();
				Result localResult = null;
				IComponent localComponent = null;
				if (_logBaseData.APTRADEINSPKEY == NullDefault.IntDefault) {
					_logBaseData.APTRADEINSPKEY = 1;
					_logBaseData.SetNotNull("APTRADEINSPKEY");
				}
				localResult = GetChild("Welririx.SELTAVO.TradeLicense.Inspection", "Inspection", ref localComponent, true);
				//if GetChild throws back an error saying that this child cannot be located,
				//then it was explicitly set to null in the past, and so return null gladly and make the
				// assignment. If not, its a real error.
				if (localResult[0].Code == 30)
				{
					((IInspectionBase)localComponent).InspectionKey = _logBaseData.APTRADEINSPKEY;
				}
				else if (localComponent != null)
				{
					_logBaseData.APTRADEINSPKEY = ((IInspectionBase)localComponent).InspectionKey;
					InternalOnPropertyChanged("APTRADEINSPKEY", _logBaseData.APTRADEINSPKEY);
				}
				return ((IInspection)localComponent);
			}
			set
			{
				if(CanAutoLoad("APTRADEINSPKEY"))
					LoadByKey();
				bool dirty = false;
				if (value == null && _logBaseData.APTRADEINSPKEY != NullDefault.IntDefault ||
					value != null && _logBaseData.APTRADEINSPKEY != ((IInspectionBase)value).InspectionKey)
				{
					_logBaseData.SetDirty("APTRADEINSPKEY");
					dirty = true;
				}
				if (value == null || ((IInspectionBase)value).InspectionKey == 0) {
					RemoveChild("Welririx.SELTAVO.TradeLicense.Inspection", "Inspection");
					_logBaseData.APTRADEINSPKEY = 1;
				} else {
					SetChild("Welririx.SELTAVO.TradeLicense.Inspection","Inspection", (IComponent)value);
					_logBaseData.APTRADEINSPKEY = ((IInspectionBase)value).InspectionKey;
				}
				_logBaseData.SetNotNull("APTRADEINSPKEY");
				if(dirty)
					InternalOnPropertyChanged("APTRADEINSPKEY", _logBaseData.APTRADEINSPKEY);
			}
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// LogKey
		/// </summary>
		public virtual int LogKey
		{
			get
			{
				return (_logBaseData.APTRADELOGKEY);
			}
			set
			{
				
				bool notify = false;
				bool dirty = false;
				
				if (_logBaseData.APTRADELOGKEY != value)
				{
					_logBaseData.SetDirty("APTRADELOGKEY");
					dirty = true;
					IsValid = false;	// if pk has changed, then the loaded row is now not valid.
					IsLoaded = false;
					notify = true;	// notify parents that rows have been removed. Parent may need
									// some time to reorder pointer logic.
				}

				if (IsEmptyValue(value))
				{
					_logBaseData.SetNull("APTRADELOGKEY");
					_logBaseData.APTRADELOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_logBaseData.SetNotNull("APTRADELOGKEY");
					_logBaseData.APTRADELOGKEY = value;
				}

				if(notify)
					NotifyParent();

				if (dirty)
					InternalOnPropertyChanged("APTRADELOGKEY", _logBaseData.APTRADELOGKEY);
			}
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// LogType
		/// </summary>
		public virtual ILogType LogType
		{
			get
			{
				if (CanAutoLoad("LOGTYPE"))
					LoadByKey();
				Result localResult = null;
				IComponent localComponent = null;
				if (_logBaseData.LOGTYPE == NullDefault.StringDefault) {
					_logBaseData.LOGTYPE = " ";
					_logBaseData.SetNotNull("LOGTYPE");
				}
				localResult = GetChild("Welririx.SELTAVO.TradeLicense.LogType", "LogType", ref localComponent, true);
				//if GetChild throws back an error saying that this child cannot be located,
				//then it was explicitly set to null in the past, and so return null gladly and make the
				// assignment. If not, its a real error.
				if (localResult[0].Code == 30)
				{
					((IComponentCode)localComponent).Code = _logBaseData.LOGTYPE;
				}
				else if (localComponent != null)
				{
					_logBaseData.LOGTYPE = ((IComponentCode)localComponent).Code;
					InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE);
				}
				return ((ILogType)localComponent);
			}
			set
			{
				if(CanAutoLoad("LOGTYPE"))
					LoadByKey();
				bool dirty = false;
				if (value == null && _logBaseData.LOGTYPE != NullDefault.StringDefault ||
					value != null && _logBaseData.LOGTYPE != ((IComponentCode)value).Code)
				{
					_logBaseData.SetDirty("LOGTYPE");
					dirty = true;
				}
				if (value == null || ((IComponentCode)value).Code == "") {
					RemoveChild("Welririx.SELTAVO.TradeLicense.LogType", "LogType");
					_logBaseData.LOGTYPE = " ";
				} else {
					SetChild("Welririx.SELTAVO.TradeLicense.LogType","LogType", (IComponent)value);
					_logBaseData.LOGTYPE = ((IComponentCode)value).Code;
				}
				_logBaseData.SetNotNull("LOGTYPE");
				if(dirty)
					InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE);
			}
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// Review
		/// </summary>
		public virtual IReview Review
		{
			get
			{
				if (CanAutoLoad("APTRADEREVIEWKEY"))
					LoadByKey();
				Result localResult = null;
				IComponent localComponent = null;
				if (_logBaseData.APTRADEREVIEWKEY == NullDefault.IntDefault) {
					_logBaseData.APTRADEREVIEWKEY = 1;
					_logBaseData.SetNotNull("APTRADEREVIEWKEY");
				}
				localResult = GetChild("Welririx.SELTAVO.TradeLicense.Review", "Review", ref localComponent, true);
				//if GetChild throws back an error saying that this child cannot be located,
				//then it was explicitly set to null in the past, and so return null gladly and make the
				// assignment. If not, its a real error.
				if (localResult[0].Code == 30)
				{
					((IReviewBase)localComponent).ReviewKey = _logBaseData.APTRADEREVIEWKEY;
				}
				else if (localComponent != null)
				{
					_logBaseData.APTRADEREVIEWKEY = ((IReviewBase)localComponent).ReviewKey;
					InternalOnPropertyChanged("APTRADEREVIEWKEY", _logBaseData.APTRADEREVIEWKEY);
				}
				return ((IReview)localComponent);
			}
			set
			{
				if(CanAutoLoad("APTRADEREVIEWKEY"))
					LoadByKey();
				bool dirty = false;
				if (value == null && _logBaseData.APTRADEREVIEWKEY != NullDefault.IntDefault ||
					value != null && _logBaseData.APTRADEREVIEWKEY != ((IReviewBase)value).ReviewKey)
				{
					_logBaseData.SetDirty("APTRADEREVIEWKEY");
					dirty = true;
				}
				if (value == null || ((IReviewBase)value).ReviewKey == 0) {
					RemoveChild("Welririx.SELTAVO.TradeLicense.Review", "Review");
					_logBaseData.APTRADEREVIEWKEY = 1;
				} else {
					SetChild("Welririx.SELTAVO.TradeLicense.Review","Review", (IComponent)value);
					_logBaseData.APTRADEREVIEWKEY = ((IReviewBase)value).ReviewKey;
				}
				_logBaseData.SetNotNull("APTRADEREVIEWKEY");
				if(dirty)
					InternalOnPropertyChanged("APTRADEREVIEWKEY", _logBaseData.APTRADEREVIEWKEY);
			}
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// StartDateTime
		/// </summary>
		public virtual System.DateTime StartDateTime
		{
			get
			{
				if (CanAutoLoad("STARTDTTM"))
					LoadByKey();
				return (_logBaseData.STARTDTTM);
			}
			set
			{
				if(CanAutoLoad("STARTDTTM"))
					LoadByKey();
				bool dirty = false;
				
				if (_logBaseData.STARTDTTM != value)
				{
					_logBaseData.SetDirty("STARTDTTM");
					dirty = true;
				}

				if (IsEmptyValue(value))
				{
					_logBaseData.SetNull("STARTDTTM");
					_logBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_logBaseData.SetNotNull("STARTDTTM");
					_logBaseData.STARTDTTM = value;
				}

				if (dirty)
					InternalOnPropertyChanged("STARTDTTM", _logBaseData.STARTDTTM);
			}
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// StartedBy
		/// </summary>
		public virtual Welririx.Resources.IEmployee StartedBy
		{
			get
			{
				if (CanAutoLoad("STARTBY"))
					LoadByKey();
				Result localResult = null;
				IComponent localComponent = null;
				if (_logBaseData.STARTBY == NullDefault.StringDefault) {
					_logBaseData.STARTBY = " ";
					_logBaseData.SetNotNull("STARTBY");
				}
				localResult = GetChild("Welririx.Resources.Employee", "StartedBy", ref localComponent, true);
				//if GetChild throws back an error saying that this child cannot be located,
				//then it was explicitly set to null in the past, and so return null gladly and make the
				// assignment. If not, its a real error.
				if (localResult[0].Code == 30)
				{
					((Welririx.Resources.IEmployeeBase)localComponent).EmployeeID = _logBaseData.STARTBY;
				}
				else if (localComponent != null)
				{
					_logBaseData.STARTBY = ((Welririx.Resources.IEmployeeBase)localComponent).EmployeeID;
					InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY);
				}
				return ((Welririx.Resources.IEmployee)localComponent);
			}
			set
			{
				if(CanAutoLoad("STARTBY"))
					LoadByKey();
				bool dirty = false;
				if (value == null && _logBaseData.STARTBY != NullDefault.StringDefault ||
					value != null && _logBaseData.STARTBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID)
				{
					_logBaseData.SetDirty("STARTBY");
					dirty = true;
				}
				if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "") {
					RemoveChild("Welririx.Resources.Employee", "StartedBy");
					_logBaseData.STARTBY = " ";
				} else {
					SetChild("Welririx.Resources.Employee","StartedBy", (IComponent)value);
					_logBaseData.STARTBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_logBaseData.SetNotNull("STARTBY");
				if(dirty)
					InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY);
			}
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// StopDateTime
		/// </summary>
		public virtual System.DateTime StopDateTime
		{
			get
			{
				if (CanAutoLoad("STOPDTTM"))
					LoadByKey();
				return (_logBaseData.STOPDTTM);
			}
			set
			{
				if(CanAutoLoad("STOPDTTM"))
					LoadByKey();
				bool dirty = false;
				
				if (_logBaseData.STOPDTTM != value)
				{
					_logBaseData.SetDirty("STOPDTTM");
					dirty = true;
				}

				if (IsEmptyValue(value))
				{
					_logBaseData.SetNull("STOPDTTM");
					_logBaseData.STOPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_logBaseData.SetNotNull("STOPDTTM");
					_logBaseData.STOPDTTM = value;
				}

				if (dirty)
					InternalOnPropertyChanged("STOPDTTM", _logBaseData.STOPDTTM);
			}
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// StoppedBy
		/// </summary>
		public virtual Welririx.Resources.IEmployee StoppedBy
		{
			get
			{
				if (CanAutoLoad("STOPBY"))
					LoadByKey();
				Result localResult = null;
				IComponent localComponent = null;
				if (_logBaseData.STOPBY == NullDefault.StringDefault) {
					_logBaseData.STOPBY = " ";
					_logBaseData.SetNotNull("STOPBY");
				}
				localResult = GetChild("Welririx.Resources.Employee", "StoppedBy", ref localComponent, true);
				//if GetChild throws back an error saying that this child cannot be located,
				//then it was explicitly set to null in the past, and so return null gladly and make the
				// assignment. If not, its a real error.
				if (localResult[0].Code == 30)
				{
					((Welririx.Resources.IEmployeeBase)localComponent).EmployeeID = _logBaseData.STOPBY;
				}
				else if (localComponent != null)
				{
					_logBaseData.STOPBY = ((Welririx.Resources.IEmployeeBase)localComponent).EmployeeID;
					InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY);
				}
				return ((Welririx.Resources.IEmployee)localComponent);
			}
			set
			{
				if(CanAutoLoad("STOPBY"))
					LoadByKey();
				bool dirty = false;
				if (value == null && _logBaseData.STOPBY != NullDefault.StringDefault ||
					value != null && _logBaseData.STOPBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID)
				{
					_logBaseData.SetDirty("STOPBY");
					dirty = true;
				}
				if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "") {
					RemoveChild("Welririx.Resources.Employee", "StoppedBy");
					_logBaseData.STOPBY = " ";
				} else {
					SetChild("Welririx.Resources.Employee","StoppedBy", (IComponent)value);
					_logBaseData.STOPBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_logBaseData.SetNotNull("STOPBY");
				if(dirty)
					InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY);
			}
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// TotalTime
		/// </summary>
		public virtual double TotalTime
		{
			get
			{
				if (CanAutoLoad("TOTALTIME"))
					LoadByKey();
				return (_logBaseData.TOTALTIME);
			}
			set
			{
				if(CanAutoLoad("TOTALTIME"))
					LoadByKey();
				bool dirty = false;
				
				if (_logBaseData.TOTALTIME != value)
				{
					_logBaseData.SetDirty("TOTALTIME");
					dirty = true;
				}

				if (IsEmptyValue(value))
				{
					_logBaseData.SetNull("TOTALTIME");
					_logBaseData.TOTALTIME = NullDefault.DoubleDefault;
				}
				else
				{
					_logBaseData.SetNotNull("TOTALTIME");
					_logBaseData.TOTALTIME = value;
				}

				if (dirty)
					InternalOnPropertyChanged("TOTALTIME", _logBaseData.TOTALTIME);
			}
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// TradeLicense
		/// </summary>
		public virtual ITradeLicense TradeLicense
		{
			get
			{
				if (CanAutoLoad("APTRADEKEY"))
					LoadByKey();
				Result localResult = null;
				IComponent localComponent = null;
				if (_logBaseData.APTRADEKEY == NullDefault.IntDefault) {
					_logBaseData.APTRADEKEY = 1;
					_logBaseData.SetNotNull("APTRADEKEY");
				}
				localResult = GetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", ref localComponent, true);
				//if GetChild throws back an error saying that this child cannot be located,
				//then it was explicitly set to null in the past, and so return null gladly and make the
				// assignment. If not, its a real error.
				if (localResult[0].Code == 30)
				{
					((ITradeLicenseBase)localComponent).TradeLicenseKey = _logBaseData.APTRADEKEY;
				}
				else if (localComponent != null)
				{
					_logBaseData.APTRADEKEY = ((ITradeLicenseBase)localComponent).TradeLicenseKey;
					InternalOnPropertyChanged("APTRADEKEY", _logBaseData.APTRADEKEY);
				}
				return ((ITradeLicense)localComponent);
			}
			set
			{
				if(CanAutoLoad("APTRADEKEY"))
					LoadByKey();
				bool dirty = false;
				if (value == null && _logBaseData.APTRADEKEY != NullDefault.IntDefault ||
					value != null && _logBaseData.APTRADEKEY != ((ITradeLicenseBase)value).TradeLicenseKey)
				{
					_logBaseData.SetDirty("APTRADEKEY");
					dirty = true;
				}
				if (value == null || ((ITradeLicenseBase)value).TradeLicenseKey == 0) {
					RemoveChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense");
					_logBaseData.APTRADEKEY = 1;
				} else {
					SetChild("Welririx.SELTAVO.TradeLicense.TradeLicense","TradeLicense", (IComponent)value);
					_logBaseData.APTRADEKEY = ((ITradeLicenseBase)value).TradeLicenseKey;
				}
				_logBaseData.SetNotNull("APTRADEKEY");
				if(dirty)
					InternalOnPropertyChanged("APTRADEKEY", _logBaseData.APTRADEKEY);
			}
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// SystemLicense
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		
		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// UnderlyingDataStore
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Adapter | ClientVisibility.VisibilityLevel.V4)]
		public override Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return (_logBaseData);
			}
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		
		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// GetFKRelationships
		/// </summary>
		/// <param name="oFKRelationships"></param>
		/// <returns></returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result localResult = Result.Success;
			if(! oFKRelationships.ContainsKey("FK_TRADELOG_APTRADEINSPKEY1"))
			{
				CRelation newRelation = new CRelation();
				newRelation.Name = "FK_TRADELOG_APTRADEINSPKEY";
				newRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELOG";
				newRelation.FromKey = "APTRADEINSPKEY";
				newRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSP";
				newRelation.ToKey = "APTRADEINSPKEY";
				newRelation.CommonID = "Logs";
				oFKRelationships.Add("FK_TRADELOG_APTRADEINSPKEY1", newRelation);
			}
			if(! oFKRelationships.ContainsKey("FK_TRADELOG_LOGTYPE1"))
			{
				CRelation newRelation = new CRelation();
				newRelation.Name = "FK_TRADELOG_LOGTYPE";
				newRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELOG";
				newRelation.FromKey = "LOGTYPE";
				newRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELOGTYPE";
				newRelation.ToKey = "CODE";
				newRelation.CommonID = "Log";
				oFKRelationships.Add("FK_TRADELOG_LOGTYPE1", newRelation);
			}
			if(! oFKRelationships.ContainsKey("FK_TRADELOG_APTRADEREVIEWKEY1"))
			{
				CRelation newRelation = new CRelation();
				newRelation.Name = "FK_TRADELOG_APTRADEREVIEWKEY";
				newRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELOG";
				newRelation.FromKey = "APTRADEREVIEWKEY";
				newRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEW";
				newRelation.ToKey = "APTRADEREVIEWKEY";
				newRelation.CommonID = "Log";
				oFKRelationships.Add("FK_TRADELOG_APTRADEREVIEWKEY1", newRelation);
			}
			if(! oFKRelationships.ContainsKey("FK_TRADELOG_STARTBY1"))
			{
				CRelation newRelation = new CRelation();
				newRelation.Name = "FK_TRADELOG_STARTBY";
				newRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELOG";
				newRelation.FromKey = "STARTBY";
				newRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				newRelation.ToKey = "EMPID";
				newRelation.CommonID = "Log";
				oFKRelationships.Add("FK_TRADELOG_STARTBY1", newRelation);
			}
			if(! oFKRelationships.ContainsKey("FK_TRADELOG_STOPBY1"))
			{
				CRelation newRelation = new CRelation();
				newRelation.Name = "FK_TRADELOG_STOPBY";
				newRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELOG";
				newRelation.FromKey = "STOPBY";
				newRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				newRelation.ToKey = "EMPID";
				newRelation.CommonID = "Log";
				oFKRelationships.Add("FK_TRADELOG_STOPBY1", newRelation);
			}
			if(! oFKRelationships.ContainsKey("FK_TRADELOG_APTRADEKEY1"))
			{
				CRelation newRelation = new CRelation();
				newRelation.Name = "FK_TRADELOG_APTRADEKEY";
				newRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELOG";
				newRelation.FromKey = "APTRADEKEY";
				newRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				newRelation.ToKey = "APTRADEKEY";
				newRelation.CommonID = "Log";
				oFKRelationships.Add("FK_TRADELOG_APTRADEKEY1", newRelation);
			}

			return (localResult);
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// GetSchemaTable
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result localResult = Result.Success;
			if(m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "TRADELOG";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "Log";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.Log";
						oTable.TableType = TableType.Descriptor | TableType.Transaction;
						SchemaColumn oColumn;
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 2000;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APTRADEINSPKEY";
						oColumn.CommonID = "Inspection";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "SELTAVO.TradeLicense.TRADEINSP";
						oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.Inspection";
						oColumn.FKeyColName = "APTRADEINSPKEY";
						oTable.Columns.Add("APTRADEINSPKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APTRADELOGKEY";
						oColumn.CommonID = "LogKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_TRADELOG";
						oTable.PrimaryKeyColl.Add("APTRADELOGKEY");
						oTable.Columns.Add("APTRADELOGKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "LOGTYPE";
						oColumn.CommonID = "LogType";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "SELTAVO.TradeLicense.TRADELOGTYPE";
						oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.LogType";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("LOGTYPE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APTRADEREVIEWKEY";
						oColumn.CommonID = "Review";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "SELTAVO.TradeLicense.TRADEREVIEW";
						oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.Review";
						oColumn.FKeyColName = "APTRADEREVIEWKEY";
						oTable.Columns.Add("APTRADEREVIEWKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "STARTDTTM";
						oColumn.CommonID = "StartDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("STARTDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "STARTBY";
						oColumn.CommonID = "StartedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("STARTBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "STOPDTTM";
						oColumn.CommonID = "StopDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("STOPDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "STOPBY";
						oColumn.CommonID = "StoppedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("STOPBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "TOTALTIME";
						oColumn.CommonID = "TotalTime";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("TOTALTIME", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APTRADEKEY";
						oColumn.CommonID = "TradeLicense";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "SELTAVO.TradeLicense.TRADELICENSE";
						oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.TradeLicense";
						oColumn.FKeyColName = "APTRADEKEY";
						oTable.Columns.Add("APTRADEKEY", oColumn);
        
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return (localResult);
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// GetTableNameOfChildCollection
		/// </summary>
		/// <param name="sFKCommonID"></param>
		/// <returns></returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID) 
		{
			return null;
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// GetTheSchemaTable
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result localResult = Result.Success;
			oTable = null;
			localResult = GetSchemaTable(out oTable);
			if (localResult.IsSuccess)
			{
				localResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return (localResult);
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// GetDataValue
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object localValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					localValue = _logBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					localValue = _logBaseData.ADDDTTM;
					break;
				}
				case "APTRADEINSPKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					localValue = _logBaseData.APTRADEINSPKEY;
					break;
				}
				case "APTRADEKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					localValue = _logBaseData.APTRADEKEY;
					break;
				}
				case "APTRADELOGKEY":
				{
					localValue = _logBaseData.APTRADELOGKEY;
					break;
				}
				case "APTRADEREVIEWKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					localValue = _logBaseData.APTRADEREVIEWKEY;
					break;
				}
				case "COMMENTS":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					localValue = _logBaseData.COMMENTS;
					break;
				}
				case "COMMENTS_SEARCH":
				{
					localValue = _logBaseData.COMMENTS_SEARCH;
					break;
				}
				case "LOGTYPE":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					localValue = _logBaseData.LOGTYPE;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					localValue = _logBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					localValue = _logBaseData.MODDTTM;
					break;
				}
				case "STARTBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					localValue = _logBaseData.STARTBY;
					break;
				}
				case "STARTDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					localValue = _logBaseData.STARTDTTM;
					break;
				}
				case "STOPBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					localValue = _logBaseData.STOPBY;
					break;
				}
				case "STOPDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					localValue = _logBaseData.STOPDTTM;
					break;
				}
				case "TOTALTIME":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					localValue = _logBaseData.TOTALTIME;
					break;
				}
				default:
				{
					localValue = base.GetDataValue(name);
					break;
				}
			}
			return (localValue);
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// SetDataValue
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result localResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if((System.String)value != _logBaseData.ADDBY)
						{
							_logBaseData.SetDirty("ADDBY");
							_logBaseData.ADDBY = (System.String) value;
							InternalOnPropertyChanged("ADDBY", _logBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
							_logBaseData.SetNull("ADDBY");
						else
							_logBaseData.SetNotNull("ADDBY");
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if((System.DateTime)value != _logBaseData.ADDDTTM)
						{
							_logBaseData.SetDirty("ADDDTTM");
							_logBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _logBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_logBaseData.SetNull("ADDDTTM");
						else
							_logBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "APTRADEINSPKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if((System.Int32)value != _logBaseData.APTRADEINSPKEY)
						{
							_logBaseData.SetDirty("APTRADEINSPKEY");
							_logBaseData.APTRADEINSPKEY = (System.Int32) value;
							InternalOnPropertyChanged("APTRADEINSPKEY", _logBaseData.APTRADEINSPKEY);
						}
						if (IsEmptyValue(value))
							_logBaseData.SetNull("APTRADEINSPKEY");
						else
							_logBaseData.SetNotNull("APTRADEINSPKEY");
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "APTRADEKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if((System.Int32)value != _logBaseData.APTRADEKEY)
						{
							_logBaseData.SetDirty("APTRADEKEY");
							_logBaseData.APTRADEKEY = (System.Int32) value;
							InternalOnPropertyChanged("APTRADEKEY", _logBaseData.APTRADEKEY);
						}
						if (IsEmptyValue(value))
							_logBaseData.SetNull("APTRADEKEY");
						else
							_logBaseData.SetNotNull("APTRADEKEY");
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "APTRADELOGKEY":
				{
					if (value is System.Int32)
					{
						if((System.Int32)value != _logBaseData.APTRADELOGKEY)
						{
							_logBaseData.SetDirty("APTRADELOGKEY");
							IsValid = false;
							IsLoaded = false;
							_logBaseData.APTRADELOGKEY = (System.Int32) value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADELOGKEY", _logBaseData.APTRADELOGKEY);
						}
						if (IsEmptyValue(value))
							_logBaseData.SetNull("APTRADELOGKEY");
						else
							_logBaseData.SetNotNull("APTRADELOGKEY");
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "APTRADEREVIEWKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if((System.Int32)value != _logBaseData.APTRADEREVIEWKEY)
						{
							_logBaseData.SetDirty("APTRADEREVIEWKEY");
							_logBaseData.APTRADEREVIEWKEY = (System.Int32) value;
							InternalOnPropertyChanged("APTRADEREVIEWKEY", _logBaseData.APTRADEREVIEWKEY);
						}
						if (IsEmptyValue(value))
							_logBaseData.SetNull("APTRADEREVIEWKEY");
						else
							_logBaseData.SetNotNull("APTRADEREVIEWKEY");
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "COMMENTS":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if((System.String)value != _logBaseData.COMMENTS)
						{
							_logBaseData.SetDirty("COMMENTS");
							_logBaseData.COMMENTS = (System.String) value;
							InternalOnPropertyChanged("COMMENTS", _logBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
							_logBaseData.SetNull("COMMENTS");
						else
							_logBaseData.SetNotNull("COMMENTS");
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "COMMENTS_SEARCH":
				{
					if (value is System.String)
					{
						if((System.String)value != _logBaseData.COMMENTS_SEARCH)
						{
							_logBaseData.SetDirty("COMMENTS_SEARCH");
							_logBaseData.COMMENTS_SEARCH = (System.String) value;
							InternalOnPropertyChanged("COMMENTS", _logBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
							_logBaseData.SetNull("COMMENTS_SEARCH");
						else
							_logBaseData.SetNotNull("COMMENTS_SEARCH");
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "LOGTYPE":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if((System.String)value != _logBaseData.LOGTYPE)
						{
							_logBaseData.SetDirty("LOGTYPE");
							_logBaseData.LOGTYPE = (System.String) value;
							InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE);
						}
						if (IsEmptyValue(value))
							_logBaseData.SetNull("LOGTYPE");
						else
							_logBaseData.SetNotNull("LOGTYPE");
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if((System.String)value != _logBaseData.MODBY)
						{
							_logBaseData.SetDirty("MODBY");
							_logBaseData.MODBY = (System.String) value;
							InternalOnPropertyChanged("MODBY", _logBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_logBaseData.SetNull("MODBY");
						else
							_logBaseData.SetNotNull("MODBY");
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if((System.DateTime)value != _logBaseData.MODDTTM)
						{
							_logBaseData.SetDirty("MODDTTM");
							_logBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _logBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_logBaseData.SetNull("MODDTTM");
						else
							_logBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "STARTBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if((System.String)value != _logBaseData.STARTBY)
						{
							_logBaseData.SetDirty("STARTBY");
							_logBaseData.STARTBY = (System.String) value;
							InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY);
						}
						if (IsEmptyValue(value))
							_logBaseData.SetNull("STARTBY");
						else
							_logBaseData.SetNotNull("STARTBY");
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "STARTDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if((System.DateTime)value != _logBaseData.STARTDTTM)
						{
							_logBaseData.SetDirty("STARTDTTM");
							_logBaseData.STARTDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("STARTDTTM", _logBaseData.STARTDTTM);
						}
						if (IsEmptyValue(value))
							_logBaseData.SetNull("STARTDTTM");
						else
							_logBaseData.SetNotNull("STARTDTTM");
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "STOPBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if((System.String)value != _logBaseData.STOPBY)
						{
							_logBaseData.SetDirty("STOPBY");
							_logBaseData.STOPBY = (System.String) value;
							InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY);
						}
						if (IsEmptyValue(value))
							_logBaseData.SetNull("STOPBY");
						else
							_logBaseData.SetNotNull("STOPBY");
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "STOPDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if((System.DateTime)value != _logBaseData.STOPDTTM)
						{
							_logBaseData.SetDirty("STOPDTTM");
							_logBaseData.STOPDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("STOPDTTM", _logBaseData.STOPDTTM);
						}
						if (IsEmptyValue(value))
							_logBaseData.SetNull("STOPDTTM");
						else
							_logBaseData.SetNotNull("STOPDTTM");
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "TOTALTIME":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Double)
					{
						if((System.Double)value != _logBaseData.TOTALTIME)
						{
							_logBaseData.SetDirty("TOTALTIME");
							_logBaseData.TOTALTIME = (System.Double) value;
							InternalOnPropertyChanged("TOTALTIME", _logBaseData.TOTALTIME);
						}
						if (IsEmptyValue(value))
							_logBaseData.SetNull("TOTALTIME");
						else
							_logBaseData.SetNotNull("TOTALTIME");
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					localResult = base.SetDataValue(name, value);
					break;
				}
			}
			return (localResult);
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		

		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// SetDefaultValues
		/// </summary>
		public override void SetDefaultValues()
		{
			_logBaseData.ADDBY = NullDefault.StringDefault;
			_logBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_logBaseData.APTRADEINSPKEY = NullDefault.IntDefault;
			_logBaseData.APTRADEKEY = NullDefault.IntDefault;
			_logBaseData.APTRADELOGKEY = NullDefault.IntDefault;
			_logBaseData.APTRADEREVIEWKEY = NullDefault.IntDefault;
			_logBaseData.COMMENTS = NullDefault.StringDefault;
			_logBaseData.LOGTYPE = NullDefault.StringDefault;
			_logBaseData.MODBY = NullDefault.StringDefault;
			_logBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_logBaseData.STARTBY = NullDefault.StringDefault;
			_logBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_logBaseData.STOPBY = NullDefault.StringDefault;
			_logBaseData.STOPDTTM = NullDefault.DateTimeDefault;
			_logBaseData.TOTALTIME = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		
		// The data class that is used by Log operations.
		/// <summary>
		/// Start of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// LogBaseData
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class LogBaseData : ComponentData<LogBase.LogBaseData>
		{
			public LogBaseData() : base(16)
			{
			}
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APTRADEINSPKEY;
			public int APTRADEKEY;
			public int APTRADELOGKEY;
			public int APTRADEREVIEWKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string LOGTYPE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string STARTBY;
			public System.DateTime STARTDTTM;
			public string STOPBY;
			public System.DateTime STOPDTTM;
			public double TOTALTIME;

			public override int GetColumnIndex(string name)
			{
				int localIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						localIndex = 0;
						break;
					}
					case "ADDDTTM":
					{
						localIndex = 1;
						break;
					}
					case "APTRADEINSPKEY":
					{
						localIndex = 2;
						break;
					}
					case "APTRADEKEY":
					{
						localIndex = 3;
						break;
					}
					case "APTRADELOGKEY":
					{
						localIndex = 4;
						break;
					}
					case "APTRADEREVIEWKEY":
					{
						localIndex = 5;
						break;
					}
					case "COMMENTS":
					{
						localIndex = 6;
						break;
					}
					case "COMMENTS_SEARCH":
					{
						localIndex = 7;
						break;
					}
					case "LOGTYPE":
					{
						localIndex = 8;
						break;
					}
					case "MODBY":
					{
						localIndex = 9;
						break;
					}
					case "MODDTTM":
					{
						localIndex = 10;
						break;
					}
					case "STARTBY":
					{
						localIndex = 11;
						break;
					}
					case "STARTDTTM":
					{
						localIndex = 12;
						break;
					}
					case "STOPBY":
					{
						localIndex = 13;
						break;
					}
					case "STOPDTTM":
					{
						localIndex = 14;
						break;
					}
					case "TOTALTIME":
					{
						localIndex = 15;
						break;
					}
				}
				return localIndex;
			}

			protected override void Copy(LogBase.LogBaseData from, LogBase.LogBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADEINSPKEY = from.APTRADEINSPKEY;
				to.APTRADEKEY = from.APTRADEKEY;
				to.APTRADELOGKEY = from.APTRADELOGKEY;
				to.APTRADEREVIEWKEY = from.APTRADEREVIEWKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.LOGTYPE = from.LOGTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STARTBY = from.STARTBY;
				to.STARTDTTM = from.STARTDTTM;
				to.STOPBY = from.STOPBY;
				to.STOPDTTM = from.STOPDTTM;
				to.TOTALTIME = from.TOTALTIME;
			}
		}
		/// <summary>
		/// End of auto generated block. DO NOT REMOVE THIS COMMENT.
		/// </summary>
		
		
		static object m_SchemaTableSync = new object();
	}
}
