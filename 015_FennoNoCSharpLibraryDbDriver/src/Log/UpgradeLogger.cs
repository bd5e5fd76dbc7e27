/*
 * The upgrade log: between Setup(path) and UnSetup() what is written to Log goes to the file at path (appended)
 * instead of the program's own appenders.
 */
using log4net;
using log4net.Appender;
using log4net.Layout;

namespace FennoNo.CSharp.Library.DbDriver.Log
{
    public static class UpgradeLogger
    {
        public static ILog Log { get; } = LogManager.GetLogger(typeof(UpgradeLogger));

        /// <summary>
        /// The appender that Setup added, or null; UnSetup checks it to know whether anything has
        /// to be undone.
        /// </summary>
        private static FileAppender appender;

        public static void Setup(string path)
        {
            // Removes the previous file first, so a second Setup switches files instead of writing
            // to both; a null or empty path only undoes the earlier Setup.
            UnSetup();
            if (string.IsNullOrEmpty(path))
            {
                return;
            }

            var layout = new PatternLayout("%date %-5level %message%newline%exception");
            layout.ActivateOptions();
            appender = new FileAppender
            {
                File = path,
                AppendToFile = true,
                Layout = layout,
                LockingModel = new FileAppender.MinimalLock()
            };
            // Needed after the properties are set, so that the appender uses them.
            appender.ActivateOptions();
            var logger = (log4net.Repository.Hierarchy.Logger)Log.Logger;
            logger.AddAppender(appender);
            // Without additivity, events do not reach ancestor appenders, so upgrade entries go
            // only to the file.
            logger.Additivity = false;
        }

        public static void UnSetup()
        {
            if (appender == null)
            {
                return;
            }

            var logger = (log4net.Repository.Hierarchy.Logger)Log.Logger;
            logger.RemoveAppender(appender);
            // Restores additivity so that Log writes reach the program's appenders again.
            logger.Additivity = true;
            appender.Close();
            appender = null;
        }
    }
}
