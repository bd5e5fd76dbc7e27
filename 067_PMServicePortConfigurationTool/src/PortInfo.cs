/*
 * Holds one requested port change: the new port number as text, the configuration key it applies
 * to, and a numeric ID that PortController appends to error codes in its messages. Dump writes all
 * three to the log before the port is processed.
 */
namespace PMServicePortConfigurationTool
{
    class PortInfo
    {
        private string port;
        private string key;
        private int id;

        public PortInfo(string port, string key, int id)
        {
            Port = port;
            Key = key;
            ID = id;
        }

        public string Port
        {
            get { return port; }
            set { port = value; }
        }
        public string Key
        {
            get { return key; }
            set { key = value; }
        }
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public void Dump()
        {
            Logger.Info("***Dump Port Info***");
            Logger.Info("Key = " + Key);
            Logger.Info("New Port = " + Port);
            Logger.Info("ID = " + ID);
        }

    }

}
