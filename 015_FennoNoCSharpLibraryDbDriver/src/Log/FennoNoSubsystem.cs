/*
 * Holds a subsystem's numeric identifier and its display title.
 */
namespace FennoNo.CSharp.Library.DbDriver.Log
{
    public class FennoNoSubsystem
    {
        public int ID { get; set; }
        public string Title { get; set; }
    }
}
