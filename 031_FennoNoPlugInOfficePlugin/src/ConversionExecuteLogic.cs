/*
 * Decides which office suite should convert a given file format. The constructor only stores eight
 * yes/no probes. Calculate runs them, picks LibreOffice or MS Office, and publishes both the
 * inputs and the choice through the read-only properties, which stay false until it has run.
 * Callers build one instance per format, call Calculate, then read UseLibreOffice, UseMsOffice or
 * CanBeConverted.
 */
using System;

namespace FennoNo.PlugIn.OfficePlugin {
    public class ConversionExecuteLogic
    {
        public bool IsLibreOfficeMainFormat { get; private set; }
        public bool IsWordSupportedFormat { get; private set; }
        public bool IsExcelSupportedFormat { get; private set; }
        public bool IsPowerPointSupportedFormat { get; private set; }

        public bool UseLibreOffice { get; private set; }
        public bool UseMsOffice { get; private set; }

        public bool IsLibreOfficeInstalled { get; private set; }
        public bool IsWordInstalled { get; private set; }
        public bool IsExcelInstalled { get; private set; }
        public bool IsPowerPointInstalled { get; private set; }

        public bool CanBeConverted { get; private set; }

        private readonly Func<bool> _isLibreOfficeInstalled;
        private readonly Func<bool> _isLibreOfficeNativeExtension;
        private readonly Func<bool> _isMsWordInstalled;
        private readonly Func<bool> _isMsExcelInstallled;
        private readonly Func<bool> _isMsPowerPointInstalled;
        private readonly Func<bool> _isWordSupportedExtension;
        private readonly Func<bool> _isExcelSupportedExtension;
        private readonly Func<bool> _isPowerPointSupportedExtension;

        public ConversionExecuteLogic(Func<bool> isLibreOfficeInstalled, Func<bool> isLibreOfficeNativeExtension,
            Func<bool> isMsWordInstalled, Func<bool> isMsExcelInstallled, Func<bool> isMsPowerPointInstalled,
            Func<bool> isWordSupportedExtension, Func<bool> isExcelSupportedExtension, Func<bool> isPowerPointSupportedExtension)
        {
            _isLibreOfficeInstalled = isLibreOfficeInstalled;
            _isLibreOfficeNativeExtension = isLibreOfficeNativeExtension;
            _isMsWordInstalled = isMsWordInstalled;
            _isMsExcelInstallled = isMsExcelInstallled;
            _isMsPowerPointInstalled = isMsPowerPointInstalled;
            _isWordSupportedExtension = isWordSupportedExtension;
            _isExcelSupportedExtension = isExcelSupportedExtension;
            _isPowerPointSupportedExtension = isPowerPointSupportedExtension;
        }

        public void Calculate()
        {
            // LibreOffice wins outright only for its own native formats when it is installed. For
            // example, "odt" with LibreOffice present gives UseLibreOffice true and leaves
            // UseMsOffice false.
            var isNativeFormat = _isLibreOfficeNativeExtension();
            var isLibreOfficeInstalled = _isLibreOfficeInstalled();
            var useLibreOffice = isNativeFormat && isLibreOfficeInstalled;

            IsLibreOfficeInstalled = isLibreOfficeInstalled;

            bool isWordSupportedExtension = _isWordSupportedExtension();
            // The three MS Office format flags are exclusive. Word is tested first, and the Excel
            // or PowerPoint probes are not invoked once an earlier one matched, so at most one
            // flag ends true.
            bool isExcelSupportedExtension = !isWordSupportedExtension && _isExcelSupportedExtension();
            bool isPowerPointSupportedExtension = !isWordSupportedExtension && !isExcelSupportedExtension && _isPowerPointSupportedExtension();
            bool useMsOffice = false;

            // All three installation probes run on every call whatever the format, so the
            // installed flags are reported even when they play no part in the choice.
            IsWordInstalled = _isMsWordInstalled();
            IsExcelInstalled = _isMsExcelInstallled();
            IsPowerPointInstalled = _isMsPowerPointInstalled();

            // For non-native formats, MS Office is used if the matching application is installed,
            // otherwise LibreOffice if it is installed. For example, "docx" with Word missing but
            // LibreOffice present yields UseLibreOffice true; with neither present CanBeConverted
            // is false.
            if (useLibreOffice == false)
            {
                    useMsOffice |= isWordSupportedExtension && IsWordInstalled;
                    useMsOffice |= isExcelSupportedExtension && IsExcelInstalled;
                    useMsOffice |= isPowerPointSupportedExtension && IsPowerPointInstalled;

                    useLibreOffice = !useMsOffice && isLibreOfficeInstalled;
            }

            IsLibreOfficeMainFormat = isNativeFormat;
            IsWordSupportedFormat = isWordSupportedExtension;
            IsExcelSupportedFormat = isExcelSupportedExtension;
            IsPowerPointSupportedFormat = isPowerPointSupportedExtension;

            UseLibreOffice = useLibreOffice;
            UseMsOffice = useMsOffice;
            CanBeConverted = UseLibreOffice || UseMsOffice;
        }
    }
}
