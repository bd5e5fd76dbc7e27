/*
 * A ScopedStorage whose single value lives in SecureJsonStorage; sectionName is passed on as the
 * storage key.
 */
using Microsoft.Extensions.Logging;

namespace Sellerex.Storage;

public class ScopedSecureStorage<T> : ScopedStorage<T>, IScopedSecureStorage<T>
{
    public ScopedSecureStorage(ILogger<ScopedSecureStorage<T>> logger, SecureJsonStorage storage, string sectionName, T defaultValue)
        : base(
        logger, storage, sectionName, defaultValue
        )
    { }
}
