using System.ServiceModel;

namespace Talmezo.Server.SpoolerContract
{
    /// <summary>
    /// Binding used for the client to subscribe an event. To support wsDualHttpBinding, the client
    /// has to implement a callback interface. Once an event is raised by the server, this callback interface will be invoked
    /// with the event details.
    /// </summary>
    /// 
    public interface IEvent
    {
        /// <summary>
        /// The client callback interface to suppor the wsDualHttpBinding.
        /// </summary>
        /// <param name="e">Event details object.</param>
        /// 
        [OperationContract(IsOneWay = true)]
        void OnEvent(EventDetails e);
    }
}
