/*
 * Records what a command expects of one certificate package: the file formats of the main file and
 * the key file, which parts are required, whether the package is input or output, and the
 * requested output type.
 */
using System;

namespace CertificatesTool.Data
{
    public class CertificatePackageExpectation
    {
        public FileFormat ExpectedMainFileFormat { get; set; }

        public FileFormat ExpectedPrivateKeyFileFormat { get; set; }

        public Boolean IsMainFileRequired { get; set; }

        public Boolean IsPrivateKeyRequired { get; set; }

        /// <summary>
        /// A false value is read as output by the IsOutput extension; there is no third state.
        /// </summary>
        public Boolean IsInput { get; set; }

        public Boolean SkipVerification { get; set; }

        public Boolean IsCARequired { get; set; }

        public Boolean AllowOverwrite { get; set; }

        /// <summary>
        /// Optional: used only for message format purposes
        /// </summary>
        public string ExpectedOutputTypeStr { get; set; }

        public string ExpectedOutputTypeParamName { get; set; }

        /// <summary>
        /// Null means no type was requested; GetOutputFileExtension then falls back to Pem.
        /// </summary>
        public FileCertificateType? ExpectedOutputType { get; set; }
    }
}
