using System;

namespace Privovio.Common.Exceptions
{
	/// <summary>
	/// Класс исключения AccountLockoutException
	/// </summary>
	public class AccountLockoutException : Exception
	{
		/// <summary>
		/// Создает исключение AccountLockoutException
		/// </summary>
		public AccountLockoutException(string msg) : base (msg)
		{
		}
	}
}
