/*
 * A record for the product's log database, written through the API: level, text, the source
 * place it comes from and its context.
 */
using System.Diagnostics;
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects.Interface;
using Newtonsoft.Json;

namespace FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects
{
    public class DatabaseLog : IActionObject
    {
        public enum LoggerLevel
        {
            Debug,
            Info,
            Warning,
            Error
        }

        public DatabaseLog(LoggerLevel level, string text, StackFrame stackFrame, string context)
        {
            this.level = level;
            this.text = text;
            this.context = context;
            file = stackFrame?.GetFileName() ?? stackFrame?.GetMethod()?.DeclaringType?.FullName;
            line = stackFrame?.GetFileLineNumber() ?? 0;
        }

        [JsonIgnore]
        public string ActionName => "log";

        public LoggerLevel level { get; set; }

        public string text { get; set; }
        public string context { get; set; }
        public string file { get; set; }
        public int line { get; set; }
    }
}
