/*
 * Checks that JsonStorage keeps a cleared scoped value cleared on disk. One ScopedStorage stores a
 * value under the "user" scope and a second clears it. A fresh JsonStorage reading the same file
 * must then give null.
 */
using Microsoft.Extensions.Logging.Abstractions;
using Sellerex.Storage;
using Xunit;

namespace Plugins.Tests;

/// <summary>Sellerex's JSON storage, as the plug-ins keep their settings in it.</summary>
public class SellerexStorageTests
{
    private sealed class FileProvider(string path) : IStorageFileProvider
    {
        /// <summary>
        /// Always hands JsonStorage the test's temp file path.
        /// </summary>
        public string GetFilePath() => path;
    }

    [Fact]
    public void Scoped_value_cleared_to_its_default_stays_cleared_after_reload()
    {
        string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".json");
        try
        {
            var storage = new JsonStorage(NullLogger<JsonStorage>.Instance, new FileProvider(path));
            new ScopedStorage<string>(NullLogger<ScopedStorage<string>>.Instance, storage, "user", null).Persist("alice");
            // Clear is called with the default set to null, and that state must survive writing
            // and reloading.
            new ScopedStorage<string>(NullLogger<ScopedStorage<string>>.Instance, storage, "user", null).Clear();

            // A new JsonStorage on the same file reads only what was written to disk.
            var reloaded = new JsonStorage(NullLogger<JsonStorage>.Instance, new FileProvider(path));
            Assert.Null(new ScopedStorage<string>(NullLogger<ScopedStorage<string>>.Instance, reloaded, "user", null).Value);
        }
        finally
        {
            // The temp file is removed even when an assert fails.
            File.Delete(path);
        }
    }
}
