using Newtonsoft.Json;

namespace Sellerex.Extensions;

public static class JsonExtensions
{
    /// <summary>Deep copy through a JSON round trip.</summary>
    public static T CloneJson<T>(this T source)
    {
        if (source is null)
            return default;

        return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source));
    }
}
