namespace FennoNo.PlugIn.Common.Interfaces;

/// <summary>
/// Interface for services that can be started and stopped with configuration dependencies
/// </summary>
/// <remarks>Provides lifecycle management and dependency configuration for plugin services</remarks>
public interface IStartable2
{
    /// <summary>
    /// Starts the service
    /// </summary>
    /// <remarks>Initiates service operations and begins processing workload</remarks>
    void StartService();

    /// <summary>
    /// Stops the service
    /// </summary>
    /// <remarks>Gracefully shuts down service operations and cleans up resources</remarks>
    void StopService();

    /// <summary>
    /// Gets the service configuration including dependencies
    /// </summary>
    /// <returns>ServiceConfig with startup dependencies and ordering requirements</returns>
    /// <remarks>Defines when this service should start relative to other services</remarks>
    public ServiceConfig GetServiceConfig();
}
