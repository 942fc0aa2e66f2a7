// Stand-in: the namespaces of the other modules (SELTAVO, Resources) that the module's files import
// and that hold nothing the module uses. Each is declared empty; src compiles this file too, since an
// empty namespace is not carried in an assembly's metadata.

namespace Welririx.SELTAVO.Agency { }
namespace Welririx.SELTAVO.AppHelpers { }
namespace Welririx.SELTAVO.ArchProperty { }
namespace Welririx.SELTAVO.Attachments { }
namespace Welririx.SELTAVO.Base { }
namespace Welririx.SELTAVO.BaseClasses { }
namespace Welririx.SELTAVO.Billing { }
namespace Welririx.SELTAVO.Common.Attachments { }
namespace Welririx.SELTAVO.CommonFramework { }
namespace Welririx.SELTAVO.ConsEvents { }
namespace Welririx.SELTAVO.CoreComponents { }
namespace Welririx.SELTAVO.Email { }
namespace Welririx.SELTAVO.EmailNotification { }
namespace Welririx.SELTAVO.Fees { }
namespace Welririx.SELTAVO.FinUtility { }
namespace Welririx.SELTAVO.Miscellaneous { }
namespace Welririx.SELTAVO.PortalRequest { }
namespace Welririx.SELTAVO.Process { }
namespace Welririx.SELTAVO.PropertyAccess { }
namespace Welririx.SELTAVO.RecordType { }
namespace Welririx.SELTAVO.RegGlobals { }
namespace Welririx.SELTAVO.Reports { }
namespace Welririx.SELTAVO.Security { }
namespace Welririx.SELTAVO.ServiceProvider { }
namespace Welririx.SELTAVO.SystemMgmt { }
namespace Welririx.SELTAVO.TradeLedger { }
namespace Welririx.SELTAVO.Util { }
namespace Welririx.SELTAVO.ValidationFramework { }
namespace Welririx.Resources.Addresses { }
namespace Welririx.Resources.Business { }
namespace Welririx.Resources.Collections { }
