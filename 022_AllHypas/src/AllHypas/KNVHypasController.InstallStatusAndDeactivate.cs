/*
 * Two KNVHypasController operations turn device SDK answers into HyPasResult.
 * CheckInstallationStatus derives an install state from the list of installed applications.
 * Deactivate forwards to mController and maps its result and reason codes through ConvertResult
 * and ConvertReason.
 */
using System.Linq;

namespace AllHypas
{
    public partial class KNVHypasController
    {
        /// <summary>
        /// The device SDK installs synchronously (it polls the device itself until Install returns): an application is
        /// installed when the device lists it under the number <paramref name="id"/>, else it is "Not Installed".
        /// </summary>
        public HyPasResult CheckInstallationStatus(int id)
        {
            var applications = GetInstalledApplications();
            if (applications == null)
            {
                // When the application list can't be obtained, the method returns null rather than
                // a failed HyPasResult, so callers must check for null.
                return null;
            }
            // The match compares against the decimal text of id, so id 12 matches "12" but not
            // "012".
            var application = applications.FirstOrDefault(a => a.ApplicationNumber == id.ToString());
            return new HyPasResult()
            {
                ApplicationId = id,
                ApplicationNumber = application == null ? null : application.ApplicationNumber,
                InstallStatus = application == null ? (Teldatra.Server.Device.INSTALL_STATUS_TYPE?)null : Teldatra.Server.Device.INSTALL_STATUS_TYPE.COMPLETED,
                resultCode = ConvertResult(application == null ? 1 : 0),
                Reason = ConvertReason(application == null ? 7 : 0)
            };
        }

        /// <summary>
        /// SDK exceptions are only logged at debug level. The method then returns "Failed" /
        /// "Unknown" with ApplicationNumber left null.
        /// </summary>
        public HyPasResult Deactivate(string applicationNumber)
        {
            try
            {
                Kmnv.Device.Controllers.HyPASController.Types.HyPasResult hResult = mController.Deactivate(applicationNumber, IPPPATH);
                return new HyPasResult()
                {
                    ApplicationNumber = applicationNumber,
                    resultCode = ConvertResult(hResult.Result),
                    Reason = ConvertReason(hResult.Reason)
                };
            }
            catch (System.Exception ex)
            {
                log.DebugFormat("KNVHypasController.Deactivate {0}", ex.ToString());
            }
            return new HyPasResult() { resultCode = "Failed", Reason = "Unknown" };
        }
    }
}
