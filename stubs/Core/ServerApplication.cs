// Stand-in for the vendor's application server: starts on a database file (creating the tables
// that the components' schemas describe when the file is new), makes components by moniker or by
// interface through reflection, and gives the server's date and time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public static class ServerApplication
	{
		public static IAccessUser CurrentUser { get; set; }

		/// <summary>Starts on a database file; returns the tables that it created.</summary>
		public static List<string> Start(string databaseFile, IAccessUser user = null)
		{
			DataProvider.Open(databaseFile);
			CurrentUser = user ?? new AccessUser("SERVER");
			List<string> created = new List<string>();
			HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			foreach (SchemaTable t in Schemas())
			{
				if (!seen.Add(t.Owner + "." + t.Name)) continue;
				if (DataProvider.CreateTable(t)) created.Add(t.Owner + "." + t.Name);
			}
			return created;
		}

		public static void Stop() { DataProvider.Close(); }

		/// <summary>The assemblies that hold components: the framework's and those that reference it.</summary>
		private static IEnumerable<Assembly> ComponentAssemblies()
		{
			string own = typeof(ServerApplication).Assembly.GetName().Name;
			foreach (string file in Directory.GetFiles(AppContext.BaseDirectory, "Welririx.*.dll"))
			{
				try { Assembly.Load(AssemblyName.GetAssemblyName(file)); } catch (Exception) { }
			}
			return AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name == own || a.GetReferencedAssemblies().Any(r => r.Name == own));
		}

		private static IEnumerable<Type> Types()
		{
			foreach (Assembly a in ComponentAssemblies())
			{
				Type[] types;
				try { types = a.GetTypes(); } catch (ReflectionTypeLoadException x) { types = x.Types.Where(t => t != null).ToArray(); }
				foreach (Type t in types) yield return t;
			}
		}

		/// <summary>The schema of every component class that supplies one.</summary>
		public static IEnumerable<SchemaTable> Schemas()
		{
			foreach (Type t in Types())
			{
				if (!typeof(Business.Component).IsAssignableFrom(t) || typeof(Business.ComponentCollection).IsAssignableFrom(t)) continue;
				MethodInfo m = t.GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly, null, new[] { typeof(SchemaTable).MakeByRefType() }, null);
				if (m == null) continue;
				object[] args = new object[1];
				m.Invoke(null, args);
				if (args[0] is SchemaTable table) yield return table;
			}
		}

		private static readonly Dictionary<string, Type> s_Monikers = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

		private static Type Resolve(string moniker)
		{
			lock (s_Monikers)
			{
				Type type;
				if (!s_Monikers.TryGetValue(moniker, out type))
				{
					type = Types().FirstOrDefault(t => t.FullName == moniker && !t.IsAbstract);
					s_Monikers[moniker] = type;
				}
				return type;
			}
		}

		/// <summary>Makes a component by its moniker; null when no installed module has it.</summary>
		public static object NewComponent(string moniker, object parent, IAccessUser user)
		{
			Type type = Resolve(moniker);
			if (type == null) return null;
			object o = Activator.CreateInstance(type);
			if (o is Business.IComponent c)
			{
				c.UserInfo = user ?? CurrentUser;
				c.Parent = parent;
			}
			return o;
		}

		public static object NewComponent(string moniker, IAccessUser user) { return NewComponent(moniker, null, user); }

		/// <summary>Makes the component class that implements an interface.</summary>
		public static T NewComponent<T>(IAccessUser user = null) where T : class
		{
			Type i = typeof(T);
			string name = i.Namespace + "." + (i.Name.StartsWith("I") ? i.Name.Substring(1) : i.Name);
			Type type = Resolve(name);
			if (type == null || !i.IsAssignableFrom(type))
				type = Types().FirstOrDefault(t => !t.IsAbstract && !t.IsInterface && i.IsAssignableFrom(t));
			return type == null ? null : (T)NewComponent(type.FullName, null, user);
		}

		public static DateTime GetDateNow() { return DateTime.Now; }
	}
}
