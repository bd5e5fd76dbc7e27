/*
 * Changes the web server ports of the installation through the back end (the WebPorts action
 * object), with the services restarted around it, and keeps the Internet shortcuts of the product
 * pointing at the new port.
 */
using FennoNo.EasyConfigLogic.EasyConfigAPI;
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects;
using FennoNo.EasyConfigLogic.Services;
using FennoNo.EasyConfigLogic.Tools;

namespace FennoNo.EasyConfigLogic.PortsManagement
{
    /// <summary>
    /// Both public entry points lead into ApplyAsync. Each step is announced through
    /// OperationNotifier before it runs, so a listener knows which step was reached when a failure
    /// is reported.
    /// </summary>
    public static class PortsManagement
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(PortsManagement));

        /// <summary>
        /// The values are listed in the order ApplyAsync reports them. StoppingServices and
        /// StartingServices are reported only when services are restarted.
        /// </summary>
        public enum PortsConfigurationStep
        {
            StoppingServices,
            ChangingPorts,
            UpdatingSettings,
            StartingServices,
            FinalMessage,
            Error
        }

        /// <summary>The master's two ports: the web port and the secure one.</summary>
        public static Task ChangeCentralServerPortConfigurationAsync(int port, int securePort) =>
            ApplyAsync(new WebPorts { WebPort = port, DeletablePort = securePort }, true);

        /// <summary>
        /// The web port, and the second (unsecured) port kept only while unsecured communication is allowed; 0 drops it.
        /// </summary>
        public static Task ChangeConfigurationAsync(bool allowUnsecuredCommunication, int workingPort, int deletablePort, bool restartServices) =>
            ApplyAsync(new WebPorts { WebPort = workingPort, DeletablePort = allowUnsecuredCommunication && deletablePort > 0 ? deletablePort : null }, restartServices);

        private static async Task ApplyAsync(WebPorts ports, bool restartServices)
        {
            // The snapshot is taken before stopping, so only services that ran before are started
            // again.
            var running = FennoNoServicesManager.RunningServices.ToArray();
            try
            {
                if (restartServices)
                {
                    Notify(NotificationType.Progress, PortsConfigurationStep.StoppingServices);
                    // The database server keeps running, so StopAllServicesExceptAsync also leaves
                    // its connection pools in place.
                    await FennoNoServicesManager.StopAllServicesExceptAsync(Constants.FirebirdService);
                }

                Notify(NotificationType.Progress, PortsConfigurationStep.ChangingPorts);
                // A null DeletablePort sends the ports without a second port.
                await FennoNoNewApi.CallAsync(FennoNoNewApi.Operation.Set, ports);

                Notify(NotificationType.Progress, PortsConfigurationStep.UpdatingSettings);
                // The services' settings are regenerated with the new ports; false means the print
                // manager is not started.
                await FennoNoNewApi.UpdateExternalSettingsAsync(false);

                if (restartServices)
                {
                    Notify(NotificationType.Progress, PortsConfigurationStep.StartingServices);
                    // The catch below does not restart anything, so after a failure in an earlier
                    // step the stopped services stay stopped.
                    await FennoNoServicesManager.StartServicesAsync(running);
                }
                Notify(NotificationType.Info, PortsConfigurationStep.FinalMessage);
            }
            catch (Exception e)
            {
                log.Error("Changing the ports failed", e);
                Notify(NotificationType.Error, PortsConfigurationStep.Error);
                // The exception is rethrown so the caller gets the original one after Error has
                // been announced.
                throw;
            }
        }

        /// <summary>
        /// The sender is null, so listeners tell the operations apart by the type of the event
        /// arguments.
        /// </summary>
        private static void Notify(NotificationType type, PortsConfigurationStep step) =>
            OperationNotifier.Invoke(null, new PortsManagementNotificationEventArgs(type, step));
    }

    public class PortsManagementNotificationEventArgs : OperationNotificationEventArgs
    {
        public PortsManagementNotificationEventArgs(NotificationType type, PortsManagement.PortsConfigurationStep step)
        {
            Type = type;
            Step = step;
        }

        public NotificationType Type { get; }

        public PortsManagement.PortsConfigurationStep Step { get; }
    }

    /// <summary>Rewrites the port in the product's Internet shortcuts (*.url in the installation folder).</summary>
    public static class UrlFileUpdater
    {
        public static void UpdatePortInFennoNoUrlFiles(int port)
        {
            // Without the installation folder there is nothing to update.
            if (!Directory.Exists(Constants.FennoNoRootFolder))
            {
                return;
            }

            foreach (var file in Directory.GetFiles(Constants.FennoNoRootFolder, "*.url"))
            {
                var content = System.IO.File.ReadAllText(file);
                var updated = System.Text.RegularExpressions.Regex.Replace(content, @"(?m)^(URL=https?://[^/:\r\n]+)(:\d+)?", "$1:" + port);
                // A file is written only when its text changed, so files that already carry the
                // port are left untouched.
                if (updated != content)
                {
                    System.IO.File.WriteAllText(file, updated);
                }
            }
        }
    }
}
