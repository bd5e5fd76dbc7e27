namespace FennoNo.PlugIn.Common;

/// <summary>
/// Service operation result codes returned by plugin service operations
/// </summary>
/// <remarks>Standard result codes used across the FennoNo plugin service architecture</remarks>
public enum EServiceResult : long
{
    /// <summary>
    /// Service operation completed successfully
    /// </summary>
    SUCCESS = 0,

    /// <summary>
    /// Service operation failed with an exception
    /// </summary>
    EXCEPTION = 1359
}
