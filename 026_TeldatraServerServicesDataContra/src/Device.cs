/*
 * Describes a device by IP, host name, model name, serial number and integer version, serialized
 * as a data contract.
 */
using System.Runtime.Serialization;

namespace Teldatra.Server.Services.DataContract
{
    [DataContract]
    public class Device
    {
        [DataMember]
        public string IP;

        [DataMember]
        public string HostName;

        [DataMember]
        public string ModelName;

        [DataMember]
        public string SerialNumber;

        [DataMember]
        public int DeviceVersion;
    }
}
