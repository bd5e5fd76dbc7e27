using IxmeRo.Common;
using IxmeRo.Model;
using IxmeRo.Service;
using Talmezo.Server.DeviceInfoContract;

namespace IxmeRo.Controller
{
    /// <summary>
    /// Toner levels from the toner entries of the device's constitution information.
    /// </summary>
    internal class TonerInfoController : AbstractDeviceInformationController
    {
        public TonerInfoController(string i_Key, KmwsdlFactory i_KmwsdlFactory)
            : base(i_Key, i_KmwsdlFactory)
        {
        }

        public ITonerInfo GetTonerInfo()
        {
            TonerInfo tonerInfo = new TonerInfo();
            TONER_INFORMATION_ENTRY[] toners = base.GetConstitutionInfo().information.toner_information;
            if (toners != null)
            {
                foreach (TONER_INFORMATION_ENTRY entry in toners)
                {
                    // a toner of another kind (waste toner box) or without a level reading keeps TONER_UNSUPPORTED
                    object type = WSDLDataMapper.GetInstance().GetEnumValue(entry.type);
                    if (type is TonerType && entry.status != null && entry.status.ItemElementName == ItemChoiceType.level)
                    {
                        tonerInfo.SetTonerLevel((TonerType)type, (int)entry.status.Item);
                    }
                }
            }
            tonerInfo.Dump();
            return tonerInfo;
        }

        /// <summary>A device with a cyan, magenta or yellow toner container is a colour device.</summary>
        public bool IsColorDevice()
        {
            TONER_INFORMATION_ENTRY[] toners = base.GetConstitutionInfo().information.toner_information;
            if (toners != null)
            {
                foreach (TONER_INFORMATION_ENTRY entry in toners)
                {
                    object type = WSDLDataMapper.GetInstance().GetEnumValue(entry.type);
                    if (type is TonerType && (TonerType)type != TonerType.TonerBlack)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
