using System;

namespace Privovio.Common.Exceptions
{
	/// <summary>
	/// Класс исключения InvalidDeviceException
	/// </summary>
	public class InvalidDeviceException : Exception
	{
		/// <summary>
		/// Создает исключение InvalidDeviceException
		/// </summary>
		public InvalidDeviceException(string msg)
			: base(msg)
		{
		}
	}
}
