/*
 * Exception subtype carrying nothing but a message, for catching by type.
 */
using System;

namespace Privovio.Common.Exceptions
{
	public class InvalidPasswordException : Exception
	{
		public InvalidPasswordException(string msg)
			: base(msg)
		{
		}
	}
}
