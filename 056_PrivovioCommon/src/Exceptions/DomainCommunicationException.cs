using System;

namespace Privovio.Common.Exceptions
{
	/// <summary>
	/// Класс исключения DomainCommunicationException
	/// </summary>
	public class DomainCommunicationException : Exception
	{
		public DomainCommunicationException(string msg)
			: base (msg)
		{
		}
	}
}
