/*
 * WCF contract for getting and setting named system options as strings, testing a mail server by
 * host and port, fetching a service path, and keeping the service alive.
 */
using System;
using System.ServiceModel;

namespace Talmezo.Server.SystemSettings
{
    [ServiceContract(Namespace = "http://www.cydalio.com/ws/spooler_server/SystemSettings", Name = "SystemSettingsService")]
    public interface ISystemSettings
    {
        [OperationContract]
        bool SetOption(string keyName, string value);

        [OperationContract]
        string GetOption(string keyName);

        [OperationContract]
        bool TestMailServerConnection(string Hostname, Int32 Port);

        [OperationContract]
        string GetServicePath();

        [OperationContract]
        void KeepAlive();
    }
}
