// Namespaces of the DbDriver that its files import without using a type from them; declared here so those imports resolve.
namespace FennoNo.CSharp.Library.DbDriver.Common { }
namespace FennoNo.CSharp.Library.DbDriver.Shared { }
namespace FennoNo.CSharp.Library.DbDriver.Licensing.Diagnostic { }
namespace FennoNo.CSharp.Library.DbDriver.Database.Steps { }
