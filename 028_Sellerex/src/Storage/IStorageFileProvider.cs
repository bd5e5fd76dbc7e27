/*
 * Supplies a file path through GetFilePath. The secured variant declares no members of its own.
 */
namespace Sellerex.Storage;

public interface IStorageFileProvider
{
    string GetFilePath();
}

public interface ISecuredStorageFileProvider : IStorageFileProvider
{
}
