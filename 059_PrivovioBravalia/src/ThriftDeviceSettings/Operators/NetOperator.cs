/*
 * Reads and writes a device's user-authentication settings through get/set messages sent to the
 * shared `Target`, and can restart the device and wait for it to answer again. Every settings read
 * or write first unlocks the user-list security on the shared `SecurityOperator`. It then checks
 * that the lock really opened, does its messages, and locks it again. `GetSettingsValue`
 * normalises the raw device integers into a `SecurityValue`. `SetSettingsValue` writes only the
 * properties that are non-null. The two static helpers convert between `Int32` and `UInt32` with
 * the same bit pattern.
 */
using System;
using System.Threading;
using ThriftDeviceSettings.ValueObjects;

#pragma warning disable 1591

namespace ThriftDeviceSettings.Operators
{
    public class NetOperator : BaseOperator
    {
        /// <summary>
        /// Supplies both the lock/unlock calls and the `Target`; the constructor copies that
        /// `Target`, so every message in this class goes to the same device as the lock.
        /// </summary>
        private SecurityOperator secOp;
        /// <summary>
        /// In milliseconds, so 120000 gives `WaitForDeviceRestarting` two minutes for the device to
        /// answer again.
        /// </summary>
        private const int TIMEOUT = 120000;
                         private static log4net.ILog log = log4net.LogManager.GetLogger(typeof(NetOperator));

        //Network Authenticate 
        private const string OID_kmUserAuthenSvrKMCserverPort = "1.3.6.1.4.1.1347.42.24.3.5.0";

        protected const string OID_kmUserAuthenEnable = "1.3.6.1.4.1.1347.42.24.3.1.0";
        protected const string OID_kmUserAuthenLocalAuthorizationEnable = "1.3.6.1.4.1.1347.42.24.3.6.0";
        protected const string OID_kmUserAuthenSvrHostName = "1.3.6.1.4.1.1347.42.24.3.4.0";
        protected const string OID_kmUserAuthenRestart = "1.3.6.1.2.1.43.5.1.1.3.1";
        private const string OID_kmHostName = "1.3.6.1.4.1.1347.40.10.1.1.5.1";

        protected const string OID_kmUserAuthenJobPermission = "1.3.6.1.4.1.1347.42.24.3.2.0";
        protected const string OID_kmAgentResumeMode = "1.3.6.1.4.1.1347.42.5.1.1.4.1";

        public NetOperator(SecurityOperator secOp)
        {
            this.secOp = secOp;
            Target = secOp.Target;
        }

        public SecurityValue GetSettingsValue()
        {
            log.Debug("GetSettingsValue called...");

            SecurityValue sv = new SecurityValue();
            
            // The result of the unlock call is not used; whether it worked is judged by reading
            // the lock state again in the next check.
            if (!this.secOp.IsUsersSecurityUnlocked())
            {
                this.secOp.UnLockUsersSecurity();
            }

            if (this.secOp.IsUsersSecurityUnlocked())
            {
                //Server Name
                sv.ServerName = SendGetMessage(OID_kmUserAuthenSvrHostName);

                //Port Number
                try
                {
                    // Normalises the port. A negative reading clears it and marks it unavailable.
                    // Zero becomes 9093. Any value left outside 1..65535 throws. For example, a
                    // reading of 0 gives 9093 and available; -1 gives null and unavailable; 70000
                    // throws.
                    sv.PortNumber = SendGetIntMessage(OID_kmUserAuthenSvrKMCserverPort);

                    if (sv.PortNumber < 0 && sv.PortNumber != null)
                    {
                        sv.PortNumberAvailable = false;
                        sv.PortNumber = null;
                    }
                    else
                    {
                        if (sv.PortNumber == 0 && sv.PortNumber != null)
                        {
                            sv.PortNumber = 9093;
                        }

                        if (sv.PortNumber < 1 || sv.PortNumber > 65535)
                        {
                            throw new Exception("paca_cannot_read_auth_settings_unexpected");
                        }

                        sv.PortNumberAvailable = true;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure here relocks before rethrowing, so a failed read does not leave
                    // the lock open; the original exception only reaches the log.
                    log.Error("cannot_read_auth_settings_unexpected: cant get Port Number.", ex);
                    this.secOp.LockUsersSecurity();
                    throw new Exception("cannot_read_auth_settings_unexpected");
                }

                //Authentication Type
                try
                {
                    // Accepts only the enum values 1, 2, 3, 4 and 6, so a reading of 3 becomes
                    // `Network_Kerberos`. The value 5 (`Ext`) and any unknown value throw into the
                    // catch below.
                    int val = SendGetIntMessage(OID_kmUserAuthenEnable);

                    if (val == (int) SecurityValue.AuthenticationTypes.Off)
                    {
                        sv.AuthenticationType = SecurityValue.AuthenticationTypes.Off;
                    }
                    else if (val == (int) SecurityValue.AuthenticationTypes.Local)
                    {
                        sv.AuthenticationType = SecurityValue.AuthenticationTypes.Local;
                    }
                    else if (val == (int) SecurityValue.AuthenticationTypes.Network_NTLM
                             || val == (int) SecurityValue.AuthenticationTypes.Network_Kerberos
                             || val == (int) SecurityValue.AuthenticationTypes.Network_PM)
                    {
                        if (val == (int) SecurityValue.AuthenticationTypes.Network_NTLM)
                        {
                            sv.AuthenticationType = SecurityValue.AuthenticationTypes.Network_NTLM;
                        }
                        else if (val == (int) SecurityValue.AuthenticationTypes.Network_Kerberos)
                        {
                            sv.AuthenticationType = SecurityValue.AuthenticationTypes.Network_Kerberos;
                        }
                        else
                        {
                            sv.AuthenticationType = SecurityValue.AuthenticationTypes.Network_PM;
                        }
                    }
                    else
                    {
                        throw new Exception("paca_cannot_read_auth_settings_unexpected");
                    }

                    log.Debug("GetSettingsValue() val(int) = " + val + "    AuthenticationType = " +
                              sv.AuthenticationType);
                }
                catch (Exception ex)
                {
                    log.Error("cannot_read_auth_settings_unexpected: cant get AuthenticationType.", ex);
                    this.secOp.LockUsersSecurity();
                    throw new Exception("cannot_read_auth_settings_unexpected");
                }
            }
            else
            {
                // On this path the lock never opened, so nothing is relocked before throwing.
                log.Debug("cannot_read_auth_settings_unexpected: can't get Authentication Error, Security Locked.");
                throw new Exception("cannot_read_auth_settings_unexpected");
            }

          
            // Reached only when both reads succeeded; the result keeps the `SecurityValue`
            // defaults for the job-permission, resume and local-authorization fields, which are
            // left null.
            this.secOp.LockUsersSecurity();

            log.Debug("PACOperator -> GetSettingsValue ended.");

            return sv;
        }

        /// <summary>
        /// Writes each non-null property on its own. A failed write is counted and its name is
        /// added to `errorProperties`, but the later writes still run. The result is `Success` only
        /// if no exception occurred and `errorCount` stays 0. It is `AuthenticationFailed` when the
        /// unlock did not take, and `Failed` otherwise.
        /// </summary>
        public OperationResult SetSettingsValue(SecurityValue value)
        {
            OperationResult result = OperationResult.Failed;

            log.Debug("SetSettingsValue called...");

            int errorCount = 0;
            string errorProperties = "";

            //Unlocking security
            try
            {
                if (!this.secOp.IsUsersSecurityUnlocked())
                {
                    this.secOp.UnLockUsersSecurity();
                }

                if (this.secOp.IsUsersSecurityUnlocked())
                {
                    //Setting AuthenticationType
                    if (value.AuthenticationType != null)
                    {
                        int authType = (int)value.AuthenticationType;
                        if (!SendSetMessage(OID_kmUserAuthenEnable, authType))
                        {
                            errorCount++;
                            errorProperties += "AuthenticationType+ServerType,\n";
                        }
                    }

                    //Setting ServerName
                    if (value.ServerName != null)
                    {
                        if (!SendSetMessage(OID_kmUserAuthenSvrHostName, value.ServerName))
                        {
                            errorCount++;
                            errorProperties += "ServerName,\n";
                        }    
                    }
                    //Setting PortNumber
                    if (value.PortNumber != null)
                    {
                        // The port is read back before writing: a negative reading skips the write
                        // without counting an error, which matches how `GetSettingsValue` reports
                        // the port as unavailable.
                        int portNum = SendGetIntMessage(OID_kmUserAuthenSvrKMCserverPort);

                        if (portNum < 0) // kmconnect is not instaled
                        {
                            log.Debug("SetSettingsValue()  PortNumber setting is skipped: portNumber = " + portNum);
                        }
                        else
                        {
                            // The new port is sent as given; unlike the read path, there is no
                            // 1..65535 range check here.
                            if (!SendSetMessage(OID_kmUserAuthenSvrKMCserverPort, (int)value.PortNumber))
                            {
                                errorCount++;
                                errorProperties += "PortNumber,\n";
                            }
                        }
                    }

                    //Setting AuthenticationJobPermissionType
                    if (value.AuthenticationJobPermissionType != null)
                    {
                        int jobPermissionType = (int)value.AuthenticationJobPermissionType;
                        if (!SendSetMessage(OID_kmUserAuthenJobPermission, jobPermissionType))
                        {
                            errorCount++;
                            errorProperties += "AuthenticationJobPermissionType+ServerType,\n";
                        }
                    }
                    //Setting GeneralAgentResumeType
                    if (value.GeneralAgentResumeType != null)
                    {
                        int generalAgentResumeType = (int)value.GeneralAgentResumeType;
                        if (!SendSetMessage(OID_kmAgentResumeMode, generalAgentResumeType))
                        {
                            errorCount++;
                            errorProperties += "GeneralAgentResumeType+ServerType,\n";
                        }
                    }
                    //Setting AuthenLocalAuthorizationEnableType
                    if (value.AuthenLocalAuthorizationEnableType != null)
                    {
                        int authenLocalAuthorizationEnableType = (int)value.AuthenLocalAuthorizationEnableType;
                        if (!SendSetMessage(OID_kmUserAuthenLocalAuthorizationEnable, authenLocalAuthorizationEnableType))
                        {
                            errorCount++;
                            errorProperties += "AuthenLocalAuthorizationEnableType+ServerType,\n";
                        }
                    }
                }
                else
                {
                    log.Debug("cannot_read_auth_settings_unexpected: can't get Authentication Error, Security Locked.");
                    result = OperationResult.AuthenticationFailed;
                    // This early return skips the relock below and the `errorCount` check.
                    return result;
                }


                // Relocks once after all the writes, before reporting `Success`; `errorCount` can
                // still turn that into `Failed` further down.
                this.secOp.LockUsersSecurity();

                result = OperationResult.Success;
            }
            catch (Exception ex)
            {
                log.Debug("cannot_read_auth_settings_unexpected: can't get Authentication Error, Security Locked.");
                // The relock is attempted on a best-effort basis; if it throws too, that is
                // swallowed, so the caller still gets `Failed` and not an exception.
                try
                {
                    this.secOp.LockUsersSecurity();
                }
                catch (Exception)
                {
                }
                result = OperationResult.Failed;
            }

            log.Debug("SetSettingsValue() errorCount = " + errorCount + "    error properties:\n" + errorProperties);
            // Write failures that were counted override the `Success` set inside the try.
            if (errorCount > 0)
            {
                result = OperationResult.Failed;
            }

            log.Debug("ReadGroup -> GetSettingsValue ended.");

            return result;
        }

        public bool RestartDevice()
        {
            log.Debug("NetOperator.RestartDevice()");
            // Returns only whether the set message of value 4 was accepted;
            // `WaitForDeviceRestarting` is the call that waits until the device answers again.
            return SendSetMessage(OID_kmUserAuthenRestart, 4);
        }

        /// <summary>
        /// Runs `PollDevice` on a worker thread and waits up to `TIMEOUT` for it. The worker is
        /// then aborted, whether or not it has finished. The `result` captured by the lambda is the
        /// only channel back, so the method returns true only if a non-empty host name arrived in
        /// time.
        /// </summary>
        public bool WaitForDeviceRestarting()
        {
            string result = string.Empty;
            var getDeviceNameThread = new Thread(() =>
            {
                result = PollDevice();
            });
            getDeviceNameThread.Start();
            getDeviceNameThread.Join(TIMEOUT);
            getDeviceNameThread.Abort();
            return !string.IsNullOrEmpty(result);
        }

        /// <summary>
        /// Loops until the device returns a non-empty host name. After the first exception it
        /// switches to a second loop that ignores every further exception. It returns only when a
        /// name arrives, so the time limit comes from the caller.
        /// </summary>
        private string PollDevice()
        {
            var result = string.Empty;
            try
            {
                while (string.IsNullOrEmpty(result))
                {
                    result = SendGetMessage(OID_kmHostName);
                }
            }
            catch (Exception ex)
            {
                while (string.IsNullOrEmpty(result))
                {
                    try
                    {
                        result = SendGetMessage(OID_kmHostName);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Keeps the two's-complement bit pattern. For example, -1 goes to `UInt32.MaxValue` + (-1)
        /// + 1 = 4294967295, and `Int32.MinValue` gives 2147483648; non-negative inputs pass
        /// through unchanged.
        /// </summary>
        public static UInt32 IntToUInt(Int32 value)
        {
            UInt32 result = 0;

            if (value >= 0)
            {
                result = (UInt32) value;
            }
            else
            {
                result = (UInt32) (UInt32.MaxValue + value + 1);
            }

            log.Debug("PACOperator -> IntToUInt converted int " + value + " -> uint " + result);

            return result;
        }

        /// <summary>
        /// The reverse of `IntToUInt`: values up to `Int32.MaxValue` pass through. For example,
        /// 4294967295 gives -1 and 2147483648 gives `Int32.MinValue`.
        /// </summary>
        public static Int32 UIntToInt(UInt32 value)
        {
            Int32 result = 0;

            if (value <= Int32.MaxValue)
            {
                result = (Int32) value;
            }
            else
            {
                result = (Int32) (value - UInt32.MaxValue - 1);
            }

            log.Debug("PACOperator -> UIntToInt converted uint " + value + " -> int " + result);

            return result;
        }
    }
}
