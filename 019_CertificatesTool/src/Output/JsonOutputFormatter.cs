/*
 * Serializes response data to indented JSON. An error on a single member is marked handled, so
 * that member is skipped and serialization goes on; the ISerializable interface is ignored, so
 * public members are used.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace CertificatesTool.Output
{
    public class JsonOutputFormatter : IOutputFormatter
    {
        public string Format(int exitCode, object data, CommandLineContext context)
        {
            string jsonOutput = JsonConvert.SerializeObject(data, new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                Error = (s, a) => a.ErrorContext.Handled = true,
                ContractResolver = new DefaultContractResolver() { IgnoreSerializableInterface = true }
            });

            return jsonOutput;
        }
    }
}
