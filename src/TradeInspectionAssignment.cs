/*
 * Business logic for trade inspection assignments: it wraps the base class's AddInternal,
 * UpdateInternal and DeleteInternal in transactions, committing on success and rolling back on a
 * failed result or an exception. The batch methods (DeleteAssignmentByKey, ReassignInspector,
 * ReassignArea) reuse this one instance as a cursor. For each key they Clear, set AssignmentKey,
 * LoadByKey, change fields and write, all inside one named transaction that stops at the first
 * failure. CheckAssignmentArea and CheckAssignmentGroupInUsed report through an out flag whether
 * matching assignment rows exist. Every path begins a transaction first, works only if that
 * succeeded, and ends it with the same name it began with.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Logging;
using Welririx.Core.Resources;
using Welririx.Core.Security;
using Welririx.Core.Server;
using Welririx.Core.ServerServices.SystemServices.SaveHistory;
using Welririx.ServerConfiguration;

using Welririx.Resources;
using Welririx.Resources.Collections;

using Welririx.SELTAVO.TradeLicense.Base;
using Welririx.SELTAVO.TradeLicense.Base.Collections;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Business logic for TradeInspectionAssignment. Extends 
	/// from a generated base class.
	/// <para>
	/// Documentation on functions to override can be found
	/// in the extended base class
	/// </para>
	/// </summary>
	[Serializable()]
	public class TradeInspectionAssignment : TradeInspectionAssignmentBase, ITradeInspectionAssignment
	{
		#region Public Constructors

		public TradeInspectionAssignment()
		{
			// Default constructor.
		}

		/// <summary>
		/// Passes info and context straight to the base serialization constructor, so any state
		/// restored from the stream is rebuilt there.
		/// </summary>
		public TradeInspectionAssignment( SerializationInfo info, StreamingContext context ) 
			: base(info, context)
		{
			// Constructor used by serialization engine, when implementing
			// ISerializable.
		}
		#endregion

		#region Add
		/// <summary>
		/// Name of savepoint used in the Add() method
		/// </summary>
		private const string AddSavePoint = "A_1030_4764";

		#endregion

		#region Update
		/// <summary>
		/// Name of savepoint used in the Update() method
		/// </summary>
		private const string UpdateSavePoint = "U_1030_4764";

		#endregion

		#region Delete
		/// <summary>
		/// Name of savepoint used in the Delete() method
		/// </summary>
		private const string DeleteSavePoint = "D_1030_4764";
		#endregion

        #region AddInspectionAssignment

        /// <summary>
        /// Add the current Trade InspectionAssignment
        /// </summary>
        public Result AddInspectionAssignment()
        {
            // The initial Success is always replaced by Add(), whose override below opens and ends
            // its own transaction, so this wrapper adds no handling of its own.
            Result res = Result.Success;
            //Actual Add
            res = Add();
            return res;
        }

        #endregion

        #region Update

        /// <summary>
        /// Update the current Trade InspectionAssignment
        /// </summary>
        public Result UpdateInspectionAssignment()
        {
            // As with AddInspectionAssignment, Update() supplies the transaction; this wrapper
            // only returns its result.
            Result res = Result.Success;

            //Actual Update
            res = Update();

            return res;
        }

        #endregion

        #region DeleteInspectionAssignment
        /// <summary>
        /// Delete the current Trade InspectionAssignment
        /// </summary>
        public Result DeleteInspectionAssignment()
        {
            // Unlike Delete(), this uses an unnamed BeginTransaction and CommitTransaction pair
            // instead of DeleteSavePoint.
            Result res = Result.Success;

            //Start Transaction
            res = BeginTransaction();

            if (res.IsSuccess)
            {
                try
                {
                    // Only a positive key is deleted. With a key of 0 or less, res keeps the
                    // success from BeginTransaction, so the transaction commits with nothing
                    // deleted.
                    if (AssignmentKey > 0)
                    {
                        res = DeleteInternal();
                    }

                    if (res.IsSuccess)
                    {
                        res = this.CommitTransaction();
                    }
                    else
                    {
                        // += keeps the delete failure and appends the rollback outcome, so the
                        // caller sees both.
                        res += this.RollBackTransaction();
                    }
                }
                catch ( Exception ex )
                {
                    res += this.RollBackTransaction();
                    // Error 4764996 carries the exception message and the exception itself, after
                    // the rollback result.
                    res += new Result(4764996, ResultSeverity.Error,
                        "An error occurred: " + ex.Message, ex);
                }
            }

            return res;
        }
        #endregion

        #region DeleteAssignmentByKey
        /// <summary>
        /// One transaction spans every key, so a failure on any key also rolls back deletions made
        /// for earlier keys. An empty list skips the loop and commits an empty transaction.
        /// </summary>
        public Result DeleteAssignmentByKey( ArrayList oToBeDeletedList )
        {
            Result result = Result.Success;
            result = BeginTransaction("DeleteAssignmentByKey");
            if ( result.IsSuccess )
            {
                try
                {
                    foreach ( object nValue in oToBeDeletedList )
                    {
                        // Clear resets this instance before each key, so fields from the previous
                        // row cannot leak into the next load.
                        result = Clear();
                        if ( result.IsSuccess )
                        {
                            // Elements may be of any type; each is converted with
                            // Converter.CastToInt before being used as the key.
                            this.AssignmentKey = Converter.CastToInt( nValue );
                            result = LoadByKey();
                            // A key with no row is skipped without failing. Example: for keys {5,
                            // 9} where 9 does not exist, 5 is deleted, 9 is passed over, and the
                            // batch commits.
                            if ( result.IsSuccess && !result.IsNoDataFound )
                            {
                                result = DeleteInternal();
                            }
                            // Breaking here leaves later keys untouched and carries the failed
                            // result down to the rollback.
                            if ( result.HasFailed )
                                break;
                        }
                    }

                    if ( result.IsSuccess )
                        result = CommitTransaction("DeleteAssignmentByKey");
                    else
                        result += RollBackTransaction("DeleteAssignmentByKey");
                }                
                catch ( Exception e )
                {
                    result += RollBackTransaction("DeleteAssignmentByKey");
                    result += new Result(4764996, ResultSeverity.Error, "An error occurred: " + e.Message, e);
                }               
			}
			return result;
        }
        #endregion

        #region ReassignInspector
        /// <summary>
        /// Same per-key pattern as DeleteAssignmentByKey, but it updates instead of deleting.
        /// UpdateInternal is called directly, so the one outer transaction covers every key instead
        /// of Update() opening its own per record.
        /// </summary>
        public Result ReassignInspector( ArrayList oAssignmentKeyList, string sNewInspector )
        {
            Result result = Result.Success;
            result = BeginTransaction( "ReassignInspector" );
            if ( result.IsSuccess )
            {
                try
                {
                    foreach ( object nValue in oAssignmentKeyList )
                    {
                        result = Clear();
                        if ( result.IsSuccess )
                        {
                            this.AssignmentKey = Converter.CastToInt( nValue );
                            result = LoadByKey();
                            if ( result.IsSuccess && !result.IsNoDataFound )
                            {
                                // The inspector is set through the loaded record's
                                // Inspector.EmployeeID. sNewInspector is passed on as given, with
                                // no check.
                                this.Inspector.EmployeeID = sNewInspector;
                                result = UpdateInternal();
                            }
                            if ( result.HasFailed )
                                break;
                        }
                    }

                    if ( result.IsSuccess )
                        result = CommitTransaction( "ReassignInspector" );
                    else
                        result += RollBackTransaction( "ReassignInspector" );
                }
                catch ( Exception e )
                {
                    result += RollBackTransaction( "ReassignInspector" );
                    // Error 4764997 is shared with ReassignArea.
                    result += new Result( 4764997, ResultSeverity.Error, "An error occurred: " + e.Message, e );
                }
            }
            return result;
        }
        #endregion

        #region Inspection Assignment Area
        /// <summary>
        /// Same pattern as ReassignInspector, writing sArea into AssignmentArea of each loaded
        /// record inside the one "ReassignArea" transaction.
        /// </summary>
        public Result ReassignArea( ArrayList oAssignmentKeyList, string sArea )
        {
            Result result = Result.Success;
            result = BeginTransaction( "ReassignArea" );
            if ( result.IsSuccess )
            {
                try
                {
                    foreach ( object nValue in oAssignmentKeyList )
                    {
                        result = Clear();
                        if ( result.IsSuccess )
                        {
                            this.AssignmentKey = Converter.CastToInt( nValue );
                            result = LoadByKey();
                            if ( result.IsSuccess && !result.IsNoDataFound )
                            {
                                this.AssignmentArea = sArea;
                                result = UpdateInternal();
                            }
                            if ( result.HasFailed )
                                break;
                        }
                    }

                    if ( result.IsSuccess )
                        result = CommitTransaction( "ReassignArea" );
                    else
                        result += RollBackTransaction( "ReassignArea" );
                }
                catch ( Exception e )
                {
                    result += RollBackTransaction( "ReassignArea" );
                    result += new Result( 4764997, ResultSeverity.Error, "An error occurred: " + e.Message, e );
                }
            }
            return result;
        }
        /// <summary>
        /// bInspectorFound starts true and is set false only when the query succeeds and returns
        /// zero rows. Any failed step or exception therefore leaves it true, with the failure in
        /// the returned result.
        /// </summary>
        public Result CheckAssignmentArea( int nInspTypeKey, int nAssignKey, string sAssignmentGroup, string sAssignmentArea, out bool bInspectorFound )
        {
            Result result = Result.Success;
            bInspectorFound = true;
            try
            {
                // Only AssignmentKey is selected, because only the row count is used.
                DBOperativeCollection oColumnList = new DBOperativeCollection();
                oColumnList.Add( new IDOperativeByCommonID( "SELTAVO.TradeLicense", "TradeInspectionAssignment.AssignmentKey" ) );

                DBOperativeCollection oFilterList = new DBOperativeCollection();
                // All three filters are equality tests on inspection type, group and area, so a
                // row must match all of them to count.
                oFilterList.Add( new IDOperativeByCommonID( "SELTAVO.TradeLicense", "TradeInspectionAssignment.InspectionType.InspectionTypeKey", ComparisonOperator.Equal, nInspTypeKey ) );
                oFilterList.Add( new IDOperativeByCommonID( "SELTAVO.TradeLicense", "TradeInspectionAssignment.AssignmentGroup.AssignmentGroup", ComparisonOperator.Equal, sAssignmentGroup ) );
                oFilterList.Add( new IDOperativeByCommonID( "SELTAVO.TradeLicense", "TradeInspectionAssignment.AssignmentArea", ComparisonOperator.Equal, sAssignmentArea ) );
                // The record's own key is excluded only when it is greater than 0. A key of 0 or less
                // adds no exclusion, so every matching row counts against the area.
                if ( nAssignKey > 0 )
                {
                    oFilterList.Add( new IDOperativeByCommonID( "SELTAVO.TradeLicense", "TradeInspectionAssignment.AssignmentKey", ComparisonOperator.NotEqual, nAssignKey ) );
                }

                DataSource ds = new DataSource();
                DataSetPager dsp = null;
                // The loader is taken for the user's default provider, the same provider the
                // DataSource is later initialised with.
                SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader( base.UserInfo.UsersDefaultProvider );

                CDBSchema oSchema = null;
                // The schema starts from the assignment table. The group and inspection type parts
                // are added because the filters refer to paths through them. Each step runs only
                // if the previous one succeeded.
                result = oSchemaLoader.GenerateSchemaByCommonID( "SELTAVO.TradeLicense", "TradeInspectionAssignment", ref oSchema );
                if ( result.IsSuccess )
                {
                    result = oSchemaLoader.AddToSchemaByCommonID( "SELTAVO.TradeLicense", "TradeInspectionAssignment.AssignmentGroup", ref oSchema );
                }
                if ( result.IsSuccess )
                {
                    result = oSchemaLoader.AddToSchemaByCommonID( "SELTAVO.TradeLicense", "TradeInspectionAssignment.InspectionType", ref oSchema );
                }

                if ( result.IsSuccess )
                {
                    result = ds.Init( oSchema, base.UserInfo.UsersDefaultProvider );
                }

                if ( result.IsSuccess )
                {
                    // dsp is filled only by this call; the row check below reads it only when this
                    // select succeeded.
                    result = ds.Select_AsSingleTable( oColumnList, oFilterList, ref dsp );
                }
                if ( result.IsSuccess && dsp.Tables[0].Rows.Count == 0 )
                {
                    bInspectorFound = false;
                }
            }
            catch ( Exception e )
            {
                // Error 4764999 is shared with CheckAssignmentGroupInUsed.
                result += new Result( 4764999, ResultSeverity.Error, "An error occurred: " + e.Message, e );
            }
            return result;
        }
        #endregion

        #region Assignment Group
        /// <summary>
        /// bRecordFound starts true and turns false only when the collection loads successfully
        /// with zero members. If NewComponent returns null, the result stays Success and the flag
        /// stays true. Despite its prefix, sAssignmentGroupKey is an int and is used as the
        /// AssignmentGroup filter.
        /// </summary>
        public Result CheckAssignmentGroupInUsed( int sAssignmentGroupKey, out bool bRecordFound )
        {
            Result result = Result.Success;
            bRecordFound = true;
            try
            {
                ITradeInspectionAssignmentCollection oAssignmentCol = null;

                // The collection is created by its type name through ServerApplication with this
                // object's UserInfo, then cast to the interface. AssignmentGroup is set through
                // the base interface, which declares that property, before Load runs.
                oAssignmentCol = (ITradeInspectionAssignmentCollection)ServerApplication.NewComponent( typeof( TradeInspectionAssignmentCollection ).ToString(), null, base.UserInfo );
                if ( oAssignmentCol != null )
                {
                    ( (ITradeInspectionAssignmentCollectionBase)oAssignmentCol ).AssignmentGroup = sAssignmentGroupKey;
                    result = oAssignmentCol.Load();
                    if ( result.IsSuccess && ( (ICollection)oAssignmentCol ).Count == 0 )
                    {
                        bRecordFound = false;
                    }
                }
            }
            catch ( Exception e )
            {
                result += new Result( 4764999, ResultSeverity.Error, "An error occurred: " + e.Message, e );
            }
            return result;
        }
        #endregion

        #region Add
        /// <summary>
		/// Adds the current Trade InspectionAssignment 
		/// </summary>
		public override Result Add()
		{
			// The same AddSavePoint name must be passed to BeginTransaction, CommitTransaction and
			// RollBackTransaction so they address the same savepoint.
			Result result = Result.Success;


			// Attach to transaction
			result = BeginTransaction(AddSavePoint);

			if(result.IsSuccess)
			{
			  
				try 
				{ 
					// Base class Add()
					result = AddInternal();

					if(result.IsSuccess)
					{
						result = this.CommitTransaction(AddSavePoint);                  
					}
					else
					{
						result += this.RollBackTransaction(AddSavePoint);  
					}
				}
				catch( Exception e )
				{
					result += RollBackTransaction(AddSavePoint);
					// Error 2031 marks an Add failure; Update and Delete use 2032 and 2033 in the
					// same position.
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}

			return result;
		}
		#endregion

		#region Update
		/// <summary>
		/// Updates the current Trade InspectionAssignment 
		/// </summary>
		public override Result Update()
		{
			// Same transaction pattern as Add(), under UpdateSavePoint, around the base
			// UpdateInternal.
			Result result = Result.Success;


			// Attach to transaction
			result = BeginTransaction(UpdateSavePoint);

			if(result.IsSuccess)
			{

			  
				try
				{
					// Base class update
					result = UpdateInternal();

					if(result.IsSuccess)
					{
						result = this.CommitTransaction(UpdateSavePoint);
					}
					else
					{
						result += this.RollBackTransaction(UpdateSavePoint);  
					}
				}
				catch( Exception e )
				{
					result += RollBackTransaction(UpdateSavePoint);
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}

			return result;
		}
		#endregion

		#region Delete
		/// <summary>
		/// Delete the current Trade InspectionAssignment
		/// </summary>
		public override Result Delete()
		{
			// Same transaction pattern as Add(), under DeleteSavePoint, around the base
			// DeleteInternal. Unlike DeleteInspectionAssignment, there is no key check.
			Result result = Result.Success;

			// Attach to transaction
			result = BeginTransaction(DeleteSavePoint);

			if(result.IsSuccess)
			{
			   
				try
				{
					// Base class Delete()
					result = DeleteInternal();

					if(result.IsSuccess)
					{
						result = this.CommitTransaction(DeleteSavePoint);                   
					}
					else
					{
						result += this.RollBackTransaction(DeleteSavePoint);  
					}
				}
				catch( Exception e )
				{
					result += RollBackTransaction(DeleteSavePoint);
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}

			return result;
		}
        #endregion
}
}
