/*
 * Event data naming the section and key a storage change touched; either is null when not given.
 */
namespace Sellerex.Storage;

public class StorageChangedEventArgs : EventArgs
{
    public StorageChangedEventArgs(string affectedSection = null, string affectedKey = null)
    {
        AffectedSection = affectedSection;
        AffectedKey = affectedKey;
    }

    public string AffectedSection { get; }

    public string AffectedKey { get; }
}
