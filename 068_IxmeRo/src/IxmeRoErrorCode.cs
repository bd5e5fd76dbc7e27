/*
 * Three error categories: general errors, service errors and communication errors.
 */
namespace IxmeRo
{
    public enum IxmeRoErrorCode
    {
        Error,
        ServiceError,
        CommunicationError
    }
}
