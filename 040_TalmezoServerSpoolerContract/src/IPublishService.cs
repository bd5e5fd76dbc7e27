using System.ServiceModel;

namespace Talmezo.Server.SpoolerContract
{
    /// <summary>
    /// A service contract used by the spooler host to publish warning events such as OutOfMemory, LogFull ...
    /// </summary>
    [ServiceContract(Name = "PublishService", Namespace = "http://www.cydalio.com/ws/spooler_server/event/Publish", SessionMode = SessionMode.Required)]
    public interface IPublishService
    {
        /// <summary>
        /// This one-way operation will publish the specified event out so that all subscribers will be notified.
        /// </summary>
        /// <param name="e">Event details.</param>
        /// 
        [OperationContract(IsOneWay = true)]
        void PublishEvent(EventDetails e);

        /// <summary>
        /// Register a new event, an event need to be registered before it can be published.
        /// </summary>
        /// <param name="eventType">New event type name.</param>
        /// <remarks>Some standard events are: 
        /// "JobReceived", "JobSpooling", "JobSpooled", "JobReady", "JobScanDone", "JobPrintPreprocessDone", "JobPreviewing", "JobPreviewDone", "JobPrinting",
        /// "JobPrintDone": both User limitation OK and print return as return code format.
        /// "JobUserLimitationVialation": User limited according to SSID, MAC address and IP address.
        /// "JobCancelled", "JobDeleted", "JobFinished", "JobExpired". The result for "JobFinished" is only available for Indirect PDL jobs.
        /// </remarks>
        /// 
        [OperationContract]
        void AddEvent(string eventType);
    }
}
