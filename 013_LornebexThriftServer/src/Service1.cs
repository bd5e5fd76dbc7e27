/*
 * Sets up the Windows service: its name, its event log and the control events it accepts. It also
 * has an accept callback that mirrors the hosting class. Each completed HttpListener request gets
 * a new handler and Thrift processor before the next accept is posted.
 */
using System;
using System.ServiceProcess;
using System.Diagnostics;
using System.Net;
using WeldetoThriftService;
using Thrift.Transport;

namespace LornebexThriftServer
{
    public partial class Service1 : ServiceBase
    {
        HttpListener listener;

        public Service1()
        {
            // InitializeComponent sets ServiceName to LornebexThriftServer, and the assignment below
            // overrides it, so the name in effect is LornebexThrift.
            InitializeComponent();
            // Name the Windows Service
            this.ServiceName = "LornebexThrift";
            this.EventLog.Log = "Application";

            // These Flags set whether or not to handle that specific
            //  type of event. Set to true if you need it, false otherwise.
            this.CanHandlePowerEvent = true;
            this.CanHandleSessionChangeEvent = true;
            this.CanPauseAndContinue = true;
            this.CanShutdown = true;
            this.CanStop = true;
        }
 
        private void OnRequestReceive(IAsyncResult result)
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
            catch (Exception ex)
            {
                this.EventLog.WriteEntry("Request processing failed: " + ex, EventLogEntryType.Error);
            }
            
            // The callback re-posts on the listener passed as AsyncState. Exceptions above are
            // logged and not rethrown, so a bad request does not stop the loop.
            listener.BeginGetContext(OnRequestReceive, listener);
        }

        /// <summary>
        ///  Stops the service.
        /// </summary>
        protected override void OnStop()
        {
            
        }
    }
}
