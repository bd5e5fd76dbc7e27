// Namespaces the files import and use nothing from (their types belong to parts not in this repository).
namespace FennoNo.CSharp.Library.DbDriver.Common { }
namespace FennoNo.CSharp.Library.DbDriver.Shared { }
namespace FennoNo.CSharp.Library.DbDriver.Licensing.Diagnostic { }
namespace FennoNo.CSharp.Library.DbDriver.Database.Steps { }
