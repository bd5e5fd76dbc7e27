using System.ServiceModel;

namespace Talmezo.Server.SpoolerContract
{
    [ServiceContract(Namespace = "http://www.cydalio.com/ws/spooler_server/event/Subscription", Name = "SubscriptionService", CallbackContract=typeof(IEvent), SessionMode=SessionMode.Required)]
    public interface ISubscriptionService
    {
        /// <summary>
        /// Subscribe a client event by name.
        /// </summary>
        /// <param name="eventType">Event type name.</param>
        /// <remarks>Some standard events are: 
        /// "JobReceived", "JobSpooling", "JobSpooled", "JobReady", "JobScanDone", "JobPrintPreprocessDone", "JobPreviewing", "JobPreviewDone", "JobPrinting",
        /// "JobPrintDone": both User limitation OK and print return as return code format.
        /// "JobUserLimitationVialation": User limited according to SSID, MAC address and IP address.
        /// "JobCancelled", "JobDeleted", "JobFinished", "JobExpired". The result for "JobFinished" is only available for Indirect PDL jobs.
        /// "LogFull": No more space to log events.
        /// "OutOfMemory": Spooler does not have enough disk space to record this job.
        /// "AreYouAlive": An event sent to be responded.
        /// </remarks>
        /// 
        [OperationContract(IsOneWay = true)]
        void Subscribe(string eventType, bool isAllJob);

        /// <summary>
        /// Unsibscribe a client event by name.
        /// </summary>
        /// <param name="eventType">Event type name.</param>
        /// 
        [OperationContract(IsOneWay = true)]
        void Unsubscribe(string eventType, bool isAllJob);

        /// <summary>
        /// Get a collection of event types that this service currently supports.
        /// </summary>
        /// <returns>Collection of supported event types.</returns>
        [OperationContract]
        string[] GetEventTypes();

    }
}
