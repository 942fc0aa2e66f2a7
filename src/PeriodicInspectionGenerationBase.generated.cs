/*
 * Supplies static metadata for the periodic inspection generation component: one foreign-key
 * relation from its TASKKEY column to the batch-processing task table, and a SchemaTable
 * describing the table's nine columns. GetSchemaTable builds that table on first use under a lock
 * and caches it in a static field, so all instances and callers share one object. The instance
 * method GetTheSchemaTable in the other part of the class calls GetSchemaTable and then passes the
 * result to AppendParentClassColumnsToSchema. GetFKRelationships adds its relation to a
 * caller-supplied pool only when the entry key is absent.
 */
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{
	partial class PeriodicInspectionGenerationBase
	{
		/// <summary>
		/// Shared cached schema; it stays null until the first GetSchemaTable call has built it.
		/// </summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		/// <summary>
		/// Lock object for the one-time build of m_SchemaTable, so threads that race on first use
		/// do not each construct and publish their own table.
		/// </summary>
		private static System.Object m_SchemaTableSync = new System.Object();

		///<summary>
		///Adds the foreign key relationships necessary for this class into the provided RelationPool.
		///</summary>
		///<param name="oFKRelationships">The RelationPool being added to.</param>
		public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			// The lookup uses the same entry key that is added below, so a second call with the
			// same pool returns Success without adding a duplicate. Matching is by this key, not
			// by oRelation.Name.
			if(oFKRelationships.ContainsKey("FK_TRADEPERDINSPGEN_TASK1") == false)
			{
				CRelation oRelation = new CRelation();


				// The relation joins TASKKEY in this table to TASKKEY in the task table. That is
				// the same column pair the TASKKEY schema column declares through FKey and
				// FKeyColName.
				oRelation.Name = "FK_TRADEPERDINSPGEN_TASK";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPERDINSPGEN";
					oRelation.FromKey = "TASKKEY";
				oRelation.ToProdFamAndTable = "Core.BatchProcessing.TASK";
					oRelation.ToKey = "TASKKEY";
				oRelation.CommonID = "TaskConfiguration";
				oFKRelationships.Add("FK_TRADEPERDINSPGEN_TASK1", oRelation);
			}
			return result;
		}

		///<summary>
		///Constructs the SchemaTable in memory. The SchemaTable defines the column and field names used in the misc methods, such as QueryPopulate and GetSchemaTable.
		///</summary>
		///<param name="oTable">An object representing the SchemaTable that is completed.</param>
		///<returns>A Result object indicating success or failure.</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			// Nothing below changes this value, so the method returns Success on every path.
			// GetTheSchemaTable still tests IsSuccess before it goes on.
			Result oResult = Result.Success;

			// For performance reasons check if m_coll already exists.  
			if(m_SchemaTable == null)
			{
				// Double-checked locking. The outer null test skips the lock once the table
				// exists, and the inner test stops a thread that waited on the lock from
				// rebuilding it.
				lock(m_SchemaTableSync)
				{
					// If we still don't have a schema table definition, build it.
					if(m_SchemaTable == null)
					{
						// The table is filled in a local variable and assigned to m_SchemaTable
						// only after every column has been added, so the shared field goes from
						// null straight to a complete table.
						SchemaTable oTblNew = new SchemaTable();

						oTblNew.Name = "TRADEPERDINSPGEN";
						oTblNew.Owner = "SELTAVO_TradeLicense";
						oTblNew.CommonID = "PeriodicInspectionGeneration";
						oTblNew.ProductFamily = "SELTAVO.TradeLicense";
						oTblNew.HasNullRec = true;
						oTblNew.Moniker = "Welririx.SELTAVO.TradeLicense.PeriodicInspectionGeneration";
						oTblNew.TableType = TableType.Transaction;

						SchemaColumn ADDBY = new SchemaColumn();
							ADDBY.Name = "ADDBY";
							ADDBY.CommonID = "AddedBy";
							ADDBY.DataType = "V";
							ADDBY.ParentObject = oTblNew;
							ADDBY.Length = 30;
							ADDBY.UseSearchOrder = 0;
							ADDBY.ShowSearchOrder = 0;
							ADDBY.DefaultValue = "";
							ADDBY.HasCheckConstraint = false;
							oTblNew.Columns.Add("ADDBY", ADDBY);

						SchemaColumn ADDDTTM = new SchemaColumn();
							ADDDTTM.Name = "ADDDTTM";
							ADDDTTM.CommonID = "AddedDateTime";
							ADDDTTM.DataType = "T";
							ADDDTTM.ParentObject = oTblNew;
							ADDDTTM.Length = 0;
							ADDDTTM.UseSearchOrder = 0;
							ADDDTTM.ShowSearchOrder = 0;
							ADDDTTM.DefaultValue = "GETDATE()";
							ADDDTTM.HasCheckConstraint = false;
							oTblNew.Columns.Add("ADDDTTM", ADDDTTM);

						SchemaColumn COMPDTTM = new SchemaColumn();
							COMPDTTM.Name = "COMPDTTM";
							COMPDTTM.CommonID = "CompleteDateTime";
							COMPDTTM.DataType = "T";
							COMPDTTM.ParentObject = oTblNew;
							COMPDTTM.Length = 0;
							COMPDTTM.UseSearchOrder = 0;
							COMPDTTM.ShowSearchOrder = 0;
							COMPDTTM.DefaultValue = "";
							COMPDTTM.HasCheckConstraint = false;
							oTblNew.Columns.Add("COMPDTTM", COMPDTTM);

						SchemaColumn MODBY = new SchemaColumn();
							MODBY.Name = "MODBY";
							MODBY.CommonID = "LastModifiedBy";
							MODBY.DataType = "V";
							MODBY.ParentObject = oTblNew;
							MODBY.Length = 30;
							MODBY.UseSearchOrder = 0;
							MODBY.ShowSearchOrder = 0;
							MODBY.DefaultValue = "";
							MODBY.HasCheckConstraint = false;
							oTblNew.Columns.Add("MODBY", MODBY);

						SchemaColumn MODDTTM = new SchemaColumn();
							MODDTTM.Name = "MODDTTM";
							MODDTTM.CommonID = "LastModifiedDateTime";
							MODDTTM.DataType = "T";
							MODDTTM.ParentObject = oTblNew;
							MODDTTM.Length = 0;
							MODDTTM.UseSearchOrder = 0;
							MODDTTM.ShowSearchOrder = 0;
							MODDTTM.DefaultValue = "";
							MODDTTM.HasCheckConstraint = false;
							oTblNew.Columns.Add("MODDTTM", MODDTTM);

						SchemaColumn NOINSP = new SchemaColumn();
							NOINSP.Name = "NOINSP";
							NOINSP.CommonID = "NumberOfInspection";
							NOINSP.DataType = "I";
							NOINSP.ParentObject = oTblNew;
							NOINSP.Length = 0;
							NOINSP.UseSearchOrder = 0;
							NOINSP.ShowSearchOrder = 0;
							NOINSP.DefaultValue = "";
							NOINSP.HasCheckConstraint = false;
							oTblNew.Columns.Add("NOINSP", NOINSP);

						SchemaColumn APTRADEPERDGENKEY = new SchemaColumn();
							APTRADEPERDGENKEY.Name = "APTRADEPERDGENKEY";
							APTRADEPERDGENKEY.CommonID = "PeriodicInspectionGenerationKey";
							APTRADEPERDGENKEY.DataType = "I";
							APTRADEPERDGENKEY.ParentObject = oTblNew;
							APTRADEPERDGENKEY.Length = 0;
							APTRADEPERDGENKEY.UseSearchOrder = 0;
							APTRADEPERDGENKEY.ShowSearchOrder = 0;
							APTRADEPERDGENKEY.DefaultValue = "";
							APTRADEPERDGENKEY.HasCheckConstraint = false;
							// Marks the primary key, which is the same column the constructors add
							// to KeyColumns.
							APTRADEPERDGENKEY.Key = "PRIMARY";
							APTRADEPERDGENKEY.RefTable = "ZEQ_TRADEPERDINSPGEN";
							oTblNew.PrimaryKeyColl.Add("APTRADEPERDGENKEY");
							oTblNew.Columns.Add("APTRADEPERDGENKEY", APTRADEPERDGENKEY);

						SchemaColumn STARTDTTM = new SchemaColumn();
							STARTDTTM.Name = "STARTDTTM";
							STARTDTTM.CommonID = "StartDateTime";
							STARTDTTM.DataType = "T";
							STARTDTTM.ParentObject = oTblNew;
							STARTDTTM.Length = 0;
							STARTDTTM.UseSearchOrder = 0;
							STARTDTTM.ShowSearchOrder = 0;
							STARTDTTM.DefaultValue = "";
							STARTDTTM.HasCheckConstraint = false;
							oTblNew.Columns.Add("STARTDTTM", STARTDTTM);

						SchemaColumn TASKKEY = new SchemaColumn();
							TASKKEY.Name = "TASKKEY";
							TASKKEY.CommonID = "Task";
							TASKKEY.DataType = "I";
							TASKKEY.ParentObject = oTblNew;
							TASKKEY.Length = 0;
							TASKKEY.UseSearchOrder = 0;
							TASKKEY.ShowSearchOrder = 0;
							// The default of 1 matches the Task property, which writes 1 into
							// TASKKEY when the key holds the null default or the task is cleared.
							TASKKEY.DefaultValue = "1";
							TASKKEY.HasCheckConstraint = false;
							TASKKEY.FKey = "Core.BatchProcessing.TASK";
							TASKKEY.FKeyAsCommonID = "Core.BatchProcessing.Task";
							TASKKEY.FKeyColName = "TASKKEY";
							oTblNew.Columns.Add("TASKKEY", TASKKEY);

						m_SchemaTable = oTblNew;
					}
				}
			}
			// Every caller receives the same cached SchemaTable instance.
			oTable = m_SchemaTable;
			return oResult;
		}
	}
}
