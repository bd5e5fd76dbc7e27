using System;

namespace Privovio.Common.Exceptions
{
	/// <summary>
	/// Класс исключения LoginAlreadyExistException
	/// </summary>
	public class LoginAlreadyExistException : Exception
	{
		public LoginAlreadyExistException(string msg)
			: base (msg)
		{ }
	}
}
