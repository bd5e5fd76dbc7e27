namespace AllHypas
{
    public partial class KNVHypasController
    {
        /// <summary>
        /// The device SDK installs synchronously (it polls the device itself until Install returns), so there is no
        /// install left to follow: "No result".
        /// </summary>
        public HyPasResult CheckInstallationStatus(int id)
        {
            return new HyPasResult()
            {
                ApplicationId = id,
                resultCode = ConvertResult(3),
                Reason = ConvertReason(0)
            };
        }

        /// <summary>
        /// The device SDK has no deactivation: the operation fails as not supported by the device.
        /// </summary>
        public HyPasResult Deactivate(string applicationNumber)
        {
            return new HyPasResult()
            {
                ApplicationNumber = applicationNumber,
                resultCode = ConvertResult(1),
                Reason = ConvertReason(4)
            };
        }
    }
}
