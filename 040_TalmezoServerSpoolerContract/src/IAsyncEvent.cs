using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Talmezo.Server.SpoolerContract
{
    /// <summary>
    /// A service contract used by a client to subscribe a common event or an event on all jobs via a notification token.
    /// Each client is expected to create a notification token and store it locally, and then begin to wait notification 
    /// via this notification token. The client shall call the will return immediately of the following events happen or the specified timeout reaches:
    /// 1) A subscribed event is fired from the server
    /// 2) The service session terminated, expired or throw a user-defined fault(use this client like the event handling thread in a callback scenario)
    /// </summary>
    /// 
    [ServiceContract(Name = "AsyncEventService", Namespace = "http://www.cydalio.com/ws/spooler_server/AsyncEvent")]
    public interface IAsyncEvent
    {
        /// <summary>
        /// Create a token to be used in subsequent asynchronous waiting.
        /// </summary>
        /// <param name="isAllJob">Wait for events on all jobs if set, otherwise only wait for the common events.</param>
        /// <returns>A token used in the asynchronous waiting session.</returns>
        /// 
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string CreateNotificationToken(bool isAllJob);

        /// <summary>
        /// Destroy the token when a client exits.
        /// </summary>
        /// <param name="token">Token to be destroyed.</param>
        /// 
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void DistoryNotificationToken(string token);

        /// <summary>
        /// Start waiting a subscribed notification using the specified notificaiton token
        /// </summary>
        /// <param name="token">A previously create notification token.</param>
        /// <param name="callback">Client application defined callback function object that will be invoked when a subscribed event happens.</param>
        /// <param name="state">Opaque state object passed to client application.</param>
        /// <returns>The IAsyncResult that the client application shall pass to EndWaitNotification when the waiting session ends..</returns>
        /// 
        [OperationContract(AsyncPattern = true)]
        [FaultContract(typeof(ServiceFault))]
        IAsyncResult BeginWaitNotification(string token, AsyncCallback callback, Object state);

        /// <summary>
        /// End the waiting session and get the result of the session.
        /// </summary>
        /// <param name="result">An IAysncResult that is originally returned by BeginWaitNotification.</param>
        /// <returns>A collections of event details that indicates what events have happened since the waiting session has started.
        /// If the waiting due to an user-defiend exceptions, only return one <see cref="Talmezo.Server.SpoolerContract.EventDetails"/> with
        /// only the EventType set to 'Exception'. The client shall throw the userface exception to inform the client not to continue waiting
        /// since the <see cref="IPublishService"/> will not be able to publish events anymore.</returns>
        List<EventDetails> EndWaitNotification(IAsyncResult result);
    }
}
