using System;

namespace FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects.Interface
{
    public interface IActionObject
    {
        /// <summary>
        /// Each action object has its own name.
        /// Action object is send to the script with this name. 
        /// For example { "Ports", { "webserver.port": 8090 } }
        /// </summary>
        string ActionName { get; }
    }
}
