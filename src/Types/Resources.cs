using System.Resources;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The module's localized strings (Strings.resx, embedded as
	/// Welririx.SELTAVO.TradeLicense.Strings.resources), as the files name them:
	/// <c>Resources.ResourceManager</c>.
	/// </summary>
	public static class Resources
	{
		private static ResourceManager m_ResourceManager;

		public static ResourceManager ResourceManager
		{
			get
			{
				if (m_ResourceManager == null)
				{
					m_ResourceManager = new ResourceManager("Welririx.SELTAVO.TradeLicense.Strings", typeof(Resources).Assembly);
				}
				return m_ResourceManager;
			}
		}
	}
}
