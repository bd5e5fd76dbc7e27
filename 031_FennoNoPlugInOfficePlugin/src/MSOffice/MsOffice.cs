/*
 * Detects which Office applications are registered on the machine and prepares what Office
 * automation needs for conversions. IsMsOfficeInstalled computes a result for Word, Excel and
 * PowerPoint once per process through IsMsOfficeInstalledCore, which scans the numbered version
 * keys under HKLM Software\Microsoft\Office for each application's InstallRoot key.
 * VerifyOrSetEnvinroment first makes sure the systemprofile Desktop folders exist, then writes the
 * LastISO19005-1 value into each Office version's FixedFormat key found under HKCU. Log forwards
 * messages to the callback carried by ConvertArgs.
 */
using Microsoft.Win32;
using FennoNo.PlugIn.OfficePlugin.Utils;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace FennoNo
{
    namespace PlugIn
    {
        namespace OfficePlugin
        {
            namespace MSOffice
            {
                public static class MsOffice
                {
                    /// <summary>
                    /// Bit flags, so a caller may combine parts, but IsMsOfficeInstalled answers
                    /// for only one of them: the first set in the order Word, Excel, PowerPoint.
                    /// </summary>
                    [Flags]
                    public enum MsOfficeInstalledPart
                    {
                        msWord = 1 << 0,
                        msExcel = 1 << 1,
                        msPowerPoint = 1 << 2,
                    }

                    /// <summary>
                    /// Matches version key names such as "16.0": digits, one dot, digits. Names
                    /// like "Common" or "16" fail and are not treated as versions.
                    /// </summary>
                    private static readonly Regex _versionNumberRegex = new Regex("^[0-9]+\\.[0-9]+$");

                    #region MS Office check
                    /// <summary>
                    /// Per-process cache of the three detection results, where null means not yet
                    /// computed. Once set they are never refreshed, so an install made while the
                    /// process runs is not seen.
                    /// </summary>
                    private static bool? _isWordInstalled = null;
                    private static bool? _isExcelInstalled = null;
                    private static bool? _isPowerPointInstalled = null;
                    public static bool IsMsOfficeInstalled(MsOfficeInstalledPart part)
                    {
                        // All three parts are detected on the first call whichever part was asked
                        // for, so later calls only read the cache.
                        if (!_isWordInstalled.HasValue) _isWordInstalled = IsMsOfficeInstalledCore(MsOfficeInstalledPart.msWord);
                        if (!_isExcelInstalled.HasValue) _isExcelInstalled = IsMsOfficeInstalledCore(MsOfficeInstalledPart.msExcel);
                        if (!_isPowerPointInstalled.HasValue) _isPowerPointInstalled = IsMsOfficeInstalledCore(MsOfficeInstalledPart.msPowerPoint);

                        // With combined flags the first set flag in this order decides: msWord |
                        // msExcel returns the Word result only. A value with none of the three
                        // bits, such as 0, reaches the throw.
                        if (part.HasFlag(MsOfficeInstalledPart.msWord)) return _isWordInstalled.Value;
                        if (part.HasFlag(MsOfficeInstalledPart.msExcel)) return _isExcelInstalled.Value;
                        if (part.HasFlag(MsOfficeInstalledPart.msPowerPoint)) return _isPowerPointInstalled.Value;
                        throw new InvalidEnumArgumentException($"MsOfficeInstalledPart : {part}");
                    }
                    #endregion

                    #region Logging
                    /// <summary>
                    /// Passes a null log id, and line and sourcePath are filled in by the compiler
                    /// from the call site. There is no null check here, so args and its LogCallBack
                    /// must be set.
                    /// </summary>
                    private static void Log(ConvertArgs args, string message, Log.ELogRecordType type = Utils.Log.ELogRecordType.Debug, [System.Runtime.CompilerServices.CallerLineNumber] int line = -1, [System.Runtime.CompilerServices.CallerFilePath] string sourcePath = null)
                    {
                        args.LogCallBack(
                            message,
                            type,
                             null,
                             line,
                             sourcePath
                        );
                    }
                    #endregion

                    #region switch MS Office
                    /// <summary>
                    /// Returns false if either Desktop folder cannot be created or HKCU has no
                    /// Office key. It returns true only when at least one FixedFormat key existed
                    /// and received the value.
                    /// </summary>
                    public static bool VerifyOrSetEnvinroment(ConvertArgs args)
                    {
                        // Covers both the native and the x86 system directories; on a 32-bit
                        // system both may resolve to the same folder.
                        var strPaths = new[]
                        {
                            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), @"config\systemprofile\Desktop"),
                            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86), @"config\systemprofile\Desktop"),
                        };
                        // All stops at the first folder that fails, so the second is not tried.
                        if (!strPaths.All(x => VerifyOrCreateDirectory(x, args))) return false;

                        using (var rootKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\"))
                        {
                            // LastISO19005-1 is set to 1 for Office versions 11.0 through 17.0;
                            // ISO 19005-1 is the PDF/A-1 standard.
                            if (rootKey is null) return false;
                            (string Path, string Key, int Value)[] registryToSet =
                            {
                                (@"11.0\Common\FixedFormat\", @"LastISO19005-1", 1),
                                (@"12.0\Common\FixedFormat\", @"LastISO19005-1", 1),
                                (@"13.0\Common\FixedFormat\", @"LastISO19005-1", 1),
                                (@"14.0\Common\FixedFormat\", @"LastISO19005-1", 1),
                                (@"15.0\Common\FixedFormat\", @"LastISO19005-1", 1),
                                (@"16.0\Common\FixedFormat\", @"LastISO19005-1", 1),
                                (@"17.0\Common\FixedFormat\", @"LastISO19005-1", 1),
                            };
                            // Count, unlike Any, evaluates every entry, so the value is written
                            // into each existing version key instead of stopping at the first.
                            // Versions whose key is absent just add nothing to the count.
                            return registryToSet.Count(x => IfRegPathWriteValue(rootKey, x.Path, x.Key, x.Value)) > 0;
                        }
                    }
                    private static bool HasSubKey(RegistryKey baseKey, string path)
                    {
                        using (var key = baseKey.OpenSubKey(path))
                        {
                            return key != null;
                        }
                    }
                    /// <summary>
                    /// Opens the subkey for writing, and SetValue with an int stores a DWORD. A
                    /// path that does not exist returns false without creating anything.
                    /// </summary>
                    private static bool IfRegPathWriteValue(RegistryKey baseKey, string regPath, string valueKeyName, int value)
                    {
                        using (var key = baseKey.OpenSubKey(regPath, true))
                        {
                            if (key is null) return false;
                            key.SetValue(valueKeyName, value);
                        }
                        return true;
                    }
                    /// <summary>
                    /// Any exception from the existence check or the creation is logged and turned
                    /// into false, so callers get a plain result instead of an exception.
                    /// </summary>
                    private static bool VerifyOrCreateDirectory(string path, ConvertArgs args)
                    {
                        try
                        {
                            if (!Directory.Exists(path))
                            {
                                Log(args, $"Creating directory [{path}]");
                                Directory.CreateDirectory(path);
                            }
                            return true;
                        }
                        catch (Exception ex)
                        {
                            Log(args, $"Create directory failed with exception: {ex.Message}");
                            return false;
                        }
                    }
                    /// <summary>
                    /// Each Lazy starts as false, so a non-version subkey seen before any version
                    /// key gives false for the requested part. Only the Lazy for that part is read,
                    /// so one InstallRoot lookup is made per version.
                    /// </summary>
                    private static bool IsMsOfficeInstalledCore(MsOfficeInstalledPart parts)
                    {
                        var msOfficeInstalled_word = new Lazy<bool>(() => false);
                        var msOfficeInstalled_excel = new Lazy<bool>(() => false);
                        var msOfficeInstalled_powerpoint = new Lazy<bool>(() => false);

                        using (var msOffice = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Office"))
                        {
                            if (msOffice is null) return false;
                            var versions = msOffice.GetSubKeyNames();

                            // Versions are visited in reverse of the order GetSubKeyNames returns,
                            // and the first version with the requested InstallRoot returns true.
                            // The result is false when none has it or HKLM lacks the Office key.
                            foreach (var version in versions.Reverse())
                            {
                                RegistryKey versionKey = null;
                                try
                                {
                                    if (_versionNumberRegex.IsMatch(version))
                                    {
                                        versionKey = msOffice.OpenSubKey(version, false);
                                        if (versionKey != null)
                                        {
                                            // currentKey gives the lambdas their own variable
                                            // holding this iteration's key.
                                            var currentKey = versionKey;
                                            msOfficeInstalled_word = new Lazy<bool>(() => HasSubKey(currentKey, @"Word\InstallRoot"));
                                            msOfficeInstalled_excel = new Lazy<bool>(() => HasSubKey(currentKey, @"Excel\InstallRoot"));
                                            msOfficeInstalled_powerpoint = new Lazy<bool>(() => HasSubKey(currentKey, @"PowerPoint\InstallRoot"));
                                        }
                                    }

                                    // The Lazy value is read here, before the finally disposes
                                    // versionKey, so HasSubKey runs against an open key. For a
                                    // name that fails the regex, the Lazy from the last version
                                    // key returns its already computed false, so no disposed key
                                    // is touched. If parts has none of the three flags the
                                    // condition is true and the first subkey visited returns true.
                                    if ((parts.HasFlag(MsOfficeInstalledPart.msWord) ? msOfficeInstalled_word.Value :
                                        parts.HasFlag(MsOfficeInstalledPart.msExcel) ? msOfficeInstalled_excel.Value :
                                        parts.HasFlag(MsOfficeInstalledPart.msPowerPoint) ? msOfficeInstalled_powerpoint.Value :
                                            true))
                                        return true;
                                }
                                finally
                                {
                                    versionKey?.Dispose();
                                }
                            }

                            return false;
                        }
                    }
                    #endregion
                }
            }
        }
    }
}
