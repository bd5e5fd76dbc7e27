namespace ThriftDeviceSettings
{
    /// <summary>
    /// Authenticate mode values
    /// </summary>
    public enum AuthenticateModeValues
    {
        /// <summary>
        /// Local authentication.
        /// </summary>
        LocalAuthentication = 0,

        /// <summary>
        /// Device setting authentication.
        /// </summary>
        DeviceSetting
    }
}
