/*
 * Exposes one key of a JsonStorage as a typed Value. It is loaded once on construction from the
 * stored entry or, failing that, from CloneJson of the default. Persist and Clear write back
 * through the shared storage.
 */
using Microsoft.Extensions.Logging;
using Sellerex.Extensions;

namespace Sellerex.Storage;

public class ScopedStorage<T> : IScopedStorage<T>
{
    private readonly ILogger<ScopedStorage<T>> _logger;
    private readonly JsonStorage _storage;
    private readonly string _sectionName;
    private readonly T _defaultValue;

    public T Value { get; set; }

    public ScopedStorage(ILogger<ScopedStorage<T>> logger, JsonStorage storage, string key, T defaultValue)
    {
        _logger = logger;
        _storage = storage;
        _sectionName = key;
        _defaultValue = defaultValue;

        TryLoad();
    }

    private void TryLoad()
    {
        try
        {
            if (_storage.TryGetValue<T>(_sectionName, out var value))
                Value = value;
            else
                Value = _defaultValue.CloneJson();
        }
        catch (Exception e)
        {
            _logger.LogWarning(e, "Restoring scoped storage failed. | Key={Key} | Error={Message}", _sectionName, e.Message);
            Value = _defaultValue.CloneJson();
        }
    }

    public void Persist()
    {
        // Example: with T as int and Value 0, the key is removed, so the next load yields the
        // configured default even if that is nonzero.
        if (object.Equals(Value, default(T)))
        {
            _storage.RemoveValue(_sectionName);
            _storage.Persist();
        }
        else
            _storage.SetValue(_sectionName, Value, true);
    }

    /// <summary>
    /// Writes the given value but leaves Value unchanged.
    /// </summary>
    public void Persist(T value)
    {
        _storage.SetValue(_sectionName, value, true);
    }

    public void Clear()
    {
        Value = _defaultValue.CloneJson();
        Persist();
    }
}
