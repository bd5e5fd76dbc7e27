/*
 * Strings addressed by section and key, with lookup, removal of a key or a whole section, reload
 * and persist.
 */
namespace Sellerex.Storage;

public interface IStorage
{
    string this[string section, string key] { get; set; }

    void Reload();

    bool TryGetValue(string section, string key, out string value);

    void RemoveValue(string section, string key);

    void RemoveSection(string section);

    void Persist();
}
