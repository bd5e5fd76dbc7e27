/*
 * Keeps INI-format settings in memory and mirrors them to one file from IStorageFileProvider. The
 * file is read on construction and again on Reload. Every write (indexer set, RemoveValue,
 * RemoveSection) updates memory and then persists immediately. A single lock serialises all
 * access, and failures on the write and reload paths are logged as warnings rather than thrown.
 */
using Microsoft.Extensions.Logging;
using PeanutButter.INI;
using Sellerex.Storage.SecureStorage;

namespace Sellerex.Storage;

public class IniStorage : IStorage
{
    protected readonly ILogger _logger;
    private string _filePath { get; }

    protected INIFile IniFile { get; private set; }
    private readonly object _lock = new();

    public IniStorage(ILogger<IniStorage> logger, IStorageFileProvider fileProvider)
    {
        _filePath = fileProvider.GetFilePath();
        _logger = logger;

        // Runs Reload so IniFile is never null after construction, even if the file is unreadable.
        Reload();
    }

    public string this[string section, string key]
    {
        get => Get(section, key);
        set => Set(section, key, value);
    }

    public void Reload()
    {
        lock (_lock)
        {
            try
            {
                IniFile = INIFile.FromString(Load());
                IniFile.SectionSeparator = null;
            }
            catch (Exception e)
            {
                // On failure the previously loaded contents stay; only the first load falls back
                // to an empty file.
                _logger.LogWarning("Loading storage file failed. | Error={Message}", e.Message);
                if (IniFile == null)
                {
                    IniFile = INIFile.FromString(string.Empty);
                    IniFile.SectionSeparator = null;
                }
            }
        }
    }

    private string Get(string section, string key)
    {
        lock (_lock)
            return IniFile[section][key];
    }

    private void Set(string section, string key, string value)
    {
        lock (_lock)
        {
            IniFile[section][key] = value;

            try
            {
                // PersistInternal catches its own errors, so a failed write leaves the new value
                // in memory only, and the next Reload replaces it with the file's contents.
                PersistInternal();
            }
            catch (Exception e)
            {
                _logger.LogWarning("Updating storage file failed. | Error={Message}", e.Message);
            }
        }
    }

    public bool TryGetValue(string section, string key, out string value)
    {
        value = string.Empty;

        lock (_lock)
        {
            try
            {
                // HasSetting is checked first, so a missing section or key returns false with
                // value left as the empty string.
                return IniFile.HasSetting(section, key) && IniFile.GetSection(section).TryGetValue(key, out value);
            }
            catch (Exception e)
            {
                _logger.LogWarning("Getting value from storage failed. | Error={Message}", e.Message);
                return false;
            }
        }
    }

    public void RemoveValue(string section, string key)
    {
        lock (_lock)
        {
            try
            {
                IniFile.RemoveValue(section, key);
                PersistInternal();
            }
            catch (Exception e)
            {
                _logger.LogWarning("Removing key from storage failed. | Section={Section} | Key={Key} |Error={Message}", section, key, e.Message);
            }
        }
    }

    public void RemoveSection(string section)
    {
        lock (_lock)
        {
            try
            {
                IniFile.RemoveSection(section);
                PersistInternal();
            }
            catch (Exception e)
            {
                _logger.LogWarning("Removing section from storage failed. | Section={Section} |Error={Message}", section, e.Message);
            }
        }
    }

    public void Persist()
    {
        lock (_lock)
            PersistInternal();
    }

    /// <summary>
    /// A missing file reads as empty text, which parses to an INI with no sections.
    /// </summary>
    private string Load()
    {
        if (!File.Exists(_filePath))
            return string.Empty;

        return File.ReadAllText(_filePath);
    }

    /// <summary>
    /// Callers must hold _lock; Persist and the write methods take it before calling here.
    /// </summary>
    private void PersistInternal()
    {
        try
        {
            IniFile.Persist(_filePath);
        }
        catch (Exception e)
        {
            _logger.LogWarning("Updating storage file failed. | Error={Message}", e.Message);
        }
    }
}
