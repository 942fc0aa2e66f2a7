namespace Welririx.SELTAVO.TradeLicense
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using ComponentCollection = Welririx.Core.Business.ComponentCollection;
    using Component = Welririx.Core.Business.Component;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Threading;
    using Welririx.Core.Security;
    using Welririx.Core.Validation;
    using Welririx.Core.Utility;
    using Welririx.Core.Utility.Localization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Systems - Contoso Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewDetailLogCollectionBase : ComponentCollection, IReviewDetailLogCollectionBase
    {
        #region Private fields

        private ReviewDetailLogBase.ReviewDetailLogBaseData _reviewDetailLogBaseData =
            new ReviewDetailLogBase.ReviewDetailLogBaseData();

        #endregion Private fields

        #region Constructors


        public ReviewDetailLogCollectionBase()
            : base()
        {
            m_sTableName = "TRADEREVIEWDETAILLOG";

            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "TRADEREVIEWDETAILLOGKEY"));

            ParentLinkages.Add(new DBParentLinkage("APTRADEREVDTLKEY", "APTRADEREVDTLKEY", "TRADEREVIEWDETAIL"));
            SetDefaultValues();
        }


        public ReviewDetailLogCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "TRADEREVIEWDETAILLOG";

            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "TRADEREVIEWDETAILLOGKEY"));

            ParentLinkages.Add(new DBParentLinkage("APTRADEREVDTLKEY", "APTRADEREVDTLKEY", "TRADEREVIEWDETAIL"));
            SetDefaultValues();
        }

        #endregion Constructors

        #region ABC


        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.SELTAVO.TradeLicense.ReviewDetailLog";
            }
        }


        public virtual int ReviewDetail
        {
            get
            {
                if (CanAutoLoad("APTRADEREVDTLKEY"))
                {
                    LoadByKey();
                }
                return _reviewDetailLogBaseData.APTRADEREVDTLKEY;
            }
            set
            {
                if (CanAutoLoad("APTRADEREVDTLKEY"))
                {
                    LoadByKey();
                }

                #region BUSINESSRULE:SERVERSIDE:3:PROPERTYSET (DO NOT MODIFY)

                #region SERVERSIDE:CONTROL:4:PROPERTYSET (DO NOT MODIFY)

                bool bValueChanged = false;

                if (_reviewDetailLogBaseData.APTRADEREVDTLKEY != value)
                {
                    _reviewDetailLogBaseData.SetDirty("APTRADEREVDTLKEY");
                    bValueChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewDetailLogBaseData.SetNull("APTRADEREVDTLKEY");
                    _reviewDetailLogBaseData.APTRADEREVDTLKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewDetailLogBaseData.SetNotNull("APTRADEREVDTLKEY");
                    _reviewDetailLogBaseData.APTRADEREVDTLKEY = value;
                }

                if (bValueChanged == true)
                    InternalOnPropertyChanged("APTRADEREVDTLKEY", _reviewDetailLogBaseData.APTRADEREVDTLKEY);
                #endregion

                #endregion BUSINESSRULE:SERVERSIDE:3:PROPERTYSET (DO NOT MODIFY)

            }



        }


        public virtual int ReviewDetailLogKey
        {
            get
            {

                return _reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY;
            }
            set
            {

                #region BUSINESSRULE:SERVERSIDE:3:PROPERTYSET (DO NOT MODIFY)

                #region SERVERSIDE:CONTROL:4:PROPERTYSET (DO NOT MODIFY)

                bool bParentNotification = false;
                bool bValueChanged = false;
                bool bVerifyLoad = false;

                if (_reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY != value)
                {
                    _reviewDetailLogBaseData.SetDirty("TRADEREVIEWDETAILLOGKEY");
                    bValueChanged = true;
                    bVerifyLoad = true;

                    IsValid = false;
                    IsLoaded = false;
                    bParentNotification = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewDetailLogBaseData.SetNull("TRADEREVIEWDETAILLOGKEY");
                    _reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewDetailLogBaseData.SetNotNull("TRADEREVIEWDETAILLOGKEY");
                    _reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY = value;
                }
                if (bParentNotification == true)
                    NotifyParent();
                if (bValueChanged == true)
                    InternalOnPropertyChanged("TRADEREVIEWDETAILLOGKEY", _reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY);
                #endregion

                #endregion BUSINESSRULE:SERVERSIDE:3:PROPERTYSET (DO NOT MODIFY)

            }
        }



        public override string SystemLicense
        {
            get { return "SELTAVO Trade Licensing"; }
        }



        [ClientVisibility(ClientVisibility.VisibilityLevel.BusinessLayer)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _reviewDetailLogBaseData; }
        }


        public override object GetDataValue(string name)
        {
            object tempValue = null;
            switch (name.ToUpper())
            {

                #region Table: TradeReviewDetailLog
                case "TRADEREVIEWDETAILLOGKEY":
                    tempValue = _reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY;
                    break;

                case "APTRADEREVDTLKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    tempValue = _reviewDetailLogBaseData.APTRADEREVDTLKEY;
                    break;
                #endregion Table: TradeReviewDetailLog

                default:
                    tempValue = base.GetDataValue(name);
                    break;
            }

            return tempValue;
        }


        #region Client Extension in Generated Code

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ReviewDetailLogBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ReviewDetailLogBase.GetSchemaTable(out oTable);
        }
        #endregion Client Extension in Generated Code

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {

                #region Table: TradeReviewDetailLog
                case "APTRADEREVDTLKEY":
                    {
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is int)
                        {
                            #region SERVERSIDE:CONTROL:6:SETDATAVALUE (DO NOT MODIFY)
                            if ((int)value != _reviewDetailLogBaseData.APTRADEREVDTLKEY)
                            {
                                _reviewDetailLogBaseData.SetDirty("APTRADEREVDTLKEY");
                                _reviewDetailLogBaseData.APTRADEREVDTLKEY = (int)value;
                                InternalOnPropertyChanged("APTRADEREVDTLKEY", _reviewDetailLogBaseData.APTRADEREVDTLKEY);
                            }
                            if (Component.IsEmptyValue(value))
                                _reviewDetailLogBaseData.SetNull("APTRADEREVDTLKEY");
                            else
                                _reviewDetailLogBaseData.SetNotNull("APTRADEREVDTLKEY");
                            #endregion
                        }
                        else
                        {
                            result = new Result((long)ResultCodes.COMPONENT_INVALIDVALUEFORKEY, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        }
                        break;
                    }
                    #endregion

                    #region Table: TradeReviewDetailLog
                case "TRADEREVIEWDETAILLOGKEY":
                    {
                        if (value is int)
                        {
                            #region BUSINESSRULE:SERVERSIDE:3:PROPERTYSET (DO NOT MODIFY)

                            #region SERVERSIDE:CONTROL:4:PROPERTYSET (DO NOT MODIFY)

                            if ((int)value != _reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY)
                            {
                                _reviewDetailLogBaseData.SetDirty("TRADEREVIEWDETAILLOGKEY");
                                IsValid = false;
                                IsLoaded = false;
                                _reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY = (int)value;

                                NotifyParent();
                                InternalOnPropertyChanged("TRADEREVIEWDETAILLOGKEY", _reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY);
                            }

                            if (Component.IsEmptyValue(value))
                                _reviewDetailLogBaseData.SetNull("TRADEREVIEWDETAILLOGKEY");
                            else
                                _reviewDetailLogBaseData.SetNotNull("TRADEREVIEWDETAILLOGKEY");
                            #endregion

                            #endregion BUSINESSRULE:SERVERSIDE:3:PROPERTYSET (DO NOT MODIFY)

                        }
                        else
                        {
                            result = new Result((long)ResultCodes.COMPONENT_INVALIDVALUEFORKEY, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        }
                        break;
                    }
                    #endregion

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }


        public override void SetDefaultValues()
        {

            _reviewDetailLogBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;

            _reviewDetailLogBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

            _reviewDetailLogBaseData.APTRADEREVDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;

            _reviewDetailLogBaseData.DTLMODBY = Welririx.Core.Business.NullDefault.StringDefault;

            _reviewDetailLogBaseData.DTLMODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

            _reviewDetailLogBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;

            _reviewDetailLogBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

            _reviewDetailLogBaseData.TRADEREVIEWDETAILLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;

            base.SetDefaultValues();
        }
        #endregion ABC

    }


    [Serializable]
    public class ReviewDetailLogCollection : ReviewDetailLogCollectionBase, IReviewDetailLogCollection
    {
        #region Constructors

        public ReviewDetailLogCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        public ReviewDetailLogCollection()
            : base()
        {
        }
        #endregion Constructors
    }
}
