/*
 * An EasyConfig operation failed with a message meant for the user.
 */
namespace FennoNo.EasyConfigLogic.Exceptions;

public class EasyConfigException : Exception
{
    public EasyConfigException(string message) : base(message)
    {
    }

    public EasyConfigException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
