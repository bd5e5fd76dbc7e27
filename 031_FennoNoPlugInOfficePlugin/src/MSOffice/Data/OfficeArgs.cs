/*
 * Open and export settings shared by the Office export argument classes; most flags default to
 * true. The protected constructor means only derived classes such as ExcelExportArgs create
 * instances.
 */
using System;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice.Data
{
    public class OfficeArgs
    {
        /// <summary>
        /// Static, so one value is shared by every instance of every derived class.
        /// </summary>
        public static object ParamMissing { get; set; } = Type.Missing;
        public bool DocStructureTargs { get; set; } = true;
        public bool IncludeDocProps { get; set; } = true;
        public bool KeepIRM { get; set; } = true;
        public bool ReadOnly { get; set; } = true;
        public bool SupresEncodingDialog { get; set; } = true;

        protected OfficeArgs()
        {
        }

        //optional
        public bool Visibility { get; set; }
        public bool OpenAfterExport { get; set; }
        public bool SaveChanges { get; set; }
    }
}
