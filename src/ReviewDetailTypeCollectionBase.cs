namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using ComponentCollection = Welririx.Core.Business.ComponentCollection;
	using Component = Welririx.Core.Business.Component;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Collections;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewDetailTypeCollectionBase : ComponentCollection, IReviewDetailTypeCollectionBase
	{
		private ReviewDetailTypeBase.ReviewDetailTypeBaseData _reviewDetailTypeBaseData = new ReviewDetailTypeBase.ReviewDetailTypeBaseData();
		
#region Constructor Methods

		/// <summary>
		/// Default Constructor.  Initializes a new instance of ReviewDetailTypeCollectionBase.
		/// </summary>
		public ReviewDetailTypeCollectionBase()
		{
			m_sTableName = "TRADEREVIEWDETAILTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEREVDTLTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWTYPEKEY", "APTRADEREVIEWTYPEKEY", "TRADEREVIEWTYPE"));
			SetDefaultValues();
		}		
		/// <summary>
		/// Serialization Constructor.  Initializes a new instance of ReviewDetailTypeCollectionBase.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ReviewDetailTypeCollectionBase(SerializationInfo info, StreamingContext context) 
		: base(info, context)
		{
			m_sTableName = "TRADEREVIEWDETAILTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEREVDTLTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWTYPEKEY", "APTRADEREVIEWTYPEKEY", "TRADEREVIEWTYPE"));
			SetDefaultValues();
		}
#endregion

#region Property Methods

		protected override string ChildMoniker
		{
			get { return "Welririx.SELTAVO.TradeLicense.ReviewDetailType"; }
		}

		public virtual int ReviewDetailTypeKey
		{
			get { return _reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY; }
			set
			{
				bool bIsDirty = false;
				bool bChanged = false;
				
				if (_reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY != value)
				{
					_reviewDetailTypeBaseData.SetDirty("APTRADEREVDTLTYPEKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bIsDirty = true;
				}

				if (Component.IsEmptyValue(value)) 
				{
					_reviewDetailTypeBaseData.SetNull("APTRADEREVDTLTYPEKEY");
					_reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("APTRADEREVDTLTYPEKEY");
					_reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY = value;
				}

				if (bIsDirty)
				{
					NotifyParent();
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("APTRADEREVDTLTYPEKEY", _reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY);
				}
			}
		}

		public virtual int ReviewType
		{
			get
			{
				if (CanAutoLoad("APTRADEREVIEWTYPEKEY"))
				{
					LoadByKey();
				}
				return _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("APTRADEREVIEWTYPEKEY"))
				{
					LoadByKey();
				}

				bool bIsDirty = false;
				
				if (_reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY != value)
				{
					_reviewDetailTypeBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
					bIsDirty = true;
				}

				if (Component.IsEmptyValue(value)) 
				{
					_reviewDetailTypeBaseData.SetNull("APTRADEREVIEWTYPEKEY");
					_reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
					_reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY = value;
				}

				if (bIsDirty)
				{
					InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY);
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

		[ClientVisibility(ClientVisibility.VisibilityLevel.SourcedType)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _reviewDetailTypeBaseData; }
		}
#endregion

#region Database schema and data value access methods

		public override object GetDataValue(string name)
		{
			object returnValue = null;

			switch (name.ToUpper())
			{
				case "APTRADEREVDTLTYPEKEY":
					returnValue = _reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY;
					break;
				case "APTRADEREVIEWTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}
	
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewDetailTypeBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewDetailTypeBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result returnValue = Result.Success;

			switch (name.ToUpper())
			{
				case "APTRADEREVDTLTYPEKEY":
					if (value is int)
					{
						if ((int)value != _reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY)
						{
							_reviewDetailTypeBaseData.SetDirty("APTRADEREVDTLTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEREVDTLTYPEKEY", _reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY);
						}

						if (Component.IsEmptyValue(value)) 
						{
							_reviewDetailTypeBaseData.SetNull("APTRADEREVDTLTYPEKEY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("APTRADEREVDTLTYPEKEY");
						}
					}
					else
					{ 
						returnValue = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APTRADEREVIEWTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY)
						{
							_reviewDetailTypeBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
							_reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY);
						}

						if (Component.IsEmptyValue(value)) 
						{
							_reviewDetailTypeBaseData.SetNull("APTRADEREVIEWTYPEKEY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
						}
					}
					else
					{ 
						returnValue = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					returnValue = base.SetDataValue(name, value);
					break;
			}
			return returnValue;
		}

		public override void SetDefaultValues()
		{
			_reviewDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.MODBY = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
			base.SetDefaultValues();
		} 
#endregion
	}
}
