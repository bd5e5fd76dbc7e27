using System;

namespace Privovio.Common.Exceptions
{
	/// <summary>
	/// Класс исключения AuthenticationTypeException, выкидываемого в случае несоответствия метода аутентификации
	/// </summary>
	public class AuthenticationTypeException : Exception
	{
		public AuthenticationTypeException(string msg)
			: base (msg)
		{ }
	}
}
