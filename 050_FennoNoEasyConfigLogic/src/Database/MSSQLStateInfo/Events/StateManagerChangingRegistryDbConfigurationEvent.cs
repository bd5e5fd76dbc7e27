/*
 * Published while the prerequisites check writes the new database record to the registry, so the
 * screens that watch the database configuration ignore the change.
 */
namespace FennoNo.EasyConfigLogic.Database.MSSQLStateInfo.Events
{
    public class StateManagerChangingRegistryDbConfigurationEvent
    {
    }
}
