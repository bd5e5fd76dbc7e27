/*
 * Declarative attribute that yields the license-checking permission in place of the base one,
 * reusing the inherited RuleKey and RuleValue; several may stack on one class or method.
 */
using System;
using System.Security;
using System.Security.Permissions;

namespace Privovio.Common
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = true)]
	public class ClaimsPrincipalLicenseInvalidAttribute : ClaimsPrincipalPermissionAttribute
	{
		public ClaimsPrincipalLicenseInvalidAttribute(SecurityAction action) : base(action)
		{}

		public override IPermission CreatePermission()
		{
			if (this.Unrestricted) 
			{
				return new ClaimsPrincipalLicenseInvalid(PermissionState.Unrestricted);
			}
			
			return new ClaimsPrincipalLicenseInvalid(this.RuleKey, this.RuleValue);
		}
	}
}
