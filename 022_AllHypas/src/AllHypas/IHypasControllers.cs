/*
 * Holds a primary value and a fallback value of one type, with a flag that picks between them, and
 * declares the device operations a HyPAS controller must offer, most of which report through
 * HyPasResult.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace AllHypas
{
    public class UseAFallbackB<T1>
    {
        public bool IsUsingFallback { get; set; }
        public T1 A { get; set; }
        public T1 B { get; set; }

        public UseAFallbackB()
        {
        }
        /// <summary>
        /// Chooses by the flag alone: with IsUsingFallback true it returns B even when B is null,
        /// otherwise it returns A.
        /// </summary>
        public T1 Active
        {
            get
            {
                if (IsUsingFallback)
                    return B;
                return A;
            }
        }
    }

    public interface IHypasToDeviceController
    {
        string DeviceIP { get; set; }
        bool ContactDevice();
        HyPasResult Install(string file);
        HyPasResult Activate(
            int installID,
            string serialNumber,
            string applicationNumber,
            string activationCode,
            string ippPath,
            string licenseType,
            bool isAfterInstall
        );
        HyPasResult Uninstall(string applicationId, string ippPath);
        List<HyPasApplication> GetInstalledApplications();
        int GetDeviceHypasCount();
        HyPasResult CheckInstallationStatus(int id);
        HyPasResult Deactivate(string applicationNumber);
    }
}
