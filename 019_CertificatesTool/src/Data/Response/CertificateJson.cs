/*
 * JSON shape of a BouncyCastle certificate summary, filled by ToJson in
 * X509Certificate2Extensions; each property is serialized under the camelCase name given in its
 * JsonProperty attribute.
 */
using System;
using Newtonsoft.Json;

namespace CertificatesTool.Data.Response
{
    public class CertificateJson
    {
        /// <summary>
        /// NOT USED
        /// </summary>
        [JsonProperty("primaryKey")]
        public String PrimaryKey { get; set; }

        /// <summary>
        /// ToJson fills this with the PEM text of the certificate's public key.
        /// </summary>
        [JsonProperty("publicKey")]
        public String PublicKey { get; set; }

        [JsonProperty("serialNumber")]
        public String SerialNumber { get; set; }

        [JsonProperty("subjectDN")]
        public String SubjectDN { get; set; }

        [JsonProperty("issuerDN")]
        public String IssuerDN { get; set; }

        [JsonProperty("signatureAlgorithmName")]
        public String SignatureAlgorithmName { get; set; }

        [JsonProperty("signatureAlgorithmOid")]
        public String SignatureAlgorithmOid { get; set; }

        /// <summary>
        /// Both dates come from DateTime.ToString(), so their format follows the current culture.
        /// </summary>
        [JsonProperty("startDate")]
        public String StartDate { get; set; }

        [JsonProperty("endDate")]
        public String EndDate { get; set; }
    }
}
