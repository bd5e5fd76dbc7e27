/*
 * Mutable carrier for authentication settings passed between callers and `NetOperator`. A null
 * property means "not set", and `SetSettingsValue` writes only non-null ones. `GetSettingsValue`
 * fills `ServerName`, `PortNumber`, `PortNumberAvailable` and `AuthenticationType`. The enum
 * values are the raw integers compared with or sent to the device.
 */
#pragma warning disable 1591
using System;

namespace ThriftDeviceSettings.ValueObjects
{
    public class SecurityValue : ICloneable
    {
        /// <summary>
        /// The numbers listed here are the device's integers, not the order of declaration.
        /// `GetSettingsValue` accepts every value except `Ext` (5), which makes the read throw.
        /// </summary>
        public enum AuthenticationTypes
        {
            Off = 1,
            Local = 4,
            Network_Kerberos = 3,
            Network_NTLM = 2,
            Ext = 5,
            Network_PM = 6

        };


        public enum AuthenticationJobPermissionTypes
        {
            Allow = 1,
            Prohibit = 2
        };

        public enum GeneralAgentResumeTypes
        {
           Off = 0,
           On = 1
        };

        public enum AuthenLocalAuthorizationEnableTypes
        {
            Disable = 0,
            Enable = 1
        };
        
        private AuthenticationTypes? authenticationType = null;

        private AuthenticationJobPermissionTypes? authenticationJobPermissionType = null;
        private AuthenLocalAuthorizationEnableTypes? authenLocalAuthorizationEnableType = null;

        private GeneralAgentResumeTypes? generalAgentResumeType = null;

        private string serverName;

        private int? portNumber = null;

        /// <summary>
        /// Stays true unless `GetSettingsValue` reads a negative port; when false, `PortNumber` is
        /// null.
        /// </summary>
        private bool portNumberAvailable = true;

        public string ServerName
        {
            get { return serverName; }
            set { serverName = value; }
        }

        public int? PortNumber
        {
            get { return portNumber; }
            set { portNumber = value; }
        }

        public bool PortNumberAvailable
        {
            get { return portNumberAvailable; }
            set { portNumberAvailable = value; }
        }

        public AuthenticationTypes? AuthenticationType
        {
            get { return authenticationType; }
            set { authenticationType = value; }
        }

        public AuthenticationJobPermissionTypes? AuthenticationJobPermissionType
        {
            get { return authenticationJobPermissionType; }
            set { authenticationJobPermissionType = value; }
        }

        public GeneralAgentResumeTypes? GeneralAgentResumeType
        {
            get { return generalAgentResumeType; }
            set { generalAgentResumeType = value; }
        }

        public AuthenLocalAuthorizationEnableTypes? AuthenLocalAuthorizationEnableType
        {
            get { return authenLocalAuthorizationEnableType; }
            set { authenLocalAuthorizationEnableType = value; }
        }

        /// <summary>
        /// The copy is shallow, but every field is a value type or an immutable string, so the copy
        /// and the original do not affect each other.
        /// </summary>
        public Object Clone()
        {
            return this.MemberwiseClone();
            
        }
    }
}
