/*
 * Returned by IConstitutionInfo.GetColorType: the device is either black-and-white or color.
 */
namespace IxmeRo.Common
{
    public enum DeviceColorType
    {
        WhiteBlack,
        Color
    }
}
