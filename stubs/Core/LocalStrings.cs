// Stand-in for the framework's localization: strings come from the Strings resource of the
// assembly that asks for them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Welririx.Core.Localization
{
	public static class LocalStrings
	{
		private static readonly Dictionary<Assembly, ResourceManager> s_Managers = new Dictionary<Assembly, ResourceManager>();

		/// <summary>Whether the Strings resource of the assembly holds the key (its text may equal the key).</summary>
		public static bool Has(Assembly assembly, string key)
		{
			return Manager(assembly)?.GetString(key, CultureInfo.CurrentUICulture) != null;
		}

		public static string Get(Assembly assembly, string key, string[] args)
		{
			string text = Manager(assembly)?.GetString(key, CultureInfo.CurrentUICulture) ?? key;
			return args == null || args.Length == 0 ? text : string.Format(CultureInfo.CurrentCulture, text, args);
		}

		private static ResourceManager Manager(Assembly assembly)
		{
			ResourceManager rm;
			lock (s_Managers)
			{
				if (!s_Managers.TryGetValue(assembly, out rm))
				{
					string name = assembly.GetName().Name + ".Strings";
					rm = Array.IndexOf(assembly.GetManifestResourceNames(), name + ".resources") >= 0 ? new ResourceManager(name, assembly) : null;
					s_Managers[assembly] = rm;
				}
			}
			return rm;
		}
	}
}
