namespace OpenSSL.Exceptions
{
    /// <summary>
    /// Exit codes of the commands that show their help when required options are missing.
    /// </summary>
    public enum ExitCode
    {
        OK = 0,

        /// <summary>Required options missing: the same code the other commands return then (WellKnownExitCodes.InputParametersMismatch).</summary>
        InvalidNumberOfArgs = -105,
    }
}
