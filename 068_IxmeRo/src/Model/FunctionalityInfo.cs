/*
 * Keeps the list of supported policy-manager functions, which callers fill through the returned
 * list, and logs them separated by commas.
 */
using System.Collections.Generic;
using IxmeRo.Common;
using log4net;

namespace IxmeRo.Model
{
    /// <summary><b>FunctionalityInfo</b> Class: the policy-manager functions the device supports.</summary>
    class FunctionalityInfo : IFunctionalityInfo
    {
        private readonly ILog logger = LogManager.GetLogger(typeof(FunctionalityInfo));

        private readonly List<PolicyManagerFunctionType> m_PolicyManagerFunctions = new List<PolicyManagerFunctionType>();

        public List<PolicyManagerFunctionType> GetPolicyManagerFunctions() { return this.m_PolicyManagerFunctions; }

        public void Clear() { this.m_PolicyManagerFunctions.Clear(); }

        public void Dump()
        {
            // string.Join writes each entry by its enum name, separated by a comma and a space,
            // and an empty list logs nothing after the equals sign.
            logger.Info("[Device Controller] - ***FunctionalityInfo Dump()*** functions = " + string.Join(", ", m_PolicyManagerFunctions));
        }
    }
}
