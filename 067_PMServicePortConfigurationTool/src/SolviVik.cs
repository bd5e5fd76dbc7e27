/*
 * Sets up logging from the command-line arguments, logs the tool and OS versions, then runs one
 * configuration pass and returns its integer result as the process exit code. Run turns the
 * arguments into a ParameterInfo and installs a PFX if one is given. It then stops the service if
 * asked, applies the port changes, and applies the setting-file changes only when SettingInfo is
 * present. A ToolException's own code, or -1 for any other exception, becomes the result. Starting
 * the service sits in the finally block, so it is attempted even after a failure.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.ServiceProcess;
using System.Reflection;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;

namespace PMServicePortConfigurationTool
{
    class SolviVik
    {
        static int Main(string[] args)
        {
            // Init must run before anything else, because every Logger.Info call does nothing
            // until Init has enabled logging.
            Logger.Init(args);

            FileVersionInfo info = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            Logger.Info("Version of PMService Port Configuration Tool = " + info.FileVersion);
            Logger.Info("OS Version = " + Environment.OSVersion.ToString());

            SolviVik tool = new SolviVik();
            return tool.Run(args);
        }
        
        /// <summary>
        /// Execute the tool.
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public int Run(string[] args)
        {
            // Stays at -1 unless the whole try block completes or a ToolException supplies its own
            // code.
            int ret = CommonDefine.ERROR;
            bool isPortChangeMode = false;
            ParameterInfo parameter = null;

            Logger.Info("Start!");
            try
            {
                ParameterConvertor convertor = new ParameterConvertor(args);
                parameter = convertor.Run();

                // A parameter set without SettingInfo means only ports change, so the
                // XmlController step below is skipped.
                if (parameter != null && parameter.SettingInfo == null)
                {
                    isPortChangeMode = true;
                }

                PFXInstaller.Run(parameter.PFXPath, parameter.PFXPassword);

                if (parameter != null && parameter.NeedStop)
                {
                    PMServiceController.StopService();
                }

                PortController portController = new PortController();
                portController.Run(parameter);

                if (!isPortChangeMode)
                {
                    XmlController xmlController = new XmlController();
                    xmlController.Run(parameter);
                }
                ret = CommonDefine.SUCCESS;
            }
            catch (ToolException te)
            {
                Logger.Info("ToolException!!! error code = " + te.ErrorCode + " - Details: " + te.Message + " - \r\n" + te.StackTrace);
                ret = te.ErrorCode;
            }
            catch (Exception e)
            {
                Logger.Info("Exception!!! error code = -1 - Details - " + e.Message + " - " + e.StackTrace);
                ret = CommonDefine.ERROR;
            }
            finally
            {
                // The service is started whether the steps above succeeded or threw, so a service
                // stopped earlier is brought back when NeedStart is set; this runs before the
                // final log line and return.
                if (parameter != null && parameter.NeedStart)
                {
                    try
                    {
                        PMServiceController.StartService();
                    }
                    catch (ToolException te)
                    {
                        Logger.Info("ToolException!!! error code = " + te.ErrorCode + " - Details: " + te.Message);
                        ret = te.ErrorCode;
                    }
                }
            }
            Logger.Info("Finished! ret = " + ret);
            return ret;
        }
    }
}
