/*
 * Action object named uuid that carries database connection fields and a uuid value. JsonIgnore
 * keeps ActionName out of the serialized JSON.
 */
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects.Interface;
using Newtonsoft.Json;

namespace FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects
{
    public class Uuid : IActionObject
    {
        [JsonIgnore]
        public string ActionName => "uuid";
        public string dbName { get; set; }
        public string server { get; set; }
        public int port { get; set; }
        public string user { get; set; }
        public string pwd { get; set; }

        public string uuid { get; set; }

        public string driver { get; set; }
    }
}
