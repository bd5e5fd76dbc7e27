/*
 * IC card login options: off, IC card only, or IC card with password.
 */
namespace IxmeRo.Common
{
    public enum ICCardLoginMethodType
    {
        Off,
        ICCardonly,
        ICCardAndPassword
    }
}
