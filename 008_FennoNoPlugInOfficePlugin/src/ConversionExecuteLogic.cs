/*
 * Decides which office suite should convert one source file, using eight caller-supplied yes/no
 * probes for installed suites and recognised extensions. The constructor only stores the probes.
 * Nothing is queried until Calculate runs them and publishes its decision through the read-only
 * properties, which all read false before that. LibreOffice wins when the file is one of its
 * native formats and it is installed. Otherwise the matching MS Office application is used if it
 * is installed, and LibreOffice is the last resort.
 */
using System;

namespace FennoNo.PlugIn.OfficePlugin
{
    public class ConversionExecuteLogic
    {
        private readonly Func<bool> _isLibreOfficeInstalled;
        private readonly Func<bool> _isLibreOfficeNativeExtension;

        private readonly Func<bool> _isMsWordInstalled;
        private readonly Func<bool> _isMsExcelInstallled;
        private readonly Func<bool> _isMsPowerPointInstalled;

        private readonly Func<bool> _isWordSupportedExtension;
        private readonly Func<bool> _isExcelSupportedExtension;
        private readonly Func<bool> _isPowerPointSupportedExtension;

        public ConversionExecuteLogic(
            Func<bool> isLibreOfficeInstalled
            , Func<bool> isLibreOfficeNativeExtension
            , Func<bool> isMsWordInstalled
            , Func<bool> isMsExcelInstallled
            , Func<bool> isMsPowerPointInstalled
            , Func<bool> isWordSupportedExtension
            , Func<bool> isExcelSupportedExtension
            , Func<bool> isPowerPointSupportedExtension)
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

        public bool IsLibreOfficeMainFormat { get; private set; } = false;

        public bool IsWordSupportedFormat { get; private set; } = false;
        public bool IsExcelSupportedFormat { get; private set; } = false;
        public bool IsPowerPointSupportedFormat { get; private set; } = false;

        public bool UseLibreOffice { get; private set; } = false;
        public bool UseMsOffice { get; private set; } = false;

        public bool IsLibreOfficeInstalled { get; private set; } = false;

        public bool IsWordInstalled { get; private set; } = false;
        public bool IsExcelInstalled { get; private set; } = false;
        public bool IsPowerPointInstalled { get; private set; } = false;

        /// <summary>
        /// True exactly when Calculate picked a suite. UseLibreOffice and UseMsOffice are never
        /// both true: MS Office is only considered when LibreOffice was not already chosen, and
        /// LibreOffice is then only chosen when MS Office was not.
        /// </summary>
        public bool CanBeConverted { get; private set; } = false;

        public void Calculate()
        {
            var isLibreOfficeMainFormat = _isLibreOfficeNativeExtension.Invoke();
            var isLibreOfficeInstalled = _isLibreOfficeInstalled.Invoke();

            bool useLibreOffice = isLibreOfficeMainFormat && isLibreOfficeInstalled;
            IsLibreOfficeInstalled = isLibreOfficeInstalled;

            bool isWordFormat = _isWordSupportedExtension.Invoke();
            // The format checks are exclusive and short-circuit. Word is tested first, Excel only
            // if Word said no, and PowerPoint only if both said no. So at most one format flag
            // ends true, and the later probes may not run at all.
            bool isExcelFormat = !isWordFormat && _isExcelSupportedExtension.Invoke();
            bool isPowerPointFormat = !isWordFormat && !isExcelFormat && _isPowerPointSupportedExtension.Invoke();

            bool useMsOffice = false;

            // The installation probes run unconditionally, so these properties are filled even
            // when LibreOffice was already chosen as the native-format handler.
            IsWordInstalled = _isMsWordInstalled.Invoke();
            IsExcelInstalled = _isMsExcelInstallled.Invoke();
            IsPowerPointInstalled = _isMsPowerPointInstalled.Invoke();

            if (!useLibreOffice)
            {
                useMsOffice |= isWordFormat && IsWordInstalled;
                useMsOffice |= isExcelFormat && IsExcelInstalled;
                useMsOffice |= isPowerPointFormat && IsPowerPointInstalled;

                // Example: a file accepted only by the Word probe, with Word missing but
                // LibreOffice installed, leaves useMsOffice false, so LibreOffice is chosen. If
                // neither suite is usable, both flags stay false.
                useLibreOffice = !useMsOffice && isLibreOfficeInstalled;
            }

            IsLibreOfficeMainFormat = isLibreOfficeMainFormat;
            IsWordSupportedFormat = isWordFormat;
            IsExcelSupportedFormat = isExcelFormat;
            IsPowerPointSupportedFormat = isPowerPointFormat;
            UseLibreOffice = useLibreOffice;
            UseMsOffice = useMsOffice;
            CanBeConverted = UseLibreOffice || UseMsOffice;
        }
    }
}
