/*
 * Defines the event ids attached to log entries. The command operations pass their id into the
 * RunCommandBase constructor, so all entries written by one operation share it. Ids 1001 to 1011
 * cover the individual operations, and id 100 covers failures handled by CertManager.
 */
using Microsoft.Extensions.Logging;

namespace CertificatesTool
{
    public static class KnownEvents
    {
        /// <summary>
        /// Used by CertManager.DisplayException when it logs an exception.
        /// </summary>
        public static EventId UnhaldedException = new EventId(100, nameof(UnhaldedException));
        public static EventId CertManager = new EventId(100, nameof(CertManager));
        public static EventId CreateSelfSigned = new EventId(1001, nameof(CreateSelfSigned));
        public static EventId CreateCSREventId = new EventId(1002, "CreateCSR");
        public static EventId WindowsCertificateStorageEventId = new EventId(1003, "WindowsCrtStorage");
        public static EventId CertificateInfoEventId = new EventId(1004, "CrtInfo");
        public static EventId CertificateConvertionEventId = new EventId(1005, "CrtConvert");
        /// <summary>
        /// The export and list actions of the certificate store command have their own ids, next to
        /// the id of the command itself.
        /// </summary>
        public static EventId WindowsCertificateStorage_Export = new EventId(1006, "WindowsCrtStorageExport");
        public static EventId WindowsCertificateStorage_List = new EventId(1007, "WindowsCrtStorageList");
        public static EventId CertificateVerifyTrust = new EventId(1008, "CrtVerifyTrust");
        public static EventId CertificateSigning = new EventId(1009, "CrtSign");
        public static EventId CertificateKeyMatchCertificate = new EventId(1010, "CrtKeyMatch");
        public static EventId CertificateMerge = new EventId(1011, "CrtMerge");

    }
}
