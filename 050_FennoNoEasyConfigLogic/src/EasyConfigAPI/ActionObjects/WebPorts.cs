/*
 * Action object named ports. WebPort serializes as webserver.port and DeletablePort as
 * webserver.port2, and a null DeletablePort is written as null.
 */
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects.Interface;
using Newtonsoft.Json;

namespace FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects
{
    public class WebPorts : IActionObject
    {
        [JsonProperty("webserver.port")]
        public int WebPort { get; set; }
        [JsonProperty("webserver.port2")]
        public int? DeletablePort { get; set; }
       
        [JsonIgnore]
        public string ActionName => "ports";

    }
}
