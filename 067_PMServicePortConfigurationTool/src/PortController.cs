/*
 * Applies a list of new ports to the service. It first finds which target ports already carry an
 * HTTP SSL certificate binding and deletes those bindings. Then, for each port, it binds the
 * certificate, rewrites the port in the configuration file's text, and replaces the firewall rule.
 * File edits work on raw lines: each port reloads the file into lines, edits one line and writes
 * it back, so later ports see earlier edits. CheckPort fills usedPortList and DeletePort uses it,
 * so CheckPort must run first. Any failure ends the loop and is raised as a ToolException.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;

namespace PMServicePortConfigurationTool
{
    class PortController
    {
        //It is a collection of configuration part.
        private Configuration config;
        //It is a collection of used port number.
        private List<string> usedPortList;
        //It is a collection of config file 's lines.
        private string[] lines;

        /// <summary>
        /// Maps the given path as an exe configuration; the line-based read and write below take
        /// their file path from config, and Run's finally block saves config.
        /// </summary>
        private void OpenConfiguration(string path)
        {
            ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();
            fileMap.ExeConfigFilename = path;
            config =
                ConfigurationManager.OpenMappedExeConfiguration(
                  fileMap, ConfigurationUserLevel.None);
        }

        /// <summary>
        /// Replace a port in the line.
        /// </summary>
        /// <param name="line">String</param>
        /// <param name="port">Port's setting infomation.</param>
        /// <returns></returns>
        private string ReplacePort(string line, PortInfo port)
        {
            int start = 0;
            int end = 0;
            string oldPort = "";
            string newLine = "";
            start = line.IndexOf(CommonDefine.LOCAL_HOST_STRING) + CommonDefine.LOCAL_HOST_STRING.Length;
            end = line.IndexOf("/", start);
            oldPort = line.Substring(start, end - start);
            newLine = line.Substring(0, start) + port.Port + line.Substring(end);
            Logger.Info(" - new settings (old - " + oldPort + "): " + newLine);
            return newLine;
        }

        /// <summary>
        /// Get the port in the line.
        /// </summary>
        /// <param name="line">String</param>
        /// <returns></returns>
        private string GetPort(string line)
        {
            // Uses the same parsing as ReplacePort but returns only the old port text, which Run
            // uses to remove the old firewall rule.
            int start = line.IndexOf(CommonDefine.LOCAL_HOST_STRING) + CommonDefine.LOCAL_HOST_STRING.Length;
            int end = line.IndexOf("/", start);
            return line.Substring(start, end - start);
        }

        /// <summary>
        /// Read the config file to lines.
        /// </summary>
        private void ReadConfigFile()
        {
            // The file is reread for every port, so lines reflects the edits already saved for
            // earlier ports in the same run.
            lines = File.ReadAllLines(config.FilePath);
        }

        /// <summary>
        /// Save the lines to the config file.
        /// </summary>
        private void SaveConfigFile()
        {
            // Replaces the file's whole content with lines; WriteLine ends every line, including
            // the last, with a newline.
            using (StreamWriter file = new StreamWriter(config.FilePath, false))
            {
                foreach (string info in lines)
                {
                    file.WriteLine(info);
                }
            }
        }

        /// <summary>
        /// Looks first inside &lt;appSettings&gt; and, only if the key is not found there, among
        /// &lt;endpoint name= lines inside &lt;client&gt;. Just the first matching line is edited
        /// in lines. Returns the port that line held, or an empty string when the key is in neither
        /// section, in which case nothing is changed.
        /// </summary>
        private string ChangePort(PortInfo port)
        {
            string oldvalue = "";

            bool isAppSettingsArea = false;
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Contains(CommonDefine.START_APP_SETTINGS))
                {
                    isAppSettingsArea = true;
                }
                else if (lines[i].Contains(CommonDefine.END_APP_SETTINGS))
                {
                    break;
                }
                else if (isAppSettingsArea && lines[i].Contains("\"" + port.Key + "\""))
                {
                    oldvalue = GetPort(lines[i]);
                    lines[i] = ReplacePort(lines[i], port);
                    return oldvalue;
                }
            }

            bool isClientServiceModelArea = false;
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Contains(CommonDefine.START_CLIENT_SERVICE_MODEL))
                {
                    isClientServiceModelArea = true;
                }
                else if (lines[i].Contains(CommonDefine.END_CLIENT_SERVICE_MODEL))
                {
                    break;
                }
                else if (isClientServiceModelArea && lines[i].Contains(CommonDefine.START_END_POINT) && lines[i].Contains("\"" + port.Key + "\""))
                {
                    oldvalue = GetPort(lines[i]);
                    lines[i] = ReplacePort(lines[i], port);
                    return oldvalue;
                }
            }

            return oldvalue;
        }

        /// <summary>
        /// Bind the port.
        /// </summary>
        /// <param name="certificatePath">String : Certificate pass.</param>
        /// <param name="port"></param>
        private void BindPort(string certificatePath, PortInfo port)
        {
            try
            {
                // Only keys listed in IsSupported get a certificate binding; for any other key
                // this returns without doing anything.
                if (!IsSupported(port.Key))
                {
                    return;
                }

                Logger.Info("BindPort = " + port.Port + ", certPath = " + certificatePath);
                X509Certificate certificate = new X509Certificate(certificatePath);
                CertificateBinder.BindCertificate("0.0.0.0", int.Parse(port.Port), certificate.GetCertHash());
            }
            catch (Exception exception)
            {
                // The detail number joins the code and the port ID as text, e.g. code -8 and ID 3
                // give "-8" + "3" = -83; only the message carries that number, while the
                // exception's own code stays -8.
                int errorcode = int.Parse(CommonDefine.FAILED_BIND_PORT + "" + port.ID);
                throw new ToolException(CommonDefine.FAILED_BIND_PORT, "Failed to bind port." + errorcode + " - Details : " + exception.Message + " - " + exception.StackTrace);
            }
        }

        /// <summary>
        /// Check whether new port is used.
        /// If it is used, add it to usedPortList.
        /// </summary>
        /// <param name="portList"></param>
        private void CheckPort(List<PortInfo> portList)
        {
            // Runs "netsh http show sslcert" once and searches its output for ":" + port for each
            // supported key; e.g. a new port 8443 is recorded when the listing contains ":8443".
            string ret;
            using (Process p = new Process())
            {
                p.StartInfo.FileName = "netsh.exe";
                p.StartInfo.Arguments = "http show sslcert";
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardOutput = true;
                p.Start();
                ret = p.StandardOutput.ReadToEnd();
            }
            foreach (PortInfo port in portList)
            {
                if (IsSupported(port.Key))
                {
                    int portValue;

                    // A supported key with a non-numeric port ends the run with PARAMETER_ERROR
                    // (-2) before any binding or file is changed.
                    if (!int.TryParse(port.Port, out portValue))
                    {
                        throw new ToolException(CommonDefine.PARAMETER_ERROR, "Failed to convert port to int." + CommonDefine.PARAMETER_ERROR + " - key = " + port.Key + "  new port = " + port.Port);
                    }

                    if (ret.Contains(":" + port.Port))
                    {
                        usedPortList.Add(port.Port);
                    }
                }
            }
        }

        /// <summary>
        /// Delete the firewall exception of the port.
        /// </summary>
        /// <param name="port">String : port number.</param>
        private void DeleteException(string port)
        {
            // Receives the port ChangePort found in the file, which is empty when the key was not
            // found; empty or non-numeric values are only logged and skipped.
            if (string.IsNullOrEmpty(port))
            {
                Logger.Info("DeleteException() port is empty. ");
                return;
            }
            int portNumber;
            if (!int.TryParse(port, out portNumber))
            {
                Logger.Info("DeleteException() port is invalid. ");
                return;
            }
            string ret;
            using (Process p = new Process())
            {
                p.StartInfo.FileName = "netsh.exe";
                // The rule name contains the port number, so this removes the rule AddException
                // created when that port was set.
                p.StartInfo.Arguments = "advfirewall firewall delete rule name=\"PMService " + port + "\" protocol=TCP localport=" + port;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardOutput = true;
                p.Start();
                ret = p.StandardOutput.ReadToEnd();
            }
            Logger.Info("Delete exception from Windows Firewall(" + port + ") :\r\n" + ret);
        }

        /// <summary>
        /// Add one port to ports.
        /// </summary>
        /// <param name="newPort">String : Prot number.</param>
        private void AddException(string newPort)
        {
            // Like DeleteException, this skips empty or non-numeric input after logging it.
            if (string.IsNullOrEmpty(newPort))
            {
                Logger.Info("AddException() port is empty. ");
                return;
            }
            int portNumber;
            if (!int.TryParse(newPort, out portNumber))
            {
                Logger.Info("AddException() port is invalid. ");
                return;
            }
            string ret;
            using (Process p = new Process())
            {
                p.StartInfo.FileName = "netsh.exe";
                // Adds an inbound TCP allow rule named after the port, so that DeleteException can
                // find and remove it on a later change.
                p.StartInfo.Arguments = "advfirewall firewall add rule name=\"PMService " + newPort + "\"  dir=in action=allow protocol=TCP localport=" + newPort;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardOutput = true;
                p.Start();
                ret = p.StandardOutput.ReadToEnd();
            }
            Logger.Info("Add exception to Windows Firewall(" + newPort + ") :\r\n" + ret);
        }

        /// <summary>
        /// Delete the certificate bindings of the used ports.
        /// </summary>
        private void DeletePort()
        {
            // Removes the existing SSL binding on each port CheckPort found, so that BindPort can
            // then add a new binding on the same address and port.
            foreach (string port in usedPortList)
            {
                string ret;
                using (Process p = new Process())
                {
                    p.StartInfo.FileName = "netsh.exe";
                    p.StartInfo.Arguments = "http delete sslcert ipport=0.0.0.0:" + port;
                    p.StartInfo.CreateNoWindow = true;
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.RedirectStandardOutput = true;
                    p.Start();
                    ret = p.StandardOutput.ReadToEnd();
                }
                Logger.Info("Deleted port(" + port + ") :\r\n" + ret);
            }
        }

        /// <summary>
        /// Run a port configuration.
        /// param - parameter.
        /// </summary>
        public void Run(ParameterInfo parameter)
        {
            // With no port list, config is never opened and nothing is bound, edited or saved.
            if (parameter.PortList == null)
            {
                Logger.Info("Doesn't contain port infomation!");
            }
            else
            {
                usedPortList = new List<string>();

                //if error is occurred then false, otherwise true.
                bool needSave = true;
                // The order is required: CheckPort fills usedPortList, DeletePort clears those
                // bindings, and only then are new bindings made in the loop.
                CheckPort(parameter.PortList);
                // port number which is bound, new port list.
                List<string> newPortList = new List<string>();
                // firewall exception port number which is changed, new port list.
                List<string> newPortListForFirewall = new List<string>();

                try
                {
                    DeletePort();
                    OpenConfiguration(parameter.ConfigurationPath);

                    foreach (PortInfo port in parameter.PortList)
                    {
                        try
                        {
                            port.Dump();

                            //Bind port
                            if (!(newPortList.Contains(port.Port) || !isIPPEnabled(port)))
                            {
                                BindPort(parameter.CertificatePath, port);
                                if (IsSupported(port.Key))
                                    newPortList.Add(port.Port);
                            }

                            //Change the configuration file values.
                            ReadConfigFile();
                            // Holds the port the file had before this change, which is used below
                            // to remove the firewall rule for the old port.
                            string oldPort = ChangePort(port);
                            SaveConfigFile();

                            // Firewall rules are replaced only when requested, once per new port
                            // number, and never for IPP or IPPS keys.
                            if (parameter.NeedAddException && !(newPortListForFirewall.Contains(port.Port)) && DoNeedToAddException(port.Key))
                            {
                                DeleteException(oldPort);
                                AddException(port.Port);
                                newPortListForFirewall.Add(port.Port);
                            }
                        }
                        catch (ToolException te)
                        {
                            //Some error was occurred.
                            needSave = false;
                            // needSave false stops the finally block from saving config; edits
                            // written by SaveConfigFile for this and earlier ports are already in
                            // the file.
                            throw te;
                        }
                        catch (Exception e)
                        {
                            //Some error was occurred.
                            needSave = false;
                            // Any other exception is reported with code FAILED_BIND_PORT, with the
                            // same joined detail number as in BindPort.
                            int errorcode = int.Parse(CommonDefine.FAILED_BIND_PORT + "" + port.ID);
                            throw new ToolException(CommonDefine.FAILED_BIND_PORT, "Failed to bind port." + errorcode + "\r\n- Details - " + e.Message + " - " + e.StackTrace);
                        }
                    }
                }
                finally
                {
                    // Saving with Modified writes only settings changed through the Configuration
                    // object; the port edits themselves were already written to the file line by
                    // line.
                    if (needSave && config != null)
                        config.Save(ConfigurationSaveMode.Modified);
                }
            }
        }

        private bool IsSupported(string portName)
        {
            Logger.Info("IsSupported(" + portName + ") :\r\n");

            // The comparison is exact and case-sensitive; IPPSBaseAddress is in this list but
            // IPPBaseAddress is not, so only the secure IPP key is ever bound.
            if ("fennonoDiscoverBaseAddress".Equals(portName) ||
                "userAccessBaseAddress".Equals(portName) ||
                "driverAccessBaseAddress".Equals(portName) ||
                "mobileAccessBaseAddress".Equals(portName) ||
                "spoolerAccessBaseAddress".Equals(portName) ||
                "JobDeviceService".Equals(portName) ||
                "JobDeviceServiceMTOM".Equals(portName) ||
                "thriftAccessBaseAddress".Equals(portName) ||
                "IPPSBaseAddress".Equals(portName) ||
                "UserSessionServiceBaseAddress".Equals(portName) )
            {
                return true;
            }
            Logger.Info("IsSupported(" + portName + ") : false\r\n");

            return false;
        }
        /// <summary>
        /// Check this need to add exception.
        /// </summary>
        /// <param name="portName"></param>
        /// <returns></returns>
        private bool DoNeedToAddException(string portName)
        {
            // IPP and IPPS keys never get firewall rules; every other key does.
            if (isIPPPort(portName))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Check this port is IPP port or IPPS port.
        /// </summary>
        /// <param name="portName"></param>
        /// <returns></returns>
        private bool isIPPPort(string portName)
        {
            if ("IPPBaseAddress".Equals(portName) ||
                "IPPSBaseAddress".Equals(portName))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check if serverPort is 0, it is not IPP Enabled.
        /// </summary>
        /// <param name="port"></param>
        /// <returns></returns>
        private bool isIPPEnabled(PortInfo port)
        {
            // A port of exactly "0" on an IPP or IPPS key means that key is switched off, so it is
            // not bound; every other key counts as enabled whatever its port.
            if (isIPPPort(port.Key) && port.Port == "0")
            {
                return false;
            }

            return true;
        }

    }
}
