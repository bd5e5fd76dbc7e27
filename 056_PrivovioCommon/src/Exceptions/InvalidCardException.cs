/*
 * Thin Exception subtype that just forwards its message to the base class.
 */
using System;

namespace Privovio.Common.Exceptions
{
	public class InvalidCardException : Exception
	{
		public InvalidCardException(string msg)
			: base(msg)
		{
		}
	}
}
