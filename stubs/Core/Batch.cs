// Stand-in for the application server's batch manager: a task (Core.BatchProcessing.TASK) with
// its type and condition (the XML of the batch configuration), the schedule and run that the
// manager hands to a batch process, and the task log whose rows the host prints.
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.BatchManager.BatchTasks
{
	using Welririx.Core.BatchProcessing;

	/// <summary>
	/// The state of a task run: running, or asked to stop. The files name the stop request several
	/// ways (StopRequested, Waiting "to stop", Halting, RunningSoftHalt); each is that one state.
	/// </summary>
	public enum BatchTaskStatus
	{
		Running = 0,
		StopRequested = 1, Waiting = StopRequested, Halting = StopRequested, RunningSoftHalt = StopRequested
	}

	/// <summary>When a task runs: the schedule's key and its task.</summary>
	public interface ISchedule
	{
		int ScheduleKey { get; }
		ITask Task { get; }
	}

	[Serializable]
	public class Schedule : ISchedule
	{
		public Schedule(int scheduleKey, ITask task) { ScheduleKey = scheduleKey; Task = task; }
		public int ScheduleKey { get; private set; }
		public ITask Task { get; private set; }
	}

	/// <summary>One run of a scheduled task, as the batch manager hands it to the process.</summary>
	public interface IWelririxBatchTask
	{
		ISchedule Schedule { get; }
		BatchTaskStatus Status { get; set; }
		IAccessUser User { get; }
	}

	[Serializable]
	public class WelririxBatchTask : IWelririxBatchTask
	{
		public WelririxBatchTask(ISchedule schedule, IAccessUser user) { Schedule = schedule; User = user; Status = BatchTaskStatus.Running; }
		public ISchedule Schedule { get; private set; }
		public BatchTaskStatus Status { get; set; }
		public IAccessUser User { get; private set; }
	}
}

namespace Welririx.Core.BatchManager
{
	using Welririx.Core.BatchProcessing;

	/// <summary>The batch manager's part: stores a task, makes its run (one schedule per task, keyed by the task's key) and hands it to a batch process.</summary>
	public static class TaskRunner
	{
		/// <summary>Stores a task of the given type and configuration XML and makes its run for the user.</summary>
		public static Result NewTaskRun(string taskType, string condition, IAccessUser user, out IWelririxBatchTask run)
		{
			run = null;
			Task task = (Task)ServerApplication.NewComponent(typeof(Task).FullName, null, user);
			task.TaskType = taskType;
			task.Condition = condition;
			Result r = task.Add();
			if (r.IsSuccess) run = new WelririxBatchTask(new Schedule(task.TaskKey, task), user);
			return r;
		}

		/// <summary>Runs the task in the process made by moniker; Complete follows a run that succeeded.</summary>
		public static Result Run(string processMoniker, IWelririxBatchTask run)
		{
			IBatchProcess process = ServerApplication.NewComponent(processMoniker, null, run.User) as IBatchProcess;
			if (process == null) return new Result((long)Error.Component_WarningComponentDoesNotExist, ResultSeverity.Error, "No batch process " + processMoniker + ".");
			Result r = process.Run(run);
			if (r.IsSuccess) r += process.Complete(run);
			return r;
		}
	}
}

namespace Welririx.Core.BatchProcessing
{
	public interface ITaskBase
	{
		int TaskKey { get; set; }
		string TaskType { get; set; }
		/// <summary>The XML of the task's configuration.</summary>
		string Condition { get; set; }
		string Description { get; set; }
	}

	public interface ITask : ITaskBase, IComponent { }

	[Serializable]
	public class Task : FrameworkComponent, ITask
	{
		private static SchemaTable s_Schema;

		public Task() { }
		protected Task(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeSchema("Core.BatchProcessing", "Task", "TASK", "Welririx.Core.BatchProcessing.Task", true,
				"TASKKEY:I:TaskKey", "TASKTYPE:V:TaskType", "CONDITION:V:Condition", "DESCRIPT:V:Description",
				"ADDBY:V:AddedBy", "ADDDTTM:T:AddedDateTime", "MODBY:V:LastModifiedBy", "MODDTTM:T:LastModifiedDateTime"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int TaskKey { get { return Get<int>("TASKKEY"); } set { Set("TASKKEY", value); } }
		public string TaskType { get { return Get<string>("TASKTYPE"); } set { Set("TASKTYPE", value); } }
		public string Condition { get { return Get<string>("CONDITION"); } set { Set("CONDITION", value); } }
		public string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }
	}

	/// <summary>A component that the batch manager runs.</summary>
	public interface IBatchProcess
	{
		Result Run(IWelririxBatchTask oTaskRun);
		Result Complete(IWelririxBatchTask oTaskRun);
		Result Halt(IWelririxBatchTask oTaskRun);
	}

	public interface ITaskLog : IComponent
	{
		Result AddLog(int scheduleKey, string status, string message);
	}

	/// <summary>A row of a task's log (Core.BatchProcessing.TASKLOG).</summary>
	[Serializable]
	public class TaskLog : FrameworkComponent, ITaskLog
	{
		private static SchemaTable s_Schema;

		public TaskLog() { }
		protected TaskLog(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeSchema("Core.BatchProcessing", "TaskLog", "TASKLOG", "Welririx.Core.BatchProcessing.TaskLog", false,
				"TASKLOGKEY:I:TaskLogKey", "SCHEDULEKEY:I:ScheduleKey", "STATUS:V:Status", "MESSAGE:V:Message",
				"ADDBY:V:AddedBy", "ADDDTTM:T:AddedDateTime"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int TaskLogKey { get { return Get<int>("TASKLOGKEY"); } set { Set("TASKLOGKEY", value); } }
		public int ScheduleKey { get { return Get<int>("SCHEDULEKEY"); } set { Set("SCHEDULEKEY", value); } }
		public string Status { get { return Get<string>("STATUS"); } set { Set("STATUS", value); } }
		public string Message { get { return Get<string>("MESSAGE"); } set { Set("MESSAGE", value); } }

		/// <summary>Stores one row of the log.</summary>
		public Result AddLog(int scheduleKey, string status, string message)
		{
			ScheduleKey = scheduleKey;
			Status = status;
			Message = message;
			return Add();
		}

		/// <summary>The rows of a schedule's log, in the order they were written.</summary>
		public static DataTable Read(int scheduleKey)
		{
			SchemaTable t;
			GetSchemaTable(out t);
			DataProvider.AttachOwner(t.Owner);
			return DataProvider.ExecuteTable("SELECT STATUS, MESSAGE, ADDDTTM FROM " + t.Owner + "." + t.Name + " WHERE SCHEDULEKEY = @k ORDER BY TASKLOGKEY",
				new Dictionary<string, object> { { "@k", scheduleKey } });
		}
	}
}
