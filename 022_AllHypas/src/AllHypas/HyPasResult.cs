namespace AllHypas
{
    /// <summary>
    /// Outcome of a HyPAS operation on a device, as both controllers fill it.
    /// </summary>
    public class HyPasResult
    {
        /// <summary>The device's result code (KMWSDL: the RESULT_CODE_TYPE name; KNV: "Success", "Failed", ...).</summary>
        public string resultCode { get; set; }

        /// <summary>Why an operation failed (KNV controller).</summary>
        public string Reason { get; set; }

        /// <summary>Install / uninstall id the device gives for following the operation (CheckInstallationStatus).</summary>
        public int ApplicationId { get; set; }

        public string ApplicationNumber { get; set; }

        /// <summary>The install / uninstall's state (none when the device knows no such install).</summary>
        public Teldatra.Server.Device.INSTALL_STATUS_TYPE? InstallStatus { get; set; }
    }
}
