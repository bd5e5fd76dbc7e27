/*
 * Plain Exception subtype whose constructor only passes the message upward.
 */
using System;

namespace Privovio.Common.Exceptions
{
	public class NotFoundException : Exception
	{
		public NotFoundException(string msg) :
			base(msg)
		{}
	}
}
