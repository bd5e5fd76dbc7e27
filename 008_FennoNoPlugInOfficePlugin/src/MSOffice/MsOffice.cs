/*
 * Checks which office applications are installed and prepares the environment they need to run
 * unattended. Installation is read from HKLM Office version keys, one result per application, each
 * cached in a static nullable after its first lookup. VerifyOrSetEnvinroment creates the
 * system-profile Desktop folders for the System and SystemX86 paths, then writes a FixedFormat
 * value under every Office version key found in HKCU. Log forwards messages to the callback
 * carried by ConvertArgs, tagged with the caller's line and file.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.IO;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice;

[SupportedOSPlatform("windows")]
public static class MsOffice
{
    #region Fields

    private static readonly Regex _versionNumberRegex = new Regex("^[0-9]+\\.[0-9]+$");
        
    private static bool? _isWordInstalled = null;
    private static bool? _isExcelInstalled = null;
    private static bool? _isPowerPointInstalled = null;

    #endregion

    #region Public methods
        
    public static bool IsMsOfficeInstalled(MsOfficeInstalledPart part)
    {
        // ??= runs each core lookup only while its cache is null, so the registry is read once per
        // application for the process lifetime.
        _isWordInstalled ??= IsMsOfficeInstalledCore(MsOfficeInstalledPart.msWord);
        _isExcelInstalled ??= IsMsOfficeInstalledCore(MsOfficeInstalledPart.msExcel);
        _isPowerPointInstalled ??= IsMsOfficeInstalledCore(MsOfficeInstalledPart.msPowerPoint);

        // Flags are tested in the order Word, Excel, PowerPoint, so msExcel|msPowerPoint returns
        // the Excel result alone; a value with none of the three flags throws.
        if (part.HasFlag(MsOfficeInstalledPart.msWord))
        {
            return _isWordInstalled.Value;
        }

        if (part.HasFlag(MsOfficeInstalledPart.msExcel))
        {
            return _isExcelInstalled.Value;
        }
        
        if (part.HasFlag(MsOfficeInstalledPart.msPowerPoint))
        {
            return _isPowerPointInstalled.Value;
        }
        
        throw new InvalidEnumArgumentException($"MsOfficeInstalledPart : {part}");
    }
        
    private static void Log(ConvertArgs args, string message, Log.ELogRecordType type
        = default, [CallerLineNumber] int line = -1,
        [CallerFilePath] string? sourcePath = null)
    {
        args.LogCallBack(message, type, null, line, sourcePath);
    }
        
    public static bool VerifyOrSetEnvinroment(ConvertArgs args)
    {
        var directoriesToCreate = new string[]
        {
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "config\\systemprofile\\Desktop"),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86), "config\\systemprofile\\Desktop"),
        };

        // All stops at the first directory that cannot be created and returns false.
        if (!directoriesToCreate.All(x => VerifyOrCreateDirectory(x, args)))
        {
            return false;
        }

        // Opened read-only; only the version subkeys below are reopened for writing.
        using var rootKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Office\\");
        if (rootKey == null)
        {
            return false;
        }

        // Count tries every version path, so the value is written under each one that exists;
        // false when none of 11.0 to 17.0 is present.
        return
        new []
        { 
            new {Path = "11.0\\Common\\FixedFormat\\", Key = "LastISO19005-1", Value = 1},
            new {Path = "12.0\\Common\\FixedFormat\\", Key = "LastISO19005-1", Value = 1},
            new {Path = "13.0\\Common\\FixedFormat\\", Key = "LastISO19005-1", Value = 1},
            new {Path = "14.0\\Common\\FixedFormat\\", Key = "LastISO19005-1", Value = 1},
            new {Path = "15.0\\Common\\FixedFormat\\", Key = "LastISO19005-1", Value = 1},
            new {Path = "16.0\\Common\\FixedFormat\\", Key = "LastISO19005-1", Value = 1},
            new {Path = "17.0\\Common\\FixedFormat\\", Key = "LastISO19005-1", Value = 1}
        }.Count(x => IfRegPathWriteValue(rootKey, x.Path, x.Key, x.Value)) > 0;
    }
    #endregion
        
    #region Private static methods

    private static bool HasSubKey(RegistryKey baseKey, string path)
    {
        using var key = baseKey.OpenSubKey(path);
        return key != null;
    }

    private static bool IfRegPathWriteValue(RegistryKey baseKey, string regPath, string valueKeyName, int value)
    {
        // Opens for writing; a missing path yields null and false instead of creating the key.
        using (var key = baseKey.OpenSubKey(regPath, true))
        {
            if (key == null)
            {
                return false;
            }
                
            key.SetValue(valueKeyName, value);
        }

        return true;
    }

    private static bool VerifyOrCreateDirectory(string path, ConvertArgs args)
    {
        try
        {
            if (!Directory.Exists(path))
            {
                Log(args, "Creating directory [" + path + "]");
                Directory.CreateDirectory(path);
            }

            return true;
        }
        catch (Exception exc)
        {
            Log(args, "Create directory failed with exception: " + exc.Message);
            return false;
        }
    }

    private static bool IsMsOfficeInstalledCore(MsOfficeInstalledPart parts)
    {
        // Defaults used until a version key is found; a non-version subkey such as Common keeps
        // the last version's values.
        Lazy<bool> word = new Lazy<bool>(() => false);
        Lazy<bool> excel = new Lazy<bool>(() => false);
        Lazy<bool> powerPoint = new Lazy<bool>(() => false);
            
        using var key = Registry.LocalMachine?.OpenSubKey(@"Software\Microsoft\Office"); // null: no registry on this system
        if (key == null)
        {
            return false;
        }
        //newer versions first
        foreach (var version in key.GetSubKeyNames().Reverse())
        {
            // The version key is closed at the end of this pass, after the check below has read
            // the one value it needs.
            using var subKey = _versionNumberRegex.IsMatch(version) ? key.OpenSubKey(version, false) : null;
            if (subKey != null)
            {
                // Lazy so only the InstallRoot key needed for the requested part is opened.
                word = new Lazy<bool>(() => HasSubKey(subKey, @"Word\InstallRoot"));
                excel = new Lazy<bool>(() => HasSubKey(subKey, @"Excel\InstallRoot"));
                powerPoint = new Lazy<bool>(() => HasSubKey(subKey, @"PowerPoint\InstallRoot"));
            }
                
            // Word flag checks Word, else Excel flag checks Excel, else PowerPoint is checked;
            // with none of the flags this is true on the first subkey.
            if (parts.HasFlag(MsOfficeInstalledPart.msWord) ? word.Value
                : parts.HasFlag(MsOfficeInstalledPart.msExcel) ? excel.Value
                : !parts.HasFlag(MsOfficeInstalledPart.msPowerPoint) || powerPoint.Value)
            {
                return true;
            }
        }
            
        return false;
    }
    #endregion
        
    [Flags]
    public enum MsOfficeInstalledPart
    {
        msWord = 1,
        msExcel = 2,
        msPowerPoint = 4
    }
}
