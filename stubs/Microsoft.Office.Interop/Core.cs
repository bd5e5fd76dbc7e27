// Stand-in for office.dll (Microsoft.Office.Core, not served): the types 008 OfficePlugin names; MS Office itself isn't installed here.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoFalse = 0,
        msoTrue = -1
    }

    public enum MsoAutomationSecurity
    {
        msoAutomationSecurityForceDisable = 3
    }

    public interface CommandBars
    {
        CommandBar this[object Index] { get; }
    }

    public interface CommandBar
    {
        CommandBarControls Controls { get; }
    }

    public interface CommandBarControls
    {
        CommandBarControl this[object Index] { get; }
    }

    public interface CommandBarControl
    {
        void Execute();
    }

    internal static class NotInstalled
    {
        /// <summary>What COM answers when an Office application is created on a machine without Office.</summary>
        public static COMException Error(string application)
            => new($"Creating the COM object {application}.Application failed: class not registered (MS Office is not installed)", unchecked((int)0x80040154));
    }
}
