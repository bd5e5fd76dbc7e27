// Stand-in for the KISS image-log server: an HTTP listener that answers the image-log settings request and keeps each
// send_image_log message (the kdclog XML and its PDF attachment cid:refID0) as files in a folder.
using System.Net;
using System.Text;
using System.Xml;

namespace KissImageLogServer;

public sealed class ImageLogServer : IDisposable
{
    private const string KdcLog = "urn:kdclog";
    private readonly HttpListener listener = new();
    private int received;

    public ImageLogServer(int port, string storeFolder, string resolution = "300", string pageRange = "ALL")
    {
        Port = port;
        StoreFolder = Path.GetFullPath(storeFolder);
        Resolution = resolution;
        PageRange = pageRange;
        listener.Prefixes.Add($"http://*:{port}/");
    }

    public int Port { get; }

    public string StoreFolder { get; }

    public string Resolution { get; }

    public string PageRange { get; }

    /// <summary>Raised with the stored PDF path after each send_image_log.</summary>
    public event Action<string> Received;

    public void Start()
    {
        Directory.CreateDirectory(StoreFolder);
        listener.Start();
        _ = Task.Run(AcceptLoop);
    }

    public void Dispose() => listener.Close();

    private async Task AcceptLoop()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = await listener.GetContextAsync();
            }
            catch (Exception) when (!listener.IsListening)
            {
                return;
            }
            try
            {
                Handle(context);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine($"[kiss] bad request: {ex.Message}");
                Reply(context, 400, Fault(ex.Message));
            }
        }
    }

    private void Handle(HttpListenerContext context)
    {
        using var body = new MemoryStream();
        context.Request.InputStream.CopyTo(body);
        byte[] data = body.ToArray();

        List<(Dictionary<string, string> Headers, byte[] Content)> parts = context.Request.ContentType?.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase) == true
            ? SplitMultipart(data, Boundary(context.Request.ContentType))
            : [(new Dictionary<string, string> { ["content-type"] = context.Request.ContentType ?? "" }, data)];

        var envelope = new XmlDocument();
        envelope.LoadXml(Encoding.UTF8.GetString(parts[0].Content));
        XmlElement request = (XmlElement)envelope.GetElementsByTagName("Body", "http://www.w3.org/2003/05/soap-envelope")[0]?.FirstChild
            ?? throw new InvalidDataException("no SOAP body");

        switch (request.LocalName)
        {
            case "get_image_log_settingRequest":
                Reply(context, 200, Envelope($"<kdclog:get_image_log_settingResponse><kdclog:resolution>{Resolution}</kdclog:resolution><kdclog:page_range>{PageRange}</kdclog:page_range></kdclog:get_image_log_settingResponse>"));
                break;

            case "send_image_logRequest":
                var include = (XmlElement)request.GetElementsByTagName("Include", "http://www.w3.org/2004/08/xop/include")[0]
                    ?? throw new InvalidDataException("no xop:Include");
                string contentId = "<" + include.GetAttribute("href").Replace("cid:", "") + ">";
                var attachment = parts.Skip(1).FirstOrDefault(p => p.Headers.GetValueOrDefault("content-id") == contentId);
                if (attachment.Content is null)
                    throw new InvalidDataException($"attachment {contentId} missing");

                string serial = request.GetElementsByTagName("serial_number", KdcLog)[0]?.InnerText;
                string name = $"{DateTime.Now:yyyyMMdd-HHmmss}-{Interlocked.Increment(ref received)}-{(string.IsNullOrEmpty(serial) ? "device" : serial)}";
                foreach (char c in Path.GetInvalidFileNameChars())
                    name = name.Replace(c, '_');
                string pdf = Path.Combine(StoreFolder, name + ".pdf");
                File.WriteAllBytes(pdf, attachment.Content);
                File.WriteAllText(Path.Combine(StoreFolder, name + ".xml"), request.OuterXml);
                Console.Error.WriteLine($"[kiss] stored {pdf} ({attachment.Content.Length} bytes)");
                Reply(context, 200, Envelope("<kdclog:send_image_logResponse><kdclog:result>COMPLETED</kdclog:result></kdclog:send_image_logResponse>"));
                Received?.Invoke(pdf);
                break;

            default:
                throw new InvalidDataException($"unknown request {request.LocalName}");
        }
    }

    private static string Envelope(string body)
        => $"<?xml version=\"1.0\" encoding=\"utf-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:kdclog=\"{KdcLog}\"><SOAP-ENV:Body>{body}</SOAP-ENV:Body></SOAP-ENV:Envelope>";

    private static string Fault(string message)
        => Envelope($"<SOAP-ENV:Fault><SOAP-ENV:Reason><SOAP-ENV:Text>{System.Security.SecurityElement.Escape(message)}</SOAP-ENV:Text></SOAP-ENV:Reason></SOAP-ENV:Fault>");

    private static void Reply(HttpListenerContext context, int status, string soap)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(soap);
        context.Response.StatusCode = status;
        context.Response.ContentType = "application/soap+xml; charset=utf-8";
        context.Response.OutputStream.Write(bytes);
        context.Response.Close();
    }

    private static string Boundary(string contentType)
    {
        foreach (string parameter in contentType.Split(';').Skip(1))
        {
            string[] kv = parameter.Trim().Split('=', 2);
            if (kv.Length == 2 && kv[0].Equals("boundary", StringComparison.OrdinalIgnoreCase))
                return kv[1].Trim('"');
        }
        throw new InvalidDataException("multipart without boundary");
    }

    /// <summary>Splits a multipart body into its parts: lower-case header names and the raw content bytes.</summary>
    private static List<(Dictionary<string, string>, byte[])> SplitMultipart(byte[] data, string boundary)
    {
        byte[] delimiter = Encoding.ASCII.GetBytes("--" + boundary);
        var parts = new List<(Dictionary<string, string>, byte[])>();
        int start = IndexOf(data, delimiter, 0);
        while (start >= 0)
        {
            int partStart = start + delimiter.Length;
            if (partStart + 1 < data.Length && data[partStart] == '-' && data[partStart + 1] == '-')
                break;
            partStart += 2; // CRLF after the delimiter
            int next = IndexOf(data, delimiter, partStart);
            if (next < 0)
                break;
            int headerEnd = IndexOf(data, "\r\n\r\n"u8.ToArray(), partStart);
            var headers = Encoding.ASCII.GetString(data, partStart, headerEnd - partStart).Split("\r\n")
                .Select(line => line.Split(':', 2)).Where(kv => kv.Length == 2)
                .ToDictionary(kv => kv[0].Trim().ToLowerInvariant(), kv => kv[1].Trim());
            int contentStart = headerEnd + 4;
            int contentEnd = next - 2; // CRLF before the next delimiter
            parts.Add((headers, data[contentStart..contentEnd]));
            start = next;
        }
        if (parts.Count == 0)
            throw new InvalidDataException("empty multipart body");
        return parts;
    }

    private static int IndexOf(byte[] data, byte[] pattern, int from)
    {
        for (int i = from; i <= data.Length - pattern.Length; i++)
        {
            int j = 0;
            while (j < pattern.Length && data[i + j] == pattern[j])
                j++;
            if (j == pattern.Length)
                return i;
        }
        return -1;
    }
}
