/*
 * Holds claim-type URIs and the ON and OFF values that the permission classes compare claims
 * against.
 */
namespace Privovio.Common
{
	public class Rules
	{
		private const string RULE_SA_CONFIGURATION = "SA.Configuration";
		private const string RULE_LICENSE_VALID = "License.Valid";
		private const string RULE_ACCOUNT_IS_LOCKED = "Account.Locked";

		public const string RULE_VALUE_ON = "ON";
		public const string RULE_VALUE_OFF = "OFF";

		public const string USERNAME_CLAIM_URI = @"http://schemas.xmlsoap.org/ws/2005/05/identity/claims/name";
		public const string RULE_SA_CONFIGURATION_URI = @"http://schemas.xmlsoap.org/ws/2005/05/identity/claims/SA.Configuration";
		public const string RULE_LICENSE_VALID_URI = @"http://schemas.xmlsoap.org/ws/2005/05/identity/claims/License.Valid";
		/// <summary>
		/// With RULE_VALUE_ON as resource, this is the claim whose presence makes
		/// ClaimsPrincipalPermission.Demand reject a call.
		/// </summary>
		public const string RULE_ACCOUNT_IS_LOCKED_URI = @"http://schemas.xmlsoap.org/ws/2005/05/identity/claims/Account.Locked";
	}
}
