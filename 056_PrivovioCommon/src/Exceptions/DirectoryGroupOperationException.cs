/*
 * CustomUMException subtype for group operations that offers only the constructors taking an error
 * code, with or without an inner exception.
 */
namespace Privovio.Common.Exceptions
{
	public class DirectoryGroupOperationException : CustomUMException
	{
		public DirectoryGroupOperationException(string code, string msgTemplate, params object[] args) : base(code, msgTemplate, args)
		{ }

		public DirectoryGroupOperationException(System.Exception innerException, string code, string msgTemplate, params object[] args) : base(innerException, code, msgTemplate, args)
		{ }
	}
}
