using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using A = Welririx.Core;
using B = Welririx.Core.Business;

namespace Welririx.SELTAVO.TradeLicense
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class ReviewDetailLogBase : A.Business.Component, IReviewDetailLogBase
	{
		protected static A.Data.SchemaTable m_SchemaTable;

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class ReviewDetailLogBaseData : B.ComponentData<ReviewDetailLogBaseData>
		{
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 APTRADEREVDTLKEY;
			public System.String DTLMODBY;
			public System.DateTime DTLMODDTTM;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.Int32 TRADEREVIEWDETAILLOGKEY;

			public ReviewDetailLogBaseData() : base(8){}

			public override int GetColumnIndex(String name)
			{
				Int32 index = -1;
				switch(name.ToUpper())
				{
					case "ADDBY"                     :		index = 0;
																										break;

					case "ADDDTTM"                   :		index = 1;
																										break;

					case "APTRADEREVDTLKEY"          :		index = 2;
																										break;

					case "DTLMODBY"                  :		index = 3;
																										break;

					case "DTLMODDTTM"                :		index = 4;
																										break;

					case "MODBY"                     :		index = 5;
																										break;

					case "MODDTTM"                   :		index = 6;
																										break;

					case "TRADEREVIEWDETAILLOGKEY"   :		index = 7;
																										break;
				}
				return index;
			}

			protected override void Copy(ReviewDetailLogBaseData from, ReviewDetailLogBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADEREVDTLKEY = from.APTRADEREVDTLKEY;
				to.DTLMODBY = from.DTLMODBY;
				to.DTLMODDTTM = from.DTLMODDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.TRADEREVIEWDETAILLOGKEY = from.TRADEREVIEWDETAILLOGKEY;
			}
		}

		[A.Attributes.ClientVisibility(A.Attributes.ClientVisibility.VisibilityLevel.Full)]
		public override B.IComponentData UnderlyingDataStore
		{
			get { return _reviewDetailLogBaseData; }
		}

		private ReviewDetailLogBaseData _reviewDetailLogBaseData = new ReviewDetailLogBaseData();

		public ReviewDetailLogBase()
		{
			m_sTableName = "TRADEREVIEWDETAILLOG";

			KeyColumns.Add(new A.Data.DBRef(m_sTableName, "TRADEREVIEWDETAILLOGKEY"));

			ParentLinkages.Add(new A.Data.DBParentLinkage("APTRADEREVDTLKEY", "APTRADEREVDTLKEY", "TRADEREVIEWDETAIL"));

			SetDefaultValues();
		}

		public ReviewDetailLogBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADEREVIEWDETAILLOG";

			KeyColumns.Add(new A.Data.DBRef(m_sTableName, "TRADEREVIEWDETAILLOGKEY"));

			ParentLinkages.Add(new A.Data.DBParentLinkage("APTRADEREVDTLKEY", "APTRADEREVDTLKEY", "TRADEREVIEWDETAIL"));

			SetDefaultValues();
		}

		public virtual System.String DetailLastModifiedBy
		{
			get
			{
				if (CanAutoLoad("DTLMODBY")) { base.LoadByKey(); }

				return _reviewDetailLogBaseData.DTLMODBY;
			}
			set
			{
				if (CanAutoLoad("DTLMODBY")) { base.LoadByKey(); }

				System.Boolean dirtyFlagSet = false;

				if (_reviewDetailLogBaseData.DTLMODBY != value)
				{
					_reviewDetailLogBaseData.SetDirty("DTLMODBY");
					dirtyFlagSet = true;
				}

				if (B.Component.IsEmptyValue(value))
				{
					_reviewDetailLogBaseData.SetNull("DTLMODBY");
					_reviewDetailLogBaseData.DTLMODBY = B.NullDefault.StringDefault;
				}
				else
				{
					_reviewDetailLogBaseData.SetNotNull("DTLMODBY");
					_reviewDetailLogBaseData.DTLMODBY = value;
				}

				if (dirtyFlagSet) InternalOnPropertyChanged("DTLMODBY",_reviewDetailLogBaseData.DTLMODBY);
			}
		}

		public virtual System.DateTime DetailLastModifiedDateTime
		{
			get
			{
				if (CanAutoLoad("DTLMODDTTM")) { base.LoadByKey(); }

				return _reviewDetailLogBaseData.DTLMODDTTM;
			}
			set
			{
				if (CanAutoLoad("DTLMODDTTM")) { base.LoadByKey(); }

				System.Boolean dirtyFlagSet = false;

				if (_reviewDetailLogBaseData.DTLMODDTTM != value)
				{
					_reviewDetailLogBaseData.SetDirty("DTLMODDTTM");
					dirtyFlagSet = true;
				}

				if (B.Component.IsEmptyValue(value))
				{
					_reviewDetailLogBaseData.SetNull("DTLMODDTTM");
					_reviewDetailLogBaseData.DTLMODDTTM = B.NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewDetailLogBaseData.SetNotNull("DTLMODDTTM");
					_reviewDetailLogBaseData.DTLMODDTTM = value;
				}

				if (dirtyFlagSet) InternalOnPropertyChanged("DTLMODDTTM",_reviewDetailLogBaseData.DTLMODDTTM);
			}
		}

		public virtual IReviewDetail ReviewDetail
		{
			get
			{
				if (CanAutoLoad("APTRADEREVDTLKEY")) { base.LoadByKey(); }

				A.Result result = null;
				B.IComponent nonInterfaceChild = null;

				if (_reviewDetailLogBaseData.APTRADEREVDTLKEY == B.NullDefault.IntDefault)
				{
					_reviewDetailLogBaseData.APTRADEREVDTLKEY = 1;
					_reviewDetailLogBaseData.SetNotNull("APTRADEREVDTLKEY");
				}

				result = base.GetChild("Welririx.SELTAVO.TradeLicense.ReviewDetail", "ReviewDetail", ref nonInterfaceChild, true);
				if (result[0].Code == A.Resource.ResultCode.ComponentDependancyChainBroken)
				{
					((IReviewDetailBase)nonInterfaceChild).ReviewDetailKey = _reviewDetailLogBaseData.APTRADEREVDTLKEY;
				}
				else if (nonInterfaceChild != null)
				{
					_reviewDetailLogBaseData.APTRADEREVDTLKEY = ((IReviewDetailBase)nonInterfaceChild).ReviewDetailKey;
					InternalOnPropertyChanged("APTRADEREVDTLKEY", _reviewDetailLogBaseData.APTRADEREVDTLKEY);
				}
				return (IReviewDetail)nonInterfaceChild;
			}
			set
			{
				if (CanAutoLoad("APTRADEREVDTLKEY")) { base.LoadByKey(); }

				System.Boolean dirtyFlagSet = false;

				if ((value == null && _reviewDetailLogBaseData.APTRADEREVDTLKEY != B.NullDefault.IntDefault) || (value != null && _reviewDetailLogBaseData.APTRADEREVDTLKEY != ((IReviewDetailBase)value).ReviewDetailKey))
				{
					_reviewDetailLogBaseData.SetDirty("APTRADEREVDTLKEY");
					dirtyFlagSet = true;
				}

				if ((value == null) || (((IReviewDetailBase)value).ReviewDetailKey == 0))
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.ReviewDetail","ReviewDetail");
					_reviewDetailLogBaseData.APTRADEREVDTLKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.ReviewDetail","ReviewDetail",(B.IComponent)value);
					_reviewDetailLogBaseData.APTRADEREVDTLKEY = ((IReviewDetailBase)value).ReviewDetailKey;
				}
				_reviewDetailLogBaseData.SetNotNull("APTRADEREVDTLKEY");

				if (dirtyFlagSet) InternalOnPropertyChanged("APTRADEREVDTLKEY",_reviewDetailLogBaseData.APTRADEREVDTLKEY);
			}
		}

		public virtual System.Int32 ReviewDetailLogKey
		{
			get { return _reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY; }
			set
			{
				System.Boolean dirtyFlagSet = false;
				System.Boolean selfDirtyFlagSet = false;

				if (_reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY != value)
				{
					_reviewDetailLogBaseData.SetDirty("TRADEREVIEWDETAILLOGKEY");
					selfDirtyFlagSet = true;
					IsValid = false;
					IsLoaded = false;
					dirtyFlagSet = true;
				}

				if (B.Component.IsEmptyValue(value))
				{
					_reviewDetailLogBaseData.SetNull("TRADEREVIEWDETAILLOGKEY");
					_reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY = B.NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailLogBaseData.SetNotNull("TRADEREVIEWDETAILLOGKEY");
					_reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY = value;
				}

				if (dirtyFlagSet) NotifyParent();
				if (selfDirtyFlagSet) InternalOnPropertyChanged("TRADEREVIEWDETAILLOGKEY",_reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY);
			}
		}

		public override String SystemLicense
		{
			get { return "SELTAVO Trade Licensing"; }
		}

		protected override A.Result CheckAllRequired()
		{
			A.Result result = A.Result.Success;
			A.Result childResult = A.Result.Success;

			result = base.CheckAllRequired();

			if (IsNull("TRADEREVIEWDETAILLOGKEY") && ComponentStatus != A.Data.ComponentProcessStatus.Delete) { result = result.Add(new A.Result(3955001, A.ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "ReviewDetailLogKey", "ReviewDetailLog"))); }

			return result;
		}

		protected override A.Result CheckChildrenInDatabase()
		{
			A.Result result = A.Result.Success;
			A.Result childResult = A.Result.Success;

			result = base.CheckChildrenInDatabase();

			if (ReviewDetail != null)
			{
				childResult = ((B.IComponent)ReviewDetail).CheckInDatabase();
				if (!childResult.IsSuccess) { result = result.Add(new A.Result(3955000, A.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "ReviewDetail"))); result = result.Add(childResult); }
				else if (IsDirty("APTRADEREVDTLKEY") && !((B.IComponent)ReviewDetail).IsEffective && ((B.IReadOnlyComponent)ReviewDetail).IsLoaded) { result = result.Add(new A.Result(2029, A.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "ReviewDetail")));  }
				else { ReviewDetail = ReviewDetail; }
			}

			return result;
		}

		public override Object GetDataValue(String name)
		{
			Object value = null;

			switch(name.ToUpper())
			{
				case "ADDBY"                     :		if (CanAutoLoad(name)) { base.LoadByKey(); }
													value = _reviewDetailLogBaseData.ADDBY;
				break;

				case "ADDDTTM"                   :		if (CanAutoLoad(name)) { base.LoadByKey(); }
													value = _reviewDetailLogBaseData.ADDDTTM;
				break;

				case "APTRADEREVDTLKEY"          :		if (CanAutoLoad(name)) { base.LoadByKey(); }
													value = _reviewDetailLogBaseData.APTRADEREVDTLKEY;
				break;

				case "DTLMODBY"                  :		if (CanAutoLoad(name)) { base.LoadByKey(); }
													value = _reviewDetailLogBaseData.DTLMODBY;
				break;

				case "DTLMODDTTM"                :		if (CanAutoLoad(name)) { base.LoadByKey(); }
													value = _reviewDetailLogBaseData.DTLMODDTTM;
				break;

				case "MODBY"                     :		if (CanAutoLoad(name)) { base.LoadByKey(); }
													value = _reviewDetailLogBaseData.MODBY;
				break;

				case "MODDTTM"                   :		if (CanAutoLoad(name)) { base.LoadByKey(); }
													value = _reviewDetailLogBaseData.MODDTTM;
				break;

				case "TRADEREVIEWDETAILLOGKEY"   :		value = _reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY;
				break;

				default                          :		value = base.GetDataValue(name);
				break;
			}
			return value;
		}

		public static A.Result GetFKRelationships(ref A.Data.RelationPool oFKRelationships)
		{
			A.Result result = A.Result.Success;

			if (!oFKRelationships.ContainsKey("FK_TRADEREVIEWDETAILLOG_DTLKEY1"))
			{
				A.Data.CRelation relation = new A.Data.CRelation();
				relation.Name = "FK_TRADEREVIEWDETAILLOG_DTLKEY";
				relation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWDETAILLOG";
				relation.FromKey = "APTRADEREVDTLKEY";
				relation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWDETAIL";
				relation.ToKey = "APTRADEREVDTLKEY";
				relation.CommonID = "ReviewDetail";
				oFKRelationships.Add("FK_TRADEREVIEWDETAILLOG_DTLKEY1",relation);
			}

			return result;
		}

		public static A.Result GetSchemaTable(out A.Data.SchemaTable oTable)
		{
			A.Result result = A.Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new A.Data.SchemaTable();
						oTable.Name = "TRADEREVIEWDETAILLOG";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "ReviewDetailLog";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.ReviewDetailLog";
						oTable.TableType = A.Data.TableType.PrimaryTable;

						A.Data.SchemaColumn column;

						column = new A.Data.SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", column);

						column = new A.Data.SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column);

						column = new A.Data.SchemaColumn();
						column.Name = "DTLMODBY";
						column.CommonID = "DetailLastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("DTLMODBY", column);

						column = new A.Data.SchemaColumn();
						column.Name = "DTLMODDTTM";
						column.CommonID = "DetailLastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("DTLMODDTTM", column);

						column = new A.Data.SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", column);

						column = new A.Data.SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", column);

						column = new A.Data.SchemaColumn();
						column.Name = "APTRADEREVDTLKEY";
						column.CommonID = "ReviewDetail";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "SELTAVO.TradeLicense.TRADEREVIEWDETAIL";
						column.FKeyAsCommonID = "SELTAVO.TradeLicense.ReviewDetail";
						column.FKeyColName = "APTRADEREVDTLKEY";
						oTable.Columns.Add("APTRADEREVDTLKEY", column);

						column = new A.Data.SchemaColumn();
						column.Name = "TRADEREVIEWDETAILLOGKEY";
						column.CommonID = "ReviewDetailLogKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						column.RefTable = "ZEQ_TRADEREVIEWDETAILLOG";
						oTable.PrimaryKeyColl.Add("TRADEREVIEWDETAILLOGKEY");
						oTable.Columns.Add("TRADEREVIEWDETAILLOGKEY", column);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return result;
		}

		public static System.String GetTableNameOfChildCollection(System.String sFKCommonID)
		{
			return null;
		}

		protected override A.Result GetTheSchemaTable(out A.Data.SchemaTable oTable)
		{
			A.Result result = A.Result.Success;

			oTable = null;

			result = GetSchemaTable(out oTable);

			if (result.IsSuccess) { result = AppendParentClassColumnsToSchema(ref oTable);}

			return result;
		}

		public override A.Result SetDataValue(String name, Object value)
		{
			A.Result result = A.Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY"                     :		if (CanAutoLoad(name)) { base.LoadByKey(); }
													if (value is String)
													{
														if ((String)value != _reviewDetailLogBaseData.ADDBY)
														{
															_reviewDetailLogBaseData.SetDirty("ADDBY");
															_reviewDetailLogBaseData.ADDBY = (String)value;
															InternalOnPropertyChanged("ADDBY", _reviewDetailLogBaseData.ADDBY);
														}
														if (A.Business.Component.IsEmptyValue(value)) { _reviewDetailLogBaseData.SetNull("ADDBY"); }
														else { _reviewDetailLogBaseData.SetNotNull("ADDBY"); }
													}
													else { result = new A.Result(28011, A.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); }
				break;

				case "ADDDTTM"                   :		if (CanAutoLoad(name)) { base.LoadByKey(); }
													if (value is System.DateTime)
													{
														if ((System.DateTime)value != _reviewDetailLogBaseData.ADDDTTM)
														{
															_reviewDetailLogBaseData.SetDirty("ADDDTTM");
															_reviewDetailLogBaseData.ADDDTTM = (System.DateTime)value;
															InternalOnPropertyChanged("ADDDTTM", _reviewDetailLogBaseData.ADDDTTM);
														}
														if (A.Business.Component.IsEmptyValue(value)) { _reviewDetailLogBaseData.SetNull("ADDDTTM"); }
														else { _reviewDetailLogBaseData.SetNotNull("ADDDTTM"); }
													}
													else { result = new A.Result(28011, A.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); }
				break;

				case "APTRADEREVDTLKEY"          :		if (CanAutoLoad(name)) { base.LoadByKey(); }
													if (value is System.Int32)
													{
														if ((System.Int32)value != _reviewDetailLogBaseData.APTRADEREVDTLKEY)
														{
															_reviewDetailLogBaseData.SetDirty("APTRADEREVDTLKEY");
															_reviewDetailLogBaseData.APTRADEREVDTLKEY = (System.Int32)value;
															InternalOnPropertyChanged("APTRADEREVDTLKEY", _reviewDetailLogBaseData.APTRADEREVDTLKEY);
														}
														if (A.Business.Component.IsEmptyValue(value)) { _reviewDetailLogBaseData.SetNull("APTRADEREVDTLKEY"); }
														else { _reviewDetailLogBaseData.SetNotNull("APTRADEREVDTLKEY"); }
													}
													else { result = new A.Result(28011, A.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); }
				break;

				case "DTLMODBY"                  :		if (CanAutoLoad(name)) { base.LoadByKey(); }
													if (value is String)
													{
														if ((String)value != _reviewDetailLogBaseData.DTLMODBY)
														{
															_reviewDetailLogBaseData.SetDirty("DTLMODBY");
															_reviewDetailLogBaseData.DTLMODBY = (String)value;
															InternalOnPropertyChanged("DTLMODBY", _reviewDetailLogBaseData.DTLMODBY);
														}
														if (A.Business.Component.IsEmptyValue(value)) { _reviewDetailLogBaseData.SetNull("DTLMODBY"); }
														else { _reviewDetailLogBaseData.SetNotNull("DTLMODBY"); }
													}
													else { result = new A.Result(28011, A.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); }
				break;

				case "DTLMODDTTM"                :		if (CanAutoLoad(name)) { base.LoadByKey(); }
													if (value is System.DateTime)
													{
														if ((System.DateTime)value != _reviewDetailLogBaseData.DTLMODDTTM)
														{
															_reviewDetailLogBaseData.SetDirty("DTLMODDTTM");
															_reviewDetailLogBaseData.DTLMODDTTM = (System.DateTime)value;
															InternalOnPropertyChanged("DTLMODDTTM", _reviewDetailLogBaseData.DTLMODDTTM);
														}
														if (A.Business.Component.IsEmptyValue(value)) { _reviewDetailLogBaseData.SetNull("DTLMODDTTM"); }
														else { _reviewDetailLogBaseData.SetNotNull("DTLMODDTTM"); }
													}
													else { result = new A.Result(28011, A.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); }
				break;

				case "MODBY"                     :		if (CanAutoLoad(name)) { base.LoadByKey(); }
													if (value is String)
													{
														if ((String)value != _reviewDetailLogBaseData.MODBY)
														{
															_reviewDetailLogBaseData.SetDirty("MODBY");
															_reviewDetailLogBaseData.MODBY = (String)value;
															InternalOnPropertyChanged("MODBY", _reviewDetailLogBaseData.MODBY);
														}
														if (A.Business.Component.IsEmptyValue(value)) { _reviewDetailLogBaseData.SetNull("MODBY"); }
														else { _reviewDetailLogBaseData.SetNotNull("MODBY"); }
													}
													else { result = new A.Result(28011, A.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); }
				break;

				case "MODDTTM"                   :		if (CanAutoLoad(name)) { base.LoadByKey(); }
													if (value is System.DateTime)
													{
														if ((System.DateTime)value != _reviewDetailLogBaseData.MODDTTM)
														{
															_reviewDetailLogBaseData.SetDirty("MODDTTM");
															_reviewDetailLogBaseData.MODDTTM = (System.DateTime)value;
															InternalOnPropertyChanged("MODDTTM", _reviewDetailLogBaseData.MODDTTM);
														}
														if (A.Business.Component.IsEmptyValue(value)) { _reviewDetailLogBaseData.SetNull("MODDTTM"); }
														else { _reviewDetailLogBaseData.SetNotNull("MODDTTM"); }
													}
													else { result = new A.Result(28011, A.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); }
				break;

				case "TRADEREVIEWDETAILLOGKEY"   :		if (value is System.Int32)
													{
														if ((System.Int32)value != _reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY)
														{
															_reviewDetailLogBaseData.SetDirty("TRADEREVIEWDETAILLOGKEY");
															IsValid = false;
															IsLoaded = false;
															_reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY = (System.Int32)value;
															NotifyParent();
															InternalOnPropertyChanged("TRADEREVIEWDETAILLOGKEY", _reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY);
														}
														if (A.Business.Component.IsEmptyValue(value)) { _reviewDetailLogBaseData.SetNull("TRADEREVIEWDETAILLOGKEY"); }
														else { _reviewDetailLogBaseData.SetNotNull("TRADEREVIEWDETAILLOGKEY"); }
													}
													else { result = new A.Result(28011, A.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); }
				break;

				default                          :		result = base.SetDataValue(name, value);
				break;
			}

			return result;
		}

		public override void SetDefaultValues()
		{
			_reviewDetailLogBaseData.ADDBY = B.NullDefault.StringDefault;
			_reviewDetailLogBaseData.ADDDTTM = B.NullDefault.DateTimeDefault;
			_reviewDetailLogBaseData.APTRADEREVDTLKEY = B.NullDefault.IntDefault;
			_reviewDetailLogBaseData.DTLMODBY = B.NullDefault.StringDefault;
			_reviewDetailLogBaseData.DTLMODDTTM = B.NullDefault.DateTimeDefault;
			_reviewDetailLogBaseData.MODBY = B.NullDefault.StringDefault;
			_reviewDetailLogBaseData.MODDTTM = B.NullDefault.DateTimeDefault;
			_reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY = B.NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		private static System.Object m_SchemaTableSync = new System.Object();
	}
}
