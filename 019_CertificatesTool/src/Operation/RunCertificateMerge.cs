/*
 * Merges certificates from several files into one PEM text file. RunAndReturnExitCode first checks
 * that every input path exists. It then loads all files into a single collection through
 * TryLoadCertificates, drops duplicates by thumbprint and writes the rest through
 * MergeCertificates. Each stage has its own exit code: a missing file, a file that cannot be
 * parsed, or any exception while writing (-1). Loading stops at the first file that fails to
 * parse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using CertificatesTool.Data;
using Microsoft.Extensions.Logging;

using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace CertificatesTool.Operation
{
    internal
    class RunCertificateMerge : RunCommandBase
    {
        public RunCertificateMerge(ILoggerFactory loggerFactory)
            : base(loggerFactory.CreateLogger<RunCertificateMerge>(), KnownEvents.CertificateMerge) { }

        public
        int RunAndReturnExitCode(CertificateMergeArgs args)
        {
            var missingFiles = args.InputFiles.Where(file => !File.Exists(file));
            if (missingFiles.Any())
            {
                Log.LogError(
                    "Some of input files don't exist. | MissingFiles={MissingFiles}", missingFiles);

                return WellKnownExitCodes.FileNotFoundOrMismatch;
            }

            // For whatever reason, instead of returning certificate collection, they've implemented it
            // so that the collection is consumed by the method. Whyyy, Microsoft???
            // Returning collection would allow for better data-flow declarations, less bug-prone code, etc.
            if (!TryLoadCertificates(args.InputFiles, out var certificates))
            {
                return WellKnownExitCodes.CertificateConvertingError;
            }

            try
            {
                // DistinctBy keeps the first certificate loaded for each thumbprint, so a
                // certificate found in two input files is written once, in the place where it
                // first appeared.
                MergeCertificates(
                    args.OutFile,
                    certificates.DistinctBy(cert => cert.Thumbprint));

                return WellKnownExitCodes.Success;
            }
            catch (Exception e)
            {
                // Errors from creating the output file or exporting a certificate end up here.
                Log.LogError(e, "Merging certificates into single file failed.");
                return -1;
            }
        }

        private
        void MergeCertificates(string outputFile, IEnumerable<X509Certificate2> certificates)
        {
            // This StreamWriter constructor creates the output file or overwrites an existing one.
            using (var streamWriter = new StreamWriter(outputFile))
            {
                foreach (var certificate in certificates)
                {
                    // Each block is a label, an underline of '=' of the same length, the PEM text
                    // and a blank line. For example, "CN=Example" (10 characters) gets
                    // "==========".
                    var label = GetCertificateLabel(certificate);
                    streamWriter.WriteLine(label);
                    streamWriter.WriteLine(new string('=', label.Length));
                    streamWriter.WriteLine(certificate.ExportCertificatePem());
                    streamWriter.WriteLine();
                }
            }

            // This is reached only after the writer is disposed, so it is skipped when writing
            // throws.
            Log.LogInformation(
                "Certificates merged. | Count={Count}", certificates.Count());
        }

        private
        bool TryLoadCertificates(
            IEnumerable<string> inputFiles, out X509Certificate2Collection collection)
        {
            // cannot use use syntax because of inability to pass the collection as out parameter.
            collection = new X509Certificate2Collection();

            foreach (var certificateFile in inputFiles)
            {
                // The difference from the count after import gives the number of certificates this
                // file added.
                var previousCount = collection.Count;

                var fileExtension = Path.GetExtension(certificateFile) ?? "_";
                try
                {
                    // The extension match is case-sensitive, so ".CER" goes to the PEM branch.
                    // Only these three extensions use Import, and every other file is read as PEM.
                    if (fileExtension is ".p7b" or ".der" or ".cer")
                    {
                        collection.Import(certificateFile);
                    }
                    else
                    {
                        collection.ImportFromPemFile(certificateFile);
                    }
                }
                catch (CryptographicException e)
                {
                    Log.LogError(e, "Loading certificates failed. | File={File}", certificateFile);
                    // The partly filled collection is returned through the out parameter, and the
                    // caller ignores it when the result is false.
                    return false;
                }

                Log.LogInformation(
                    "Certificates loaded. | File={File} | Count={Count}",
                    certificateFile, collection.Count - previousCount);
            }

            return true;
        }

        /// <summary>
        /// Splits the subject on commas and takes the first entry that starts with "CN=" once
        /// leading spaces are ignored. The entry itself keeps them, so "O=Org, CN=Example" gives "
        /// CN=Example". Without a CN entry, the full issuer name is used.
        /// </summary>
        private static
        string GetCertificateLabel(X509Certificate cert)
            => cert.Subject.ToString().Split(',')
            .FirstOrDefault(entry => entry.TrimStart().StartsWith("CN="))
            ?? cert.Issuer.ToString();
    }
}
