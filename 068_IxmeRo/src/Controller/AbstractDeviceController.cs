using IxmeRo.Service;

namespace IxmeRo.Controller
{
    /// <summary>
    /// Base of the controllers: the device (key = its address) and the web-service clients of the factory.
    /// </summary>
    internal class AbstractDeviceController
    {
        private readonly string m_Key;
        private readonly KmwsdlFactory m_KmwsdlFactory;

        public AbstractDeviceController(string i_Key, KmwsdlFactory i_KmwsdlFactory)
        {
            m_Key = i_Key;
            m_KmwsdlFactory = i_KmwsdlFactory;
        }

        protected string Key
        {
            get { return m_Key; }
        }

        /// <summary>The factory's client of the given service (cast by the caller).</summary>
        protected object GetClient(KMWSDLClientType i_Type)
        {
            return m_KmwsdlFactory.Clients[i_Type];
        }
    }
}
