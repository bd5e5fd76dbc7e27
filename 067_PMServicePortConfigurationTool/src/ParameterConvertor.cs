/*
 * Turns a raw argument array into a ParameterInfo and rejects it with a ToolException when the
 * arguments are inconsistent. Run first logs the arguments with the PFX password masked. It then
 * makes one pass over the arguments, recording which options appeared and collecting their values.
 * Partner options are checked afterwards, and the named files must exist and, where they will be
 * edited, must not be read-only. Free text after the port option is gathered into one string and
 * split into numbered PortInfo entries.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace PMServicePortConfigurationTool
{
    class ParameterConvertor
    {
        private string[] args;

        public ParameterConvertor(string[] args) {
            this.args = args;
        }

        /// <summary>
        /// Returns only when every check in IsOptionValid passes; any inconsistency surfaces as a
        /// ToolException thrown from there.
        /// </summary>
        public ParameterInfo Run()
        {
            DumpArgs();

            ParameterInfo parameter;

            IsOptionValid(out parameter);

            return parameter;
        }

        /// <summary>
        /// Logs each argument on its own line and then all of them on one line.
        /// </summary>
        private void DumpArgs()
        {
            if (args != null && args.Length != 0)
            {

                string argList = "";
                bool bHidden = false;

                foreach (string arg in args)
                {
                    // bHidden is updated only after logArg is chosen, so the password option
                    // itself is logged and just the argument after it is replaced by asterisks.
                    string logArg = bHidden ? "********" : arg;
                    bHidden = CommonDefine.PARAMETER_PFX_PASSWORD.Equals(arg);
                    Logger.Info(logArg);
                    argList += (logArg + " ");
                }
                Logger.Info(argList);
            }
        }

        /// <summary>
        /// Each flag records that an option appeared with the values it needs. The value checks run
        /// only after the whole array has been read, so options may come in any order.
        /// </summary>
        private void IsOptionValid(out ParameterInfo parameter) 
        {
            bool bCertificate = false;
            bool bConfiguration = false;
            bool bPort = false;
            bool bPortControl = false;
            bool bSettingFile = false;
            bool bSettingValue = false;
            bool bPFXPassword = false;
            bool bPFXPath = false;
            string strPortInfo = "";
            parameter = new ParameterInfo();
            Dictionary<string, string> dicSettingInfo = new Dictionary<string, string>();
        
            if (args == null || args.Length == 0) {
                throw new ToolException(CommonDefine.PARAMETER_ERROR, "Parameter is empty.");
            }

            // Option values are not skipped over. The argument after an option is compared against
            // the option names again and is ignored, because that option cleared bPortControl.
            for (int i = 0; i < args.Length; i++)
            {
                if (CommonDefine.PARAMETER_CERTIFICATE.Equals(args[i])) {

                    bPortControl = false;

                    if (args.Length > i + 1) {

                        parameter.CertificatePath = RemoveAdditionalInfo(args[i + 1]);
                        bCertificate = true;
                    }
                } else if (CommonDefine.PARAMETER_CONFIGURATION.Equals(args[i])) {

                    bPortControl = false;

                    if (args.Length > i + 1) {

                        parameter.ConfigurationPath = RemoveAdditionalInfo(args[i + 1]);
                        bConfiguration = true;
                    }
                } else if (CommonDefine.PARAMETER_PORT.Equals(args[i])) {

                    // From here on, every argument that is not an option name is treated as port
                    // text, until another option clears bPortControl.
                    bPortControl = true;
                    bPort = true;
                } else if (CommonDefine.PARAMETER_START.Equals(args[i])) {

                    parameter.NeedStart = true;
                    bPortControl = false;
                } else if (CommonDefine.PARAMETER_STOP.Equals(args[i])) {

                    parameter.NeedStop = true;
                    bPortControl = false;
                } else if (CommonDefine.PARAMETER_SETTING_FILE.Equals(args[i])) {

                    bPortControl = false;

                    if (args.Length > i + 1) {

                        parameter.SettingFilePath = RemoveAdditionalInfo(args[i + 1]);
                        bSettingFile = true;
                    }
                } else if (CommonDefine.PARAMETER_VALUE.Equals(args[i])) {

                    bPortControl = false;
                    // Needs both a key and a value after the option. Giving the same key twice
                    // makes Dictionary.Add throw an ArgumentException.
                    if (args.Length > i + 2) {

                        bSettingValue = true;
                        dicSettingInfo.Add(RemoveAdditionalInfo(args[i + 1]), RemoveAdditionalInfo(args[i + 2]));
                    }
                } else if (CommonDefine.PARAMETER_LOG.Equals(args[i])) {

                    bPortControl = false;
                } else if (CommonDefine.PARAMETER_PFX_PATH.Equals(args[i])) {
                    
                    bPortControl = false;

                    if (args.Length > i + 1) {
                        // Unlike the other paths, the PFX path and password are stored exactly as
                        // given, without removing surrounding quotes.
                        parameter.PFXPath = args[i + 1];
                        bPFXPath = true;
                    }
                } else if (CommonDefine.PARAMETER_PFX_PASSWORD.Equals(args[i])) {
                    bPortControl = false;
                    
                    if (args.Length > i + 1) {
                        parameter.PFXPassword = args[i + 1];
                        bPFXPassword = true;
                    }
                } else if (CommonDefine.PARAMETER_FIREWALL_EXCEPTION.Equals(args[i])) {
                    bPortControl = false;
                    parameter.NeedAddException = true;
                }
                else if (bPortControl) {
                    // A space is added after each piece unless it ends with a comma. For example,
                    // Web 80, Db 1433 builds "Web 80,Db 1433 ", which keeps the comma as the only
                    // separator between entries.
                    strPortInfo += args[i];
                    if (!args[i].EndsWith(",")) {
                        strPortInfo += " ";
                    }
                }
            }

            // The options come in pairs. Configuration needs both certificate and port, port needs
            // configuration, and setting file and value each need the other.
            if (!bCertificate & bConfiguration) {
                throw new ToolException(CommonDefine.PARAMETER_ERROR, "-certificate is empty.");
            }

            if (!bConfiguration & bPort) {
                throw new ToolException(CommonDefine.PARAMETER_ERROR, "-configuration is empty.");
            }

            if (!bPort & bConfiguration) {
                throw new ToolException(CommonDefine.PARAMETER_ERROR, "-port is empty.");
            }

            if (!bSettingFile & bSettingValue) {
                throw new ToolException(CommonDefine.PARAMETER_ERROR, "-settingfile is empty.");
            }

            if (!bSettingValue & bSettingFile) {
                throw new ToolException(CommonDefine.PARAMETER_ERROR, "-value is empty.");
            }

            if (bCertificate) {
                if (!File.Exists(parameter.CertificatePath)) {
                    throw new ToolException(CommonDefine.CERTIFICATE_NOT_EXISTED, "Certificate doesn't exist.");
                }
            }

            if (bConfiguration) {
                if (!File.Exists(parameter.ConfigurationPath)) {
                    throw new ToolException(CommonDefine.CONFIG_NOT_EXISTED, "Config file doesn't exist.");
                }
            }

            if(!bPFXPath & bPFXPassword) {
                throw new ToolException(CommonDefine.PARAMETER_ERROR, "-pfx is empty.");
            }

            if (bConfiguration) {
                if (!File.Exists(parameter.ConfigurationPath)) {
                    throw new ToolException(CommonDefine.CONFIG_NOT_EXISTED, parameter.ConfigurationPath + " is not found.");
                }

				// The configuration file will be written, so a read-only attribute is rejected
				// here rather than failing later.
				if ((File.GetAttributes(parameter.ConfigurationPath) & FileAttributes.ReadOnly)
					== FileAttributes.ReadOnly) {
					throw new ToolException(CommonDefine.READ_ONLY_ERROR, "Config file is not writable.");
					}
            }

			// A missing setting file is not an error. It is logged and bSettingFile is cleared, so
			// SettingInfo stays unset even when values were given.
			if (bSettingFile) {

				if (File.Exists(parameter.SettingFilePath))
				{
					if ((File.GetAttributes(parameter.SettingFilePath) & FileAttributes.ReadOnly)
						== FileAttributes.ReadOnly) {
						throw new ToolException(CommonDefine.READ_ONLY_ERROR, parameter.SettingFilePath + " is not writable.");
					}
				}
				else
				{
					bSettingFile = false;
					Logger.Info("IGNORE CONFIG_NOT_EXISTED error. File path is = " + parameter.SettingFilePath);
				}

            }

            if(bPFXPath) {
                if (!File.Exists(parameter.PFXPath)) {
                    throw new ToolException(CommonDefine.FAILED_TO_INSTALL_PFX, parameter.PFXPath + " is not found." );                    
                }
            }

            // PortList is set only when the port option appeared. Port text without it is never
            // collected.
            if (bPort) {
                parameter.PortList = ConvertPortInfo(strPortInfo);
            }

            if (bSettingFile & bSettingValue) {
                parameter.SettingInfo = dicSettingInfo;
            }
        }

        /// <summary>
        /// Removes one pair of surrounding double quotes, so "C:\a b.cfg" becomes C:\a b.cfg.
        /// Values without quotes at both ends are returned as they are.
        /// </summary>
        public static string RemoveAdditionalInfo(string value)
        {
            if (value.StartsWith("\"") && value.EndsWith("\"")) {
                return value.Substring(1, value.Length - 2);
            } else {
                return value;
            }
        }

        private List<PortInfo> ConvertPortInfo(string strPortInfo) 
        {
            List<PortInfo> portlist = new List<PortInfo>();

            Logger.Info("strPortInfo = " + strPortInfo);

            // Drops the single trailing space added after the last piece, so the last entry splits
            // into exactly two words.
            if (strPortInfo.EndsWith(" ")) {
                strPortInfo = strPortInfo.Substring(0, strPortInfo.Length - 1);
            }

            string[] portEntries = strPortInfo.Split(','); //split port infos.

            for (int index = 0; index < portEntries.Length; index++) {
                // Each entry must hold two words separated by a single space. Either order is
                // accepted: if the second word parses as an integer it is passed first, otherwise
                // the first word is. For example, "Web 80" and "80 Web" both give PortInfo("80",
                // "Web", n).
                string[] portInfo = portEntries[index].Split(' '); //split service name and port number.
                if (portInfo.Length < 2) {
                    throw new ToolException(CommonDefine.PARAMETER_ERROR, "-port is invalid.");
                }
                PortInfo port;
                int portInt;
                if (Int32.TryParse(portInfo[1], out portInt))
                {
                    // The third argument is the entry's position counting from 1, so "Web 80,Db
                    // 1433" yields entries 1 and 2.
                    port = new PortInfo(portInfo[1], portInfo[0], index + 1);
                }
                else
                {
                    port = new PortInfo(portInfo[0], portInfo[1], index + 1);
                }
                portlist.Add(port);
            }

            return portlist;
        }
    }
}
