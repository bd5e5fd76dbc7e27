using System;

namespace Talmezo.Server.JobManage
{
    /// <summary>
    /// Converter
    /// </summary>
    class Converter
    {
        #region ON_OFF_BOOL

        /// <summary>
        /// Converts a device representation of ON/OFF to a boolean.
        /// </summary>
        /// <param name="value">The value to convert, must be either ON or OFF.</param>
        /// <param name="defaultValue">Default Value</param>
        /// <returns>The boolean representation of ON/OFF.</returns>
        internal static bool ON_OFF_BOOL(string value, bool defaultValue)
        {
            if (value.ToUpperInvariant() == "ON")
            {
                return true;
            }
            else if (value.ToUpperInvariant() == "OFF")
            {
                return false;
            }
            else //If its neither on nor off
            {
                return defaultValue;
            }
        }
        #endregion
    }
}
