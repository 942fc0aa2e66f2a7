/*
 * Gives each test instance its own server, started in the constructor on a fresh temporary
 * database file, and New builds components by short name under the trade-license namespace.
 */
using System;
using System.IO;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.SELTAVO.TradeLicense.Tests
{
	/// <summary>Each test class starts the server on a new database file.</summary>
	public abstract class ServerTest : IDisposable
	{
		protected readonly IAccessUser User = new AccessUser("TESTER");
		protected readonly string m_File = Path.Combine(Path.GetTempPath(), "tl-" + Guid.NewGuid().ToString("N") + ".db");

		protected ServerTest() { ServerApplication.Start(m_File, User); }

		protected T New<T>(string name) where T : class
		{
			return (T)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense." + name, null, User);
		}

		public void Dispose()
		{
			ServerApplication.Stop();
			// The wildcard also removes any file whose name begins with the database file's name.
			foreach (string f in Directory.GetFiles(Path.GetDirectoryName(m_File), Path.GetFileName(m_File) + "*")) File.Delete(f);
		}
	}
}
