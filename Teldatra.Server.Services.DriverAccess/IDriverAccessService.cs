using System.Collections.Generic;
using System.ServiceModel;
using Teldatra.Server.Services.DataContract;

namespace Teldatra.Server.Services.DriverAccess
{
    /// <summary>
    ///     Contract for the Driver Access Service: the printer driver asks for the devices it can print to
    /// </summary>
    [ServiceContract(Namespace = "http://www.vendor.example/ws/user_manager/DriverAccess", Name = "DriverAccessService")]
    public interface IDriverAccessService
    {
        [OperationContract]
        List<Device> GetDevices(string userToken);
    }
}
