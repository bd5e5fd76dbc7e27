/*
 * Defines the contract that callers use to reach the converter. Convert turns the file at the
 * source path from one named format into another at the destination path. getConversions lists the
 * source and destination format pairs that are supported.
 */
#pragma warning disable 1591

using System;

namespace FennoNo.PlugIn.OfficePlugin
{
    //! ATTENTION
    //! NEVER CHANGE ANYTHING, BE CAREFUL! COM CONTRACT - REFERENCEABILITY

    /// <summary>
    /// This plug implements formats conversion of the Office documents.
    /// The usage is simple, it represent single COM object to be registered with COM.
    /// Then it have only two methods to be called.
    /// </summary>
    public interface IformatConverter
    {
        /// <summary>
        /// Formats are passed as strings, so the source and destination formats must match a pair
        /// listed by getConversions.
        /// </summary>
        void Convert(string srcFullPath, string dstFullPath, string srcFormat, string dstFormat, OptionsPrinter options);

        /// <summary>
        /// This funcion should be called to have the list of available formats.
        /// </summary>
        /// <returns>Returns the list of all possile combinations of input and output formats.</returns>
        ConversionAvailable[] getConversions();
    }
}
