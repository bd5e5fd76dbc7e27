/*
 * Message-only Exception; catch handlers tell it apart solely by its type.
 */
using System;

namespace Privovio.Common.Exceptions
{
	public class InvalidSessionException : Exception
	{
		public InvalidSessionException(string msg)
			: base (msg)
		{
		}
	}
}
