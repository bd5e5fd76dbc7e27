namespace FennoNo.PlugIn.Common.Proxy;

/// <summary>
/// Result record representing the outcome of a service registry put operation
/// </summary>
/// <param name="Port">The port number the service was registered on</param>
/// <remarks>Contains the port assigned to the registered service for inter-service communication</remarks>
public record ServiceRegistryPutResult(int Port);

/// <summary>
/// Request record for deleting a service from the registry
/// </summary>
/// <param name="reference">Service reference to remove from registry</param>
/// <remarks>Encapsulates the service reference for deletion operation</remarks>
public record DeleteRegistryRequest(string reference);

/// <summary>
/// Proxy class for service registry operations enabling service discovery and registration within FennoNo plugin architecture
/// </summary>
/// <param name="pluginApiCallerDelegate">Delegate for making plugin API calls through the core system</param>
/// <param name="serviceName">Name of the service registry instance</param>
/// <remarks>Core proxy for managing service lifecycle and discovery operations</remarks>
public class ServiceRegistry(
    PluginApiCallerDelegate pluginApiCallerDelegate,
    string serviceName) : Proxy(pluginApiCallerDelegate, serviceName)
{
    /// <summary>
    /// Gets a lazily initialized instance of the services registry proxy
    /// </summary>
    /// <param name="pluginApiCallerDelegate">Delegate for making plugin API calls</param>
    /// <returns>Lazy-loaded instance of ServiceRegistry</returns>
    /// <remarks>The proxy is resolved only when the lazy value is first accessed</remarks>
    public static Lazy<ServiceRegistry> GetInstance(PluginApiCallerDelegate pluginApiCallerDelegate)
    {
        return new Lazy<ServiceRegistry>(() =>
            Platform.GetProxyByInterfaceName<ServiceRegistry>(pluginApiCallerDelegate, nameof(ServiceRegistry)));
    }

    /// <summary>
    /// Registers a service in the service registry
    /// </summary>
    /// <param name="service">Service object to register</param>
    /// <returns>Port number assigned to the registered service</returns>
    /// <remarks>Makes the service discoverable by other services in the FennoNo ecosystem</remarks>
    public int RegisterService(Service service)
    {
        return Call<ServiceRegistryPutResult>("put", service).Port;
    }

    /// <summary>
    /// Unregisters a service from the service registry
    /// </summary>
    /// <param name="reference">Service reference to remove</param>
    /// <remarks>Removes the service from discovery and making it unavailable to other services</remarks>
    public void UnregisterService(string reference)
    {
        Call("delete", new DeleteRegistryRequest(reference));
    }

    /// <summary>
    /// Retrieves the list of all registered services
    /// </summary>
    /// <returns>Collection of registered service objects</returns>
    /// <remarks>Enables service discovery by returning all currently registered services</remarks>
    public IEnumerable<Service> GetServices()
    {
        return Call<IEnumerable<Service>>("list");
    }

    /// <summary>
    /// Retrieves a specific service by its reference
    /// </summary>
    /// <param name="reference">Service reference to search for</param>
    /// <returns>Service object that matches the reference</returns>
    /// <remarks>Enables targeted service lookup using the service reference identifier</remarks>
    public Service GetService(string reference)
    {
        return GetServices().Single(service => service.Reference.Equals(reference));
    }
}
