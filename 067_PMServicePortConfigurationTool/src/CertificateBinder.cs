/*
 * Binds a certificate from the LocalMachine\My store to an IP address and port in HTTP.sys, through
 * "netsh http add sslcert" like the other netsh calls of PortController. A binding already on that
 * address and port makes netsh fail, so DeletePort removes those first. A failing netsh (exit code
 * other than 0) raises an exception, which BindPort turns into FAILED_BIND_PORT.
 */
using System;
using System.Diagnostics;

namespace PMServicePortConfigurationTool
{
    class CertificateBinder
    {
        /// <summary>
        /// Application ID stored with the binding; HTTP.sys only needs a GUID naming the owner.
        /// </summary>
        private static string APP_ID = "{7e69f985-9d5c-45ba-a89e-936351dc2ed5}";

        public static void BindCertificate(string ipAddress, int port, byte[] certHash)
        {
            string hash = BitConverter.ToString(certHash).Replace("-", "");
            Process p = new Process();
            p.StartInfo.FileName = "netsh.exe";
            p.StartInfo.Arguments = "http add sslcert ipport=" + ipAddress + ":" + port + " certhash=" + hash + " appid=" + APP_ID + " certstorename=MY";
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.Start();
            string ret = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Logger.Info("Bound port(" + ipAddress + ":" + port + ") :\r\n" + ret);
            if (p.ExitCode != 0)
            {
                throw new Exception("netsh http add sslcert failed (" + p.ExitCode + "): " + ret);
            }
        }
    }
}
