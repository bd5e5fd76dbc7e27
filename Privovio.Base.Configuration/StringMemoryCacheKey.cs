namespace Privovio.Base.Configuration
{
    /// <summary>
    /// A cache key that is a plain string.
    /// </summary>
    public class StringMemoryCacheKey : ITypedMemoryCacheKey
    {
        private readonly string m_key;

        public StringMemoryCacheKey(string key)
        {
            m_key = key;
        }

        public string GetStringRepresentation()
        {
            return m_key;
        }
    }
}
