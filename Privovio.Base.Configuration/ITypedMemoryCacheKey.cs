namespace Privovio.Base.Configuration
{
    /// <summary>
    /// A key of a <see cref="TypedMemoryCache{TKey, TValue}"/>: keys with the same string representation are the same entry.
    /// </summary>
    public interface ITypedMemoryCacheKey
    {
        string GetStringRepresentation();
    }
}
