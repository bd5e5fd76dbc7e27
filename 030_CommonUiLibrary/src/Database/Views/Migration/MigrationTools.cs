/*
 * Migration controls show only while the state is Paused or Running; every other state, such as
 * None or Finished, hides them.
 */
using FennoNo.EasyConfigLogic.Database.Migration;

namespace CommonUiLibrary.Database.Views.Migration
{
    public static class MigrationTools
    {
        public static bool IsDataMigrationVisible(MigrationState state)
        {
            return state == MigrationState.Paused || state == MigrationState.Running;
        }
    }
}
