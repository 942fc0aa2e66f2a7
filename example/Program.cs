// The host's part: starts the server stand-in on a database file, creating the schema when the
// file is new, and prints the tables it created; given a task type and its configuration XML, it
// runs that batch task of the trade license as the batch manager does and prints the task's log
// rows and the result.
using System;
using System.Collections.Generic;
using System.Data;
using Welririx.Core;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;

namespace Welririx.SELTAVO.TradeLicense.Example
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length != 1 && args.Length != 3)
			{
				Console.Error.WriteLine("usage: example <database file> [<task type> <config XML>]");
				Console.Error.WriteLine("  task type: Renew, NextState, PeriodicGeneration, PreparePeriodicSchedules (or its number)");
				return 2;
			}
			List<string> created = ServerApplication.Start(args[0]);
			Console.WriteLine("Server started on " + args[0] + "; tables created: " + created.Count);
			foreach (string table in created) Console.WriteLine("  " + table);
			int rc = args.Length == 3 ? RunTask(args[1], args[2]) : 0;
			ServerApplication.Stop();
			return rc;
		}

		/// <summary>Stores the task, runs it in the trade license, prints its log rows and the result.</summary>
		private static int RunTask(string type, string condition)
		{
			TradeLicenseTaskType taskType;
			if (!Enum.TryParse(type, true, out taskType) || !Enum.IsDefined(typeof(TradeLicenseTaskType), taskType))
			{
				Console.Error.WriteLine("unknown task type " + type);
				return 2;
			}
			IWelririxBatchTask run;
			Result result = TaskRunner.NewTaskRun(((int)taskType).ToString(), condition, ServerApplication.CurrentUser, out run);
			if (result.IsSuccess)
			{
				Console.WriteLine("Task " + run.Schedule.ScheduleKey + ": " + taskType);
				result = TaskRunner.Run(typeof(TradeLicense).FullName, run);
				DataTable log = TaskLog.Read(run.Schedule.ScheduleKey);
				Console.WriteLine("Log rows: " + log.Rows.Count);
				foreach (DataRow row in log.Rows) Console.WriteLine("  " + row["STATUS"] + ": " + row["MESSAGE"]);
			}
			Console.WriteLine("Result: " + result);
			return result.IsSuccess ? 0 : 1;
		}
	}
}
