namespace ThriftDeviceSettings.Operators
{
    /// <summary>
    /// Operation result enumeration.
    /// </summary>
    public enum OperationResult
    {
        /// <summary>
        /// Success
        /// </summary>
        Success = 0,

        /// <summary>
        /// Failed.
        /// </summary>
        Failed,

        /// <summary>
        /// Authentication failed.
        /// </summary>
        AuthenticationFailed,

        /// <summary>
        /// Restart is needed.
        /// </summary>
        RestartNeeded
    }
}
