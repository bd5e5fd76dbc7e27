using System.Xml.Xsl;
using System.Data.SqlClient;

namespace Privovio.Base.DataConnector
{
    /// <summary>
    /// Фабрика за инстанция на контролера за свързване с SQL-Engine-a
    /// </summary>
    public static class DbControllerFactory
    {
        internal static IDbController controller;

        /// <summary>
        /// Връща инстанция на DbController.
        /// </summary>
        public static IDbController GetDbController()
        {
            return DbControllerFactory.controller
                   ?? (DbControllerFactory.controller = new DbController());
        }

        public static void RecreateController()
        {
            SqlConnection.ClearAllPools();
            controller = new DbController();
        }

    }
}
