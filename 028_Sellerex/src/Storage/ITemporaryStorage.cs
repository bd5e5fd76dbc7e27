/*
 * Contract for obtaining a temporary directory and a temporary file path, optionally with an
 * extension.
 */
using System.Diagnostics.CodeAnalysis;

namespace Sellerex.Storage;

[SuppressMessage("Naming", "CA1716:Identifiers should not match keywords")]
public interface ITemporaryStorage
{
    string GetTempDirectory();

    string GetTempPath(string extension = null);
}
