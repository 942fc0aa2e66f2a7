// Stand-in: the namespaces of the other modules (SELTAVO, Resources) that the module's files import
// and that hold nothing the module uses. Each holds one internal marker type, so that the namespace
// is in the stand-in assembly and its using directive compiles in the assemblies that import it.

namespace Welririx.SELTAVO.Agency { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.AppHelpers { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.ArchProperty { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.Attachments { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.Base { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.BaseClasses { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.Billing { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.Common.Attachments { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.CommonFramework { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.ConsEvents { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.CoreComponents { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.Email { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.EmailNotification { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.Fees { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.FinUtility { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.Miscellaneous { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.PortalRequest { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.Process { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.PropertyAccess { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.RecordType { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.RegGlobals { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.Reports { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.Security { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.ServiceProvider { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.SystemMgmt { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.TradeLedger { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.Util { internal static class NamespaceMarker { } }
namespace Welririx.SELTAVO.ValidationFramework { internal static class NamespaceMarker { } }
namespace Welririx.Resources.Addresses { internal static class NamespaceMarker { } }
namespace Welririx.Resources.Business { internal static class NamespaceMarker { } }
namespace Welririx.Resources.Collections { internal static class NamespaceMarker { } }
