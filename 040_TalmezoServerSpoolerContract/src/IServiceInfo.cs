using System.Collections.Generic;
using System.ServiceModel;

namespace Talmezo.Server.SpoolerContract
{
    /// <summary>
    /// A service contract to provide a client the query interface to the service static parameters.
    /// </summary>
    ///
    [ServiceContract(Name = "ServiceInfo", Namespace = "http://www.cydalio.com/ws/spooler_server/ServiceInfo")]
    public interface IServiceInfo
    {
        /// <summary>
        /// Get a collection of key value pairs of service information.
        /// </summary>
        /// <returns>Service Information.</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<string, object> GetServiceInfo();

        /// <summary>
        /// Searching a static service parameter from a string.
        /// </summary>
        /// <param name="key">Parameter name that desired value is associated with.</param>
        /// <returns>Parameter value that associated with the specified key.</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        object GetServiceInfoByKey(string key);

        /// <summary>
        /// Keep this service active for the client when the spooler host disable the auto shut down.
        /// An therefore the client is expected to call this once it detects that an activity is inactive.
        /// </summary>
        /// 
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void KeepAlive();
        /// <summary>
        /// Just a NOP summoned making sure the client, mostly likely from a different studio, won't get an staled job view.
        /// Should return 0 always if success.
        /// </summary>
        /// <returns>Return 0.</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int Ping();
    }
}
