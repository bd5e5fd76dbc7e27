/*
 * JSON wrapper that carries a PKCS#10 certification request object together with its raw data as a
 * string; the property names keep their C# casing.
 */
using Newtonsoft.Json;
using Org.BouncyCastle.Pkcs;
using System;
using System.Security.Cryptography.X509Certificates;

namespace CertificatesTool.Data.Response
{    
    public class CertificateSigningRequestJson
    {
        [JsonProperty("CertificationSigningRequest")]
        public Pkcs10CertificationRequest CertificationSigningRequest { get; set; }

        [JsonProperty("RawData")]
        public String RawData { get; set; }
    }
}
