/*
 * Code-access permission whose Demand inspects the current WCF call: some claim set must hold the
 * claim built from the rule key and value, and no set may hold the account-locked claim with value
 * ON. Calls with no operation context or no claim sets, plus the TryLogin, GetOption, ServiceInfo
 * and Licensing actions, pass unchecked. Each rejection is written to the event log and raised as
 * SecurityException. The set operations only verify that both sides share one runtime type.
 */
using System;
using System.Diagnostics;
using System.IdentityModel.Claims;
using System.Linq;
using System.Security;
using System.Security.Permissions;
using System.ServiceModel;

namespace Privovio.Common
{
	public class ClaimsPrincipalPermission : IPermission
	{
		#region Fields

		protected PermissionState m_State;
		/// <summary>
		/// Claim type and resource compared in Demand; both stay null for instances built from a
		/// PermissionState.
		/// </summary>
		protected string m_s_RuleKey;
		protected string m_s_RuleValue;

		#endregion

		#region Constructors

		public ClaimsPrincipalPermission (PermissionState state)
		{
			this.m_State = state;
		}

		public ClaimsPrincipalPermission (string key, string value)
		{
			this.m_s_RuleKey = key;
			this.m_s_RuleValue = value;
		}

		#endregion

		#region Methods

		public IPermission Copy ()
		{
			return (IPermission) Clone ();
		}

		public object Clone ()
		{
			return this.MemberwiseClone ();
		}

		public void Demand ()
		{
			// Пропускаем реквесты при старте приложения
			if (OperationContext.Current == null) {
				return;
			}

			// With an empty claim collection every action passes; the checks start only once claim
			// sets exist.
			if (OperationContext.Current.ServiceSecurityContext.AuthorizationContext.ClaimSets.Count > 0) {
				var action = OperationContext.Current.IncomingMessageHeaders.Action;

				// Для метода TryLogin авторизация не нужна
				if (action == "http://www.devicevendor.example/ws/user_manager/Administration/SystemSettings/SystemSettingsService/TryLogin")
				    return;

				// Для методов пользовательского интерфейса не проверяем характеристики
				if (action == "http://www.devicevendor.example/ws/user_manager/Administration/SystemSettings/SystemSettingsService/GetOption")
				    return;

				// Для методов сервиса ServiceInfo не проверяем характеристики
				if (action.StartsWith("http://www.devicevendor.example/ws/user_manager/Administration/ServiceInfo/ServiceInfo", StringComparison.Ordinal))
				    return;

				// Для методов сервиса Licensing не проверяем характеристики
				if (action.StartsWith("http://www.devicevendor.example/ws/user_manager/Licensing", StringComparison.Ordinal))
				    return;

				// Проверяем аккаунтовые права на доступ к сервису
				var ClaimsToCheck = new Claim(m_s_RuleKey, m_s_RuleValue, Rights.PossessProperty);
				var isAuthorized = OperationContext.Current.ServiceSecurityContext.AuthorizationContext.ClaimSets.Any(set => set.ContainsClaim(ClaimsToCheck));

				if (!isAuthorized)
				{
					Utils.WriteToEventLog("Admin Console", "Access Denied", EventLogEntryType.Error);
					throw new System.Security.SecurityException("ACCESS_DENIED_EXCEPTION");
				}

				// Проверяем флаг блокировки аккаунта сервиса
				ClaimsToCheck = new Claim(Rules.RULE_ACCOUNT_IS_LOCKED_URI, Rules.RULE_VALUE_ON, Rights.PossessProperty);
				isAuthorized = OperationContext.Current.ServiceSecurityContext.AuthorizationContext.ClaimSets.Any(set => set.ContainsClaim(ClaimsToCheck));

				if (isAuthorized)
				{
					var userInfo = Utils.GetOfficalUsername();
					var accessPoint = Utils.GetCurrentAccessPoint();
					// The log entry precedes the throw, so each rejection is recorded.
					Utils.WriteToEventLog("Admin Console", "Account Lockout", EventLogEntryType.Error);
					throw new System.Security.SecurityException("AccountLockoutFault");
				}
			}
		}

		/// <summary>
		/// A null target yields a copy of this; otherwise the target itself is returned once its
		/// runtime type matches exactly, so no rule values are combined.
		/// </summary>
		public IPermission Intersect (IPermission target)
		{
			if (target == null) {
				return Copy ();
			}

			ClaimsPrincipalPermission csp = VerifyTypeMatch (target);

			return csp;
		}

		public bool IsSubsetOf (IPermission target)
		{
			// Reports false for every target, null or identical included.
			return false;
		}
	
		private ClaimsPrincipalPermission VerifyTypeMatch (IPermission target)
		{
			// Exact type comparison: a ClaimsPrincipalLicenseInvalid and a
			// ClaimsPrincipalPermission never match, in either order.
			if (GetType () != target.GetType ()) {
				throw new ArgumentException (String.Format ("target must be of the {0} type", this.GetType ().FullName));
			}

			return (ClaimsPrincipalPermission) target;
		}

		public IPermission Union (IPermission target)
		{
			if (target == null) {
				return Copy ();
			}

			ClaimsPrincipalPermission csp = VerifyTypeMatch (target);

			return csp;
		}

		public void FromXml (SecurityElement e)
		{
			throw new NotImplementedException ();
		}

		public SecurityElement ToXml ()
		{
			throw new NotImplementedException ();
		}

		#endregion
	}
}
