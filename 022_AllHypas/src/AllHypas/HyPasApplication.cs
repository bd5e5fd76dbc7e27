using System;
using Teldatra.Server.Device;

namespace AllHypas
{
    /// <summary>
    /// A HyPAS application installed on a device, as GetInstalledApplications lists it (the device SDK's list gives number,
    /// name, state and version only: the kinds it doesn't give stay empty).
    /// </summary>
    public class HyPasApplication
    {
        public string ApplicationNumber { get; set; }
        public string ApplicationName { get; set; }
        public string ApplicationState { get; set; }
        public string Version { get; set; }
        public string Manufacturer { get; set; }
        public APPLICATION_CATEGORY_TYPE? ApplicationCategory { get; set; }
        public PROGRAM_TYPE? ProgramType { get; set; }
        public LICENSE_TYPE? LicenseType { get; set; }
        public DateTime LicenseDate { get; set; }
        public ACTIVATION_KEY_REQUIRED_TYPE? ActivationKeyRequired { get; set; }
        public DateTime ExpirationDateOfTrial { get; set; }
        public int RemainingTrialCounts { get; set; }
        public TRIAL_LICENSE_ENABLED_TYPE? TrialLicenseCanEnable { get; set; }
        public byte[] Icon { get; set; }
    }
}
