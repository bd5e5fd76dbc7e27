// Replacement for the old synchronous Apache Thrift C# runtime (not served): the client side of Thrift over HTTP. Writes are
// buffered; Flush POSTs them (application/x-thrift) to the URL and keeps the answer body for the reads that follow.
using System;
using System.IO;
using System.Net;

namespace Thrift.Transport
{
    public class THttpClient : TTransport
    {
        private readonly Uri uri;
        private MemoryStream outputStream = new MemoryStream();
        private MemoryStream inputStream;

        public THttpClient(Uri u)
        {
            uri = u;
        }

        /// <summary>Milliseconds for the whole request; 0 leaves the framework's default.</summary>
        public int ConnectTimeout { get; set; }

        public override bool IsOpen { get { return true; } }

        public override void Open() { }

        public override void Close()
        {
            inputStream = null;
            outputStream = new MemoryStream();
        }

        public override int Read(byte[] buf, int off, int len)
        {
            if (inputStream == null)
                throw new TTransportException(TTransportException.ExceptionType.NotOpen, "No request has been sent");
            return inputStream.Read(buf, off, len);
        }

        public override void Write(byte[] buf, int off, int len)
        {
            outputStream.Write(buf, off, len);
        }

        public override void Flush()
        {
            byte[] body = outputStream.ToArray();
            outputStream = new MemoryStream();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
                request.Method = "POST";
                request.ContentType = "application/x-thrift";
                request.Accept = "application/x-thrift";
                request.UserAgent = "C#/THttpClient";
                if (ConnectTimeout > 0)
                    request.Timeout = ConnectTimeout;
                request.ContentLength = body.Length;
                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(body, 0, body.Length);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream responseStream = response.GetResponseStream())
                {
                    inputStream = new MemoryStream();
                    responseStream.CopyTo(inputStream);
                    inputStream.Position = 0;
                }
            }
            catch (IOException iox)
            {
                throw new TTransportException(TTransportException.ExceptionType.Unknown, iox.Message, iox);
            }
            catch (WebException wx)
            {
                throw new TTransportException(TTransportException.ExceptionType.Unknown, "Couldn't connect to server: " + wx.Message, wx);
            }
        }
    }
}
