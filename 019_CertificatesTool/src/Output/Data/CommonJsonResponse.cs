/*
 * Defines the envelope serialized as a run's JSON result: the exit code, the command payload, the
 * error text and the exception details, under lowercase keys.
 */
using Newtonsoft.Json;

namespace CertificatesTool.Output.Data
{
    public class CommonJsonResponse
    {
        [JsonProperty("data")]
        public object Data { get; set; }

        [JsonProperty("code")]
        public int Code { get; set; }

        [JsonProperty("error")]
        public string Error { get; set; }

        [JsonProperty("stack")]
        public string Stack { get; set; }
    }
}
