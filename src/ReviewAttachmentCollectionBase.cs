using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Localization;
using Welririx.Core.ObjectHandler;
using Welririx.Core.Utility;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// ReviewAttachmentCollectionBase defines the business collection component for the 
	/// ATTCHMTTRADEREVIEW table.
	/// This is an internal table that supports the associations between reviews
	/// and attachments. It loads all the attachments a review has. 
	/// Since it is the attachment links, comments and descriptions are 
	/// read from the attachments component.
	/// The table should also have an attachment type but no use of this field 
	/// is currently supported.
	/// </summary>
	//
	// WARNING!!!
	//
	// DO NOT CHANGE THIS FILE. YOUR CHANGES WILL BE OVER-WRITTEN
	//
	/// <hidden>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewAttachmentCollectionBase : AttachmentLinkCollection, IReviewAttachmentCollectionBase
	{
		private ReviewAttachmentBase.ReviewAttachmentBaseData _reviewAttachmentBaseData = new ReviewAttachmentBase.ReviewAttachmentBaseData();
		#region Constructors
		public ReviewAttachmentCollectionBase() 
			: base()
		{
			m_sTableName = "ATTCHMTTRADEREVIEW";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEREVIEWKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWKEY", "APTRADEREVIEWKEY", "TRADEREVIEW"));
			SetDefaultValues();
		}

		
		/// <include file='CommonDoc.xml' path='CommonDoc/Members[@name="SerializeConstructor"]/Construct/*' />
		public ReviewAttachmentCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "ATTCHMTTRADEREVIEW";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEREVIEWKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWKEY", "APTRADEREVIEWKEY", "TRADEREVIEW"));
			SetDefaultValues();
		}	
		#endregion
		#region Public Properties
		protected override String ChildMoniker
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.ReviewAttachment";
			}
		}
		public virtual Int32 Attachment
		{
			get { 
				return _reviewAttachmentBaseData.ATTCHMTKEY;
			}
			set 
			{
				Boolean bNotifyParent = false;
				Boolean bNotify = false;
				if(_reviewAttachmentBaseData.ATTCHMTKEY != value) 
				{
					_reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
					bNotify = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if (Component.IsEmptyValue(value)) 
				{
					_reviewAttachmentBaseData.SetNull("ATTCHMTKEY");
					_reviewAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					_reviewAttachmentBaseData.ATTCHMTKEY = value;
				}
				if (bNotifyParent)
				{
					NotifyParent();
				}
				if (bNotify)
				{
					InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
				}
			}
		}
		public virtual Int32 Review
		{
			get { 
				return _reviewAttachmentBaseData.APTRADEREVIEWKEY;
			}
			set 
			{
				Boolean bNotifyParent = false;
				Boolean bNotify = false;
				if(_reviewAttachmentBaseData.APTRADEREVIEWKEY != value) 
				{
					_reviewAttachmentBaseData.SetDirty("APTRADEREVIEWKEY");
					bNotify = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if (Component.IsEmptyValue(value)) 
				{
					_reviewAttachmentBaseData.SetNull("APTRADEREVIEWKEY");
					_reviewAttachmentBaseData.APTRADEREVIEWKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewAttachmentBaseData.SetNotNull("APTRADEREVIEWKEY");
					_reviewAttachmentBaseData.APTRADEREVIEWKEY = value;
				}
				if (bNotifyParent)
				{
					NotifyParent();
				}
				if (bNotify)
				{
					InternalOnPropertyChanged("APTRADEREVIEWKEY", _reviewAttachmentBaseData.APTRADEREVIEWKEY);
				}
			}
		}
		/// <summary>
		/// SystemLicense defines license to which this component belongs.
		/// </summary>
		public override String SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.HIDDEN)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewAttachmentBaseData;
			}
		}
		#endregion
		#region Public Methods
		public override object GetDataValue(string name)
		{
			object value = null;
			switch ((name.ToUpper()))
			{
				 case "APTRADEREVIEWKEY":
					 value = _reviewAttachmentBaseData.APTRADEREVIEWKEY;
					break;
				 case "ATTCHMTKEY":
					 value = _reviewAttachmentBaseData.ATTCHMTKEY;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewAttachmentBase.GetSchemaTable(out oTable);
		}

		
		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			oTable = null;
			return ReviewAttachmentBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper()) 
			{
				case "APTRADEREVIEWKEY":
				{
					if (value is Int32) 
					{
						if ((Int32)value != _reviewAttachmentBaseData.APTRADEREVIEWKEY) {
							_reviewAttachmentBaseData.SetDirty("APTRADEREVIEWKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewAttachmentBaseData.APTRADEREVIEWKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEREVIEWKEY", _reviewAttachmentBaseData.APTRADEREVIEWKEY);
						}
						if (IsEmptyValue(value)) {
							_reviewAttachmentBaseData.SetNull("APTRADEREVIEWKEY");
						} else {
							_reviewAttachmentBaseData.SetNotNull("APTRADEREVIEWKEY");
						}
					}
					else 
					{
						result = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(Int32).ToString(), Convert.ToString(value)}));
					}
					break;
				}
				case "ATTCHMTKEY":
				{
					if (value is Int32) 
					{
						if ((Int32)value != _reviewAttachmentBaseData.ATTCHMTKEY) {
							_reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewAttachmentBaseData.ATTCHMTKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
						}
						if (IsEmptyValue(value)) {
							_reviewAttachmentBaseData.SetNull("ATTCHMTKEY");
						} else {
							_reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						}
					}
					else 
					{
						result = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(Int32).ToString(), Convert.ToString(value)}));
					}
					break;
				}
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
			
		}
		
		public override void SetDefaultValues()
		{
			_reviewAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_reviewAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewAttachmentBaseData.APTRADEREVIEWKEY = NullDefault.IntDefault;
			_reviewAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_reviewAttachmentBaseData.DEFATTCHMT = @"N";
			_reviewAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_reviewAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
