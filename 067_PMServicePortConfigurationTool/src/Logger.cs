/*
 * A static file logger that is turned on by a -log argument. Init picks the path, decides whether
 * writing is allowed, and empties the file. Info then appends one time-stamped line per call under
 * a lock. When no path is given or the file is read-only, loggerEnable stays false and every Info
 * call returns at once. Init swallows its own failures, while Info turns a write failure into a
 * ToolException with code -1.
 */
using System;
using System.IO;

namespace PMServicePortConfigurationTool
{
    class Logger
    {
        private static string logFile = "";
        private static bool loggerEnable = false;
        /// <summary>
        /// Created only when logging is enabled, which is the only case in which Info reaches the
        /// lock.
        /// </summary>
        private static object locker;

        /// <summary>
        /// Get log file path from command line arguments.
        /// </summary>
        /// <param name="args">command line arguments</param>
        /// <returns>Log file path</returns>
        private static string GetLogFile(string[] args)
        {
            string path = "";
            // Every argument is scanned, so if -log appears more than once, the last one followed
            // by a value wins; a trailing -log with no value is ignored.
            for (int i = 0; i < args.Length; i++)
            {
                if (CommonDefine.PARAMETER_LOG.Equals(args[i]) && args.Length > i + 1)
                {
                    path = ParameterConvertor.RemoveAdditionalInfo(args[i + 1]);
                }
            }
            return path;
        }

        /// <summary>
        /// Initializes logger.
        /// </summary>
        /// <param name="args">Command line arguments.</param>
        public static void Init(String[] args)
        {
            try
            {
                logFile = GetLogFile(args);

                if (string.IsNullOrEmpty(logFile))
                {
                    return;
                }

                // A missing file is accepted because the StreamWriter below creates it; an
                // existing file is used only if its ReadOnly attribute is clear.
                if (!File.Exists(logFile))
                {
                    //File not exist
                    loggerEnable = true;
                }
                else if ((File.GetAttributes(logFile) & FileAttributes.ReadOnly) != FileAttributes.ReadOnly)
                {
                    //File exists and ReadOnly is not set.
                    loggerEnable = true;
                }

                if (loggerEnable)
                {
                    locker = new Object();
                    //Clear log file.
                    using (StreamWriter file = new StreamWriter(logFile, false))
                    {
                        // The writer was opened with append set to false, so any earlier content
                        // is gone and each run's log begins with this line.
                        file.WriteLine(CurrentTime() + "Logger initialized.");
                    }

                }
            }
            catch (Exception e)
            {
                // ・init failed...
                // ignore the exception.
                loggerEnable = false;
            }
        }

        /// <summary>
        /// Output a message to the log file.
        /// </summary>
        /// <param name="mes">Message to store</param>
        public static void Info(string mes)
        {
            if (!loggerEnable)
            {
                //do nothing.
                return;
            }
            try
            {
                // The lock keeps writers from overlapping, and each message reopens the file in
                // append mode and closes it again, so every line is written out as soon as Info
                // returns.
                lock (locker)
                {

                    //Adds a message.
                    using (StreamWriter file = new StreamWriter(logFile, true))
                    {
                        file.WriteLine(CurrentTime() + mes);
                    }
                }
            }
            catch (Exception e)
            {
                // some error occurred. etc.
                throw new ToolException(CommonDefine.ERROR, e.Message + e.StackTrace);
            }
        }

        /// <summary>
        /// Gets current time as string.
        /// </summary>
        /// <returns>Current time.</returns>
        public static string CurrentTime()
        {
            DateTime now = DateTime.Now;
            // Fields are not zero-padded, so 9 hours, 7 minutes, 3 seconds and 45 milliseconds
            // render as "9:7:3.45 - " after the date part.
            return now.Year + "/" + now.Month + "/" + now.Day + " " + now.Hour + ":" + now.Minute + ":" + now.Second + "." + now.Millisecond + " - ";
        }
    }
}
