/*
 * Defines shared string constants for policy rules: rule type names, rule keys and their possible
 * values. BaseUtils combines RULE_SA_CONFIGURATION with RULE_VALUE_ON to build the claim that
 * marks an administrator.
 */
using System;
using System.IdentityModel.Claims;



namespace Talmezo.Server.SpoolerBase.PolicyServiceSettings
{
    public class PolicyServiceConstants
    {
        /// <summary>
        /// Names the three rule categories.
        /// </summary>
        public const String RULETYPE_SERVERACCESS = "ServerAccess";
        public const String RULETYPE_DEVICEACCESS = "DeviceAccess";
        public const String RULETYPE_JOBEXECUTION = "JobExecution";

        /// <summary>
        /// Rule keys have the form prefix, dot, name. The value of RULE_SA_CONFIGURATION becomes
        /// the last part of the admin claim type.
        /// </summary>
        public const String RULE_SA_CONFIGURATION = "SA.Configuration";
        public const String RULE_DA_ACCESSLEVEL = "DA.AccessLevel";
        public const String RULE_JE_MONOCOPY = "JE.MonoCopy";
        public const String RULE_JE_SINGLECOLORCOPY = "JE.SingleColorCopy";
        public const String RULE_JE_FULLCOLORCOPY = "JE.FullColorCopy";
        public const String RULE_JE_MONOPRINT = "JE.MonoPrint";
        public const String RULE_JE_FULLCOLORPRINT = "JE.FullColorPrint";
        public const String RULE_JE_FAXTX = "JE.FaxTx";
        public const String RULE_JE_MEMORYSTORE = "JE.MemoryStore";
        public const String RULE_JE_DOCBOXSTORE = "JE.DocBoxStore";
        public const String RULE_JE_SEND = "JE.Send";

        /// <summary>
        /// Allowed values for the DA.AccessLevel rule.
        /// </summary>
        public const String RULE_VALUE_DA_ACCESSLEVEL_ADMINISTRATOR = "Administrator";
        public const String RULE_VALUE_DA_ACCESSLEVEL_USER = "User";

        /// <summary>
        /// Switch values for on/off rules; "ON" is the resource value the admin claim must hold.
        /// </summary>
        public const string RULE_VALUE_ON = "ON";
        public const string RULE_VALUE_OFF = "OFF";
    }
}
