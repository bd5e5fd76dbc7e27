/*
 * Message-only Exception subtype, told apart from others only by its type when caught.
 */
using System;

namespace Privovio.Common.Exceptions
{
	public class AuthenticationException : Exception
	{
		public AuthenticationException(string msg)
			: base (msg)
		{
		}
	}
}
