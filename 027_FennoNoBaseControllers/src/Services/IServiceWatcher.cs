using System;
using System.ServiceProcess;
using System.Threading.Tasks;

namespace FennoNo.BaseControllers.Services
{
    /// <summary>Tracks one Windows service and starts or stops it (ServiceManager.GetServiceWatcher).</summary>
    public interface IServiceWatcher
    {
        string ServiceName { get; }

        /// <summary>Last status seen; null while the service is not installed or not yet polled.</summary>
        ServiceControllerStatus? Status { get; }

        bool ServiceLoaded { get; }

        event EventHandler<StatusEventArgs> OnStatusChanged;

        Task StartAsync();

        Task StopAsync();

        Task StopWithRetriesAsync();

        Task WaitForStatusAsync(ServiceControllerStatus desired);

        Task WaitForStatusAsync(ServiceControllerStatus desired, TimeSpan timeout);
    }
}
