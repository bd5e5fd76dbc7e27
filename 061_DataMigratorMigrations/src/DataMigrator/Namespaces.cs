// Namespaces of the DataMigrator program that the migrations import and use nothing from.
namespace DataMigrator.Exceptions { }
namespace DataMigrator.Uploader { }
