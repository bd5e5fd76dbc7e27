/*
 * Decides which office suite should convert one document, from eight yes/no probes handed in as
 * delegates. Calculate invokes the probes and fixes the results in read-only properties, which
 * ConverterCaller then reads to pick a converter. LibreOffice wins at once for one of its native
 * extensions when it is installed. Otherwise the extension is matched to Word, Excel or
 * PowerPoint, and MS Office is used if that app is installed. Failing that, LibreOffice is the
 * fallback whenever it is installed. Every property is false until Calculate has run.
 */
using System;

namespace FennoNo.PlugIn.OfficePlugin
{
    /// <summary>
    /// Class for decide, which converter format should consume.
    /// Logic based on origin extension and order of converter modes.
    /// Return variables for licence check and also using in Convert method.
    /// </summary>
    public class ConversionExecuteLogic
    {
        /// <summary>
        /// The delegates are stored without being called; Calculate invokes each at most once per
        /// call, so the probes run at calculation time, not at construction.
        /// </summary>
        private readonly Func<bool> _isLibreOfficeInstalled;
        private readonly Func<bool> _isLibreOfficeNativeExtension;

        private readonly Func<bool> _isMsWordInstalled;
        private readonly Func<bool> _isMsExcelInstallled;
        private readonly Func<bool> _isMsPowerPointInstalled;
        private readonly Func<bool> _isWordSupportedExtension;
        private readonly Func<bool> _isExcelSupportedExtension;
        private readonly Func<bool> _isPowerPointSupportedExtension;

        /// <summary>
        /// Constructur, which is unificated with office plugin and license check plugin.
        /// This office porject is not reference for LicCheck plugin, so must be given values as functions.
        /// </summary>
        /// <param name="isLibreOfficeInstalled"></param>
        /// <param name="isLibreOfficeNativeExtension"></param>
        /// <param name="isMsWordInstalled"></param>
        /// <param name="isMsExcelInstallled"></param>
        /// <param name="isMsPowerPointInstalled"></param>
        /// <param name="isWordSupportedExtension"></param>
        /// <param name="isExcelSupportedExtension"></param>
        /// <param name="isPowerPointSupportedExtension"></param>
        public ConversionExecuteLogic(Func<bool> isLibreOfficeInstalled, Func<bool> isLibreOfficeNativeExtension,
            Func<bool> isMsWordInstalled, Func<bool> isMsExcelInstallled, Func<bool> isMsPowerPointInstalled,
            Func<bool> isWordSupportedExtension, Func<bool> isExcelSupportedExtension,
            Func<bool> isPowerPointSupportedExtension)
        {
            // No null check: a null delegate fails only later, as a NullReferenceException when
            // Calculate reaches it.
            _isLibreOfficeInstalled = isLibreOfficeInstalled;
            _isLibreOfficeNativeExtension = isLibreOfficeNativeExtension;
            _isMsWordInstalled = isMsWordInstalled;
            _isMsExcelInstallled = isMsExcelInstallled;
            _isMsPowerPointInstalled = isMsPowerPointInstalled;
            _isWordSupportedExtension = isWordSupportedExtension;
            _isExcelSupportedExtension = isExcelSupportedExtension;
            _isPowerPointSupportedExtension = isPowerPointSupportedExtension;
        }

        /// <summary>
        /// Calculates extension and MsOffice states.
        /// Declares states about installation of components and extension supporting.
        /// Split states to licence states and execute states.
        /// Can progress convert if one converter is avaliable.
        /// </summary>
        public void Calculate()
        {
            //base states
            var isLibreExt = _isLibreOfficeNativeExtension();
            // Both LibreOffice probes run on every call, even when the MS branch ends up choosing
            // Office.
            var isLibreInstalled = _isLibreOfficeInstalled();

            //base *logic* state
            var useLibre = isLibreExt && isLibreInstalled;

            // This is stored on every path, and so are the format flags and the three MS install
            // flags below: they are probed before the Office block, even when the native-Libre
            // path skips it.
            IsLibreOfficeInstalled = isLibreInstalled;

            //define states
            //check source extension by sub extension converters
            var isWordSupportedFormat = _isWordSupportedExtension();
            // Short-circuiting makes the format flags exclusive, with Word before Excel before
            // PowerPoint. Once Word matches, the Excel and PowerPoint delegates are never
            // invoked, so at most one of the three is true.
            var isExcelSupportedFormat = !isWordSupportedFormat && _isExcelSupportedExtension();
            var isPowerPointSupportedFormat = !isWordSupportedFormat && !isExcelSupportedFormat && _isPowerPointSupportedExtension();
            var useMsOffice = false;

            //get app installed states
            IsWordInstalled = _isMsWordInstalled();
            IsExcelInstalled = _isMsExcelInstallled();
            IsPowerPointInstalled = _isMsPowerPointInstalled();

            //but only if not executed from libre office
            if (!useLibre)
            {
                // Office is chosen only when the app for the matched format is installed. For
                // example, an Excel format with only Word installed leaves useMsOffice false and
                // hands the file to the LibreOffice fallback.
                useMsOffice |= isWordSupportedFormat && IsWordInstalled;
                useMsOffice |= isExcelSupportedFormat && IsExcelInstalled;
                useMsOffice |= isPowerPointSupportedFormat && IsPowerPointInstalled;

                //if Ms cannot convert, take logic for libre
                useLibre = !useMsOffice && isLibreInstalled;
            }

            // This reports the extension alone, so it is true for a native extension even when
            // LibreOffice is not installed.
            IsLibreOfficeMainFormat = isLibreExt;
            IsWordSupportedFormat = isWordSupportedFormat;
            IsExcelSupportedFormat = isExcelSupportedFormat;
            IsPowerPointSupportedFormat = isPowerPointSupportedFormat;
            // UseLibreOffice is true either for a native extension with LibreOffice installed
            // (e.g. "odt", which is in LibreOffice's native list) or, after the MS branch, for any
            // extension Office can't take while LibreOffice is installed. It and UseMsOffice are
            // never both true.
            UseLibreOffice = useLibre;
            UseMsOffice = useMsOffice;
            // This is false only when neither suite can take the file, e.g. LibreOffice is not
            // installed and no Office app matches the format.
            CanBeConverted = UseLibreOffice || UseMsOffice;
        }

        //licence states

        /// <summary>
        /// Libre software registered as main format of given extension.
        /// Source document can be converted by qunoffice libre converter.
        /// Different converter item is used as main converter. 
        /// </summary>
        public bool IsLibreOfficeMainFormat { get; private set; }

        /// <summary>
        /// Source document extension can go through sub converter to office word converter.
        /// </summary>
        public bool IsWordSupportedFormat { get; private set; }

        /// <summary>
        /// Source document extension can go through sub converter to office excel converter.
        /// </summary>
        public bool IsExcelSupportedFormat { get; private set; }

        /// <summary>
        /// Source document extension can go through sub converter to office power point converter.
        /// </summary>
        public bool IsPowerPointSupportedFormat { get; private set; }

        //exec states

        /// <summary>
        /// Use libre office converter to convert document.
        /// </summary>
        public bool UseLibreOffice { get; private set; }

        /// <summary>
        /// Use ms office apps for converting documents.
        /// </summary>
        public bool UseMsOffice { get; private set; }

        /// <summary>
        /// LibreOffice is installed
        /// </summary>
        public bool IsLibreOfficeInstalled { get; private set; }

        /// <summary>
        /// MsOffice Word is installed
        /// </summary>
        public bool IsWordInstalled { get; private set; }

        /// <summary>
        /// MsOffice Excel is installed
        /// </summary>
        public bool IsExcelInstalled { get; private set; }

        /// <summary>
        /// MsOffice Power point is installed
        /// </summary>
        public bool IsPowerPointInstalled { get; private set; }

        /// <summary>
        /// Defines document can be converted by  optional converter(MsOffice or LibreOffice).
        /// </summary>
        public bool CanBeConverted { get; private set; }
    }
}
