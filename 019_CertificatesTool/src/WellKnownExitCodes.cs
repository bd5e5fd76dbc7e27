/*
 * Defines the process exit codes returned by the tool. Zero is success, -1 is an unhandled
 * exception, and -100 to -110 mark specific failures such as a missing parameter or a file error.
 */
namespace CertificatesTool
{
	public static class WellKnownExitCodes
	{
		public const int Success = 0;
		public const int UnhandledException = -1;

		public const int FileNotFoundOrMismatch = -100;
		public const int ParseError = -101;
		public const int MissingRequiredParameter = -102;
		public const int CertificateVerificationError = -103;
		public const int InvalidCertificateKind = -104;
		public const int InputParametersMismatch = -105;
		public const int NoTrustedOrInvalidCACertificate = -106;
		public const int CertificateGenerationFailed = -107;
		public const int FileOperationError = -108;
		public const int FileOverwriteError = -109;
		public const int CertificateConvertingError = -110;

		/// <summary>
		/// Gives the text CertManager puts in the response's error field when there is no
		/// exception. Success and any code not listed here return an empty string, so the error
		/// field is then empty as well.
		/// </summary>
		public static string ToHumanReadable(int exitCode)
        {
			switch(exitCode)
            {
				case UnhandledException: return "Unhadled exception";
				case FileNotFoundOrMismatch: return "File not found or mismatch";
				case ParseError: return "Parse error";
				case MissingRequiredParameter: return "Missing required parameter";
				case CertificateVerificationError: return "Certificate verification violation";
				case InvalidCertificateKind: return "Invalid Certificate type";
				case InputParametersMismatch: return "Input parameters mismatch";
				case NoTrustedOrInvalidCACertificate: return "No trusted or an invalid CA certificate";
				case CertificateGenerationFailed: return "Certificate generation failed";
				case FileOperationError: return "File i/o failed";
				case FileOverwriteError: return "File overwrite error";
				case CertificateConvertingError: return "Certificate converting error";
				default:
					return string.Empty;
            }
        }
	}
}
