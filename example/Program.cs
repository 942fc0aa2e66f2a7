// The host's part: starts the server stand-in on a database file, creating the schema when the
// file is new, and prints the tables it created.
using System;
using System.Collections.Generic;
using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense.Example
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: example <database file>");
				return 2;
			}
			List<string> created = ServerApplication.Start(args[0]);
			Console.WriteLine("Server started on " + args[0] + "; tables created: " + created.Count);
			foreach (string table in created) Console.WriteLine("  " + table);
			ServerApplication.Stop();
			return 0;
		}
	}
}
