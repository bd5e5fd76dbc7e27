/*
 * Starts and stops a Windows service through ServiceController, blocking until it reaches the
 * requested state or CommonDefine.TIMEOUT milliseconds pass. Each failure is rethrown as a
 * ToolException carrying a FAILED_START or FAILED_STOP code plus the original message and stack
 * trace. Stopping tries CommonDefine.SERVICE_NAME first and falls back to SERVICE_NAME_OEM when
 * that attempt raises InvalidOperationException.
 */
using System;
using System.ServiceProcess;

namespace PMServicePortConfigurationTool
{
    class PMServiceController
    {
        public static void StartService()
        {
            Logger.Info("Start PMService - start");
            var serviceController = new ServiceController(CommonDefine.SERVICE_NAME);

            try
            {
                var timeout = TimeSpan.FromMilliseconds(CommonDefine.TIMEOUT);
                // WaitForStatus throws when the timeout passes before Running is reached; that
                // lands in the catch below like any other failure.
                serviceController.Start();
                serviceController.WaitForStatus(ServiceControllerStatus.Running, timeout);
            }
            catch (Exception ex)
            {
                throw new ToolException(CommonDefine.FAILED_START_PMSERVICE, "Failed to Start Service."
                                                                             + CommonDefine.FAILED_START_PMSERVICE
                                                                             + "\r\n- Details - " + ex.Message + " - " + ex.StackTrace);
            }
            finally
            {
                // Runs on success and failure alike, so the handle is released and the finish line
                // is logged either way.
                serviceController.Dispose();
                Logger.Info("Start PMService - finshed");
            }
        }

        private static void Stop(string serviceName)
        {
            using (var serviceController = new ServiceController(serviceName))
            {
                var timeout = TimeSpan.FromMilliseconds(CommonDefine.TIMEOUT);
                // When CanStop is false, for example for a service that is already stopped, the
                // method returns without waiting or throwing.
                if (serviceController.CanStop)
                {
                    serviceController.Stop();
                    serviceController.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                }
            }
        }

        public static void StopService()
        {
            try
            {
                Logger.Info("Stop PMService - start");
                Stop(CommonDefine.SERVICE_NAME);
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Any InvalidOperationException from the first attempt, which ServiceController
                // raises for example when no service has that name, leads to a retry under the OEM
                // name.
                Logger.Info(invalidOperationException.Message);
                try
                {
                    Stop(CommonDefine.SERVICE_NAME_OEM);
                }
                catch (Exception ex)
                {
                    // A ToolException thrown here is not caught by the sibling clause below; it
                    // leaves StopService directly after the finally logs.
                    throw new ToolException(CommonDefine.FAILED_STOP_PMSERVICE, "Failed to Stop Service(OEM)."
                                                                            + CommonDefine.FAILED_STOP_PMSERVICE
                                                                                + "\r\n- Details - " + ex.Message + " - " + ex.StackTrace);
                }
            }
            catch (Exception ex)
            {
                throw new ToolException(CommonDefine.FAILED_STOP_PMSERVICE, "Failed to Stop Service."
                                                                            + CommonDefine.FAILED_STOP_PMSERVICE
                                                                            + "\r\n- Details - " + ex.Message + " - " + ex.StackTrace);
            }
            finally
            {
                Logger.Info("Stop PMService - finished");
            }
        }
    }
}
