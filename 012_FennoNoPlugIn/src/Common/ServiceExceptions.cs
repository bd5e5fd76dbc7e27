/*
 * Four ServiceException subclasses that each fix the error reference to internalServerError,
 * badRequest, forbiddenOperation or unavailableRemoteHost. Each passes the message and optional
 * inner exception through unchanged, so a receiver can tell the kind of failure from the reference
 * string alone.
 */
using System;

namespace FennoNo.PlugIn.Common;

public class InternalServerErrorException : ServiceException
{
    public InternalServerErrorException(string message, Exception exception = null) :
        base("internalServerError", message, exception)
    {
    }
}

public class BadRequestException : ServiceException
{
    public BadRequestException(string message, Exception exception = null) :
        base("badRequest", message, exception)
    {
    }
}

public class ForbiddenOperationException : ServiceException
{
    public ForbiddenOperationException(string message, Exception exception = null) :
        base("forbiddenOperation", message, exception)
    {
    }
}

public class UnavailableRemoteHostException : ServiceException
{
    public UnavailableRemoteHostException(string message, Exception exception = null) :
        base("unavailableRemoteHost", message, exception)
    {
    }
}
