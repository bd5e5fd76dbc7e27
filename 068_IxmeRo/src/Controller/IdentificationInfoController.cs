/*
 * Builds an identification record from the device-information service's reply.
 * GetIdentificationInfo fetches the raw entry through the base class, Convert copies host name,
 * hardware address, model and serial number into a new record, and GetMFG pulls the manufacturer
 * out of the semicolon-separated identifier string.
 */
using System;
using System.Linq;

using log4net;
using IxmeRo.Model;
using Talmezo.Server.DeviceInfoContract;
using IxmeRo.Service;

namespace IxmeRo.Controller
{
    internal class IdentificationInfoController : AbstractDeviceInformationController
    {
        public IdentificationInfoController(string i_Key, KmwsdlFactory i_KmwsdlFactory)
            : base(i_Key, i_KmwsdlFactory)
        {

        }

        public IdentificationInfo GetIdentificationInfo()
        {
            IdentificationInfo identificationInfo = new IdentificationInfo();
            // The base prefix is required because this method has the same name and no parameters,
            // so an unqualified call would recurse into itself.
            get_device_identification_informationResponse identificationInformation = base.GetIdentificationInfo();

            //Create identification Information
            Convert(identificationInformation.information, identificationInfo);

            return identificationInfo;
        }

        private IdentificationInfo Convert(IDENTIFICATION_INFORMATION_ENTRY i_IdentificationEntry, IdentificationInfo i_IdentificationInfo)
        {
            i_IdentificationInfo.SetHostName(i_IdentificationEntry.unique_information.host_name);
            i_IdentificationInfo.SetMACAddress(i_IdentificationEntry.unique_information.mac_address);
            i_IdentificationInfo.SetModelName(i_IdentificationEntry.product_name.name);
            i_IdentificationInfo.SetSerialNumber(i_IdentificationEntry.unique_information.serial_number);

            // An empty or missing identifier throws here, after the other fields are set but
            // before Dump runs.
            i_IdentificationInfo.SetMFG(GetMFG(i_IdentificationEntry.unique_information.pnp_id));

            i_IdentificationInfo.Dump();

            return i_IdentificationInfo;
        }

        private string GetMFG(string i_PnPID)
        {
            if (string.IsNullOrEmpty(i_PnPID))
            {
                ILog log = log4net.LogManager.GetLogger(typeof(IdentificationInfo));
                log.Error("PnPID is NULL or Empty" + i_PnPID);
                throw new IxmeRoException(IxmeRoErrorCode.Error, new Exception("PnPID is NULL or Empty"));
            }

            string retVal = "";

            string[] pnPIDsTokens = i_PnPID.Split(';');
            foreach (string pnPIDsToken in pnPIDsTokens)
            {
                if (pnPIDsToken.Contains(":")
                    && (pnPIDsToken.Substring(0, 3).Equals("MFG")))
                {
                    // Keeps the text between the first and second colon, so the token "MFG:ABC"
                    // gives "ABC"; the first matching token wins.
                    retVal = pnPIDsToken.Split(':')[1];
                    break;
                }
            }
            // Empty when no token starts with MFG.
            return retVal;
        }
    }
}
