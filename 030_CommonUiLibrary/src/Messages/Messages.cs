/*
 * Event-aggregator messages between the screens: a data or jobs folder moved, the services are
 * being stopped or have been started, and a running operation forbids closing the window.
 */
namespace CommonUiLibrary.Messages
{
    public class LocationChangedMessage
    {
    }

    public class ServicesChangedMessage
    {
        public ServicesChangedMessage(bool areServicesStopping, bool areServicesStarted)
        {
            AreServicesStopping = areServicesStopping;
            AreServicesStarted = areServicesStarted;
        }

        public bool AreServicesStopping { get; }

        public bool AreServicesStarted { get; }
    }

    public class PreventClosingWindowChangedMessage
    {
        public PreventClosingWindowChangedMessage(bool isPreventClosingWindowEnabled)
        {
            IsPreventClosingWindowEnabled = isPreventClosingWindowEnabled;
        }

        public bool IsPreventClosingWindowEnabled { get; }
    }
}
