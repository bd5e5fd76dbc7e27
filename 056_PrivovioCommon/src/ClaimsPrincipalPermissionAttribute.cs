/*
 * Declarative attribute that turns RuleKey and RuleValue into a ClaimsPrincipalPermission, or into
 * an unrestricted one when Unrestricted is set.
 */
using System;
using System.Security;
using System.Security.Permissions;

namespace Privovio.Common
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = true)]
	public class ClaimsPrincipalPermissionAttribute : CodeAccessSecurityAttribute
	{
		public ClaimsPrincipalPermissionAttribute(SecurityAction action) : base(action)
		{}

		public override IPermission CreatePermission()
		{
			if (this.Unrestricted) 
			{
				return new ClaimsPrincipalPermission(PermissionState.Unrestricted);
			}
			
			return new ClaimsPrincipalPermission(this.RuleKey, this.RuleValue);
		}

		#region Properties

		/// <summary>
		/// Left unset, key and value reach the permission as null.
		/// </summary>
		public string RuleKey { get; set; }

		public string RuleValue { get; set; }

		#endregion
	}
}
