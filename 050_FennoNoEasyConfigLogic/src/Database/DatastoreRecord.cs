/*
 * Holds one NAME and DATA row read from the DATASTORE table.
 */
namespace FennoNo.EasyConfigLogic.Database
{
    public class DatastoreRecord
    {
        public string Name { get; set; }
        public string Data { get; set; }
    }
}
