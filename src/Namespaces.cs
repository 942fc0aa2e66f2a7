// The module's own namespaces that its files import and that hold nothing the module uses. Each is
// declared empty, so that its using directive compiles.

namespace Welririx.SELTAVO.TradeLicense.Api { }
namespace Welririx.SELTAVO.TradeLicense.Base { }
namespace Welririx.SELTAVO.TradeLicense.Base.Collections { }
namespace Welririx.SELTAVO.TradeLicense.Business { }
namespace Welririx.SELTAVO.TradeLicense.Data { }
namespace Welririx.SELTAVO.TradeLicense.Services { }
