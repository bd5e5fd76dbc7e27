/*
 * Values listed by IFunctionalityInfo.GetPolicyManagerFunctions: two pull-printing modes and two
 * send-to-me channels.
 */
namespace IxmeRo.Common
{
    public enum PolicyManagerFunctionType
    {
        AdvancedPullPrinting,
        SimplePullPrinting,
        SendToMeSMB,
        SendToMeEmail
    }
}
