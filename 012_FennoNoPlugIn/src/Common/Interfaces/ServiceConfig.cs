namespace FennoNo.PlugIn.Common.Interfaces;

/// <summary>
/// Configuration class defining service startup dependencies and ordering requirements
/// </summary>
/// <remarks>Used by the service manager to determine startup order and dependency relationships</remarks>
public class ServiceConfig
{
    /// <summary>
    /// Initializes a new instance of the ServiceConfig class
    /// </summary>
    /// <remarks>Creates default configuration with empty dependency lists</remarks>
    public ServiceConfig()
    {
        StartAfter = new List<string>();
        StartBefore = new List<string>();
    }

    /// <summary>
    /// Gets or sets the list of service names that must start after this service
    /// </summary>
    /// <remarks>Defines services that depend on this service's initialization</remarks>
    public List<string> StartAfter { get; set; }

    /// <summary>
    /// Gets or sets the list of service names that must start before this service
    /// </summary>
    /// <remarks>Defines services that this service depends on for initialization</remarks>
    public List<string> StartBefore { get; set; }
}
