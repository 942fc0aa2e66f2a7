namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;


	/// <summary>
	/// This file contains the definition for the PeriodicInspectionSchedule class which represents
	/// the record(s) in the database table TRADEPERIODICINSPSCHED
	/// </summary>
	[Serializable()]
	public class PeriodicInspectionSchedule : PeriodicInspectionScheduleBase, IPeriodicInspectionSchedule
	{
		/// <summary>
		/// Each operation uses its own savepoint name so Add, Update and Delete roll back only
		/// their own work inside an enclosing transaction.
		/// </summary>
		private const string AddSavePoint = "A_1030_4761";
		private const string UpdateSavePoint = "U_1030_4761";
		private const string DeleteSavePoint = "D_1030_4761";

		/// <summary>
		/// PeriodicInspectionSchedule constructor
		/// </summary>
		public PeriodicInspectionSchedule() :base()
		{
		}
		/// <summary>
		/// PeriodicInspectionSchedule serialization constructor
		/// </summary>
		public PeriodicInspectionSchedule(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		/// <summary>
		/// The date and time the schedule was added.
		/// </summary>
		public DateTime AddedDateTime
		{
			get
			{
				if (CanAutoLoad("ADDDTTM"))
					LoadByKey();
				return (DateTime)GetDataValue("ADDDTTM");
			}
		}
		#region Add
		/// <summary>
		/// PeriodicInspectionSchedule.Add
		/// </summary>
		/// <returns></returns>
		public override Result Add()
		{
			// The initial Success is always replaced by the BeginTransaction result; if opening
			// the savepoint fails, AddInternal never runs and that failure is returned.
			Result res = Result.Success;
			res = BeginTransaction(AddSavePoint);
			if (res.IsSuccess)
			{
				try
				{
					res = AddInternal();
					if (!res.IsSuccess)
					{
						// A failed add keeps its own errors and appends the rollback outcome, so
						// callers see both why it failed and whether undoing it worked.
						res = res.Add(RollBackTransaction(AddSavePoint));
	
					}
					else
					{
						// On success the result is the commit outcome alone, so a failed commit is
						// reported even though AddInternal succeeded.
						res = CommitTransaction(AddSavePoint);
	
					}
				}
				catch (Exception exc)
				{
					// An exception rolls back to the same savepoint, then records the exception as
					// fatal result 2031 after any earlier messages.
					res = res.Add(RollBackTransaction(AddSavePoint));
					res = res.Add(new Result(2031, ResultSeverity.Fatal, exc));
				}
			}
			return res;
		}
		#endregion
		#region Delete
		/// <summary>
		/// PeriodicInspectionSchedule.Delete
		/// </summary>
		/// <returns></returns>
		public override Result Delete()
		{
			Result res = Result.Success;
			res = BeginTransaction(DeleteSavePoint);
			if (res.IsSuccess)
			{
				try
				{
	
					res = DeleteInternal();
					if (!res.IsSuccess)
					{
						res = res.Add(RollBackTransaction(DeleteSavePoint));
					}
					else
					{
						res = CommitTransaction(DeleteSavePoint);
					}
				}
				catch (Exception exc)
				{
					// Same rollback-then-report order as Add, with fatal result 2033 for delete.
					res = res.Add(RollBackTransaction(DeleteSavePoint));
					res = res.Add(new Result(2033, ResultSeverity.Fatal, exc));
				}
			}
			return res;
		}
		#endregion
		#region Update
		/// <summary>
		/// PeriodicInspectionSchedule.Update
		/// </summary>
		/// <returns></returns>
		public override Result Update()
		{
			Result res = Result.Success;
			res = BeginTransaction(UpdateSavePoint);
			if (res.IsSuccess)
			{
				try
				{
					res = UpdateInternal();
					if (!res.IsSuccess)
					{
						res = res.Add(RollBackTransaction(UpdateSavePoint));
					}
					else
					{
						res = CommitTransaction(UpdateSavePoint);
					}
				}
				catch (Exception exc)
				{
					// Same rollback-then-report order as Add, with fatal result 2032 for update.
					res = res.Add(RollBackTransaction(UpdateSavePoint));
					res = res.Add(new Result(2032, ResultSeverity.Fatal, exc));
				}
			}
			return res;
		}
		#endregion
	}
	/// <summary>
	/// This file contains the definition for the PeriodicInspectionScheduleCollection class which represents the 
	/// collection of records in the database table TRADEPERIODICINSPSCHED
	/// </summary>
	[Serializable()]
	public class PeriodicInspectionScheduleCollection : PeriodicInspectionScheduleCollectionBase, IPeriodicInspectionScheduleCollection
	{
		/// <summary>
		/// PeriodicInspectionScheduleCollection constructor
		/// </summary>
		public PeriodicInspectionScheduleCollection() :base()
		{
		}
		/// <summary>
		/// PeriodicInspectionScheduleCollection serialization constructor
		/// </summary>
		public PeriodicInspectionScheduleCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
