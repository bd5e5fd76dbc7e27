/*
 * Permission whose demand, inside a WCF operation, requires some caller claim set to hold the
 * claim built from the rule key and value, and otherwise throws SecurityException
 * LICENSE_INVALID_OR_EXPIRED. It inherits fields, copying and set operations from
 * ClaimsPrincipalPermission and replaces only the demand check, which has no account-lock test and
 * exempts the ServiceInfo and Licensing actions.
 */
using System;
using System.IdentityModel.Claims;
using System.Linq;
using System.Security;
using System.Security.Permissions;
using System.ServiceModel;

namespace Privovio.Common
{
	public class ClaimsPrincipalLicenseInvalid : ClaimsPrincipalPermission, IPermission
	{
		#region Constructors

		public ClaimsPrincipalLicenseInvalid (PermissionState state) : base (state) {}

		public ClaimsPrincipalLicenseInvalid (string key, string value) : base (key, value) {}

		#endregion

		#region Methods

		/// <summary>
		/// Explicit implementation: because IPermission is listed again, calls through IPermission
		/// land here, while calls on a base-typed reference still run the base Demand.
		/// </summary>
		void IPermission.Demand ()
		{
			// Пропускаем реквесты при старте приложения
			if (OperationContext.Current == null) {
				return;
			}

			if (OperationContext.Current.ServiceSecurityContext.AuthorizationContext.ClaimSets.Count > 0) {
				var action = OperationContext.Current.IncomingMessageHeaders.Action;

				// Для методов сервиса ServiceInfo не проверяем характеристики
				if (action.StartsWith("http://www.devicevendor.example/ws/user_manager/Administration/ServiceInfo/ServiceInfo", StringComparison.Ordinal))
				    return;

				// Для методов сервиса Licensing не проверяем характеристики
				if (action.StartsWith("http://www.devicevendor.example/ws/user_manager/Licensing", StringComparison.Ordinal))
				    return;

				// В остальных случаях лицензия проверяется
				var ClaimsToCheck = new Claim(m_s_RuleKey, m_s_RuleValue, Rights.PossessProperty);
				// One claim set holding an equal claim, including the PossessProperty right, is
				// enough.
				var isAuthorized = OperationContext.Current.ServiceSecurityContext.AuthorizationContext.ClaimSets.Any(set => set.ContainsClaim(ClaimsToCheck));

				if (!isAuthorized)
				{
					throw new System.Security.SecurityException("LICENSE_INVALID_OR_EXPIRED");
				}
			}
		}

		#endregion
	}
}
