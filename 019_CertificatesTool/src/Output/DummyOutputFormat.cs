/*
 * Used for unrecognized output options; the empty text it returns makes CertManager skip the
 * output log.
 */
namespace CertificatesTool.Output
{
    public class DummyOutputFormat : IOutputFormatter
    {
        public string Format(int exitCode, object data, CommandLineContext context)
        {
            return string.Empty;
        }
    }
}
