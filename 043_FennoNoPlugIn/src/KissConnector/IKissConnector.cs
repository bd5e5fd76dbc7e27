namespace FennoNo.PlugIn.KissConnector
{
    /// <summary>Marks the service; the plug-in description lists it as interface "KissConnector".</summary>
    public interface IKissConnector
    {
    }
}
