/*
 * Holds the login credentials and opens or closes two device locks, the general security lock and
 * the user-list lock, by writing a packed credentials message to each lock's OID. A lock counts as
 * open only when reading its OID gives exactly `UnlockMask`. Closing writes a fixed value: bytes
 * for the general lock, the string `lockValue` for the user-list lock. `NetOperator` brackets its
 * settings messages with the user-list methods. The class also exposes single reads for the port,
 * the job log maximum and the host name.
 */
using System;
using System.Collections.Generic;
using ThriftDeviceSettings.ValueObjects;
using log4net;

namespace ThriftDeviceSettings.Operators
{
    public class SecurityOperator : BaseOperator
    {
        private const String UnlockMask = "F";
                
        private const byte LOCAL_AUTHENTICATION = 0x01;

        private const string lockValue = "FFFFFFFFFFFFFFF";

        private const string OID_kmUserListSecurtyLock = "1.3.6.1.4.1.1347.42.24.1.6.0";

        private const string SECURITY_LOCK_OID = "1.3.6.1.4.1.1347.42.1.2.1.1.1.2.1";

        // Конфигурация

        private const string OID_kmUserAuthenSvrKMCserverPort = "1.3.6.1.4.1.1347.42.24.3.5.0";

        private const string OID_kmHostName = "1.3.6.1.4.1.1347.40.10.1.1.5.1";
        private const string OID_kmPirntJobLogCounterMax = "1.3.6.1.4.1.1347.47.1.1.1.13.1";

        /// <summary>
        /// Index 0 is the login, 1 the password, and 2 selects local authentication; both unlock
        /// methods need all three elements, and index 2 must not be null.
        /// </summary>
        public SecurityOperator(string[] credentials)
        {
            this.credentials = credentials;
        }

        /// <summary>
        /// Gives 1 for a positive port and -1 for anything else, so a reading of 0 is treated as
        /// unavailable here, even though `NetOperator` turns 0 into 9093.
        /// </summary>
        public int IsKMCPortAvailable()
        {
            int result = -1;

            int portNumber = SendGetIntMessage(OID_kmUserAuthenSvrKMCserverPort);
            if (portNumber > 0)
            {
                result = 1;
            }

            return result;
        }

        public int GetMaxJobCount()
        {
            return SendGetIntMessage(OID_kmPirntJobLogCounterMax);
        }

        public string GetHostName()
        {
            return SendGetMessage(OID_kmHostName);
        }

        public bool IsSecurityUnlocked()
        {
            String result = SendGetMessage(SECURITY_LOCK_OID);

            // Any reading other than exactly `UnlockMask` counts as locked.
            return result.Equals(UnlockMask);
        }

        public bool UnLockSecurity()
        {
           // The comparison ignores case, so "true" or "TRUE" selects local authentication, and
           // any other text does not.
           bool isLocal = credentials[2].ToUpper() == bool.TrueString.ToUpper();

            byte[] value = GenerateSecurityMessage(credentials, isLocal);
            return SendSetMessage(SECURITY_LOCK_OID, value);
        }

        public bool LockSecurity()
        {
            // A fixed 15-byte value written as raw bytes, while `LockUsersSecurity` writes
            // `lockValue` as a string.
            byte[] value = new byte[] {0x46, 0x46, 0x46, 0x46, 0x46, 0x46, 0x46, 0x46, 0x46, 0x46, 0x46, 0x46, 0x46, 0x46, 0x46};

            return SendSetMessage(SECURITY_LOCK_OID, value);
        }
        
        public bool IsUsersSecurityUnlocked()
        {
            bool result = false;

            string message = SendGetMessage(OID_kmUserListSecurtyLock);

            if (message.Equals(UnlockMask))
            {
                result = true;
            }

            return result;
        }

        public bool UnLockUsersSecurity()
        {
            bool isLocal = credentials[2].ToUpper() == bool.TrueString.ToUpper();
            byte[] value = GenerateSecurityMessage(credentials, isLocal);
            return SendSetMessage(OID_kmUserListSecurtyLock, value);
        }

        public bool LockUsersSecurity()
        {
            return SendSetMessage(OID_kmUserListSecurtyLock, lockValue);
        }

        /// <summary>
        /// Builds the byte layout [login length][login UTF-8][password length][password UTF-8],
        /// with the byte `LOCAL_AUTHENTICATION` appended only for local authentication. For
        /// example, login "ab" and password "xyz" with local set give 8 bytes:
        /// 2,'a','b',3,'x','y','z',1. A null login or password is sent with length 0.
        /// </summary>
        private static byte[] GenerateSecurityMessage(string[] credentials, bool isLocalAuth)
        {
            byte[] result;

            System.Text.UTF8Encoding encoder = new System.Text.UTF8Encoding();

            string login = credentials[0] ?? "";
            string pass = credentials[1] ?? "";

            byte[] bLogin = encoder.GetBytes(login);
            byte[] bPass = encoder.GetBytes(pass);

            byte loginLen = (byte)bLogin.Length;
            byte passLen = (byte)bPass.Length;

            if (isLocalAuth)
            {
                result = new byte[1 + loginLen + 1 + passLen + 1];
            }
            else
            {
                result = new byte[1 + loginLen + 1 + passLen];
            }

            //copying login length
            byte[] bLoginLen = new byte[] { loginLen };
            bLoginLen.CopyTo(result, 0);

            //copying login data
            bLogin.CopyTo(result, 1);

            //copying password length
            byte[] bPassLen = new byte[] { passLen };
            bPassLen.CopyTo(result, 1 + loginLen);

            //copying password data
            bPass.CopyTo(result, 1 + loginLen + 1);

            //copying ResponsePermission value
            if (isLocalAuth)
            {
                result[result.Length - 1] = LOCAL_AUTHENTICATION;
            }

            return result;
        }
    }
}
