using System;

namespace Teldatra.Server.Services.MobileAccess
{
    /// <summary>What a used-up quota denies (the flags of the platform's <c>denyAccess</c> value).</summary>
    [Flags]
    public enum FennoNoQuotaDenyAccess
    {
        None = 0,
        PrintDoc = 1,
        ColorPrintCopy = 2,
        Scan = 4
    }

    /// <summary>The user's quotas: the JSON list of the platform's "Quota_quotas" policy.</summary>
    public class FennoNoQuotas
    {
        public FennoNoQuota[] entries { get; set; }
    }

    /// <summary>One quota: the counter it watches (1 total pages, 2 colour pages, 3 scans), its limit and boost, the count so far
    /// and what it denies once the limit is reached.</summary>
    public class FennoNoQuota
    {
        public int counter { get; set; }
        public double counterLimit { get; set; }
        public double totalBoost { get; set; }
        public double counterValue { get; set; }
        public int denyAccess { get; set; }

        public bool IsPrintDisabled { get { return Denies(FennoNoQuotaDenyAccess.PrintDoc); } }
        public bool IsColorPrintCopyDisabled { get { return Denies(FennoNoQuotaDenyAccess.ColorPrintCopy); } }
        public bool IsScanDisabled { get { return Denies(FennoNoQuotaDenyAccess.Scan); } }

        /// <summary>Pages (or scans) left: limit plus boost less the count so far.</summary>
        public double QuotaRemaining { get { return counterLimit + totalBoost - counterValue; } }

        /// <summary>The monitored value the drivers are told about ("total_page", "color_page", "scan").</summary>
        public string MonitorValue
        {
            get
            {
                switch (counter)
                {
                    case 1: return "total_page";
                    case 2: return "color_page";
                    case 3: return "scan";
                    default: return string.Empty;
                }
            }
        }

        private bool Denies(FennoNoQuotaDenyAccess access)
        {
            return ((FennoNoQuotaDenyAccess)denyAccess & access) == access;
        }
    }
}
