/*
 * Holds a JSON object of key-value pairs in memory, backed by one file that is plain text or, when
 * an IDataProtector is given, encrypted bytes. Reload reads and parses the file; any failure to
 * decrypt or parse is logged, the file is deleted, and storage starts empty. Reads, writes and
 * persisting share one lock, and changes reach disk only through Persist or SetValue with persist
 * set.
 */
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using Sellerex.Storage.SecureStorage;

namespace Sellerex.Storage;

public class JsonStorage
{
    private readonly ILogger _logger;
    private readonly IStorageFileProvider _fileProvider;
    private readonly IDataProtector _dataProtector;

    private JObject _data;
    private readonly object _lock = new();

    public JsonStorage(ILogger<JsonStorage> logger, IStorageFileProvider fileProvider, IDataProtector dataProtector = null)
    {
        _logger = logger;
        _fileProvider = fileProvider;
        _dataProtector = dataProtector;

        Reload();
    }

    public void Reload()
    {
        lock (_lock)
        {
            // The path is asked of the provider on each use rather than cached.
            if (!File.Exists(_fileProvider.GetFilePath()))
            {
                _data = [];
                return;
            }

            bool success = false;

            try
            {
                _data = _dataProtector is null
                    ? JObject.Parse(File.ReadAllText(_fileProvider.GetFilePath()))
                    : JObject.Parse(_dataProtector.Unprotect(File.ReadAllBytes(_fileProvider.GetFilePath())));
                success = true;
            }
            catch (CryptographicException e)
            {
                _logger.LogError("Error while decrypting protected data. The file is going to be recreated. | File={FilePath} | Error={Message}", _fileProvider.GetFilePath(), e.Message);
            }
            catch (Newtonsoft.Json.JsonReaderException e)
            {
                _logger.LogError("Error while deserializing json storage. Invalid json data.The file is going to be recreated. | File={FilePath} | Error={Message}", _fileProvider.GetFilePath(), e.Message);
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Unknown error while loading json storage. The file is going to be recreated. | File={FilePath}", _fileProvider.GetFilePath());
            }

            if (!success)
            {
                // The unreadable file is deleted, so the next persist writes a fresh one in its
                // place; its old contents are not recovered.
                TryRemoveStorageFile();
                _data = [];
            }
        }
    }

    /// <summary>
    /// Returns the internal object itself, not a copy, so changes made through it are written by
    /// the next Persist.
    /// </summary>
    public JObject GetAll()
    {
        lock (_lock)
            return _data;
    }

    private void TryRemoveStorageFile()
    {
        try
        {
            File.Delete(_fileProvider.GetFilePath());
        }
        catch (Exception e)
        {
            _logger.LogError("Removing storage file failed. | Error={Message}", e.Message);
        }
    }

    public bool TryGetValue<T>(string key, out T value)
    {
        lock (_lock)
        {
            value = default(T);
            if (!_data.ContainsKey(key))
                return false;

            try
            {
                // A stored token that cannot convert to T, such as text read as int, returns false
                // with value at its default.
                value = _data[key].ToObject<T>();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }

    public void SetValue(string key, object value, bool persist)
    {
        lock (_lock)
        {
            _data[key] = JToken.FromObject(value);

            if (persist)
                PersistInternal();
        }
    }

    /// <summary>
    /// Does not write to disk; call Persist afterwards to make the removal lasting.
    /// </summary>
    public void RemoveValue(string key)
    {
        lock (_lock)
            _data.Remove(key);
    }

    public void Persist()
    {
        lock (_lock)
            PersistInternal();
    }

    /// <summary>
    /// Callers must hold _lock; write errors are not caught here, so they propagate to Persist or
    /// SetValue.
    /// </summary>
    private void PersistInternal()
    {
        if (_dataProtector is null)
            File.WriteAllText(_fileProvider.GetFilePath(), _data.ToString(Newtonsoft.Json.Formatting.None));
        else
            File.WriteAllBytes(_fileProvider.GetFilePath(), _dataProtector.Protect(_data.ToString(Newtonsoft.Json.Formatting.None)));
    }
}
