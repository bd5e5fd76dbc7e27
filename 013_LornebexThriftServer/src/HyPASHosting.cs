/*
 * Hosts the network-policy endpoint on an HttpListener whose prefix comes from the
 * thriftAccessBaseAddress app setting. Start opens the shared static listener and posts one
 * asynchronous accept. Each completion builds a fresh WeldetoHandler and NetPolicyManager processor,
 * then streams the request body through THttpHandler into the response. It then posts the next
 * accept, so requests are served one after another.
 */
using WeldetoThriftService;
using log4net;
using System;
using System.Configuration;
using System.Net;
using Thrift.Transport;

namespace LornebexThriftServer
{
    public class Hosting
    {
        private static System.ServiceModel.ServiceHost serviceHost = null;

        private static ILog _log = LogManager.GetLogger(typeof(Hosting));
        private static HttpListener listener;

        public static void Start(string[] args)
        {
            try
            {
                listener = new HttpListener();

                // A missing key yields null, which makes Prefixes.Add throw. Control then lands in
                // the catch below and no listener starts.
                string hyPASThriftServiceAddress = ConfigurationManager.AppSettings["thriftAccessBaseAddress"];
                _log.DebugFormat("LornebexThriftServer address is: {0}", hyPASThriftServiceAddress);

                listener.Prefixes.Add(hyPASThriftServiceAddress);
                listener.Start();

                // Only one accept is pending at a time, and OnRequestReceive re-arms it after each
                // request, so requests never overlap.
                listener.BeginGetContext(OnRequestReceive, listener);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
                _log.Error("LornebexThriftServer failed to start", e);
            }

            Console.WriteLine("done.");

        }


        private static void OnRequestReceive(IAsyncResult result)
        {
            HttpListener listener = (HttpListener)result.AsyncState;

            try
            {
                WeldetoHandler thriftService = new WeldetoHandler();
                HttpListenerContext ctx = listener.EndGetContext(result);

                Weldeto.Server.NetPolicyManager.Processor processor = new Weldeto.Server.NetPolicyManager.Processor(thriftService);
                THttpHandler handler = new THttpHandler(processor);
                handler.ProcessRequest(ctx.Request.InputStream, ctx.Response.OutputStream);
            }
            catch (Exception e)
            {
                _log.Debug(e);
            }

            // Re-arming sits outside the try so that a failed request, which is only logged, does
            // not end the accept loop; a listener closed by Stop is not re-armed.
            if (listener.IsListening)
                listener.BeginGetContext(OnRequestReceive, listener);

        }

        public static void Stop(string[] args)
        {
            if (serviceHost != null)
            {
                serviceHost.Close();
                serviceHost = null;
            }
            if (listener != null)
            {
                listener.Close();
                listener = null;
            }
        }
    }

    public class EmptyCredentialException : Exception
    {
        public EmptyCredentialException() : base()
        {

        }
    }
}
