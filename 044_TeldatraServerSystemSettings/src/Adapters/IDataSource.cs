namespace Teldatra.Server.SystemSettings.Adapters
{
    /// <summary>
    /// Interface for configuration adapters
    /// </summary>
    internal interface IDataSource
    {
        string GetValue(string keyName);
        bool SetValue(string keyName, string value);        
    }
}
