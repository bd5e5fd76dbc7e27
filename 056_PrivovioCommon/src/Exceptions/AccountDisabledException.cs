using System;

namespace Privovio.Common.Exceptions
{
	/// <summary>
	/// Класс исключения AccountDisabledException
	/// </summary>
	public class AccountDisabledException : Exception
	{

		public AccountDisabledException(string msg)
			: base (msg)
		{
		}
	}
}
