/*
 * JsonStorage bound to the secured file provider and a data protector, so its reads and writes go
 * through that protector.
 */
using Microsoft.Extensions.Logging;
using Sellerex.Storage.SecureStorage;

namespace Sellerex.Storage;

public class SecureJsonStorage : JsonStorage
{
    public SecureJsonStorage(ILogger<SecureJsonStorage> logger, ISecuredStorageFileProvider storageFileProvider, IDataProtector dataProtector) : base(logger, storageFileProvider, dataProtector)
    { }
}
