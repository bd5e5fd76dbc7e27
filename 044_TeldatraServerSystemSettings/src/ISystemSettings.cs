/*
 * Declares the WCF service contract through which clients read and write server settings by key,
 * test a mail server connection, get the service data path, call a no-op and record a login.
 */
#region Using directives

using System.ServiceModel;

#endregion Using directives

namespace Teldatra.Server.SystemSettings
{
    /// <summary>
    ///     Contract for the SystemSetting Service
    /// </summary>    
    [ServiceContract(Namespace = "http://www.vendor.example/ws/user_manager/Administration/SystemSettings", Name = "SystemSettingsService")]
    public interface ISystemSettings
    {
        [OperationContract]
        bool SetOption(string keyName, string value);

        [OperationContract]
        string GetOption(string keyName);

        [OperationContract]
        bool TestMailServerConnection(string Hostname, int Port);

        [OperationContract]
        string GetServicePath();

        [OperationContract]
        void KeepAlive();

        [OperationContract]
        int TryLogin();
    }
}
