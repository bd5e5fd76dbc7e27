/*
 * The ports each product service needs, as the back end lists them.
 */
using System.Collections.Generic;
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects.Interface;
using Newtonsoft.Json;

namespace FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects
{
    /// <summary>
    /// Each entry of services is one service with its ports; the list starts empty so reading it
    /// before a call never meets null.
    /// </summary>
    public class ServicesPorts : IActionObject
    {
        [JsonIgnore]
        public string ActionName => "servicesPorts";

        public List<ServicePorts> services { get; set; } = new List<ServicePorts>();
    }

    public class ServicePorts
    {
        /// <summary>
        /// Serialized as "service" so the .NET name can differ from the JSON field.
        /// </summary>
        [JsonProperty("service")]
        public string ServiceName { get; set; }

        /// <summary>
        /// Starts empty, so a service the back end lists without ports still gives an empty list.
        /// </summary>
        public List<Port> ports { get; set; } = new List<Port>();
    }
}
