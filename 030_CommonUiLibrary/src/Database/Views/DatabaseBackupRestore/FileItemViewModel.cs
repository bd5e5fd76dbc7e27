/*
 * Plain file entry with no change notification; SizeWithUnit is recomputed from Size by
 * FileTools.FormatBytes on every read.
 */
using System;
using FennoNo.BaseControllers.FileSystem;

namespace CommonUiLibrary.Database.Views.DatabaseBackupRestore
{
    public class FileItemViewModel
    {
        public string FileName { get; set; }

        public long Size { get; set; }

        public string SizeWithUnit => FileTools.FormatBytes(Size);

        public DateTime DateTime { get; set; }
    }
}
