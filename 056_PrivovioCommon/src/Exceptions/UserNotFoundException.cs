using System;

namespace Privovio.Common.Exceptions
{
	/// <summary>
	/// Класс исключения UserNotFoundException
	/// </summary>
	public class UserNotFoundException : Exception
	{
		/// <summary>
		/// Создает исключение UserNotFoundException
		/// </summary>
		public UserNotFoundException(string msg)
			: base(msg)
		{}
	}
}
