namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Exceptions;

	[System.CodeDom.Compiler.GeneratedCode("Contoso Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewProblemCollectionBase: ComponentCollection, IReviewProblemCollectionBase
	{
		private ReviewProblemBase.ReviewProblemBaseData _reviewProblemBaseData = new ReviewProblemBase.ReviewProblemBaseData();
		public ReviewProblemCollectionBase()
		{
			m_sTableName = "TRADEREVIEWPROB";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPROBKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWKEY", "APTRADEREVIEWKEY", "TRADEREVIEW"));
			SetDefaultValues();
		}

		public ReviewProblemCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			m_sTableName = "TRADEREVIEWPROB";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPROBKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWKEY", "APTRADEREVIEWKEY", "TRADEREVIEW"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.ReviewProblem";
			}
		}

		virtual public System.String RecordedBy
		{
			get
			{
				if (CanAutoLoad("RECBY"))
					LoadByKey();
				return _reviewProblemBaseData.RECBY;
			}

			set
			{
				if (CanAutoLoad("RECBY"))
					LoadByKey();
				bool valueChanged = false;
				if(_reviewProblemBaseData.RECBY != value)
				{
					_reviewProblemBaseData.SetDirty("RECBY");
					valueChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("RECBY");
					_reviewProblemBaseData.RECBY = NullDefault.StringDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RECBY");
					_reviewProblemBaseData.RECBY = value;
				}
				if (valueChanged)
					InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY);
			}
		}

		virtual public System.String Resolution
		{
			get
			{
				if (CanAutoLoad("RESOLVECODE"))
					LoadByKey();
				return _reviewProblemBaseData.RESOLVECODE;
			}

			set
			{
				if (CanAutoLoad("RESOLVECODE"))
					LoadByKey();
				bool valueChanged = false;
				if(_reviewProblemBaseData.RESOLVECODE != value)
				{
					_reviewProblemBaseData.SetDirty("RESOLVECODE");
					valueChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("RESOLVECODE");
					_reviewProblemBaseData.RESOLVECODE = NullDefault.StringDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RESOLVECODE");
					_reviewProblemBaseData.RESOLVECODE = value;
				}
				if (valueChanged)
					InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE);
			}
		}

		virtual public System.String ResolvedBy
		{
			get
			{
				if (CanAutoLoad("RESBY"))
					LoadByKey();
				return _reviewProblemBaseData.RESBY;
			}

			set
			{
				if (CanAutoLoad("RESBY"))
					LoadByKey();
				bool valueChanged = false;
				if(_reviewProblemBaseData.RESBY != value)
				{
					_reviewProblemBaseData.SetDirty("RESBY");
					valueChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("RESBY");
					_reviewProblemBaseData.RESBY = NullDefault.StringDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RESBY");
					_reviewProblemBaseData.RESBY = value;
				}
				if (valueChanged)
					InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY);
			}
		}

		virtual public System.Int32 Review
		{
			get
			{
				if (CanAutoLoad("APTRADEREVIEWKEY"))
					LoadByKey();
				return _reviewProblemBaseData.APTRADEREVIEWKEY;
			}

			set
			{
				if (CanAutoLoad("APTRADEREVIEWKEY"))
					LoadByKey();
				bool valueChanged = false;
				if(_reviewProblemBaseData.APTRADEREVIEWKEY != value)
				{
					_reviewProblemBaseData.SetDirty("APTRADEREVIEWKEY");
					valueChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("APTRADEREVIEWKEY");
					_reviewProblemBaseData.APTRADEREVIEWKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("APTRADEREVIEWKEY");
					_reviewProblemBaseData.APTRADEREVIEWKEY = value;
				}
				if (valueChanged)
					InternalOnPropertyChanged("APTRADEREVIEWKEY", _reviewProblemBaseData.APTRADEREVIEWKEY);
			}
		}

		virtual public System.String ReviewProblem
		{
			get
			{
				if (CanAutoLoad("PROBLEM"))
					LoadByKey();
				return _reviewProblemBaseData.PROBLEM;
			}

			set
			{
				if (CanAutoLoad("PROBLEM"))
					LoadByKey();
				bool valueChanged = false;
				if(_reviewProblemBaseData.PROBLEM != value)
				{
					_reviewProblemBaseData.SetDirty("PROBLEM");
					valueChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("PROBLEM");
					_reviewProblemBaseData.PROBLEM = NullDefault.StringDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("PROBLEM");
					_reviewProblemBaseData.PROBLEM = value;
				}
				if (valueChanged)
					InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM);
			}
		}

		virtual public System.Int32 ReviewProblemKey
		{
			get
			{
				return _reviewProblemBaseData.APTRADEPROBKEY;
			}

			set
			{
				bool notify = false;
				bool valueChanged = false;
				if(_reviewProblemBaseData.APTRADEPROBKEY != value)
				{
					_reviewProblemBaseData.SetDirty("APTRADEPROBKEY");
					valueChanged = true;
					IsValid = false;
					IsLoaded = false;
					notify = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("APTRADEPROBKEY");
					_reviewProblemBaseData.APTRADEPROBKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("APTRADEPROBKEY");
					_reviewProblemBaseData.APTRADEPROBKEY = value;
				}
				if (notify)
				{
					NotifyParent();
				}
				if (valueChanged)
					InternalOnPropertyChanged("APTRADEPROBKEY", _reviewProblemBaseData.APTRADEPROBKEY);
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewProblemBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "APTRADEPROBKEY":
					value = _reviewProblemBaseData.APTRADEPROBKEY;
					break;
				case "APTRADEREVIEWKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _reviewProblemBaseData.APTRADEREVIEWKEY;
					break;
				case "PROBLEM":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _reviewProblemBaseData.PROBLEM;
					break;
				case "RECBY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _reviewProblemBaseData.RECBY;
					break;
				case "RESBY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _reviewProblemBaseData.RESBY;
					break;
				case "RESOLVECODE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _reviewProblemBaseData.RESOLVECODE;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}

			return value;
		   
		}

		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewProblemBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewProblemBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch (name.ToUpper())
			{
				case "APTRADEPROBKEY":
					if(value is System.Int32)
					{
						if((System.Int32)value != _reviewProblemBaseData.APTRADEPROBKEY)
						{
							_reviewProblemBaseData.SetDirty("APTRADEPROBKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewProblemBaseData.APTRADEPROBKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEPROBKEY", _reviewProblemBaseData.APTRADEPROBKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}

					break;
				case "APTRADEREVIEWKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is System.Int32)
					{
						if((System.Int32)value != _reviewProblemBaseData.APTRADEREVIEWKEY)
						{
							_reviewProblemBaseData.SetDirty("APTRADEREVIEWKEY");
							_reviewProblemBaseData.APTRADEREVIEWKEY = (System.Int32)value;
							InternalOnPropertyChanged("APTRADEREVIEWKEY", _reviewProblemBaseData.APTRADEREVIEWKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}

					break;
				case "PROBLEM":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is System.String)
					{
						if((System.String)value != _reviewProblemBaseData.PROBLEM)
						{
							_reviewProblemBaseData.SetDirty("PROBLEM");
							_reviewProblemBaseData.PROBLEM = (System.String)value;
							InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}

					break;
				case "RECBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is System.String)
					{
						if((System.String)value != _reviewProblemBaseData.RECBY)
						{
							_reviewProblemBaseData.SetDirty("RECBY");
							_reviewProblemBaseData.RECBY = (System.String)value;
							InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}

					break;
				case "RESBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is System.String)
					{
						if((System.String)value != _reviewProblemBaseData.RESBY)
						{
							_reviewProblemBaseData.SetDirty("RESBY");
							_reviewProblemBaseData.RESBY = (System.String)value;
							InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}

					break;
				case "RESOLVECODE":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is System.String)
					{
						if((System.String)value != _reviewProblemBaseData.RESOLVECODE)
						{
							_reviewProblemBaseData.SetDirty("RESOLVECODE");
							_reviewProblemBaseData.RESOLVECODE = (System.String)value;
							InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}

					break;
				default:
					res = base.SetDataValue(name, value);
					break;
			}
			
			return res;
		}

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
