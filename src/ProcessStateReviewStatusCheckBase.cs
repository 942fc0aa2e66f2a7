using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{
	#region ProcessStateReviewStatusCheck component base
	/// <summary>
	/// The ProcessStateReviewStatusCheckBase class provides a base class for a component.
	/// </summary>
	/// <remarks>
	/// DO NOT MODIFY THIS CODE! Any modifications may be overwritten by a subsequent tool generation. 
	/// To create the ProcessStateReviewStatusCheck component from a base, you should define a 'real' component
	/// by using the ProcessStateReviewStatusCheck component as the parent class and then writing extensions
	/// code in the 'real' class for custom business rules, methods, properties and validations. 
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute(@"Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", @"8.4.0.0")]
	public abstract class ProcessStateReviewStatusCheckBase : Component, IProcessStateReviewStatusCheckBase
	{

		#region class constructors

		protected static SchemaTable m_SchemaTable;
		private static readonly object m_SchemaTableSync = new object();

		private ProcessStateReviewStatusCheckBaseData _processStateReviewStatusCheckBaseData = new ProcessStateReviewStatusCheckBaseData();

		public ProcessStateReviewStatusCheckBase() : base()
		{
			m_sTableName = "TRADEPROCSTATECHKREVIEW";

			KeyColumns.Add(new DBRef(m_sTableName,"APTRADEPROCSTATECHKREVKEY"));

			ParentLinkages.Add(new DBParentLinkage("APTRADEPROCSTATECHKKEY","APTRADEPROCSTATECHKKEY","TRADEPROCSTATECHECK"));

			SetDefaultValues();
		}

		public ProcessStateReviewStatusCheckBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADEPROCSTATECHKREVIEW";

			KeyColumns.Add(new DBRef(m_sTableName,"APTRADEPROCSTATECHKREVKEY"));

			ParentLinkages.Add(new DBParentLinkage("APTRADEPROCSTATECHKKEY","APTRADEPROCSTATECHKKEY","TRADEPROCSTATECHECK"));

			SetDefaultValues();
		}
		#endregion


		#region generic foreign relationship properties
		public virtual IProcessStateStatusCheck ProcessStateStatusCheck
		{
			get
			{
				if (CanAutoLoad("APTRADEPROCSTATECHKKEY")) LoadByKey();

				Result oResult = null;
				IComponent oReturnValue = null;

			    
            
                if (_processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY == NullDefault.IntDefault)
                {
                    _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY = 1;
                    _processStateReviewStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
                }
			

                oResult = GetChild("Welririx.SELTAVO.TradeLicense.ProcessStateStatusCheck", "ProcessStateStatusCheck", ref oReturnValue, true);

				if (oResult[0].Code == 30L)
				{
					((IProcessStateStatusCheckBase)(IProcessStateStatusCheck)oReturnValue).ProcessStateStatusCheckKey = _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
				}
				else if (oReturnValue != null)
				{
					_processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)(IProcessStateStatusCheck)oReturnValue).ProcessStateStatusCheckKey;
					InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
				}

				return (IProcessStateStatusCheck)oReturnValue;
			}
			set
			{
				if (CanAutoLoad("APTRADEPROCSTATECHKKEY")) LoadByKey();

				bool bFKChange = false;

				if ((value == null && _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY != NullDefault.IntDefault) || (value != null && _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY != ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey))
				{
					_processStateReviewStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKKEY");
					bFKChange = true;
				}

				if (value == null || ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.ProcessStateStatusCheck","ProcessStateStatusCheck");
                    
                    _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.ProcessStateStatusCheck", "ProcessStateStatusCheck", value);
					_processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey;
				}

				_processStateReviewStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");

				if (bFKChange)
				{
					InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
				}
			}
		}

		
		public virtual IReviewResult ReviewResult
		{
			get
			{
				if (CanAutoLoad("RESULT")) LoadByKey();

				Result oResult = null;
				IComponent oReturnValue = null;

			    
            
                if (_processStateReviewStatusCheckBaseData.RESULT == NullDefault.StringDefault)
                {
                    _processStateReviewStatusCheckBaseData.RESULT = " ";
                    _processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
                }
			

                oResult = GetChild("Welririx.SELTAVO.TradeLicense.ReviewResult", "ReviewResult", ref oReturnValue, true);

				if (oResult[0].Code == 30L)
				{
					((IComponentCode)(IReviewResult)oReturnValue).Code = _processStateReviewStatusCheckBaseData.RESULT;
				}
				else if (oReturnValue != null)
				{
					_processStateReviewStatusCheckBaseData.RESULT = ((IComponentCode)(IReviewResult)oReturnValue).Code;
					InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
				}

				return (IReviewResult)oReturnValue;
			}
			set
			{
				if (CanAutoLoad("RESULT")) LoadByKey();

				bool bFKChange = false;

				if ((value == null && _processStateReviewStatusCheckBaseData.RESULT != NullDefault.StringDefault) || (value != null && _processStateReviewStatusCheckBaseData.RESULT != ((IComponentCode)value).Code))
				{
					_processStateReviewStatusCheckBaseData.SetDirty("RESULT");
					bFKChange = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.ReviewResult","ReviewResult");
                    
                    _processStateReviewStatusCheckBaseData.RESULT = " ";
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.ReviewResult", "ReviewResult", value);
					_processStateReviewStatusCheckBaseData.RESULT = ((IComponentCode)value).Code;
				}

				_processStateReviewStatusCheckBaseData.SetNotNull("RESULT");

				if (bFKChange)
				{
					InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
				}
			}
		}

		
		public virtual IReviewType ReviewType
		{
			get
			{
				if (CanAutoLoad("APTRADEREVIEWTYPEKEY")) LoadByKey();

				Result oResult = null;
				IComponent oReturnValue = null;

			    
            
                if (_processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY == NullDefault.IntDefault)
                {
                    _processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY = 1;
                    _processStateReviewStatusCheckBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
                }
			

                oResult = GetChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType", ref oReturnValue, true);

				if (oResult[0].Code == 30L)
				{
					((IReviewTypeBase)(IReviewType)oReturnValue).ReviewTypeKey = _processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY;
				}
				else if (oReturnValue != null)
				{
					_processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY = ((IReviewTypeBase)(IReviewType)oReturnValue).ReviewTypeKey;
					InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY);
				}

				return (IReviewType)oReturnValue;
			}
			set
			{
				if (CanAutoLoad("APTRADEREVIEWTYPEKEY")) LoadByKey();

				bool bFKChange = false;

				if ((value == null && _processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY != NullDefault.IntDefault) || (value != null && _processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY != ((IReviewTypeBase)value).ReviewTypeKey))
				{
					_processStateReviewStatusCheckBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
					bFKChange = true;
				}

				if (value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.ReviewType","ReviewType");
                    
                    _processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType", value);
					_processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
				}

				_processStateReviewStatusCheckBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");

				if (bFKChange)
				{
					InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY);
				}
			}
		}
		#endregion

		#region Component implementation

		public virtual int ProcessStateReviewStatusCheckKey
		{
			get
			{
				
				return _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY;
			}
			set
			{
				bool bKeyChange = false;
				bool bFKChange = false;

				if (_processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY != value)
				{
					_processStateReviewStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKREVKEY");
					bFKChange = true;
					IsValid = false;
					IsLoaded = false;
					bKeyChange = true;
				}

				if (IsEmptyValue(value))
				{
					_processStateReviewStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKREVKEY");
					_processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateReviewStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKREVKEY");
					_processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY = value;
				}

				if (bKeyChange)
				{
					NotifyParent();
				}
				
				if (bFKChange)
				{
					InternalOnPropertyChanged("APTRADEPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY);
				}
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _processStateReviewStatusCheckBaseData; }
		}
		#endregion



		#region abstract overriding method

		#endregion

		#region /////////     From public IComponent
		/// <summary>
		/// Determines if the component contains all the required members. This method overrides
		/// CheckAllRequired in public Component.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			#region //// Local Variable Declarations ////
			Result oResults			 = Result.Success;
			Result oInternalResults	 = Result.Success;


			#endregion
			
			oResults = base.CheckAllRequired();
			if (IsNull("APTRADEPROCSTATECHKREVKEY") && base.ComponentStatus != ComponentProcessStatus.Deleted)
			{
				oResults = oResults.Add(new Result(3884002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"ProcessStateReviewStatusCheckKey","ProcessStateReviewStatusCheck"})));
			}
			if (ProcessStateStatusCheck != null)
			{
				oInternalResults = ProcessStateStatusCheck.CheckRequiredIDs();
			}
			if (ProcessStateStatusCheck == null || ProcessStateStatusCheck.IsNullRec || IsNull("APTRADEPROCSTATECHKKEY") || !oInternalResults.IsSuccess)
			{
				oResults = oResults.Add(oInternalResults);
				oResults = oResults.Add(new Result(3884000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"ProcessStateStatusCheck","ProcessStateReviewStatusCheck"})));
			}
			return oResults;
		}
		/// <summary>
		/// This method overrides CheckChildrenInDatabase in public Component.
		/// </summary> 
		protected override Result CheckChildrenInDatabase()
		{
			Result oResults			 = Result.Success;
			Result oInternalResults	 = Result.Success;
			oResults = base.CheckChildrenInDatabase();

			if (ProcessStateStatusCheck != null)
			{
				oInternalResults = ProcessStateStatusCheck.CheckInDatabase();
				if ( oInternalResults.IsSuccess == false)
				{
					oResults = oResults.Add(new Result(3884001, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord",new string[] { "ProcessStateStatusCheck" }))); 
					oResults = oResults.Add(oInternalResults);
				}
				else
				{
					if(IsDirty("APTRADEPROCSTATECHKKEY") && !ProcessStateStatusCheck.IsEffective && ((IReadOnlyComponent)ProcessStateStatusCheck).IsLoaded)
					{
						oResults = oResults.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[] { "ProcessStateStatusCheck" })));
					}
					else
					{                           
						ProcessStateStatusCheck = ProcessStateStatusCheck;																			  
					}
				}
			}
			if (ReviewResult != null)
			{
				oInternalResults = ReviewResult.CheckInDatabase();
				if ( oInternalResults.IsSuccess == false)
				{
					oResults = oResults.Add(new Result(3884004, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord",new string[] { "ReviewResult" }))); 
					oResults = oResults.Add(oInternalResults);
				}
				else
				{
					if(IsDirty("RESULT") && !ReviewResult.IsEffective && ((IReadOnlyComponent)ReviewResult).IsLoaded)
					{
						oResults = oResults.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[] { "ReviewResult" })));
					}
					else
					{                           
						ReviewResult = ReviewResult;																			  
					}
				}
			}
			if (ReviewType != null)
			{
				oInternalResults = ReviewType.CheckInDatabase();
				if ( oInternalResults.IsSuccess == false)
				{
					oResults = oResults.Add(new Result(3884003, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord",new string[] { "ReviewType" }))); 
					oResults = oResults.Add(oInternalResults);
				}
				else
				{
					if(IsDirty("APTRADEREVIEWTYPEKEY") && !ReviewType.IsEffective && ((IReadOnlyComponent)ReviewType).IsLoaded)
					{
						oResults = oResults.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[] { "ReviewType" })));
					}
					else
					{                           
						ReviewType = ReviewType;																			  
					}
				}
			}
			return oResults;
		}
		/// <summary>
		/// This method overrides GetDataValue in public Component.
		/// </summary> 
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;												
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					oReturnValue = _processStateReviewStatusCheckBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					oReturnValue = _processStateReviewStatusCheckBaseData.ADDDTTM;
					break;
				case "APTRADEPROCSTATECHKKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oReturnValue = _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
					break;
				case "APTRADEPROCSTATECHKREVKEY":
					oReturnValue = _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY;
					break;
				case "APTRADEREVIEWTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oReturnValue = _processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					oReturnValue = _processStateReviewStatusCheckBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					oReturnValue = _processStateReviewStatusCheckBaseData.MODDTTM;
					break;
				case "RESULT":
					if (CanAutoLoad(name)) LoadByKey();
					oReturnValue = _processStateReviewStatusCheckBaseData.RESULT;
					break;
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}
			return oReturnValue;
		} // GetDataValue
		#endregion

		/// <summary>
		/// This method overrides SystemLicense in public Component.
		/// </summary>
		public override string SystemLicense
		{
			get{ return "SELTAVO Trade Licensing";
			}
		}

		#region FKeyWSRelationships, CommonIDToTableName, GetSchemaTable, GetName, GetWhatString, GetTableNameOfChildCollection

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_TRPROCSTCHKREV_PRCSTCHKKY1"))
			{
				Welririx.Core.Data.CRelation oR = new Welririx.Core.Data.CRelation();
				oR.Name = "FK_TRPROCSTCHKREV_PRCSTCHKKY";
				oR.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCSTATECHKREVIEW";
				oR.FromKey = "APTRADEPROCSTATECHKKEY";
				oR.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCSTATECHECK";
				oR.ToKey = "APTRADEPROCSTATECHKKEY";
				oR.CommonID = "ProcessStateReviewStatusChecks";
				oFKRelationships.Add("FK_TRPROCSTCHKREV_PRCSTCHKKY1",oR);
			}
			if (!oFKRelationships.ContainsKey("FK_TRPROCSTCHKREV_RESULT1"))
			{
				Welririx.Core.Data.CRelation oR = new Welririx.Core.Data.CRelation();
				oR.Name = "FK_TRPROCSTCHKREV_RESULT";
				oR.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCSTATECHKREVIEW";
				oR.FromKey = "RESULT";
				oR.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWRESULT";
				oR.ToKey = "CODE";
				oR.CommonID = "ProcessStateReviewStatusChecks";
				oFKRelationships.Add("FK_TRPROCSTCHKREV_RESULT1",oR);
			}
			if (!oFKRelationships.ContainsKey("FK_TRPROCSTATECHKREV_REVTYPKY1"))
			{
				Welririx.Core.Data.CRelation oR = new Welririx.Core.Data.CRelation();
				oR.Name = "FK_TRPROCSTATECHKREV_REVTYPKY";
				oR.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCSTATECHKREVIEW";
				oR.FromKey = "APTRADEREVIEWTYPEKEY";
				oR.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWTYPE";
				oR.ToKey = "APTRADEREVIEWTYPEKEY";
				oR.CommonID = "ProcessStateReviewStatusChecks";
				oFKRelationships.Add("FK_TRPROCSTATECHKREV_REVTYPKY1",oR);
			}
			return result;
		}

		/// <summary>
		/// GetSchemaTable() call to get or build the SchemaTable for the component.
		/// This table contains information about the shape of the database table that backs the component.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "TRADEPROCSTATECHKREVIEW";
						oTable.Owner = @"SELTAVO_TradeLicense";
						oTable.CommonID = "ProcessStateReviewStatusCheck";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.ProcessStateReviewStatusCheck";
						oTable.TableType = TableType.ComponentTable;
						
						SchemaColumn oColumn; 
						
						oColumn = new SchemaColumn();
						oColumn.Name = @"ADDBY";
						oColumn.CommonID = @"AddedBy";
						oColumn.DataType = @"V";
						oColumn.ParentObject = oTable;
						oColumn.Length = Convert.ToInt16(30);
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = @"ADDDTTM";
						oColumn.CommonID = @"AddedDateTime";
						oColumn.DataType = @"T";
						oColumn.ParentObject = oTable;
						oColumn.Length = Convert.ToInt16(0);
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = @"MODBY";
						oColumn.CommonID = @"LastModifiedBy";
						oColumn.DataType = @"V";
						oColumn.ParentObject = oTable;
						oColumn.Length = Convert.ToInt16(30);
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = @"MODDTTM";
						oColumn.CommonID = @"LastModifiedDateTime";
						oColumn.DataType = @"T";
						oColumn.ParentObject = oTable;
						oColumn.Length = Convert.ToInt16(0);
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = @"APTRADEPROCSTATECHKREVKEY";
						oColumn.CommonID = @"ProcessStateReviewStatusCheckKey";
						oColumn.DataType = @"I";
						oColumn.ParentObject = oTable;
						oColumn.Length = Convert.ToInt16(0);
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable= @"ZEQ_TRADEPROCSTATECHKREVIEW";
						oTable.PrimaryKeyColl.Add(@"APTRADEPROCSTATECHKREVKEY");
						oTable.Columns.Add("APTRADEPROCSTATECHKREVKEY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = @"APTRADEPROCSTATECHKKEY";
						oColumn.CommonID = @"ProcessStateStatusCheck";
						oColumn.DataType = @"I";
						oColumn.ParentObject = oTable;
						oColumn.Length = Convert.ToInt16(0);
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = @"SELTAVO.TradeLicense.TRADEPROCSTATECHECK";
						oColumn.FKeyAsCommonID = @"SELTAVO.TradeLicense.ProcessStateStatusCheck";
						oColumn.FKeyColName = @"APTRADEPROCSTATECHKKEY";
						oTable.Columns.Add("APTRADEPROCSTATECHKKEY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = @"RESULT";
						oColumn.CommonID = @"ReviewResult";
						oColumn.DataType = @"V";
						oColumn.ParentObject = oTable;
						oColumn.Length = Convert.ToInt16(10);
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @" ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = @"SELTAVO.TradeLicense.TRADEREVIEWRESULT";
						oColumn.FKeyAsCommonID = @"SELTAVO.TradeLicense.ReviewResult";
						oColumn.FKeyColName = @"CODE";
						oTable.Columns.Add("RESULT", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = @"APTRADEREVIEWTYPEKEY";
						oColumn.CommonID = @"ReviewType";
						oColumn.DataType = @"I";
						oColumn.ParentObject = oTable;
						oColumn.Length = Convert.ToInt16(0);
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = @"SELTAVO.TradeLicense.TRADEREVIEWTYPE";
						oColumn.FKeyAsCommonID = @"SELTAVO.TradeLicense.ReviewType";
						oColumn.FKeyColName = @"APTRADEREVIEWTYPEKEY";
						oTable.Columns.Add("APTRADEREVIEWTYPEKEY", oColumn);
						
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
		#endregion


		/// <summary>
		/// One of the FKChildCollections has an FKey to this object, meaning that it is a child
		/// composition object and must be treated as part of this object during
		/// cutpaste/export/import/etc. This method returns the tablename (not commonid) tied to an
		/// FKeyAsCommonID
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{	
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

        /// <summary>
        /// This method overrides SetDataValue in public Component.
        /// </summary> 
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _processStateReviewStatusCheckBaseData.ADDBY)
                        {
                            _processStateReviewStatusCheckBaseData.SetDirty("ADDBY");
                            _processStateReviewStatusCheckBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _processStateReviewStatusCheckBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateReviewStatusCheckBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _processStateReviewStatusCheckBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value), }));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _processStateReviewStatusCheckBaseData.ADDDTTM)
                        {
                            _processStateReviewStatusCheckBaseData.SetDirty("ADDDTTM");
                            _processStateReviewStatusCheckBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _processStateReviewStatusCheckBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateReviewStatusCheckBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _processStateReviewStatusCheckBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value), }));
                    }
                    break;
                case "APTRADEPROCSTATECHKKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY)
                        {
                            _processStateReviewStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKKEY");
                            _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY = (int)value;
                            InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateReviewStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKKEY");
                        }
                        else
                        {
                            _processStateReviewStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value), }));
                    }
                    break;
                case "APTRADEPROCSTATECHKREVKEY":
                    if (value is int)
                    {
                        if((int)value != _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY)
                        {
                            _processStateReviewStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKREVKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APTRADEPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateReviewStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKREVKEY");
                        }
                        else
                        {
                            _processStateReviewStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKREVKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value), }));
                    }
                    break;
                case "APTRADEREVIEWTYPEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY)
                        {
                            _processStateReviewStatusCheckBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
                            _processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY = (int)value;
                            InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateReviewStatusCheckBaseData.SetNull("APTRADEREVIEWTYPEKEY");
                        }
                        else
                        {
                            _processStateReviewStatusCheckBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
                        }
                    }
                    else
                    {

                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value), }));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _processStateReviewStatusCheckBaseData.MODBY)
                        {
                            _processStateReviewStatusCheckBaseData.SetDirty("MODBY");
                            _processStateReviewStatusCheckBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _processStateReviewStatusCheckBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateReviewStatusCheckBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _processStateReviewStatusCheckBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value), }));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _processStateReviewStatusCheckBaseData.MODDTTM)
                        {
                            _processStateReviewStatusCheckBaseData.SetDirty("MODDTTM");
                            _processStateReviewStatusCheckBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _processStateReviewStatusCheckBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateReviewStatusCheckBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _processStateReviewStatusCheckBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value), }));
                    }
                    break;
                case "RESULT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _processStateReviewStatusCheckBaseData.RESULT)
                        {
                            _processStateReviewStatusCheckBaseData.SetDirty("RESULT");
                            _processStateReviewStatusCheckBaseData.RESULT = (string)value;
                            InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateReviewStatusCheckBaseData.SetNull("RESULT");
                        }
                        else
                        {
                            _processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value), }));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

		/// <summary>
		/// This method overrides SetDefaultValues in public Component.
		/// </summary>
		public override void SetDefaultValues()
		{
			_processStateReviewStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateReviewStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY = NullDefault.IntDefault;
			_processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY = NullDefault.IntDefault;
			_processStateReviewStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateReviewStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_processStateReviewStatusCheckBaseData.RESULT = NullDefault.StringDefault;
			base.SetDefaultValues();
		}


		[System.CodeDom.Compiler.GeneratedCodeAttribute(@"Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", @"8.4.0.0")]
		public class ProcessStateReviewStatusCheckBaseData : ComponentData<ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APTRADEPROCSTATECHKKEY;
			public int APTRADEPROCSTATECHKREVKEY;
			public int APTRADEREVIEWTYPEKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public string RESULT;

			public ProcessStateReviewStatusCheckBaseData() : base(8) {}

			public override int GetColumnIndex(string name)
			{
				int retVal = -1;
				switch(name.ToUpper())
				{
					case @"ADDBY": retVal =  0; break;
					case @"ADDDTTM": retVal =  1; break;
					case @"APTRADEPROCSTATECHKKEY": retVal =  2; break;
					case @"APTRADEPROCSTATECHKREVKEY": retVal =  3; break;
					case @"APTRADEREVIEWTYPEKEY": retVal =  4; break;
					case @"MODBY": retVal =  5; break;
					case @"MODDTTM": retVal =  6; break;
					case @"RESULT": retVal =  7; break;
				}
				return retVal;
			}
			protected override void Copy(ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData from, ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData to )
			{
				to.ADDBY		= from.ADDBY;
				to.ADDDTTM		= from.ADDDTTM;
				to.APTRADEPROCSTATECHKKEY		= from.APTRADEPROCSTATECHKKEY;
				to.APTRADEPROCSTATECHKREVKEY		= from.APTRADEPROCSTATECHKREVKEY;
				to.APTRADEREVIEWTYPEKEY		= from.APTRADEREVIEWTYPEKEY;
				to.MODBY		= from.MODBY;
				to.MODDTTM		= from.MODDTTM;
				to.RESULT		= from.RESULT;
			}
		}
	}
	#endregion
}
