/*
 * A program run before or after an upgrade; %name% placeholders in both strings are filled from the source paths,
 * the database name and the port.
 */
namespace FennoNo.CSharp.Library.DbDriver.Database.StepsConfig
{
    public class Command
    {
        public string command { get; set; }
        public string commandParams { get; set; } = string.Empty;
        public bool stopIfFail { get; set; }
    }
}
