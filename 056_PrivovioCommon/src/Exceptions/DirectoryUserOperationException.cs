/*
 * CustomUMException subtype for user operations; both constructors require an error code and
 * forward everything to the base unchanged.
 */
namespace Privovio.Common.Exceptions
{
	public class DirectoryUserOperationException : CustomUMException
	{
		public DirectoryUserOperationException(string code, string msgTemplate, params object[] args) : base(code, msgTemplate, args)
		{ }

		public DirectoryUserOperationException(System.Exception innerException, string code, string msgTemplate, params object[] args) : base(innerException, code, msgTemplate, args)
		{ }
	}
}
