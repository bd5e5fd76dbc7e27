/*
 * Turns the FennoNo platform's policy and setting values into the device contract's types. In this namespace it stands
 * before System.Convert, so it also passes ToInt32 on to System.Convert for the callers that mean that one.
 */
namespace Teldatra.Server.Services.UserAccess
{
    using System;
    using Apache.FennoNo;

    public static class Convert
    {
        /// <summary>"ON" (any case) is ON, anything else OFF.</summary>
        public static ON_OFF_TYPE ToON_OFF_TYPE(string value)
        {
            return string.Equals(value, QUARALORConstants.DRIVER_POLICY_ON, StringComparison.OrdinalIgnoreCase) ? ON_OFF_TYPE.ON : ON_OFF_TYPE.OFF;
        }

        /// <summary>The device access level of the platform's is_admin policy: "Administrator" is ADMINISTRATOR, anything else USER.</summary>
        public static string ToACCESS_LEVEL_TYPE(string value)
        {
            return string.Equals(value, QUARALORConstants.DEVICE_POLICY_ACCESS_LEVEL_ADMIN, StringComparison.OrdinalIgnoreCase) ? "ADMINISTRATOR" : "USER";
        }

        public static int ToInt32(object value)
        {
            return System.Convert.ToInt32(value);
        }
    }
}
