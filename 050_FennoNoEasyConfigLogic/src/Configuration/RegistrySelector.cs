/*
 * Where the installation's settings live. On Windows they are values of the product's key in the
 * local machine registry (64-bit view first, then the 32-bit one). Elsewhere there is no registry:
 * a JSON file stands in for it (FENNONO_SETTINGS names the file, default easyconfig.settings.json
 * beside the program), each value stored under "<key path>\<value name>".
 */
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Win32;
using Sellerex.Storage;

namespace FennoNo.EasyConfigLogic.Configuration;

public class RegistrySelector
{
    private readonly JsonStorage _fileStorage;

    public RegistrySelector()
    {
        if (!OperatingSystem.IsWindows())
        {
            _fileStorage = new JsonStorage(NullLogger<JsonStorage>.Instance, new SettingsFile());
        }
    }

    /// <summary>
    /// Opens (or, when writable, creates) the key at path under the local machine (or current user) root.
    /// False when the key is missing and can't be created, and always false where there is no registry.
    /// </summary>
    public bool TryGetTheRootKey(bool localMachine, string path, bool writable, out RegistryKey key)
    {
        key = null;
        if (!OperatingSystem.IsWindows())
        {
            return false;
        }

        var hive = localMachine ? RegistryHive.LocalMachine : RegistryHive.CurrentUser;
        foreach (var view in new[] { RegistryView.Registry64, RegistryView.Registry32 })
        {
            using var root = RegistryKey.OpenBaseKey(hive, view);
            key = root.OpenSubKey(path, writable);
            if (key != null)
            {
                return true;
            }
        }

        if (writable)
        {
            using var root = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64);
            key = root.CreateSubKey(path, true);
        }

        return key != null;
    }

    public string GetValue(string path, string name)
    {
        if (_fileStorage != null)
        {
            return _fileStorage.TryGetValue<string>(path + "\\" + name, out var value) ? value : null;
        }

        return TryGetTheRootKey(true, path, false, out var key) ? key.GetValue(name)?.ToString() : null;
    }

    public void SetValue(string path, string name, string value)
    {
        if (_fileStorage != null)
        {
            _fileStorage.SetValue(path + "\\" + name, value ?? string.Empty, true);
            return;
        }

        if (!TryGetTheRootKey(true, path, true, out var key))
        {
            throw new InvalidOperationException("Cannot open registry key " + path);
        }
        key.SetValue(name, value ?? string.Empty, RegistryValueKind.String);
    }

    public void DeleteKey(string path)
    {
        if (_fileStorage != null)
        {
            foreach (var name in _fileStorage.GetAll().Properties().Select(p => p.Name).Where(n => n.StartsWith(path + "\\")).ToList())
            {
                _fileStorage.RemoveValue(name);
            }
            _fileStorage.Persist();
            return;
        }

        using var root = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
        root.DeleteSubKeyTree(path, false);
    }

    private class SettingsFile : IStorageFileProvider
    {
        public string GetFilePath() =>
            Environment.GetEnvironmentVariable("FENNONO_SETTINGS") is { Length: > 0 } file
                ? file
                : Path.Combine(AppContext.BaseDirectory, "easyconfig.settings.json");
    }
}
