// Stand-in for the vendor's application server: starts on a database file (creating the tables
// that the components' schemas describe when the file is new), makes components by moniker or by
// interface through reflection, and gives the server's date and time.
using System;
using System.Collections;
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

		/// <summary>Starts on a database file and signs the user in (storing it and its employee when new); returns the tables that it created.</summary>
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
			if (CurrentUser is AccessUser signedIn)
			{
				Result r = signedIn.Register();
				if (!r.IsSuccess) throw new ResultException("The user " + signedIn.UserName + " cannot be signed in.", r);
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

		private static List<Type> s_Types;

		/// <summary>The types of the component assemblies, found once.</summary>
		private static IEnumerable<Type> Types()
		{
			if (s_Types != null) return s_Types;
			List<Type> all = new List<Type>();
			foreach (Assembly a in ComponentAssemblies())
			{
				try { all.AddRange(a.GetTypes()); } catch (ReflectionTypeLoadException x) { all.AddRange(x.Types.Where(t => t != null)); }
			}
			return s_Types = all;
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

		/// <summary>The foreign-key relations that the component classes declare (GetFKRelationships), by name.</summary>
		public static RelationPool Relations()
		{
			RelationPool pool = new RelationPool();
			foreach (Type t in Types())
			{
				if (!typeof(Business.Component).IsAssignableFrom(t)) continue;
				MethodInfo m = t.GetMethod("GetFKRelationships", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly, null, new[] { typeof(RelationPool).MakeByRefType() }, null);
				if (m == null) continue;
				object[] args = { pool };
				m.Invoke(null, args);
				pool = (RelationPool)args[0];
			}
			return pool;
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
		public static DateTime GetDateToday() { return GetDateNow().Date; }

		public static SchemaLoader GetSchemaLoader(CDBProvider provider) { return new SchemaLoader(provider); }

		#region Configuration and monikers

		/// <summary>The configuration sections that the host registered for the modules.</summary>
		public static ConfigContext ConfigContext { get; } = new ConfigContext();

		/// <summary>The display texts of enumerations.</summary>
		public static EnumerationsConfig EnumerationsConfig { get; } = new EnumerationsConfig();

		/// <summary>The moniker of a component class ("Namespace.ClassName"); fails when no installed module has it.</summary>
		public static Result GetMoniker(string name, bool create, ref Moniker moniker)
		{
			Type type = string.IsNullOrEmpty(name) ? null : Resolve(name);
			if (type == null) return new Result((long)Error.Component_WarningComponentDoesNotExist, ResultSeverity.Error, "No installed module has the component " + name + ".");
			moniker = new Moniker(type.Namespace, type.Name, type.Assembly.GetName().Name);
			return Result.Success;
		}

		/// <summary>Loads the assembly that a moniker names.</summary>
		public static Result LoadMonikerAssembly(Moniker moniker)
		{
			try { moniker.Assembly = Assembly.Load(new AssemblyName(moniker.AssemblyName)); }
			catch (Exception x) { return new Result((long)Error.Component_WarningComponentDoesNotExist, ResultSeverity.Error, x); }
			return Result.Success;
		}

		#endregion

		#region Events

		/// <summary>
		/// Runs the formula of an event handler row: the class that the row names is created and its
		/// IFormula.Execute is called with the arguments. A key of 1 or less names no handler.
		/// </summary>
		public static Result InvokeSpecificEvent(int handlerKey, IAccessUser user, out object returnValue, params object[] args)
		{
			returnValue = null;
			if (handlerKey <= 1) return Result.Success;
			EventHandler handler = new EventHandler { UserInfo = user ?? CurrentUser, HandlerKey = handlerKey };
			Result r = handler.LoadByKey();
			if (!r.IsSuccess || r.IsNoDataFound)
				return new Result((long)Error.Component_ErrorInvalidRecord, ResultSeverity.Error, "No event handler " + handlerKey + ".");
			Type type = Resolve(handler.ClassName);
			IFormula formula = type == null ? null : Activator.CreateInstance(type) as IFormula;
			if (formula == null)
				return new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, "The class " + handler.ClassName + " of event handler " + handlerKey + " is no formula.");
			return formula.Execute(handler.MethodName, user ?? CurrentUser, out returnValue, args);
		}

		/// <summary>Runs the handlers that the agency registered for an event of a class; none are registered here, so the event succeeds.</summary>
		public static Result InvokeAllAgencyEvents(string className, string eventName, IAccessUser user, ref object returnValue, params object[] args)
		{
			return Result.Success;
		}

		#endregion

		#region Page extensions

		/// <summary>The page extensions that the agency registered for the given classes; none are registered here.</summary>
		public static Result GetPageExtensionCollection(ArrayList classNames, ref AgencyPageExtensionColl extensions)
		{
			extensions = new AgencyPageExtensionColl();
			return Result.Success;
		}

		/// <summary>The form that passes the collection out.</summary>
		public static Result GetPageExtensionCollection(IEnumerable classNames, out AgencyPageExtensionColl extensions)
		{
			extensions = new AgencyPageExtensionColl();
			return Result.Success;
		}

		#endregion
	}

	/// <summary>A component class named by namespace, class and assembly.</summary>
	[Serializable]
	public class Moniker
	{
		public Moniker(string ns, string className, string assemblyName) { Namespace = ns; ClassName = className; AssemblyName = assemblyName; }
		public string Namespace { get; private set; }
		public string ClassName { get; private set; }
		public string AssemblyName { get; private set; }
		/// <summary>Set by ServerApplication.LoadMonikerAssembly.</summary>
		[field: NonSerialized] public Assembly Assembly { get; set; }
	}

	/// <summary>The configuration sections of the modules, by name, as the host registers them.</summary>
	public class ConfigContext
	{
		private readonly Dictionary<string, object> m_Configs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		public void SetConfig(string name, object section) { lock (m_Configs) m_Configs[name] = section; }

		/// <summary>The section registered under the name, or null when none is.</summary>
		public object GetConfig(string name)
		{
			lock (m_Configs)
			{
				object config;
				return m_Configs.TryGetValue(name, out config) ? config : null;
			}
		}
	}

	/// <summary>Gives the display texts of an enumeration's values.</summary>
	public class EnumerationsConfig
	{
		public EnumerationUtil GetEnumerationUtil(Type enumType) { return new EnumerationUtil(enumType); }
	}

	/// <summary>The display text of an enumeration's values: the [Description] of the value, or its name with spaces between its words.</summary>
	public class EnumerationUtil
	{
		private readonly Type m_Type;
		public EnumerationUtil(Type enumType) { m_Type = enumType; }

		public string GetDisplayText(object value)
		{
			string name = Enum.GetName(m_Type, value);
			if (name == null) return Convert.ToString(value);
			System.ComponentModel.DescriptionAttribute d = (System.ComponentModel.DescriptionAttribute)System.Attribute.GetCustomAttribute(
				m_Type.GetField(name), typeof(System.ComponentModel.DescriptionAttribute));
			return d != null ? d.Description : System.Text.RegularExpressions.Regex.Replace(name, "(?<=[a-z])(?=[A-Z])", " ");
		}
	}

	/// <summary>A class that an event handler row names: Execute runs the formula (method names which, when the class has several).</summary>
	public interface IFormula
	{
		Result Execute(string method, IAccessUser user, out object returnValue, params object[] args);
	}

	/// <summary>A page extension: a component that extends a page of a parent class, linked through a property pair.</summary>
	[Serializable]
	public class AgencyPageExtension
	{
		public string ClassName { get; set; } = "";
		public string ChildMoniker { get; set; } = "";
		public string ChildProperty { get; set; } = "";
		public string ParentProperty { get; set; } = "";
	}

	[Serializable]
	public class AgencyPageExtensionColl
	{
		public List<AgencyPageExtension> List { get; } = new List<AgencyPageExtension>();
		public AgencyPageExtension this[int index] { get { return List[index]; } }
	}
}
