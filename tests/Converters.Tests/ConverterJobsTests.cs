/*
 * Calls the converter plug-ins that the shared fixture has loaded, Convert2Pdf and Office, by
 * service and operation with JSON arguments, and checks their JSON replies and the files they
 * write. Call insists on a result of 0, and the PDFs written are read back through the fixture's
 * ReadPdf or PdfPig to check their pages, words and images. One test starts the example host as a
 * separate dotnet process with an empty PATH so that no office converter is found. Png builds
 * small test images byte by byte, chunk by chunk.
 */
using System.Diagnostics;
using System.IO.Compression;
using System.Text.Json.Nodes;
using PluginHost;
using UglyToad.PdfPig;
using Xunit;

namespace Converters.Tests;

/// <summary>The converter plug-ins' jobs, through fennonoPluginInit/fennonoPluginCall as the example host calls them.</summary>
[Collection("converters")]
public class ConverterJobsTests(ConvertersFixture fixture)
{
    /// <summary>
    /// A multipart/mixed mail with a plain-text body and one attachment, numbers.txt; the
    /// conversion test and the parser test both use it.
    /// </summary>
    private const string Mail = """
        From: Alice Archer <alice@example.com>
        To: Bob Baker <bob@example.com>
        Cc: Carol <carol@example.com>
        Subject: Quarterly numbers
        MIME-Version: 1.0
        Content-Type: multipart/mixed; boundary="part"

        --part
        Content-Type: text/plain; charset=utf-8

        Hello Bob, the numbers are attached.
        --part
        Content-Type: text/plain; name="numbers.txt"
        Content-Disposition: attachment; filename="numbers.txt"

        1 2 3
        --part--
        """;

    private static JsonObject Parse(string json) => JsonNode.Parse(json)!.AsObject();

    /// <summary>
    /// The whole reply is the assertion message, so a failing call shows what the plug-in answered.
    /// </summary>
    private static JsonObject Call(LoadedPlugin plugin, string service, string operation, JsonObject args)
    {
        JsonObject reply = Parse(plugin.Call(service, operation, args.ToJsonString()));
        Assert.True(reply["result"]!.GetValue<long>() == 0, reply.ToJsonString());
        return reply;
    }

    /// <summary>
    /// Turns each conversion entry into "src&gt;dst" and adds " internal" when _internal is true;
    /// for example, src "mime", dst "pdf" and _internal true give "mime&gt;pdf internal".
    /// </summary>
    private static string[] Pairs(JsonObject reply)
        => reply["data"]!.AsArray().Select(c => $"{c!["src"]}>{c["dst"]}{(c["_internal"]!.GetValue<bool>() ? " internal" : "")}").ToArray();

    [Fact]
    public void GetConversions_lists_what_each_plugin_converts()
    {
        // The init reply lists the plug-in's services, and the one whose reference is Convert2PDF
        // must offer the formatConverter interface.
        var services = Parse(fixture.Convert2PdfInit)["data"]!["services"]!.AsArray();
        Assert.Contains("formatConverter", services.Single(s => s!["reference"]!.GetValue<string>() == "Convert2PDF")!["interfaces"]!.AsArray().Select(i => i!.GetValue<string>()));
        Assert.Contains("formatConverter", Parse(fixture.OfficeInit)["data"]!["services"]![0]!["interfaces"]!.AsArray().Select(i => i!.GetValue<string>()));

        string[] convert2Pdf = Pairs(Call(fixture.Convert2Pdf, "Convert2PDF", "GetConversions", new JsonObject()));
        // Assert.Equal compares in order, so the plug-in must list its conversions exactly in this
        // order.
        Assert.Equal(["txt>pdf", "mime>pdf internal", "jpeg>pdf", "jpg>pdf", "jpe>pdf", "jfif>pdf", "png>pdf", "bmp>pdf", "tif>pdf", "tiff>pdf"], convert2Pdf);

        // LibreOffice is installed, so each family is listed, to PDF and to a print file
        string[] office = Pairs(Call(fixture.Office, "ConverterCaller", "getConversions", new JsonObject()));
        Assert.Equal(20, office.Length);
        // Passes when each of these seven pairs is among the twenty listed, whatever the order.
        Assert.Subset(office.ToHashSet(), new HashSet<string> { "docx>pdf", "odt>pdf", "odt>prn", "xlsx>pdf", "ods>prn", "pptx>pdf", "odp>prn" });
    }

    [Fact]
    public void Convert2PDF_converts_a_text_file()
    {
        string src = fixture.File("notes.txt", "First line of the notes\nSecond line\n"), dst = fixture.File("out/notes.pdf");

        // The Convert operation answers with true in data when it has written the PDF.
        Assert.True(Call(fixture.Convert2Pdf, "Convert2PDF", "Convert", new JsonObject { ["srcFormat"] = "txt", ["srcFullPath"] = src, ["dstFullPath"] = dst })["data"]!.GetValue<bool>());

        var (pages, words) = ConvertersFixture.ReadPdf(dst);
        Assert.Equal(1, pages);
        Assert.Contains("First line of the notes", words);
        Assert.Contains("Second line", words);
    }

    [Fact]
    public void Convert2PDF_keeps_text_that_looks_like_markup()
    {
        // The "<" characters must survive into the PDF as text and must not be dropped as markup.
        string src = fixture.File("markup.txt", "Compare a<b and <KEEP-ME> here\n"), dst = fixture.File("out/markup.pdf");

        Call(fixture.Convert2Pdf, "Convert2PDF", "Convert", new JsonObject { ["srcFormat"] = "txt", ["srcFullPath"] = src, ["dstFullPath"] = dst });

        Assert.Contains("Compare a<b and <KEEP-ME> here", ConvertersFixture.ReadPdf(dst).Words);
    }

    [Fact]
    public void Convert2PDF_converts_an_image_to_a_page_in_its_orientation()
    {
        string src = fixture.File("wide.png"), dst = fixture.File("out/wide.pdf");
        // A 60 × 20 image is wider than it is high, so the page must be landscape.
        File.WriteAllBytes(src, Png(60, 20));

        Call(fixture.Convert2Pdf, "Convert2PDF", "Convert", new JsonObject { ["srcFormat"] = "png", ["srcFullPath"] = src, ["dstFullPath"] = dst });

        using var pdf = PdfDocument.Open(dst);
        var page = Assert.Single(pdf.GetPages());
        Assert.Single(page.GetImages());
        Assert.True(page.Width > page.Height, "a wide image gets a landscape A4 page");
    }

    [Fact]
    public void ConvertReport_renders_an_HTML_report_with_its_paper_options()
    {
        string src = fixture.File("report.html", "<html><body><h1>Sales report</h1><p>Total 42</p></body></html>"), dst = fixture.File("out/report.pdf");

        // orientation 1 gives a landscape page, as the check below expects; empty header and
        // footer strings and zeros are passed for the other options.
        Call(fixture.Convert2Pdf, "ConvertReport", "ReportFileToPdf", new JsonObject
        {
            ["srcFullPath"] = src, ["dstFullPath"] = dst, ["paperSize"] = "A5", ["orientation"] = 1, ["browserres"] = 0,
            ["header"] = "", ["footer"] = "", ["waitJavaScript"] = 0,
        });

        using var pdf = PdfDocument.Open(dst);
        var page = Assert.Single(pdf.GetPages());
        // A5 is 148 × 210 mm, which is about 420 × 595 pt; landscape puts the long side across,
        // and 2 pt of rounding is allowed.
        Assert.True(Math.Abs(page.Width - 595) < 2 && Math.Abs(page.Height - 420) < 2, $"A5 landscape is 595 x 420 pt, not {page.Width} x {page.Height}");
        // The words are joined with spaces, so the heading and the paragraph read as one line of
        // text.
        Assert.Contains("Sales report Total 42", string.Join(" ", page.GetWords().Select(w => w.Text)));
    }

    [Fact]
    public void Convert2PDF_converts_an_email()
    {
        string src = fixture.File("mail.eml", Mail), dst = fixture.File("out/mail.pdf");

        // srcFormat "mime" is the conversion that GetConversions lists as internal.
        Call(fixture.Convert2Pdf, "Convert2PDF", "Convert", new JsonObject { ["srcFormat"] = "mime", ["srcFullPath"] = src, ["dstFullPath"] = dst });

        var (pages, words) = ConvertersFixture.ReadPdf(dst);
        Assert.Equal(1, pages);
        Assert.Contains("Quarterly numbers", words);
        Assert.Contains("Hello Bob, the numbers are attached.", words);
    }

    [Fact]
    public void Convert2PDF_converts_an_email_with_inline_images()
    {
        // one inline image named only by its disposition, one without a Content-ID
        string image = Convert.ToBase64String(Png(2, 2));
        // An interpolated raw string: {image} puts the same base64 PNG into both image parts, and
        // the HTML part refers to the first one by its cid.
        string mail = $"""
            From: Alice Archer <alice@example.com>
            To: Bob Baker <bob@example.com>
            Subject: Logo proof
            MIME-Version: 1.0
            Content-Type: multipart/related; boundary="part"

            --part
            Content-Type: text/html; charset=utf-8

            <html><body><p>See the logo below</p><img src="cid:logo@example.com"></body></html>
            --part
            Content-Type: image/png
            Content-Disposition: inline; filename="logo.png"
            Content-ID: <logo@example.com>
            Content-Transfer-Encoding: base64

            {image}
            --part
            Content-Type: image/png
            Content-Disposition: inline; filename="stamp.png"
            Content-Transfer-Encoding: base64

            {image}
            --part--
            """;
        string src = fixture.File("inline.eml", mail), dst = fixture.File("out/inline.pdf");

        Call(fixture.Convert2Pdf, "Convert2PDF", "Convert", new JsonObject { ["srcFormat"] = "mime", ["srcFullPath"] = src, ["dstFullPath"] = dst });

        var (pages, words) = ConvertersFixture.ReadPdf(dst);
        Assert.Equal(1, pages);
        Assert.Contains("See the logo below", words);
    }

    [Fact]
    public void EmailParser_returns_the_parts_and_writes_the_attachments()
    {
        // The attachments path ends in "/", and the path returned for the attachment must start
        // with it.
        string src = fixture.File("parse.eml", Mail), attachments = Directory.CreateDirectory(fixture.File("attachments")).FullName + "/";

        var data = Call(fixture.Convert2Pdf, "EmailParser", "ParseEmail", new JsonObject { ["emailPath"] = src, ["attachmentsPath"] = attachments })["data"]!;

        // Each address comes back with its display name in double quotes.
        Assert.Equal("\"Alice Archer\" <alice@example.com>", data["from"]!.GetValue<string>());
        Assert.Equal("\"Bob Baker\" <bob@example.com>", data["to"]!.GetValue<string>());
        Assert.Equal("\"Carol\" <carol@example.com>", data["cc"]!.GetValue<string>());
        // The mail has no Bcc header, and bcc comes back as an empty string rather than null.
        Assert.Equal("", data["bcc"]!.GetValue<string>());
        Assert.Equal("Quarterly numbers", data["subject"]!.GetValue<string>());
        // The body lists a text/plain entry and then a text/html entry, although the mail itself
        // has only a plain-text body part.
        Assert.Equal(["text/plain", "text/html"], data["body"]!.AsArray().Select(b => b!["mimeType"]!.GetValue<string>()));
        Assert.Equal("Hello Bob, the numbers are attached.", data["body"]![0]!["content"]!.GetValue<string>().Trim());
        var attachment = Assert.Single(data["attachments"]!.AsArray())!;
        Assert.Equal("numbers.txt", attachment["realFilename"]!.GetValue<string>());
        Assert.StartsWith(attachments, attachment["path"]!.GetValue<string>());
        Assert.Equal("1 2 3", File.ReadAllText(attachment["path"]!.GetValue<string>()).Trim());
    }

    // odt is LibreOffice's own format; docx is a Word format that LibreOffice converts when MS Office is missing
    [Theory]
    [InlineData("odt")]
    [InlineData("docx")]
    public void OfficePlugin_converts_a_document_through_LibreOffice(string format)
    {
        // The text names the format, so each theory case looks for its own document's words.
        string text = $"Minutes of the {format} meeting";
        string src = format == "odt" ? fixture.MakeOdt("minutes.odt", text) : fixture.MakeDocx("minutes.docx", text);
        string dst = fixture.File($"out/minutes-{format}.pdf");
        // Counts the log lines already written, so Skip(logs) below looks only at lines from this
        // conversion.
        int logs = fixture.Logs.Count;

        Call(fixture.Office, "ConverterCaller", "Convert", new JsonObject
        {
            ["srcFullPath"] = src, ["dstFullPath"] = dst, ["srcFormat"] = format, ["dstFormat"] = "pdf", ["options"] = new JsonObject(),
        });

        var (pages, words) = ConvertersFixture.ReadPdf(dst);
        Assert.Equal(1, pages);
        Assert.Contains(text, words);
        // Each log line is a JSON object, and its message field says which converter did the work.
        Assert.Contains(fixture.Logs.Skip(logs), l => Parse(l)["message"]!.GetValue<string>().StartsWith("File successfully converted by Libre Office"));
    }

    [Fact]
    public void OfficePlugin_converts_again_over_an_earlier_output()
    {
        // The output path already holds a file, so the conversion must replace it.
        string src = fixture.MakeOdt("again.odt", "Minutes converted again"), dst = fixture.File("out/again.pdf", "earlier output");

        Call(fixture.Office, "ConverterCaller", "Convert", new JsonObject
        {
            ["srcFullPath"] = src, ["dstFullPath"] = dst, ["srcFormat"] = "odt", ["dstFormat"] = "pdf", ["options"] = new JsonObject(),
        });

        Assert.Contains("Minutes converted again", ConvertersFixture.ReadPdf(dst).Words);
    }

    [Fact]
    public void OfficePlugin_with_no_converter_reports_the_format_unsupported()
    {
        // The example host as its own process, with a PATH where no soffice is found: neither LibreOffice nor MS Office is installed
        string src = fixture.MakeOdt("unsupported.odt", "never converted"), dst = fixture.File("out/unsupported.pdf");
        // Starts the example host with the host and plug-in metadata, followed by the operations
        // to call; Convert's arguments follow its name as a JSON string.
        var start = new ProcessStartInfo(DotnetHost())
        {
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            ArgumentList =
            {
                ConvertersFixture.Metadata("PluginHost"), ConvertersFixture.Metadata("OfficePluginPlugin"),
                "ConverterCaller.getConversions",
                "ConverterCaller.Convert", new JsonObject { ["srcFullPath"] = src, ["dstFullPath"] = dst, ["srcFormat"] = "odt", ["dstFormat"] = "pdf", ["options"] = new JsonObject() }.ToJsonString(),
            },
        };
        // Only the child's PATH is replaced, and the dotnet path has already been found from the
        // test's own environment, so the host still starts but no soffice is found.
        start.Environment["PATH"] = Directory.CreateDirectory(fixture.File("empty-path")).FullName;

        using var host = Process.Start(start)!;
        // stderr is read in the background while stdout is read to the end, so neither pipe can
        // fill up and block the child.
        var stderr = host.StandardError.ReadToEndAsync();
        string[] stdout = host.StandardOutput.ReadToEnd().Split('\n');
        Assert.True(host.WaitForExit(60_000));

        // The host writes each call as "> service.operation args" with the reply on the next line;
        // with no converter found, getConversions gives an empty list.
        Assert.Equal("{\"data\":[],\"result\":0}", stdout[Array.IndexOf(stdout, "> ConverterCaller.getConversions {}") + 1]);
        Assert.Contains("\"message\":\"Unsupported file type [extension=odt].\"", stderr.Result);
        // With no converter, no output file may be left behind.
        Assert.False(File.Exists(dst));
    }

    /// <summary>
    /// Uses DOTNET_HOST_PATH when it is set and not empty; otherwise it takes the first directory
    /// on PATH that holds a file named dotnet, and First throws if there is none.
    /// </summary>
    private static string DotnetHost()
        => Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") is { Length: > 0 } host ? host
            : Environment.GetEnvironmentVariable("PATH")!.Split(Path.PathSeparator).Select(d => Path.Combine(d, "dotnet")).First(File.Exists);

    /// <summary>A red PNG of the given size (8-bit RGB, no filter).</summary>
    private static byte[] Png(int width, int height)
    {
        // A PNG chunk is the big-endian length of the data alone, then the type and the data, then
        // a CRC computed over the type and the data.
        static byte[] Chunk(string type, byte[] data)
        {
            byte[] typed = [.. System.Text.Encoding.ASCII.GetBytes(type), .. data];
            return [.. BigEndian((uint)data.Length), .. typed, .. BigEndian(Crc32(typed))];
        }
        static byte[] BigEndian(uint value) => [(byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value];
        // The CRC-32 that PNG uses: the register starts as all ones, each bit is shifted through
        // the reflected polynomial 0xEDB88320, and the result is inverted at the end.
        static uint Crc32(byte[] bytes)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in bytes)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            return ~crc;
        }

        // Each row is a filter byte of 0 (none) followed by width red RGB triplets; 60 × 20 gives
        // 20 × (1 + 180) = 3620 bytes.
        var raw = new MemoryStream();
        for (int y = 0; y < height; y++)
        {
            raw.WriteByte(0);
            for (int x = 0; x < width; x++)
                raw.Write([255, 0, 0]);
        }
        // ZLibStream adds the zlib header and checksum that IDAT needs; disposing it flushes the
        // data and closes compressed, and ToArray still works on a closed MemoryStream.
        var compressed = new MemoryStream();
        using (var z = new ZLibStream(compressed, CompressionLevel.Optimal))
            raw.WriteTo(z);
        // IHDR: width, height, bit depth 8, color type 2 (truecolor RGB), compression method 0,
        // filter method 0 and no interlace.
        byte[] header = [.. BigEndian((uint)width), .. BigEndian((uint)height), 8, 2, 0, 0, 0];
        // The eight bytes are the PNG signature, followed by the IHDR, IDAT and an empty IEND
        // chunk.
        return [137, 80, 78, 71, 13, 10, 26, 10, .. Chunk("IHDR", header), .. Chunk("IDAT", compressed.ToArray()), .. Chunk("IEND", [])];
    }
}
