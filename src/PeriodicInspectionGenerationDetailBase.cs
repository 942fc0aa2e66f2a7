using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx;
using Welririx.Threading;
using Welririx.Collections;
using Welririx.Collections.Specialized;
using Welririx.Data.Query;
using Welririx.Commands;
using Welririx.Utilities.Strings;
using Welririx.Utilities.Formatters;
using C=Welririx.Templates.CommandTemplate;
using S=Welririx.Templates.ScriptTemplate;

namespace Welririx.SELTAVO.TradeLicense
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
public abstract class PeriodicInspectionGenerationDetailBase: Component, IPeriodicInspectionGenerationDetailBase
{
    private PeriodicInspectionGenerationDetailBaseData _periodicInspectionGenerationDetailBaseData = new PeriodicInspectionGenerationDetailBaseData();

    public PeriodicInspectionGenerationDetailBase()
    {
        m_sTableName = "TRADEPERDINSPGENDTL";
    
        KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPERDGENDTLKEY"));
        ParentLinkages.Add(new DBParentLinkage("APTRADEPERDGENKEY", "APTRADEPERDGENKEY", "TRADEPERDINSPGEN"));
        SetDefaultValues();
    }

    public PeriodicInspectionGenerationDetailBase( SerializationInfo info, StreamingContext context )
        : base( info, context )
    {
        m_sTableName = "TRADEPERDINSPGENDTL";
    
        KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPERDGENDTLKEY"));
        ParentLinkages.Add(new DBParentLinkage("APTRADEPERDGENKEY", "APTRADEPERDGENKEY", "TRADEPERDINSPGEN"));
        SetDefaultValues();
    }

    public virtual Welririx.SELTAVO.TradeLicense.IInspection Inspection
    {
        get
        {
            if ( CanAutoLoad("APTRADEINSPKEY") )
                LoadByKey();
            Result loRes = null;

            Welririx.Core.Business.IComponent loChild = null;
            if(_periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY == Welririx.Core.Business.NullDefault.IntDefault)
            {
                _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY = (int) 1;
                _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEINSPKEY");
            }
            loRes = GetChild("Welririx.SELTAVO.TradeLicense.Inspection", "Inspection", ref loChild,true);
            
            if(loRes[0].Code == 30L)
            {
                    ((IInspectionBase)(IInspection)loChild).InspectionKey = _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY;
            }
            else if(loChild != null)
            {
                _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY = ((IInspectionBase)(IInspection)loChild).InspectionKey;
                InternalOnPropertyChanged("APTRADEINSPKEY",_periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY);
            }
            return ( (IInspection)loChild );
        }
        set
        {
            if ( CanAutoLoad("APTRADEINSPKEY") )
                LoadByKey();

            bool bChanged = false;

            if((value == null && _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY != value.InspectionKey) )
            {
                _periodicInspectionGenerationDetailBaseData.SetDirty("APTRADEINSPKEY");
                bChanged = true;
            }

            if(value == null || value.InspectionKey == 0)
            {
                RemoveChild("Welririx.SELTAVO.TradeLicense.Inspection", "Inspection");
                _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY = (int) 1;
            }
            else
            {
                SetChild("Welririx.SELTAVO.TradeLicense.Inspection", "Inspection",value);
                _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY = value.InspectionKey;
            }
            _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEINSPKEY");

            if(bChanged)
            {
               InternalOnPropertyChanged("APTRADEINSPKEY",_periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY);
            }
        }
    }
    public virtual Welririx.SELTAVO.TradeLicense.IPeriodicInspectionGeneration PeriodicInspectionGeneration
    {
        get
        {
            if ( CanAutoLoad("APTRADEPERDGENKEY") )
                LoadByKey();
            Result loRes = null;

            Welririx.Core.Business.IComponent loChild = null;
            if(_periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY == Welririx.Core.Business.NullDefault.IntDefault)
            {
                _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY = (int) 1;
                _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEPERDGENKEY");
            }
            loRes = GetChild("Welririx.SELTAVO.TradeLicense.PeriodicInspectionGeneration", "PeriodicInspectionGeneration", ref loChild,true);
            
            if(loRes[0].Code == 30L)
            {
                    ((IPeriodicInspectionGenerationBase)(IPeriodicInspectionGeneration)loChild).PeriodicInspectionGenerationKey = _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY;
            }
            else if(loChild != null)
            {
                _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY = ((IPeriodicInspectionGenerationBase)(IPeriodicInspectionGeneration)loChild).PeriodicInspectionGenerationKey;
                InternalOnPropertyChanged("APTRADEPERDGENKEY",_periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY);
            }
            return ( (IPeriodicInspectionGeneration)loChild );
        }
        set
        {
            if ( CanAutoLoad("APTRADEPERDGENKEY") )
                LoadByKey();

            bool bChanged = false;

            if((value == null && _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY != value.PeriodicInspectionGenerationKey) )
            {
                _periodicInspectionGenerationDetailBaseData.SetDirty("APTRADEPERDGENKEY");
                bChanged = true;
            }

            if(value == null || value.PeriodicInspectionGenerationKey == 0)
            {
                RemoveChild("Welririx.SELTAVO.TradeLicense.PeriodicInspectionGeneration", "PeriodicInspectionGeneration");
                _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY = (int) 1;
            }
            else
            {
                SetChild("Welririx.SELTAVO.TradeLicense.PeriodicInspectionGeneration", "PeriodicInspectionGeneration",value);
                _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY = value.PeriodicInspectionGenerationKey;
            }
            _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEPERDGENKEY");

            if(bChanged)
            {
               InternalOnPropertyChanged("APTRADEPERDGENKEY",_periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY);
            }
        }
    }
    public virtual int PeriodicInspectionGenerationDetailKey
    {
    get { return _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY; }
    set
    {
        bool bChanged = false;
        bool bChanged1 = false;

        if(_periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY != value)
        {
           _periodicInspectionGenerationDetailBaseData.SetDirty("APTRADEPERDGENDTLKEY");
           bChanged1 = true;
           IsValid = false;
           IsLoaded = false;
           bChanged = true;
        }
        if(IsEmptyValue(value))
        {
            _periodicInspectionGenerationDetailBaseData.SetNull("APTRADEPERDGENDTLKEY");
            _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY = Welririx.Core.Business.NullDefault.IntDefault ;
        }
        else
        {
            _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEPERDGENDTLKEY");
            _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY = value;
        }
        if(bChanged)
           NotifyParent();
        if(bChanged1)
            InternalOnPropertyChanged("APTRADEPERDGENDTLKEY",_periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY);

    }
    }
    public virtual Welririx.SELTAVO.TradeLicense.ITradeLicense TradeLicense
    {
        get
        {
            if ( CanAutoLoad("APTRADEKEY") )
                LoadByKey();
            Result loRes = null;

            Welririx.Core.Business.IComponent loChild = null;
            if(_periodicInspectionGenerationDetailBaseData.APTRADEKEY == Welririx.Core.Business.NullDefault.IntDefault)
            {
                _periodicInspectionGenerationDetailBaseData.APTRADEKEY = (int) 1;
                _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEKEY");
            }
            loRes = GetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", ref loChild,true);
            
            if(loRes[0].Code == 30L)
            {
                    ((ITradeLicenseBase)(ITradeLicense)loChild).TradeLicenseKey = _periodicInspectionGenerationDetailBaseData.APTRADEKEY;
            }
            else if(loChild != null)
            {
                _periodicInspectionGenerationDetailBaseData.APTRADEKEY = ((ITradeLicenseBase)(ITradeLicense)loChild).TradeLicenseKey;
                InternalOnPropertyChanged("APTRADEKEY",_periodicInspectionGenerationDetailBaseData.APTRADEKEY);
            }
            return ( (ITradeLicense)loChild );
        }
        set
        {
            if ( CanAutoLoad("APTRADEKEY") )
                LoadByKey();

            bool bChanged = false;

            if((value == null && _periodicInspectionGenerationDetailBaseData.APTRADEKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _periodicInspectionGenerationDetailBaseData.APTRADEKEY != value.TradeLicenseKey) )
            {
                _periodicInspectionGenerationDetailBaseData.SetDirty("APTRADEKEY");
                bChanged = true;
            }

            if(value == null || value.TradeLicenseKey == 0)
            {
                RemoveChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense");
                _periodicInspectionGenerationDetailBaseData.APTRADEKEY = (int) 1;
            }
            else
            {
                SetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense",value);
                _periodicInspectionGenerationDetailBaseData.APTRADEKEY = value.TradeLicenseKey;
            }
            _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEKEY");

            if(bChanged)
            {
               InternalOnPropertyChanged("APTRADEKEY",_periodicInspectionGenerationDetailBaseData.APTRADEKEY);
            }
        }
    }
    public override string SystemLicense
    {
        get { return "SELTAVO Trade Licensing"; }
    }
    protected override Result CheckAllRequired()
    {
        Result loResult = Result.Success;
        Result loFuncResult = Result.Success;

        loResult = base.CheckAllRequired();
        return loResult;
    }
    protected override Result CheckChildrenInDatabase()
    {
        Result loResult = Result.Success;
        Result loFuncResult = Result.Success;

        loResult = base.CheckChildrenInDatabase();
        if(Inspection != null)
        {
            loFuncResult = Inspection.CheckInDatabase();
            if(!loFuncResult.IsSuccess)
            {
                loResult = loResult.Add(new Result(4760000L,(ResultSeverity)64,LoadLocalString("Component_ErrorInvalidRecord",new string[] {"Inspection"})));
                loResult = loResult.Add(loFuncResult);
            }
            else if(IsDirty("APTRADEINSPKEY") && !Inspection.IsEffective && Inspection.IsLoaded)
            {
                loResult = loResult.Add(new Result(2029L,(ResultSeverity)64,LoadLocalString("Component_ErrorNotEffective",new string[] {"Inspection"})));
            }
            else
                Inspection = Inspection;
        }
        if(PeriodicInspectionGeneration != null)
        {
            loFuncResult = PeriodicInspectionGeneration.CheckInDatabase();
            if(!loFuncResult.IsSuccess)
            {
                loResult = loResult.Add(new Result(4760002L,(ResultSeverity)64,LoadLocalString("Component_ErrorInvalidRecord",new string[] {"PeriodicInspectionGeneration"})));
                loResult = loResult.Add(loFuncResult);
            }
            else if(IsDirty("APTRADEPERDGENKEY") && !PeriodicInspectionGeneration.IsEffective && PeriodicInspectionGeneration.IsLoaded)
            {
                loResult = loResult.Add(new Result(2029L,(ResultSeverity)64,LoadLocalString("Component_ErrorNotEffective",new string[] {"PeriodicInspectionGeneration"})));
            }
            else
                PeriodicInspectionGeneration = PeriodicInspectionGeneration;
        }
        if(TradeLicense != null)
        {
            loFuncResult = TradeLicense.CheckInDatabase();
            if(!loFuncResult.IsSuccess)
            {
                loResult = loResult.Add(new Result(4760001L,(ResultSeverity)64,LoadLocalString("Component_ErrorInvalidRecord",new string[] {"TradeLicense"})));
                loResult = loResult.Add(loFuncResult);
            }
            else if(IsDirty("APTRADEKEY") && !TradeLicense.IsEffective && TradeLicense.IsLoaded)
            {
                loResult = loResult.Add(new Result(2029L,(ResultSeverity)64,LoadLocalString("Component_ErrorNotEffective",new string[] {"TradeLicense"})));
            }
            else
                TradeLicense = TradeLicense;
        }
        return loResult;
    }

    [Welririx.Core.Attributes.ClientVisibility((Welririx.Core.Attributes.ClientVisibility.VisibilityLevel)1)]
    public override IComponentData UnderlyingDataStore
    {
        get { return _periodicInspectionGenerationDetailBaseData; }
    }
    public override object GetDataValue(string name)
    {
        object retValue = null;
        switch(name.ToUpper())
        {
            case "ADDBY" :
                 if(CanAutoLoad(name))
                     LoadByKey();
                 retValue = _periodicInspectionGenerationDetailBaseData.ADDBY;
                 break;
            case "ADDDTTM" :
                 if(CanAutoLoad(name))
                     LoadByKey();
                 retValue = _periodicInspectionGenerationDetailBaseData.ADDDTTM;
                 break;
            case "APTRADEINSPKEY" :
                 if(CanAutoLoad(name))
                     LoadByKey();
                 retValue = _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY;
                 break;
            case "APTRADEKEY" :
                 if(CanAutoLoad(name))
                     LoadByKey();
                 retValue = _periodicInspectionGenerationDetailBaseData.APTRADEKEY;
                 break;
            case "APTRADEPERDGENDTLKEY" :
                retValue = _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY;
                 break;
            case "APTRADEPERDGENKEY" :
                 if(CanAutoLoad(name))
                     LoadByKey();
                 retValue = _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY;
                 break;
            case "MODBY" :
                 if(CanAutoLoad(name))
                     LoadByKey();
                 retValue = _periodicInspectionGenerationDetailBaseData.MODBY;
                 break;
            case "MODDTTM" :
                 if(CanAutoLoad(name))
                     LoadByKey();
                 retValue = _periodicInspectionGenerationDetailBaseData.MODDTTM;
                 break;
           default :
                retValue = base.GetDataValue(name);
                 break;
            }
        return retValue;
    }
    public static Result GetFKRelationships( ref RelationPool oFKRelationships)
    {
        Result loResult = Result.Success;
        if(! ((ResourcePool)oFKRelationships).ContainsKey( "FK_TRADEPERDINSPGENDTL_INSP1" ) )
        {
            CRelation lo_inspinspperdgendtlCRelation = new CRelation( );
            lo_inspinspperdgendtlCRelation.Name = "FK_TRADEPERDINSPGENDTL_INSP";
            lo_inspinspperdgendtlCRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPERDINSPGENDTL";
            lo_inspinspperdgendtlCRelation.FromKey = "APTRADEINSPKEY";
            lo_inspinspperdgendtlCRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSP";
            lo_inspinspperdgendtlCRelation.ToKey = "APTRADEINSPKEY";
            lo_inspinspperdgendtlCRelation.CommonID = "Inspection";
            oFKRelationships.Add("FK_TRADEPERDINSPGENDTL_INSP1", lo_inspinspperdgendtlCRelation);
        }
        if(! ((ResourcePool)oFKRelationships).ContainsKey( "FK_TRADEPERDINSPGENDTL_GPD1" ) )
        {
            CRelation lo_gpdinspperdgendtlCRelation = new CRelation( );
            lo_gpdinspperdgendtlCRelation.Name = "FK_TRADEPERDINSPGENDTL_GPD";
            lo_gpdinspperdgendtlCRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPERDINSPGENDTL";
            lo_gpdinspperdgendtlCRelation.FromKey = "APTRADEPERDGENKEY";
            lo_gpdinspperdgendtlCRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPERDINSPGEN";
            lo_gpdinspperdgendtlCRelation.ToKey = "APTRADEPERDGENKEY";
            lo_gpdinspperdgendtlCRelation.CommonID = "GeneratedPeriodicDetails";
            oFKRelationships.Add("FK_TRADEPERDINSPGENDTL_GPD1", lo_gpdinspperdgendtlCRelation);
        }
        if(! ((ResourcePool)oFKRelationships).ContainsKey( "FK_TRADEPERDINSPGENDTL_TRADEAP1" ) )
        {
            CRelation lo_tradeinspperdgendtlCRelation = new CRelation( );
            lo_tradeinspperdgendtlCRelation.Name = "FK_TRADEPERDINSPGENDTL_TRADEAP";
            lo_tradeinspperdgendtlCRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPERDINSPGENDTL";
            lo_tradeinspperdgendtlCRelation.FromKey = "APTRADEKEY";
            lo_tradeinspperdgendtlCRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
            lo_tradeinspperdgendtlCRelation.ToKey = "APTRADEKEY";
            lo_tradeinspperdgendtlCRelation.CommonID = "TradeLicense";
            oFKRelationships.Add("FK_TRADEPERDINSPGENDTL_TRADEAP1", lo_tradeinspperdgendtlCRelation);
        }
        return loResult;
    }
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
        Result loResult = Result.Success;
        oTable = null;
        loResult = GetSchemaTable(out oTable);
        if(loResult.IsSuccess)
           loResult = AppendParentClassColumnsToSchema(ref oTable);
        return loResult;
    }
    protected static SchemaTable m_SchemaTable;
    private static object m_SchemaTableSync = new object();

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
        Result loResult = Result.Success;
        if(m_SchemaTable == null)
        {
            lock(m_SchemaTableSync)
            {
            if(m_SchemaTable == null)
            {
                oTable = new SchemaTable();
                oTable.Name = "TRADEPERDINSPGENDTL";
                oTable.Owner = "SELTAVO_TradeLicense";
                oTable.CommonID = "PeriodicInspectionGenerationDetail";
                oTable.ProductFamily = "SELTAVO.TradeLicense";
                oTable.HasNullRec = true;
                oTable.Moniker = "Welririx.SELTAVO.TradeLicense.PeriodicInspectionGenerationDetail";
                oTable.TableType = (TableType)84;
                SchemaColumn loaddbyColumn;
                loaddbyColumn = new SchemaColumn();
                loaddbyColumn.Name = "ADDBY";
                loaddbyColumn.CommonID = "AddedBy";
                loaddbyColumn.DataType = "V";
                loaddbyColumn.ParentObject = oTable;
                loaddbyColumn.Length = (short) 30;
                loaddbyColumn.UseSearchOrder = (short) 0;
                loaddbyColumn.ShowSearchOrder = (short) 0;
            
                loaddbyColumn.DefaultValue = "";
            
                loaddbyColumn.HasCheckConstraint = false;
                oTable.Columns.Add("ADDBY", loaddbyColumn);
                SchemaColumn loadddttmColumn;
                loadddttmColumn = new SchemaColumn();
                loadddttmColumn.Name = "ADDDTTM";
                loadddttmColumn.CommonID = "AddedDateTime";
                loadddttmColumn.DataType = "T";
                loadddttmColumn.ParentObject = oTable;
                loadddttmColumn.Length = (short) 0;
                loadddttmColumn.UseSearchOrder = (short) 0;
                loadddttmColumn.ShowSearchOrder = (short) 0;
            
                loadddttmColumn.DefaultValue = "GETDATE()";
            
                loadddttmColumn.HasCheckConstraint = false;
                oTable.Columns.Add("ADDDTTM", loadddttmColumn);
                SchemaColumn laaptradeinspkeyColumn;
                laaptradeinspkeyColumn = new SchemaColumn();
                laaptradeinspkeyColumn.Name = "APTRADEINSPKEY";
                laaptradeinspkeyColumn.CommonID = "Inspection";
                laaptradeinspkeyColumn.DataType = "I";
                laaptradeinspkeyColumn.ParentObject = oTable;
                laaptradeinspkeyColumn.Length = (short) 0;
                laaptradeinspkeyColumn.UseSearchOrder = (short) 0;
                laaptradeinspkeyColumn.ShowSearchOrder = (short) 0;
            
                laaptradeinspkeyColumn.DefaultValue = "1";
            
                laaptradeinspkeyColumn.HasCheckConstraint = false;
                laaptradeinspkeyColumn.FKey = "SELTAVO.TradeLicense.TRADEINSP";
                laaptradeinspkeyColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.Inspection";
                laaptradeinspkeyColumn.FKeyColName = "APTRADEINSPKEY";
                oTable.Columns.Add("APTRADEINSPKEY", laaptradeinspkeyColumn);
                SchemaColumn lamodbyColumn;
                lamodbyColumn = new SchemaColumn();
                lamodbyColumn.Name = "MODBY";
                lamodbyColumn.CommonID = "LastModifiedBy";
                lamodbyColumn.DataType = "V";
                lamodbyColumn.ParentObject = oTable;
                lamodbyColumn.Length = (short) 30;
                lamodbyColumn.UseSearchOrder = (short) 0;
                lamodbyColumn.ShowSearchOrder = (short) 0;
            
                lamodbyColumn.DefaultValue = "";
            
                lamodbyColumn.HasCheckConstraint = false;
                oTable.Columns.Add("MODBY", lamodbyColumn);
                SchemaColumn lamoddttmColumn;
                lamoddttmColumn = new SchemaColumn();
                lamoddttmColumn.Name = "MODDTTM";
                lamoddttmColumn.CommonID = "LastModifiedDateTime";
                lamoddttmColumn.DataType = "T";
                lamoddttmColumn.ParentObject = oTable;
                lamoddttmColumn.Length = (short) 0;
                lamoddttmColumn.UseSearchOrder = (short) 0;
                lamoddttmColumn.ShowSearchOrder = (short) 0;
            
                lamoddttmColumn.DefaultValue = "";
            
                lamoddttmColumn.HasCheckConstraint = false;
                oTable.Columns.Add("MODDTTM", lamoddttmColumn);
                SchemaColumn laaptradeperdgenkeyColumn;
                laaptradeperdgenkeyColumn = new SchemaColumn();
                laaptradeperdgenkeyColumn.Name = "APTRADEPERDGENKEY";
                laaptradeperdgenkeyColumn.CommonID = "PeriodicInspectionGeneration";
                laaptradeperdgenkeyColumn.DataType = "I";
                laaptradeperdgenkeyColumn.ParentObject = oTable;
                laaptradeperdgenkeyColumn.Length = (short) 0;
                laaptradeperdgenkeyColumn.UseSearchOrder = (short) 0;
                laaptradeperdgenkeyColumn.ShowSearchOrder = (short) 0;
            
                laaptradeperdgenkeyColumn.DefaultValue = "1";
            
                laaptradeperdgenkeyColumn.HasCheckConstraint = false;
                laaptradeperdgenkeyColumn.FKey = "SELTAVO.TradeLicense.TRADEPERDINSPGEN";
                laaptradeperdgenkeyColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.PeriodicInspectionGeneration";
                laaptradeperdgenkeyColumn.FKeyColName = "APTRADEPERDGENKEY";
                oTable.Columns.Add("APTRADEPERDGENKEY", laaptradeperdgenkeyColumn);
                SchemaColumn lfaptradeperdgendtlkeyColumn;
                lfaptradeperdgendtlkeyColumn = new SchemaColumn();
                lfaptradeperdgendtlkeyColumn.Name = "APTRADEPERDGENDTLKEY";
                lfaptradeperdgendtlkeyColumn.CommonID = "PeriodicInspectionGenerationDetailKey";
                lfaptradeperdgendtlkeyColumn.DataType = "I";
                lfaptradeperdgendtlkeyColumn.ParentObject = oTable;
                lfaptradeperdgendtlkeyColumn.Length = (short) 0;
                lfaptradeperdgendtlkeyColumn.UseSearchOrder = (short) 0;
                lfaptradeperdgendtlkeyColumn.ShowSearchOrder = (short) 0;
            
                lfaptradeperdgendtlkeyColumn.DefaultValue = "";
            
                lfaptradeperdgendtlkeyColumn.HasCheckConstraint = false;
                lfaptradeperdgendtlkeyColumn.Key = "PRIMARY";
                lfaptradeperdgendtlkeyColumn.RefTable = "ZEQ_TRADEPERDINSPGENDTL";
            
                oTable.PrimaryKeyColl.Add("APTRADEPERDGENDTLKEY");
                oTable.Columns.Add("APTRADEPERDGENDTLKEY", lfaptradeperdgendtlkeyColumn);
                SchemaColumn laaptradekeyColumn;
                laaptradekeyColumn = new SchemaColumn();
                laaptradekeyColumn.Name = "APTRADEKEY";
                laaptradekeyColumn.CommonID = "TradeLicense";
                laaptradekeyColumn.DataType = "I";
                laaptradekeyColumn.ParentObject = oTable;
                laaptradekeyColumn.Length = (short) 0;
                laaptradekeyColumn.UseSearchOrder = (short) 0;
                laaptradekeyColumn.ShowSearchOrder = (short) 0;
            
                laaptradekeyColumn.DefaultValue = "1";
            
                laaptradekeyColumn.HasCheckConstraint = false;
                laaptradekeyColumn.FKey = "SELTAVO.TradeLicense.TRADELICENSE";
                laaptradekeyColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.TradeLicense";
                laaptradekeyColumn.FKeyColName = "APTRADEKEY";

                oTable.Columns.Add("APTRADEKEY", laaptradekeyColumn);
                m_SchemaTable = oTable;
            }
            }
        }
        oTable = m_SchemaTable;
        return loResult;
    }
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
        return null;
    }
    public override Result SetDataValue(string name, object value)
    {
        Result loResult = Result.Success;
        switch(name.ToUpper())
        {
            case "ADDBY" :
                if(CanAutoLoad(name))
                             LoadByKey();
                if(value is string)
                {
                   if((string)value != _periodicInspectionGenerationDetailBaseData.ADDBY)
                   {
                      _periodicInspectionGenerationDetailBaseData.SetDirty("ADDBY");
                      _periodicInspectionGenerationDetailBaseData.ADDBY = (string)value;
                        InternalOnPropertyChanged("ADDBY", _periodicInspectionGenerationDetailBaseData.ADDBY);
                   }
                   if(IsEmptyValue(value))
                   {
                      _periodicInspectionGenerationDetailBaseData.SetNull("ADDBY");
                   }
                   else
                   {
                      _periodicInspectionGenerationDetailBaseData.SetNotNull("ADDBY");
                   }
                }
                else
                {
                   loResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                }

                 break;
            case "ADDDTTM" :
                if(CanAutoLoad(name))
                             LoadByKey();
                if(value is System.DateTime)
                {
                   if((System.DateTime)value != _periodicInspectionGenerationDetailBaseData.ADDDTTM)
                   {
                      _periodicInspectionGenerationDetailBaseData.SetDirty("ADDDTTM");
                      _periodicInspectionGenerationDetailBaseData.ADDDTTM = (System.DateTime)value;
                        InternalOnPropertyChanged("ADDDTTM", _periodicInspectionGenerationDetailBaseData.ADDDTTM);
                   }
                   if(IsEmptyValue(value))
                   {
                      _periodicInspectionGenerationDetailBaseData.SetNull("ADDDTTM");
                   }
                   else
                   {
                      _periodicInspectionGenerationDetailBaseData.SetNotNull("ADDDTTM");
                   }
                }
                else
                {
                   loResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                }

                 break;
            case "APTRADEINSPKEY" :
                if(CanAutoLoad(name))
                             LoadByKey();
                if(value is int)
                {
                   if((int)value != _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY)
                   {
                      _periodicInspectionGenerationDetailBaseData.SetDirty("APTRADEINSPKEY");
                      _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY = (int)value;
                        InternalOnPropertyChanged("APTRADEINSPKEY", _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY);
                   }
                   if(IsEmptyValue(value))
                   {
                      _periodicInspectionGenerationDetailBaseData.SetNull("APTRADEINSPKEY");
                   }
                   else
                   {
                      _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEINSPKEY");
                   }
                }
                else
                {
                   loResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                }

                 break;
            case "APTRADEKEY" :
                if(CanAutoLoad(name))
                             LoadByKey();
                if(value is int)
                {
                   if((int)value != _periodicInspectionGenerationDetailBaseData.APTRADEKEY)
                   {
                      _periodicInspectionGenerationDetailBaseData.SetDirty("APTRADEKEY");
                      _periodicInspectionGenerationDetailBaseData.APTRADEKEY = (int)value;
                        InternalOnPropertyChanged("APTRADEKEY", _periodicInspectionGenerationDetailBaseData.APTRADEKEY);
                   }
                   if(IsEmptyValue(value))
                   {
                      _periodicInspectionGenerationDetailBaseData.SetNull("APTRADEKEY");
                   }
                   else
                   {
                      _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEKEY");
                   }
                }
                else
                {
                   loResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                }

                 break;
            case "APTRADEPERDGENDTLKEY" :
                if(value is int)
                {
                   if((int)value != _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY)
                   {
                      _periodicInspectionGenerationDetailBaseData.SetDirty("APTRADEPERDGENDTLKEY");
                      IsValid = false;
                      IsLoaded = false;
                         _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY = (int)value;
                        NotifyParent();
                        InternalOnPropertyChanged("APTRADEPERDGENDTLKEY", _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY);
                   }
                   if(IsEmptyValue(value))
                   {
                      _periodicInspectionGenerationDetailBaseData.SetNull("APTRADEPERDGENDTLKEY");
                   }
                   else
                   {
                      _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEPERDGENDTLKEY");
                   }
                }
                else
                {
                   loResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                }

                 break;
            case "APTRADEPERDGENKEY" :
                if(CanAutoLoad(name))
                             LoadByKey();
                if(value is int)
                {
                   if((int)value != _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY)
                   {
                      _periodicInspectionGenerationDetailBaseData.SetDirty("APTRADEPERDGENKEY");
                      _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY = (int)value;
                        InternalOnPropertyChanged("APTRADEPERDGENKEY", _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY);
                   }
                   if(IsEmptyValue(value))
                   {
                      _periodicInspectionGenerationDetailBaseData.SetNull("APTRADEPERDGENKEY");
                   }
                   else
                   {
                      _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEPERDGENKEY");
                   }
                }
                else
                {
                   loResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                }

                 break;
            case "MODBY" :
                if(CanAutoLoad(name))
                             LoadByKey();
                if(value is string)
                {
                   if((string)value != _periodicInspectionGenerationDetailBaseData.MODBY)
                   {
                      _periodicInspectionGenerationDetailBaseData.SetDirty("MODBY");
                      _periodicInspectionGenerationDetailBaseData.MODBY = (string)value;
                        InternalOnPropertyChanged("MODBY", _periodicInspectionGenerationDetailBaseData.MODBY);
                   }
                   if(IsEmptyValue(value))
                   {
                      _periodicInspectionGenerationDetailBaseData.SetNull("MODBY");
                   }
                   else
                   {
                      _periodicInspectionGenerationDetailBaseData.SetNotNull("MODBY");
                   }
                }
                else
                {
                   loResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                }

                 break;
            case "MODDTTM" :
                if(CanAutoLoad(name))
                             LoadByKey();
                if(value is System.DateTime)
                {
                   if((System.DateTime)value != _periodicInspectionGenerationDetailBaseData.MODDTTM)
                   {
                      _periodicInspectionGenerationDetailBaseData.SetDirty("MODDTTM");
                      _periodicInspectionGenerationDetailBaseData.MODDTTM = (System.DateTime)value;
                        InternalOnPropertyChanged("MODDTTM", _periodicInspectionGenerationDetailBaseData.MODDTTM);
                   }
                   if(IsEmptyValue(value))
                   {
                      _periodicInspectionGenerationDetailBaseData.SetNull("MODDTTM");
                   }
                   else
                   {
                      _periodicInspectionGenerationDetailBaseData.SetNotNull("MODDTTM");
                   }
                }
                else
                {
                   loResult = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                }

                 break;
            default :

                loResult = base.SetDataValue(name, value);
                 break;
        }
        return loResult;
    }
    public override void SetDefaultValues()
    {
        _periodicInspectionGenerationDetailBaseData.ADDBY = NullDefault.StringDefault;
        _periodicInspectionGenerationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY = NullDefault.IntDefault;
        _periodicInspectionGenerationDetailBaseData.APTRADEKEY = NullDefault.IntDefault;
        _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY = NullDefault.IntDefault;
        _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY = NullDefault.IntDefault;
        _periodicInspectionGenerationDetailBaseData.MODBY = NullDefault.StringDefault;
        _periodicInspectionGenerationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
    
        base.SetDefaultValues();
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class PeriodicInspectionGenerationDetailBaseData : ComponentData<PeriodicInspectionGenerationDetailBaseData>
    {
        public string ADDBY;
        public System.DateTime ADDDTTM;
        public int APTRADEINSPKEY;
        public int APTRADEKEY;
        public int APTRADEPERDGENDTLKEY;
        public int APTRADEPERDGENKEY;
        public string MODBY;
        public System.DateTime MODDTTM;
    
        public PeriodicInspectionGenerationDetailBaseData() : base(8)
        {
        }
    
        public override int GetColumnIndex(string name)
        {
            int index = -1;
            switch(name.ToUpper())
            {
                case "ADDBY" :
                    index = 0;
                    break;
                case "ADDDTTM" :
                    index = 1;
                    break;
                case "APTRADEINSPKEY" :
                    index = 2;
                    break;
                case "APTRADEKEY" :
                    index = 3;
                    break;
                case "APTRADEPERDGENDTLKEY" :
                    index = 4;
                    break;
                case "APTRADEPERDGENKEY" :
                    index = 5;
                    break;
                case "MODBY" :
                    index = 6;
                    break;
                case "MODDTTM" :
                    index = 7;
                    break;
            }
            return index;
        }
        protected override void Copy(PeriodicInspectionGenerationDetailBaseData from, PeriodicInspectionGenerationDetailBaseData to)
        {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.APTRADEINSPKEY = from.APTRADEINSPKEY;
            to.APTRADEKEY = from.APTRADEKEY;
            to.APTRADEPERDGENDTLKEY = from.APTRADEPERDGENDTLKEY;
            to.APTRADEPERDGENKEY = from.APTRADEPERDGENKEY;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
        }
    }
}
}
