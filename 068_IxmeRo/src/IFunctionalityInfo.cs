/*
 * Returns the policy manager functions the device offers, as a List.
 */
using System.Collections.Generic;
using IxmeRo.Common;

namespace IxmeRo
{
    public interface IFunctionalityInfo
    {
        List<PolicyManagerFunctionType> GetPolicyManagerFunctions();
    }
}
