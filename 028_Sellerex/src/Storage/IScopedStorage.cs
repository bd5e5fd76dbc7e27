/*
 * One value that can be read, set, persisted or cleared. The secure variant adds no members.
 */
namespace Sellerex.Storage;

public interface IScopedStorage<T>
{
    T Value { get; set; }

    void Persist();

    void Persist(T value);

    void Clear();
}

public interface IScopedSecureStorage<T> : IScopedStorage<T>
{
}
