// Stand-in for the host framework, which is not here: namespaces that the dialogs import and take no
// type from. Compiled into each dialog project, since an empty namespace does not cross an assembly reference.
namespace Duzon.BizOn.SmartA.ExpansionPack.UIs { }
namespace Duzon.Interface.Business.View { }
namespace Duzon.Security.Cryptography { }
namespace Duzon.Fuzzy.Data.OleDb { }
namespace Duzon.Framework.Business.SP { }
namespace Duzon.DBMS.Provider.Duzon { }
namespace Duzon.Framework.Windows.UI.Constants { }
namespace Duzon.Framework.Windows.UI.Interfaces { }
namespace Duzon.Fuzzy.Windows.UI.SuperPlus { }
namespace Duzon.Fuzzy.Windows.UI.Containers.SuperPlus { }
namespace Duzon.Framework.Windows.UI.Containers.OneGrid.SuperPlus { }
