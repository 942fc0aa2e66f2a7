using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using Welririx.Core;
using Welririx.Data;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Resources;
using Welririx.Security;
using Welririx.Core.Attributes;
using Welririx.Logging;
using System.CodeDom.Compiler;
using Welririx.Data.SqlHelpers;

namespace Welririx.SELTAVO.TradeLicense
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewProblemBase : Welririx.Core.Business.Component, Welririx.SELTAVO.TradeLicense.IReviewProblemBase
	{
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewProblemBaseData : Welririx.Core.Business.ComponentData<ReviewProblemBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APTRADEPROBKEY;
			public int APTRADEREVIEWKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string MODBY;
			public DateTime MODDTTM;
			public string PROBLEM;
			public string RECBY;
			public DateTime RECDT;
			public string RECVER;
			public string RESBY;
			public DateTime RESDT;
			public string RESOLVECODE;
			public string RESVER;

			public ReviewProblemBaseData():base(16)
			{
			}

			protected override void Copy(ReviewProblemBaseData from, ReviewProblemBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADEPROBKEY = from.APTRADEPROBKEY;
				to.APTRADEREVIEWKEY = from.APTRADEREVIEWKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROBLEM = from.PROBLEM;
				to.RECBY = from.RECBY;
				to.RECDT = from.RECDT;
				to.RECVER = from.RECVER;
				to.RESBY = from.RESBY;
				to.RESDT = from.RESDT;
				to.RESOLVECODE = from.RESOLVECODE;
				to.RESVER = from.RESVER;
			}

			public override int GetColumnIndex(string name)
			{
				int rc = -1;
				switch ( name.ToUpper() )
				{
					case "ADDBY":
						rc = 0;
						break;
					case "ADDDTTM":
						rc = 1;
						break;
					case "APTRADEPROBKEY":
						rc = 2;
						break;
					case "APTRADEREVIEWKEY":
						rc = 3;
						break;
					case "COMMENTS":
						rc = 4;
						break;
					case "COMMENTS_SEARCH":
						rc = 5;
						break;
					case "MODBY":
						rc = 6;
						break;
					case "MODDTTM":
						rc = 7;
						break;
					case "PROBLEM":
						rc = 8;
						break;
					case "RECBY":
						rc = 9;
						break;
					case "RECDT":
						rc = 10;
						break;
					case "RECVER":
						rc = 11;
						break;
					case "RESBY":
						rc = 12;
						break;
					case "RESDT":
						rc = 13;
						break;
					case "RESOLVECODE":
						rc = 14;
						break;
					case "RESVER":
						rc = 15;
						break;
				}
				return rc;
			}
		}


		private ReviewProblemBaseData _reviewProblemBaseData = new ReviewProblemBaseData();
		protected static SchemaTable m_SchemaTable;

		public ReviewProblemBase()
		{
			m_sTableName = "TRADEREVIEWPROB";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPROBKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWKEY", "APTRADEREVIEWKEY", "TRADEREVIEW"));
			SetDefaultValues();
		}

		public ReviewProblemBase(SerializationInfo info, StreamingContext context):base(info, context)
		{
			m_sTableName = "TRADEREVIEWPROB";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPROBKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWKEY", "APTRADEREVIEWKEY", "TRADEREVIEW"));
		
			SetDefaultValues();
		}

		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _reviewProblemBaseData.COMMENTS;
			}
			set
			{
				if (this.CanAutoLoad("COMMENTS"))
				{
					this.LoadByKey();
				}
				bool foundChange = false;
				if (_reviewProblemBaseData.COMMENTS != value)
				{
					_reviewProblemBaseData.SetDirty("COMMENTS");
					foundChange = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("COMMENTS");
					_reviewProblemBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("COMMENTS");
					_reviewProblemBaseData.COMMENTS = value;
				}
				if (foundChange)
				{
					this.InternalOnPropertyChanged("COMMENTS", _reviewProblemBaseData.COMMENTS);
				}
			}
		}

		public virtual Welririx.Resources.IEmployee RecordedBy
		{
			get
			{
				if (CanAutoLoad("RECBY"))
				{
					LoadByKey();
				}
				Result theResult = null;
				IComponent rc = null;
				// Fix null behavior
				if (_reviewProblemBaseData.RECBY == NullDefault.StringDefault)
				{
					_reviewProblemBaseData.RECBY = " ";
					_reviewProblemBaseData.SetNotNull("RECBY");
				}
				theResult = GetChild(EmployeeComponents.LegacyEmployee, "RecordedBy", out rc, true);
				if (theResult[0].Code == 30)
				{ // if any child record not found
								((IEmployee)rc).EmployeeID = _reviewProblemBaseData.RECBY;
				}
				else if (rc!=null)
				{
					_reviewProblemBaseData.RECBY = ((IEmployee)rc).EmployeeID;
					this.InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY);
				}
				return (IEmployee)rc;
			}
			set
			{
				if (this.CanAutoLoad("RECBY"))
				{
					this.LoadByKey();
				}
				bool foundChange = false;
				if ((value == null && _reviewProblemBaseData.RECBY != NullDefault.StringDefault) || (value!=null && _reviewProblemBaseData.RECBY != (value).EmployeeID))
				{
					_reviewProblemBaseData.SetDirty("RECBY");
					foundChange = true;
				}
				if ((value == null)  || (value).EmployeeID=="")
				{
					RemoveChild(EmployeeComponents.LegacyEmployee, "RecordedBy");
					_reviewProblemBaseData.RECBY = " ";
				}
				else
				{
					SetChild(EmployeeComponents.LegacyEmployee, "RecordedBy", value);
					_reviewProblemBaseData.RECBY = (value).EmployeeID;
				}
				_reviewProblemBaseData.SetNotNull("RECBY");
				if (foundChange)
				{
					this.InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY);
				}
			}
		}

		public virtual DateTime RecordedDate
		{
			get
			{
				if (CanAutoLoad("RECDT"))
				{
					LoadByKey();
				}
				return _reviewProblemBaseData.RECDT;
			}
			set
			{
				if (this.CanAutoLoad("RECDT"))
				{
					this.LoadByKey();
				}
				bool foundChange = false;
				if (_reviewProblemBaseData.RECDT != value)
				{
					_reviewProblemBaseData.SetDirty("RECDT");
					foundChange = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("RECDT");
					_reviewProblemBaseData.RECDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RECDT");
					_reviewProblemBaseData.RECDT = value;
				}
				if (foundChange)
				{
					this.InternalOnPropertyChanged("RECDT", _reviewProblemBaseData.RECDT);
				}
			}
		}

		public virtual string RecordedVersion
		{
			get
			{
				if (CanAutoLoad("RECVER"))
				{
					LoadByKey();
				}
				return _reviewProblemBaseData.RECVER;
			}
			set
			{
				if (this.CanAutoLoad("RECVER"))
				{
					this.LoadByKey();
				}
				bool foundChange = false;
				if (_reviewProblemBaseData.RECVER != value)
				{
					_reviewProblemBaseData.SetDirty("RECVER");
					foundChange = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("RECVER");
					_reviewProblemBaseData.RECVER = NullDefault.StringDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RECVER");
					_reviewProblemBaseData.RECVER = value;
				}
				if (foundChange)
				{
					this.InternalOnPropertyChanged("RECVER", _reviewProblemBaseData.RECVER);
				}
			}
		}

		public virtual Welririx.SELTAVO.TradeLicense.IProblemResolution Resolution
		{
			get
			{
				if (CanAutoLoad("RESOLVECODE"))
				{
					LoadByKey();
				}
				Result theResult = null;
				IComponent rc = null;
				// Fix null behavior
				if (_reviewProblemBaseData.RESOLVECODE == NullDefault.StringDefault)
				{
					_reviewProblemBaseData.RESOLVECODE = " ";
					_reviewProblemBaseData.SetNotNull("RESOLVECODE");
				}
				theResult = GetChild(typeof(ProblemResolution).FullName, "Resolution", out rc, true);
				if (theResult[0].Code == 30)
				{ // if any child record not found
								((IComponentCode)rc).Code = _reviewProblemBaseData.RESOLVECODE;
				}
				else if (rc!=null)
				{
					_reviewProblemBaseData.RESOLVECODE = ((IComponentCode)rc).Code;
					this.InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE);
				}
				return (IProblemResolution)rc;
			}
			set
			{
				if (this.CanAutoLoad("RESOLVECODE"))
				{
					this.LoadByKey();
				}
				bool foundChange = false;
				if ((value == null && _reviewProblemBaseData.RESOLVECODE != NullDefault.StringDefault) || (value!=null && _reviewProblemBaseData.RESOLVECODE != (value).Code))
				{
					_reviewProblemBaseData.SetDirty("RESOLVECODE");
					foundChange = true;
				}
				if ((value == null)  || (value).Code=="")
				{
					RemoveChild(typeof(ProblemResolution).FullName, "Resolution");
					_reviewProblemBaseData.RESOLVECODE = " ";
				}
				else
				{
					SetChild(typeof(ProblemResolution).FullName, "Resolution", value);
					_reviewProblemBaseData.RESOLVECODE = (value).Code;
				}
				_reviewProblemBaseData.SetNotNull("RESOLVECODE");
				if (foundChange)
				{
					this.InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE);
				}
			}
		}

		public virtual DateTime ResolutionDate
		{
			get
			{
				if (CanAutoLoad("RESDT"))
				{
					LoadByKey();
				}
				return _reviewProblemBaseData.RESDT;
			}
			set
			{
				if (this.CanAutoLoad("RESDT"))
				{
					this.LoadByKey();
				}
				bool foundChange = false;
				if (_reviewProblemBaseData.RESDT != value)
				{
					_reviewProblemBaseData.SetDirty("RESDT");
					foundChange = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("RESDT");
					_reviewProblemBaseData.RESDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RESDT");
					_reviewProblemBaseData.RESDT = value;
				}
				if (foundChange)
				{
					this.InternalOnPropertyChanged("RESDT", _reviewProblemBaseData.RESDT);
				}
			}
		}

		public virtual string ResolutionVersion
		{
			get
			{
				if (CanAutoLoad("RESVER"))
				{
					LoadByKey();
				}
				return _reviewProblemBaseData.RESVER;
			}
			set
			{
				if (this.CanAutoLoad("RESVER"))
				{
					this.LoadByKey();
				}
				bool foundChange = false;
				if (_reviewProblemBaseData.RESVER != value)
				{
					_reviewProblemBaseData.SetDirty("RESVER");
					foundChange = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("RESVER");
					_reviewProblemBaseData.RESVER = NullDefault.StringDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RESVER");
					_reviewProblemBaseData.RESVER = value;
				}
				if (foundChange)
				{
					this.InternalOnPropertyChanged("RESVER", _reviewProblemBaseData.RESVER);
				}
			}
		}

		public virtual Welririx.Resources.IEmployee ResolvedBy
		{
			get
			{
				if (CanAutoLoad("RESBY"))
				{
					LoadByKey();
				}
				Result theResult = null;
				IComponent rc = null;
				// Fix null behavior
				if (_reviewProblemBaseData.RESBY == NullDefault.StringDefault)
				{
					_reviewProblemBaseData.RESBY = " ";
					_reviewProblemBaseData.SetNotNull("RESBY");
				}
				theResult = GetChild(EmployeeComponents.LegacyEmployee, "ResolvedBy", out rc, true);
				if (theResult[0].Code == 30)
				{ // if any child record not found
								((IEmployee)rc).EmployeeID = _reviewProblemBaseData.RESBY;
				}
				else if (rc!=null)
				{
					_reviewProblemBaseData.RESBY = ((IEmployee)rc).EmployeeID;
					this.InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY);
				}
				return (IEmployee)rc;
			}
			set
			{
				if (this.CanAutoLoad("RESBY"))
				{
					this.LoadByKey();
				}
				bool foundChange = false;
				if ((value == null && _reviewProblemBaseData.RESBY != NullDefault.StringDefault) || (value!=null && _reviewProblemBaseData.RESBY != (value).EmployeeID))
				{
					_reviewProblemBaseData.SetDirty("RESBY");
					foundChange = true;
				}
				if ((value == null)  || (value).EmployeeID=="")
				{
					RemoveChild(EmployeeComponents.LegacyEmployee, "ResolvedBy");
					_reviewProblemBaseData.RESBY = " ";
				}
				else
				{
					SetChild(EmployeeComponents.LegacyEmployee, "ResolvedBy", value);
					_reviewProblemBaseData.RESBY = (value).EmployeeID;
				}
				_reviewProblemBaseData.SetNotNull("RESBY");
				if (foundChange)
				{
					this.InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY);
				}
			}
		}

		public virtual Welririx.SELTAVO.TradeLicense.IReview Review
		{
			get
			{
				if (CanAutoLoad("APTRADEREVIEWKEY"))
				{
					LoadByKey();
				}
				Result theResult = null;
				IComponent rc = null;
				// Fix null behavior
				if (_reviewProblemBaseData.APTRADEREVIEWKEY == NullDefault.IntDefault)
				{
					_reviewProblemBaseData.APTRADEREVIEWKEY = 1;
					_reviewProblemBaseData.SetNotNull("APTRADEREVIEWKEY");
				}
				theResult = GetChild(typeof(Review).FullName, "Review", out rc, true);
				if (theResult[0].Code == 30)
				{ // if any child record not found
								((IReviewBase)rc).ReviewKey = _reviewProblemBaseData.APTRADEREVIEWKEY;
				}
				else if (rc!=null)
				{
					_reviewProblemBaseData.APTRADEREVIEWKEY = ((IReviewBase)rc).ReviewKey;
					this.InternalOnPropertyChanged("APTRADEREVIEWKEY", _reviewProblemBaseData.APTRADEREVIEWKEY);
				}
				return (IReview)rc;
			}
			set
			{
				if (this.CanAutoLoad("APTRADEREVIEWKEY"))
				{
					this.LoadByKey();
				}
				bool foundChange = false;
				if ((value == null && _reviewProblemBaseData.APTRADEREVIEWKEY != NullDefault.IntDefault) || (value!=null && _reviewProblemBaseData.APTRADEREVIEWKEY != (value).ReviewKey))
				{
					_reviewProblemBaseData.SetDirty("APTRADEREVIEWKEY");
					foundChange = true;
				}
				if ((value == null)  || (value).ReviewKey==0)
				{
					RemoveChild(typeof(Review).FullName, "Review");
					_reviewProblemBaseData.APTRADEREVIEWKEY = 1;
				}
				else
				{
					SetChild(typeof(Review).FullName, "Review", value);
					_reviewProblemBaseData.APTRADEREVIEWKEY = (value).ReviewKey;
				}
				_reviewProblemBaseData.SetNotNull("APTRADEREVIEWKEY");
				if (foundChange)
				{
					this.InternalOnPropertyChanged("APTRADEREVIEWKEY", _reviewProblemBaseData.APTRADEREVIEWKEY);
				}
			}
		}

		public virtual Welririx.SELTAVO.TradeLicense.ICodeViolation ReviewProblem
		{
			get
			{
				if (CanAutoLoad("PROBLEM"))
				{
					LoadByKey();
				}
				Result theResult = null;
				IComponent rc = null;
				// Fix null behavior
				if (_reviewProblemBaseData.PROBLEM == NullDefault.StringDefault)
				{
					_reviewProblemBaseData.PROBLEM = " ";
					_reviewProblemBaseData.SetNotNull("PROBLEM");
				}
				theResult = GetChild(typeof(CodeViolation).FullName, "ReviewProblem", out rc, true);
				if (theResult[0].Code == 30)
				{ // if any child record not found
								((ICodeViolationBase)rc).Code = _reviewProblemBaseData.PROBLEM;
				}
				else if (rc!=null)
				{
					_reviewProblemBaseData.PROBLEM = ((ICodeViolationBase)rc).Code;
					this.InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM);
				}
				return (ICodeViolation)rc;
			}
			set
			{
				if (this.CanAutoLoad("PROBLEM"))
				{
					this.LoadByKey();
				}
				bool foundChange = false;
				if ((value == null && _reviewProblemBaseData.PROBLEM != NullDefault.StringDefault) || (value!=null && _reviewProblemBaseData.PROBLEM != (value).Code))
				{
					_reviewProblemBaseData.SetDirty("PROBLEM");
					foundChange = true;
				}
				if ((value == null)  || (value).Code=="")
				{
					RemoveChild(typeof(CodeViolation).FullName, "ReviewProblem");
					_reviewProblemBaseData.PROBLEM = " ";
				}
				else
				{
					SetChild(typeof(CodeViolation).FullName, "ReviewProblem", value);
					_reviewProblemBaseData.PROBLEM = (value).Code;
				}
				_reviewProblemBaseData.SetNotNull("PROBLEM");
				if (foundChange)
				{
					this.InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM);
				}
			}
		}

		public virtual int ReviewProblemKey
		{
			get
			{
				return _reviewProblemBaseData.APTRADEPROBKEY;
			}
			set
			{
				bool foundChange = false;
				bool foundSpChange = false;
				if (_reviewProblemBaseData.APTRADEPROBKEY != value)
				{
					_reviewProblemBaseData.SetDirty("APTRADEPROBKEY");
					foundSpChange = true;
					IsValid = false;
					IsLoaded = false;
					foundChange = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("APTRADEPROBKEY");
					_reviewProblemBaseData.APTRADEPROBKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("APTRADEPROBKEY");
					_reviewProblemBaseData.APTRADEPROBKEY = value;
				}
				if (foundChange)
				{
					NotifyParent();
				}
				if (foundSpChange)
				{
					this.InternalOnPropertyChanged("APTRADEPROBKEY", _reviewProblemBaseData.APTRADEPROBKEY);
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
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewProblemBaseData;
			}
		}

		protected override Result CheckAllRequired()
		{
			Result theResult = Result.Success;
			Result tResult = Result.Success;
			theResult = base.CheckAllRequired();
			if (Review != null)
			{
				tResult = ((IRelations)Review).CheckRequiredIDs();
			}
			if (((IRelations)Review).IsNullRec || this.IsNull("APTRADEREVIEWKEY") || tResult.IsSuccess==false)
			{
				theResult = theResult.Add(tResult);
				theResult = theResult.Add(new Result(4734001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Review", "ReviewProblem")));
			}
			if (this.IsNull("APTRADEPROBKEY") && ComponentStatus != ComponentProcessStatus.Pending)
			{
				theResult = theResult.Add(new Result(4734000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ReviewProblemKey", "ReviewProblem")));
			}

			m_BusinessRules.CheckComponent(ref theResult);
			return theResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result theResult = Result.Success;
			Result tResult = Result.Success;
			theResult = base.CheckChildrenInDatabase();
			if (RecordedBy != null)
			{
				tResult = ((IComponent)RecordedBy).CheckInDatabase();
				if(!tResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(4734004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "RecordedBy")));
					theResult = theResult.Add(tResult);
				}
				else if (IsDirty("RECBY") && !((IComponent)RecordedBy).IsEffective && ((IReadOnlyComponent)RecordedBy).IsLoaded)
				{
		            theResult = theResult.Add(new Result(Welririx.Core.Data.DbErrors.CDbError_ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "RecordedBy")));
				}
				else
				{
					RecordedBy = RecordedBy;
				}
			}
			if (Resolution != null)
			{
				tResult = ((IComponent)Resolution).CheckInDatabase();
				if(!tResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(4734006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Resolution")));
					theResult = theResult.Add(tResult);
				}
				else if (IsDirty("RESOLVECODE") && !((IComponent)Resolution).IsEffective && ((IReadOnlyComponent)Resolution).IsLoaded)
				{
		            theResult = theResult.Add(new Result(Welririx.Core.Data.DbErrors.CDbError_ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Resolution")));
				}
				else
				{
					Resolution = Resolution;
				}
			}
			if (ResolvedBy != null)
			{
				tResult = ((IComponent)ResolvedBy).CheckInDatabase();
				if(!tResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(4734005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ResolvedBy")));
					theResult = theResult.Add(tResult);
				}
				else if (IsDirty("RESBY") && !((IComponent)ResolvedBy).IsEffective && ((IReadOnlyComponent)ResolvedBy).IsLoaded)
				{
		            theResult = theResult.Add(new Result(Welririx.Core.Data.DbErrors.CDbError_ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ResolvedBy")));
				}
				else
				{
					ResolvedBy = ResolvedBy;
				}
			}
			if (Review != null)
			{
				tResult = ((IComponent)Review).CheckInDatabase();
				if(!tResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(4734002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Review")));
					theResult = theResult.Add(tResult);
				}
				else if (IsDirty("APTRADEREVIEWKEY") && !((IComponent)Review).IsEffective && ((IReadOnlyComponent)Review).IsLoaded)
				{
		            theResult = theResult.Add(new Result(Welririx.Core.Data.DbErrors.CDbError_ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Review")));
				}
				else
				{
					Review = Review;
				}
			}
			if (ReviewProblem != null)
			{
				tResult = ((IComponent)ReviewProblem).CheckInDatabase();
				if(!tResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(4734003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReviewProblem")));
					theResult = theResult.Add(tResult);
				}
				else if (IsDirty("PROBLEM") && !((IComponent)ReviewProblem).IsEffective && ((IReadOnlyComponent)ReviewProblem).IsLoaded)
				{
		            theResult = theResult.Add(new Result(Welririx.Core.Data.DbErrors.CDbError_ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ReviewProblem")));
				}
				else
				{
					ReviewProblem = ReviewProblem;
				}
			}
			return theResult;
		}

		// GetDataValue
		public override object GetDataValue(string name)
		{
			object theValue = null;
			switch ( name.ToUpper() )
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _reviewProblemBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _reviewProblemBaseData.ADDDTTM;
					break;
				case "APTRADEPROBKEY":
					theValue = _reviewProblemBaseData.APTRADEPROBKEY;
					break;
				case "APTRADEREVIEWKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _reviewProblemBaseData.APTRADEREVIEWKEY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _reviewProblemBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					theValue = _reviewProblemBaseData.COMMENTS_SEARCH;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _reviewProblemBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _reviewProblemBaseData.MODDTTM;
					break;
				case "PROBLEM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _reviewProblemBaseData.PROBLEM;
					break;
				case "RECBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _reviewProblemBaseData.RECBY;
					break;
				case "RECDT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _reviewProblemBaseData.RECDT;
					break;
				case "RECVER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _reviewProblemBaseData.RECVER;
					break;
				case "RESBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _reviewProblemBaseData.RESBY;
					break;
				case "RESDT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _reviewProblemBaseData.RESDT;
					break;
				case "RESOLVECODE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _reviewProblemBaseData.RESOLVECODE;
					break;
				case "RESVER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _reviewProblemBaseData.RESVER;
					break;
				default:
					theValue = base.GetDataValue(name);
					break;
			}
			return theValue;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result theResult = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_TRADEREVIEWPROB_RECBY1"))
			{
				CRelation relationObj = new CRelation();
				relationObj.Name = "FK_TRADEREVIEWPROB_RECBY";
				relationObj.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWPROB";
				relationObj.FromKey = "RECBY";
				relationObj.ToProdFamAndTable = "Resources.EMPLOYEE";
				relationObj.ToKey = "EMPID";
				relationObj.CommonID = "RecordedTradeLicenseReviewProblems";
				oFKRelationships.Add("FK_TRADEREVIEWPROB_RECBY1", relationObj);
			}
			if(!oFKRelationships.ContainsKey("FK_TRADEREVIEWPROB_RESOLVCODE1"))
			{
				CRelation relationObj = new CRelation();
				relationObj.Name = "FK_TRADEREVIEWPROB_RESOLVCODE";
				relationObj.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWPROB";
				relationObj.FromKey = "RESOLVECODE";
				relationObj.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWPROBRES";
				relationObj.ToKey = "CODE";
				relationObj.CommonID = "ReviewProblems";
				oFKRelationships.Add("FK_TRADEREVIEWPROB_RESOLVCODE1", relationObj);
			}
			if(!oFKRelationships.ContainsKey("FK_TRADEREVIEWPROB_RESBY1"))
			{
				CRelation relationObj = new CRelation();
				relationObj.Name = "FK_TRADEREVIEWPROB_RESBY";
				relationObj.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWPROB";
				relationObj.FromKey = "RESBY";
				relationObj.ToProdFamAndTable = "Resources.EMPLOYEE";
				relationObj.ToKey = "EMPID";
				relationObj.CommonID = "ResolvedTradeLicenseReviewProblems";
				oFKRelationships.Add("FK_TRADEREVIEWPROB_RESBY1", relationObj);
			}
			if(!oFKRelationships.ContainsKey("FK_TRADEREVIEWPROB_APTRADERVKY1"))
			{
				CRelation relationObj = new CRelation();
				relationObj.Name = "FK_TRADEREVIEWPROB_APTRADERVKY";
				relationObj.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWPROB";
				relationObj.FromKey = "APTRADEREVIEWKEY";
				relationObj.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEW";
				relationObj.ToKey = "APTRADEREVIEWKEY";
				relationObj.CommonID = "ReviewProblems";
				oFKRelationships.Add("FK_TRADEREVIEWPROB_APTRADERVKY1", relationObj);
			}
			if(!oFKRelationships.ContainsKey("FK_TRADEREVIEWPROB_PROBLEM1"))
			{
				CRelation relationObj = new CRelation();
				relationObj.Name = "FK_TRADEREVIEWPROB_PROBLEM";
				relationObj.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWPROB";
				relationObj.FromKey = "PROBLEM";
				relationObj.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADECODEVIOL";
				relationObj.ToKey = "CODE";
				relationObj.CommonID = "ReviewProblems";
				oFKRelationships.Add("FK_TRADEREVIEWPROB_PROBLEM1", relationObj);
			}
			return theResult;
		}

		private static object m_SchemaTableSync = new object();

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "TRADEREVIEWPROB";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "ReviewProblem";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;

						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.ReviewProblem";

						oTable.TableType = TableType.LinkTable;

						SchemaColumn oCol;

						// Added by
						oCol = new SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oCol);


						// Added date time
						oCol = new SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "GETDATE()";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oCol);


						// Comments
						oCol = new SchemaColumn();
						oCol.Name = "COMMENTS";
						oCol.CommonID = "Comments";
						oCol.DataType = "L";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oCol);


						// Comments indexable
						oCol = new SchemaColumn();
						oCol.Name = "COMMENTS_SEARCH";
						oCol.CommonID = "";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 2000;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oCol);


						// Modified By
						oCol = new SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oCol);


						// Modified by datetime
						oCol = new SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oCol);


						// Recorded By
						oCol = new SchemaColumn();
						oCol.Name = "RECBY";
						oCol.CommonID = "RecordedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 12;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = " ";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "Resources.EMPLOYEE";
						oCol.FKeyAsCommonID = "Resources.Employee";
						oCol.FKeyColName = "EMPID";
						oTable.Columns.Add("RECBY", oCol);


						// Recorded date
						oCol = new SchemaColumn();
						oCol.Name = "RECDT";
						oCol.CommonID = "RecordedDate";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("RECDT", oCol);


						// Recorded version
						oCol = new SchemaColumn();
						oCol.Name = "RECVER";
						oCol.CommonID = "RecordedVersion";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 6;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("RECVER", oCol);


						// Resolution
						oCol = new SchemaColumn();
						oCol.Name = "RESOLVECODE";
						oCol.CommonID = "Resolution";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 10;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = " ";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "SELTAVO.TradeLicense.TRADEREVIEWPROBRES";
						oCol.FKeyAsCommonID = "SELTAVO.TradeLicense.ProblemResolution";
						oCol.FKeyColName = "CODE";
						oTable.Columns.Add("RESOLVECODE", oCol);


						// Resolution Date
						oCol = new SchemaColumn();
						oCol.Name = "RESDT";
						oCol.CommonID = "ResolutionDate";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("RESDT", oCol);


						// Resolution Version
						oCol = new SchemaColumn();
						oCol.Name = "RESVER";
						oCol.CommonID = "ResolutionVersion";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 6;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("RESVER", oCol);


						// Resolved By
						oCol = new SchemaColumn();
						oCol.Name = "RESBY";
						oCol.CommonID = "ResolvedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 12;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = " ";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "Resources.EMPLOYEE";
						oCol.FKeyAsCommonID = "Resources.Employee";
						oCol.FKeyColName = "EMPID";
						oTable.Columns.Add("RESBY", oCol);


						// Review Key
						oCol = new SchemaColumn();
						oCol.Name = "APTRADEREVIEWKEY";
						oCol.CommonID = "Review";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "SELTAVO.TradeLicense.TRADEREVIEW";
						oCol.FKeyAsCommonID = "SELTAVO.TradeLicense.Review";
						oCol.FKeyColName = "APTRADEREVIEWKEY";
						oTable.Columns.Add("APTRADEREVIEWKEY", oCol);


						// Application Problem Code
						oCol = new SchemaColumn();
						oCol.Name = "PROBLEM";
						oCol.CommonID = "ReviewProblem";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = " ";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "SELTAVO.TradeLicense.TRADECODEVIOL";
						oCol.FKeyAsCommonID = "SELTAVO.TradeLicense.CodeViolation";
						oCol.FKeyColName = "CODE";
						oTable.Columns.Add("PROBLEM", oCol);


						// Application Problem Key
						oCol = new SchemaColumn();
						oCol.Name = "APTRADEPROBKEY";
						oCol.CommonID = "ReviewProblemKey";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.Key = "PRIMARY";
						oCol.RefTable = "ZEQ_TRADEREVIEWPROB";
						oTable.PrimaryKeyColl.Add("APTRADEPROBKEY");
						oTable.Columns.Add("APTRADEPROBKEY", oCol);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return theResult;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string tableName = null;
			return tableName;
		}


		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;
			oTable = null;
			theResult = GetSchemaTable(out oTable);
			if (theResult.IsSuccess)
			{
				theResult = this.AppendParentClassColumnsToSchema(ref oTable);

			}
			return theResult;
		}


		public override Result SetDataValue(string name, object value)
		{
			Result rc = Result.Success;
			switch ( name.ToUpper() )
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewProblemBaseData.ADDBY)
						{
							_reviewProblemBaseData.SetDirty("ADDBY");
							_reviewProblemBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _reviewProblemBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("ADDBY");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						rc = new Result(Welririx.Core.Data.DbErrors.CDbError_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _reviewProblemBaseData.ADDDTTM)
						{
							_reviewProblemBaseData.SetDirty("ADDDTTM");
							_reviewProblemBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _reviewProblemBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						rc = new Result(Welririx.Core.Data.DbErrors.CDbError_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "APTRADEPROBKEY":
					if (value is int)
					{
						if ((int)value != _reviewProblemBaseData.APTRADEPROBKEY)
						{
							_reviewProblemBaseData.SetDirty("APTRADEPROBKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewProblemBaseData.APTRADEPROBKEY = (int)value;
							NotifyParent();
							this.InternalOnPropertyChanged("APTRADEPROBKEY", _reviewProblemBaseData.APTRADEPROBKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("APTRADEPROBKEY");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("APTRADEPROBKEY");
						}
					}
					else
					{
						rc = new Result(Welririx.Core.Data.DbErrors.CDbError_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APTRADEREVIEWKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _reviewProblemBaseData.APTRADEREVIEWKEY)
						{
							_reviewProblemBaseData.SetDirty("APTRADEREVIEWKEY");
							_reviewProblemBaseData.APTRADEREVIEWKEY = (int)value;
							this.InternalOnPropertyChanged("APTRADEREVIEWKEY", _reviewProblemBaseData.APTRADEREVIEWKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("APTRADEREVIEWKEY");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("APTRADEREVIEWKEY");
						}
					}
					else
					{
						rc = new Result(Welririx.Core.Data.DbErrors.CDbError_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewProblemBaseData.COMMENTS)
						{
							_reviewProblemBaseData.SetDirty("COMMENTS");
							_reviewProblemBaseData.COMMENTS = (string)value;
							this.InternalOnPropertyChanged("COMMENTS", _reviewProblemBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("COMMENTS");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						rc = new Result(Welririx.Core.Data.DbErrors.CDbError_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)value != _reviewProblemBaseData.COMMENTS_SEARCH)
						{
							_reviewProblemBaseData.SetDirty("COMMENTS_SEARCH");
							_reviewProblemBaseData.COMMENTS_SEARCH = (string)value;
							this.InternalOnPropertyChanged("COMMENTS", _reviewProblemBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						rc = new Result(Welririx.Core.Data.DbErrors.CDbError_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewProblemBaseData.MODBY)
						{
							_reviewProblemBaseData.SetDirty("MODBY");
							_reviewProblemBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _reviewProblemBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("MODBY");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						rc = new Result(Welririx.Core.Data.DbErrors.CDbError_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _reviewProblemBaseData.MODDTTM)
						{
							_reviewProblemBaseData.SetDirty("MODDTTM");
							_reviewProblemBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _reviewProblemBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						rc = new Result(Welririx.Core.Data.DbErrors.CDbError_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "PROBLEM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewProblemBaseData.PROBLEM)
						{
							_reviewProblemBaseData.SetDirty("PROBLEM");
							_reviewProblemBaseData.PROBLEM = (string)value;
							this.InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("PROBLEM");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("PROBLEM");
						}
					}
					else
					{
						rc = new Result(Welririx.Core.Data.DbErrors.CDbError_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "RECBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewProblemBaseData.RECBY)
						{
							_reviewProblemBaseData.SetDirty("RECBY");
							_reviewProblemBaseData.RECBY = (string)value;
							this.InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("RECBY");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("RECBY");
						}
					}
					else
					{
						rc = new Result(Welririx.Core.Data.DbErrors.CDbError_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "RECDT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _reviewProblemBaseData.RECDT)
						{
							_reviewProblemBaseData.SetDirty("RECDT");
							_reviewProblemBaseData.RECDT = (DateTime)value;
							this.InternalOnPropertyChanged("RECDT", _reviewProblemBaseData.RECDT);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("RECDT");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("RECDT");
						}
					}
					else
					{
						rc = new Result(Welririx.Core.Data.DbErrors.CDbError_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "RECVER":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewProblemBaseData.RECVER)
						{
							_reviewProblemBaseData.SetDirty("RECVER");
							_reviewProblemBaseData.RECVER = (string)value;
							this.InternalOnPropertyChanged("RECVER", _reviewProblemBaseData.RECVER);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("RECVER");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("RECVER");
						}
					}
					else
					{
						rc = new Result(Welririx.Core.Data.DbErrors.CDbError_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "RESBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewProblemBaseData.RESBY)
						{
							_reviewProblemBaseData.SetDirty("RESBY");
							_reviewProblemBaseData.RESBY = (string)value;
							this.InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("RESBY");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("RESBY");
						}
					}
					else
					{
						rc = new Result(Welririx.Core.Data.DbErrors.CDbError_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "RESDT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _reviewProblemBaseData.RESDT)
						{
							_reviewProblemBaseData.SetDirty("RESDT");
							_reviewProblemBaseData.RESDT = (DateTime)value;
							this.InternalOnPropertyChanged("RESDT", _reviewProblemBaseData.RESDT);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("RESDT");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("RESDT");
						}
					}
					else
					{
						rc = new Result(Welririx.Core.Data.DbErrors.CDbError_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "RESOLVECODE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewProblemBaseData.RESOLVECODE)
						{
							_reviewProblemBaseData.SetDirty("RESOLVECODE");
							_reviewProblemBaseData.RESOLVECODE = (string)value;
							this.InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("RESOLVECODE");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("RESOLVECODE");
						}
					}
					else
					{
						rc = new Result(Welririx.Core.Data.DbErrors.CDbError_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "RESVER":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewProblemBaseData.RESVER)
						{
							_reviewProblemBaseData.SetDirty("RESVER");
							_reviewProblemBaseData.RESVER = (string)value;
							this.InternalOnPropertyChanged("RESVER", _reviewProblemBaseData.RESVER);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("RESVER");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("RESVER");
						}
					}
					else
					{
						rc = new Result(Welririx.Core.Data.DbErrors.CDbError_InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					rc = base.SetDataValue(name, value);
					break;
			}
			return rc;
		}

		// Set default values
		public override void SetDefaultValues()
		{
			_reviewProblemBaseData.ADDBY = NullDefault.StringDefault;
			_reviewProblemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.APTRADEPROBKEY = NullDefault.IntDefault;
			_reviewProblemBaseData.APTRADEREVIEWKEY = NullDefault.IntDefault;
			_reviewProblemBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewProblemBaseData.MODBY = NullDefault.StringDefault;
			_reviewProblemBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.PROBLEM = NullDefault.StringDefault;
			_reviewProblemBaseData.RECBY = NullDefault.StringDefault;
			_reviewProblemBaseData.RECDT = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.RECVER = NullDefault.StringDefault;
			_reviewProblemBaseData.RESBY = NullDefault.StringDefault;
			_reviewProblemBaseData.RESDT = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.RESOLVECODE = NullDefault.StringDefault;
			_reviewProblemBaseData.RESVER = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
