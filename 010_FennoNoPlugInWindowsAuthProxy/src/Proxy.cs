/*
 * Runs a loopback HTTP.sys reverse proxy that authenticates callers with Windows Negotiate/NTLM
 * and forwards their requests to a local backend, adding the user name in a Trusted-User header.
 * StartAsync builds the host in a fixed order: server, authentication policy, then the YARP routes
 * that reference that policy, then the middleware chain. The 401 page is fetched from the backend
 * the first time it is needed and reused after that. After start, Port holds the port read back
 * from the running server, and Stop shuts the host down.
 */
using System.Runtime.Versioning;

using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Diagnostics;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.HttpOverrides;
using Microsoft.AspNetCore.Server.HttpSys;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

using FennoNo.PlugIn.Common;

using Nito.AsyncEx;

using Yarp.ReverseProxy.Configuration;
using Yarp.ReverseProxy.Forwarder;
using Yarp.ReverseProxy.Transforms;

namespace FennoNo.PlugIn.WindowsAuthProxy;

[SupportedOSPlatform("windows")]
internal class Proxy
{
    /// <summary>
    /// Carries the authenticated user name to the backend; a request that arrives already carrying
    /// it is refused, so a client cannot supply its own identity.
    /// </summary>
    private const string TrustedUserHeader = "Trusted-User";
    private const string UnauthorizedApacheUrl = "/error/401.php";
    private const string ApacheClient = "Apache";

    /// <summary>
    /// Cached body of the backend's 401 page. With RetryOnFailure a fetch that throws is not kept,
    /// so the next 401 tries again; a fetched body, even from a non-success response, is kept for
    /// the life of this instance.
    /// </summary>
    private readonly AsyncLazy<string> _unauthorizedResponse;

    private string _authenticationPolicy;
    private readonly WindowsAuthOptions _options;
    private WebApplication _appHost;
    private string ApacheService => $"http://127.0.0.1:{_options.ApachePort}/";

    /// <summary>
    /// Set only when StartAsync finishes; it is 0 before that.
    /// </summary>
    public int Port { get; private set; }

    public Proxy(Microsoft.Extensions.Options.IOptions<WindowsAuthOptions> options)
    {
        _options = options.Value;
        // Creating the lazy fetches nothing. The first await runs Get401ErrorPageAsync, which
        // needs _appHost, so the page can load only after StartAsync has built the host.
        _unauthorizedResponse = new AsyncLazy<string>(Get401ErrorPageAsync, AsyncLazyFlags.RetryOnFailure);
    }

    public async Task StartAsync()
    {
        var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions() { ContentRootPath = _options.ContentRootPath });

        // Clears every logging provider, so the host writes no logs of its own; messages go
        // through PluginAPI instead.
        builder.Services.AddLogging(builder => builder.ClearProviders());

        ConfigureHttpSys(builder);
        // Must run before ConfigureYarpProxy because it sets _authenticationPolicy, which the
        // route reads; in the reverse order the route would carry no policy.
        ConfigureAuthentication(builder);
        ConfigureYarpProxy(builder);
        // Named client used only to fetch the 401 page from the backend.
        builder.Services.AddHttpClient(ApacheClient, client => client.BaseAddress = new Uri(ApacheService));

        _appHost = builder.Build();
        // Order matters: routing picks the YARP endpoint and its policy, and status code pages
        // wrap authorization so that a challenge 401 gets the backend's error page; only
        // authorized requests reach the forwarded headers step, the user check and the proxy.
        _appHost.UseRouting();
        _appHost.UseAuthentication();
        _appHost.UseStatusCodePages(UnauthorizedStatusPage);
        _appHost.UseAuthorization();
        ConfigureForwardHeaders(_appHost);
        ConfigureValidateAuthenticatedUserMiddleware(_appHost);
        _appHost.MapReverseProxy();

        await _appHost.StartAsync();

        // Read after start so it reflects the port the server actually bound.
        Port = GetHttpSysPort();
    }

    private async Task<string> Get401ErrorPageAsync()
    {
        var httpClient = _appHost.Services.GetRequiredService<IHttpClientFactory>().CreateClient(ApacheClient);
        // The relative URL resolves against BaseAddress. HttpClient does not throw on a
        // non-success status, so whatever body comes back is returned and cached.
        var response = await httpClient.GetAsync(UnauthorizedApacheUrl);

        return await response.Content.ReadAsStringAsync();
    }

    private async Task UnauthorizedStatusPage(StatusCodeContext context)
    {
        // Only 401 gets a body; empty responses with other error codes are left as they are.
        if (context.HttpContext.Response.StatusCode == 401)
        {
            context.HttpContext.Response.Headers.ContentType = "text/html";
            await context.HttpContext.Response.WriteAsync(await _unauthorizedResponse);
        }
    }

    public void Stop()
    {
        // Null when StartAsync never ran. Otherwise this blocks the caller until the host has
        // stopped and been disposed.
        if (_appHost != null)
        {
            _appHost.StopAsync().Wait();
            _appHost.DisposeAsync().AsTask().Wait();
        }
    }

    private void ConfigureForwardHeaders(WebApplication app)
    {
        app.UseForwardedHeaders(new ForwardedHeadersOptions
        {
            ForwardedHeaders = ForwardedHeaders.XForwardedFor | ForwardedHeaders.XForwardedHost |
                               ForwardedHeaders.XForwardedProto
        });
    }

    private void ConfigureValidateAuthenticatedUserMiddleware(WebApplication app)
    {
        app.Use(async (context, next) =>
        {
            // Runs after authorization, so the user is already authenticated here. The checks run
            // in order, and the first match ends the request without forwarding it.
            var authenticationMethod = NegotiatedMethod(context);
            var remoteIpAddress = context.Connection.RemoteIpAddress?.ToString();

            // Any incoming Trusted-User header, even an empty one, gets a 400 before the method
            // check runs.
            if (context.Request.Headers.ContainsKey(TrustedUserHeader))
            {
                PluginAPI.LogDebug($"Trusted-User cannot be set from outside, authentication denied" +
                                   $" | User={context.User.Identity.Name} | Method={authenticationMethod}", data: remoteIpAddress);

                context.Response.StatusCode = StatusCodes.Status400BadRequest;

                await context.Response.WriteAsync("BadRequest: Trusted-User header cannot be set from outside.");
            }
            else if (authenticationMethod == NegotiateMethod.NTLM && _options.SecurityOptions.KerberosOnly)
            {
                // Negotiate can still settle on NTLM, so with KerberosOnly a request classed as
                // NTLM gets a 401 with the cached error page.
                PluginAPI.LogDebug($"NTLM is not allowed, authentication denied. " +
                    $" | User={context.User.Identity.Name} | Method={authenticationMethod}", data: remoteIpAddress);

                context.Response.StatusCode = StatusCodes.Status401Unauthorized;

                await context.Response.WriteAsync(await _unauthorizedResponse);
            }
            else
            {
                PluginAPI.LogDebug($"User authenticated | User={context.User.Identity.Name}" +
                    $" | Method={authenticationMethod}", data: remoteIpAddress);

                await next.Invoke();
            }
        });
    }

    private void ConfigureAuthentication(WebApplicationBuilder builder)
    {
        // Name shared with the route config; the policy requires only an authenticated user.
        _authenticationPolicy = "WindowsAuthPolicy";

        // "Windows" is the scheme name HTTP.sys registers for its own authentication.
        builder.Services.AddAuthentication("Windows");
        builder.Services.AddAuthorizationBuilder()
            .AddPolicy(_authenticationPolicy, policy => policy.RequireAuthenticatedUser());
    }

    private void ConfigureHttpSys(WebApplicationBuilder builder)
    {
        builder.WebHost.UseHttpSys(options =>
        {
            // KerberosOnly offers only Negotiate in the challenge; otherwise NTLM is offered as
            // well.
            options.Authentication.Schemes = _options.SecurityOptions.KerberosOnly ? AuthenticationSchemes.Negotiate : (AuthenticationSchemes.Negotiate | AuthenticationSchemes.NTLM);
            // The server rejects request bodies larger than 65536 bytes (64 KiB).
            options.MaxRequestBodySize = 65536;
            // Listens on loopback only. A null ProxyPort becomes 0 here, and the bound port is
            // read back later by GetHttpSysPort.
            options.UrlPrefixes.Add($"http://127.0.0.1:{_options.ProxyPort.GetValueOrDefault()}");
        });
    }

    private int GetHttpSysPort()
    {
        var server = _appHost.Services.GetRequiredService<Microsoft.AspNetCore.Hosting.Server.IServer>();
        // Only the first address is used; a single prefix is registered, so that address is the
        // proxy's own.
        var serverAddresses = server.Features.Get<IServerAddressesFeature>()?.Addresses.FirstOrDefault();

        if (serverAddresses != null)
        {
            // Convert something like "http://*:5000" or "http://+:5000" to "http://localhost:5000"
            var listenAddress = serverAddresses;
            if (serverAddresses.Contains("://*:"))
            {
                listenAddress = serverAddresses.Replace("://*:", "://localhost:");
            }
            else if (serverAddresses.Contains("://+:"))
            {
                listenAddress = serverAddresses.Replace("://+:", "://localhost:");
            }

            var uri = new Uri(listenAddress);

            return uri.Port;
        }

        // When the server exposes no address, StartAsync passes this exception on to its caller.
        throw new InvalidOperationException("Could not determine the listening port.");
    }

    private void ConfigureYarpProxy(WebApplicationBuilder builder)
    {
        ConfigureRoutesClusters(out var routes, out var clusters);

        builder.Services.AddReverseProxy()
.LoadFromMemory(routes, clusters)
            .AddTransforms(builderContext =>
            {
                // Keeps the client's Host header on the proxied request instead of replacing it
                // with the backend address.
                builderContext.AddOriginalHost(true);

                // Set replaces any X-Forwarded values the client sent with values taken from this
                // hop.
                builderContext.AddXForwardedHost(action: ForwardedTransformActions.Set);
                builderContext.AddXForwardedFor(action: ForwardedTransformActions.Set);
                builderContext.AddXForwardedProto(action: ForwardedTransformActions.Set);

                // Example: with UrlPrefix /auth/iwa, a request for /index.php reaches the backend
                // as /auth/iwa/index.php.
                builderContext.AddRequestTransform(transformContext =>
                {
                    //it seems that YARP changes the URL to a relative one starting from / so we need to prepend the original path                           

                    var prefixedPath = _options.UrlPrefix + transformContext.Path.Value;

                    transformContext.Path = new PathString(prefixedPath);
                    transformContext.HttpContext.Request.Headers[TrustedUserHeader] = transformContext.HttpContext.User.Identity.Name;
                    // TryAddWithoutValidation adds the Windows name without checking it against
                    // header value rules.
                    transformContext.ProxyRequest.Headers.TryAddWithoutValidation(TrustedUserHeader, transformContext.HttpContext.User.Identity.Name);

                    return ValueTask.CompletedTask;
                });

                builderContext.AddResponseTransform(transformContext =>
                {
                    // In debug mode the user name is echoed back to the client on every proxied
                    // response.
                    if (_options.Debug)
                    {
                        transformContext.HttpContext.Response.Headers.Append(TrustedUserHeader, transformContext.HttpContext.User.Identity.Name);
                    }

                    //due to some reason http://localhost:port HTTP/1.1 connections got stuck when closing the connection
                    transformContext.HttpContext.Response.Headers.Connection = "close";

                    return ValueTask.CompletedTask;
                });
            });
    }

    private void ConfigureRoutesClusters(out RouteConfig[] routes, out ClusterConfig[] clusters)
    {
        // One catch-all route requires the policy, so every forwarded request must be
        // authenticated; it points at the only cluster.
        routes =
        [
            new RouteConfig()
            {
                RouteId = "authIwaRoute",
                ClusterId = "backendAuthCluster",
                Match = new RouteMatch
                {
                    Path = "/{**catch-all}",
                },
                AuthorizationPolicy = _authenticationPolicy,
            },
        ];
        // A single destination, the backend base address; the empty HttpClient block keeps YARP's
        // defaults.
        clusters =
        [
            new ClusterConfig()
            {
                ClusterId = "backendAuthCluster",
                Destinations = new Dictionary<string, DestinationConfig>(StringComparer.OrdinalIgnoreCase)
                {
                    { "destination1", new() { Address = ApacheService } },
                },
                HttpClient = new()
                {
                }
            }
        ];
    }

    private static NegotiateMethod NegotiatedMethod(HttpContext context)
    {
        // An identity whose authentication type is exactly "NTLM" is classed as NTLM at once;
        // otherwise the prefix of the Authorization header decides.
        if (context.User.Identity?.AuthenticationType == NegotiateMethod.NTLM.ToString())
        {
            return NegotiateMethod.NTLM;
        }

        //Kerberos/Negotiate authentication is Microsft implementation and its magic bytes change for each application but first 3 bytes are constant.
        if (!context.Request.Headers.Authorization.ToString().StartsWith("Negotiate YII"))
        {
            // IIS Kerberos magic bytes are Negotiate YGw, otherwise magic bytes depend on application
            return NegotiateMethod.NTLM;
        }

        // A missing or empty Authorization header falls into the NTLM branch, so with KerberosOnly
        // such a request is rejected.
        return NegotiateMethod.Kerberos;
    }
}
