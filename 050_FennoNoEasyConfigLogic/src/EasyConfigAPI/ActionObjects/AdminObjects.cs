/*
 * Back-end action objects of the settings screens: the web administrator's password and lock,
 * and the job scripting switch.
 */
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects.Interface;
using Newtonsoft.Json;

namespace FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects
{
    public class adminPwd : IActionObject
    {
        public enum State
        {
            disabled,
            defaultPassword,
            customPassword,
            DefaultPwd = defaultPassword
        }

        [JsonIgnore]
        public string ActionName => "adminPwd";

        /// <summary>The new password, Base64 of its UTF-8 bytes; empty switches the account off.</summary>
        public string pwd { get; set; }

        public State pwdState { get; set; }
    }

    public class adminUnlock : IActionObject
    {
        [JsonIgnore]
        public string ActionName => "adminUnlock";

        public bool locked { get; set; }
    }

    public class Scripting : IActionObject
    {
        [JsonIgnore]
        public string ActionName => "scripting";

        public bool manageEnabled { get; set; }
    }
}
