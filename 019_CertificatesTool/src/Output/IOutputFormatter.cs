namespace CertificatesTool.Output
{
    /// <summary>
    /// Formats the result of a command (exit code + payload) for the output chosen by --output.
    /// </summary>
    public interface IOutputFormatter
    {
        string Format(int exitCode, object data, CommandLineContext context);
    }
}
