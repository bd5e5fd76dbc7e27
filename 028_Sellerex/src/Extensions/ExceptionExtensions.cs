using System.Net.Http;
using System.Net.Sockets;
using System.Security.Authentication;

namespace Sellerex.Extensions;

public static class ExceptionExtensions
{
    /// <summary>True when the exception or one of its inner exceptions tells that the remote host could not be reached (name resolution, refused or timed-out connection).</summary>
    public static bool IsHostUnavailableException(this Exception exception)
        => Chain(exception).Any(e => e switch
        {
            SocketException => true,
            HttpRequestException h => h.HttpRequestError is HttpRequestError.NameResolutionError or HttpRequestError.ConnectionError,
            TimeoutException => true,
            _ => false,
        });

    /// <summary>True when the exception or one of its inner exceptions tells that the TLS certificate of the remote host was refused.</summary>
    public static bool IsInvalidCertificateException(this Exception exception)
        => Chain(exception).Any(e => e is AuthenticationException || e is HttpRequestException { HttpRequestError: HttpRequestError.SecureConnectionError });

    private static IEnumerable<Exception> Chain(Exception exception)
    {
        for (var e = exception; e != null; e = e.InnerException)
        {
            if (e is AggregateException aggregate)
                foreach (var inner in aggregate.InnerExceptions.SelectMany(Chain))
                    yield return inner;
            yield return e;
        }
    }
}
