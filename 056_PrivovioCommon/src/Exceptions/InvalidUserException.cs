/*
 * Exception subtype that adds no members beyond the message constructor.
 */
using System;

namespace Privovio.Common.Exceptions
{
	public class InvalidUserException : Exception
	{
		public InvalidUserException(string msg)
			: base(msg)
		{
		}
	}
}
