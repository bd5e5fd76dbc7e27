// Stand-in for the FennoNo platform (not had here): serves QUARALORService (Thrift binary protocol over HTTP) at one URL.
using System;
using System.Net;
using System.Threading;
using Apache.FennoNo;
using Thrift.Transport;

namespace FennoNoPlatformStandIn
{
    public class PlatformServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly QUARALORService.Processor processor;

        public PlatformServer(string url, PlatformStore store)
        {
            listener.Prefixes.Add(url.EndsWith("/") ? url : url + "/");
            processor = new QUARALORService.Processor(new PlatformHandler(store));
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true, Name = "FennoNoPlatformStandIn" }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    ctx.Response.ContentType = "application/x-thrift";
                    new THttpHandler(processor).ProcessRequest(ctx.Request.InputStream, ctx.Response.OutputStream);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    ctx.Response.Abort();
                }
            }
        }
    }
}
