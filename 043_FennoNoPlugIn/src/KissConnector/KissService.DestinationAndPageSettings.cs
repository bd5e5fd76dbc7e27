/*
 * Declares two mutable value types nested in KissService, each only a bundle of public fields with
 * no behavior or validation.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace FennoNo.PlugIn.KissConnector
{
    public partial class KissService
    {
        public struct Destination_information
        {
            public string Destination;
            public string AddressKind;
            public string DestinationResult;
            public string FaxPortKind;
            public string IfaxSendingMode;
        }
        /// <summary>
        /// As struct fields, these default to null for the strings and zero for PageCount when a
        /// value is created without assigning them.
        /// </summary>
        public struct Page_settings
        {
            public string ColorFlag;
            public string DuplexFlag;
            public int PageCount;
            public string PageSize;
        }
    }
}
