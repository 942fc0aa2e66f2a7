// Stand-in for the framework's attributes: how far a member is shown to clients, and how a code
// table is defined. Each visibility name that the files use stands for one of five levels.
using System;

namespace Welririx.Core.Attributes
{
	/// <summary>
	/// Holds the visibility levels. [ClientVisibility(...)] names the attribute class
	/// ClientVisibilityAttribute: this class is no attribute, so the name is not ambiguous.
	/// </summary>
	public static class ClientVisibility
	{
		public enum VisibilityLevel
		{
			/// <summary>Never shown.</summary>
			None = 0, Null = None, NotVisible = None, NeverVisible = None, NoAccess = None, NoDisplay = None,
			Forbidden = None, Prohibited = None, DoNotExpose = None, DoNotGenerate = None, DoNotSerialize = None,
			DoNotAnnounce = None, HideAllExceptUI = None,
			/// <summary>Hidden from clients; used by the server only.</summary>
			Hidden = 1, HIDDEN = Hidden, Private = Hidden, bphLevelPrivate = Hidden, Protected = Hidden, Class = Hidden,
			BaseClassOnly = Hidden, SerializationInternalOnly = Hidden, Server = Hidden, ServerOnly = Hidden,
			/// <summary>Shown inside the system: framework, business and data layers.</summary>
			Internal = 2, INTERNAL = Internal, Framework = Internal, System = Internal, SystemAdministrator = Internal,
			Administrative = Internal, Maintenance = Internal, Technical = Internal, Business = Internal,
			BusinessLayer = Internal, Logic = Internal, Data = Internal, DataAccess = Internal, Component = Internal,
			ComponentAPI = Internal, Adapter = Internal, COM = Internal, PLCAPI = Internal, IVR = Internal,
			CodeSet2 = Internal, V4 = Internal, Level1 = Internal, Layout = Internal, Verbose = Internal,
			Unofficial = Internal, Restricted = Internal, ReferenceOnly = Internal, SourcedType = Internal,
			Dto = Internal, EditValidate = Internal, VisibleToRules = Internal, CollectionItems = Internal,
			ObjectAndProperties = Internal, Preferred = Internal, Default = Internal,
			/// <summary>Shown to clients of the application.</summary>
			Public = 3, PublicAccess = Public, PublicVisibility = Public, Client = Public, ClientOnly = Public,
			ClientRead = Public, ClientReadOnly = Public, ClientAndSoap = Public, ClientorSecureServer = Public,
			SecureClient = Public, FriendlyClientOnly = Public, VisibleToClient = Public, VISIBLE_TO_CLIENT = Public,
			CustomerVisible = Public, Visible = Public, Exposed = Public, Application = Public,
			APPLICATION_LEVEL = Public, ApplicationUsage = Public, VisibleApplication = Public, Web = Public,
			/// <summary>Shown to everyone, external clients included.</summary>
			Full = 4, All = Full, VisibleAll = Full, OpenToTheWorld = Full, External = Full,
			VisibleToExternalClients = Full, VisibilityAllowGenericRecordsConsumption = Full
		}

	}

	/// <summary>Says how far a member is shown to clients.</summary>
	[System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
	public class ClientVisibilityAttribute : System.Attribute
	{
		/// <summary>The main levels, also reachable through the attribute's name.</summary>
		public static class VisibilityLevel
		{
			public const ClientVisibility.VisibilityLevel None = ClientVisibility.VisibilityLevel.None;
			public const ClientVisibility.VisibilityLevel Hidden = ClientVisibility.VisibilityLevel.Hidden;
			public const ClientVisibility.VisibilityLevel Internal = ClientVisibility.VisibilityLevel.Internal;
			public const ClientVisibility.VisibilityLevel Public = ClientVisibility.VisibilityLevel.Public;
			public const ClientVisibility.VisibilityLevel Full = ClientVisibility.VisibilityLevel.Full;
		}

		public ClientVisibility.VisibilityLevel Level { get; private set; }
		public ClientVisibilityAttribute(ClientVisibility.VisibilityLevel level) { Level = level; }
	}
}

namespace Welririx.Core
{
	/// <summary>Says whether a code table is one of the framework's standard code definitions.</summary>
	[System.AttributeUsage(System.AttributeTargets.Class)]
	public class CodeDefinitionAttribute : System.Attribute
	{
		public bool IsStandardCodeDefinition { get; set; } = true;
	}
}
