/*
 * Sets up one shared environment for the converter tests. It creates a temp root and registers it
 * as the platform's data path through a one-key JSON data store, routes platform log lines into a
 * queue, and loads and initialises both plug-ins. Tests create inputs with File, MakeOdt or
 * MakeDocx, call the plug-ins, and inspect PDF output with ReadPdf. The constructor loads the data
 * store and sets the log sink before either plug-in is loaded. Dispose stops the report service
 * and quits both plug-ins before it deletes the root.
 */
using System.Collections.Concurrent;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Text.Json.Nodes;
using PluginHost;
using UglyToad.PdfPig;
using Xunit;

namespace Converters.Tests;

/// <summary>
/// Because the fixture is bound to the "converters" collection, every test class in that collection
/// shares one instance, so the plug-ins start once rather than once per class.
/// </summary>
[CollectionDefinition("converters")]
public class ConvertersCollection : ICollectionFixture<ConvertersFixture>
{
}

/// <summary>The example host's platform with both converter plug-ins initialised, and a temp folder for the test files.</summary>
public sealed class ConvertersFixture : IDisposable
{
    public ConvertersFixture()
    {
        // The setting that points Convert2PDF's HTML engine at this machine's Chromium (Debian's package)
        if (Environment.GetEnvironmentVariable("fennono_chromium_path") == null)
            Environment.SetEnvironmentVariable("fennono_chromium_path", "/usr/bin/chromium");

        // CreateTempSubdirectory returns a new, uniquely named folder for each fixture, so runs
        // never share files.
        Root = Directory.CreateTempSubdirectory("converters-tests-").FullName;
        // Only out is created, not files inside it.
        Directory.CreateDirectory(Path.Combine(Root, "out")); // the platform hands the plug-ins an existing destination folder
        string dataStore = Path.Combine(Root, "datastore.json");
        // The data store maps services.Platform.dataPath to the root, so the platform resolves its
        // data folder inside the temp folder.
        System.IO.File.WriteAllText(dataStore, new JsonObject { ["services.Platform.dataPath"] = Root }.ToJsonString());
        Platform.LoadDataStore(dataStore);
        // ConcurrentQueue.Enqueue is thread-safe, so log lines can arrive from any thread while
        // tests read Logs.
        Platform.LogSink = Logs.Enqueue;

        Convert2Pdf = LoadedPlugin.Load(Metadata("Convert2PDFPlugin"));
        // Each Init result is stored for the tests to check rather than being checked here.
        Convert2PdfInit = Convert2Pdf.Init();
        Office = LoadedPlugin.Load(Metadata("OfficePluginPlugin"));
        OfficeInit = Office.Init();
    }

    public string Root { get; }

    public LoadedPlugin Convert2Pdf { get; }

    public LoadedPlugin Office { get; }

    public string Convert2PdfInit { get; }

    public string OfficeInit { get; }

    public ConcurrentQueue<string> Logs { get; } = new();

    /// <summary>
    /// Single throws if the key is missing or appears more than once, so a build without exactly
    /// one such attribute fails at fixture setup.
    /// </summary>
    public static string Metadata(string key)
        => typeof(ConvertersFixture).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == key).Value;

    /// <summary>A path in the test folder, with the given content written to it when content is not null.</summary>
    public string File(string name, string content = null)
    {
        string path = Path.Combine(Root, name);
        // Without content the path is only computed and nothing is created; Zip relies on this so
        // the archive file does not exist before ZipFile.Open creates it.
        if (content != null)
            System.IO.File.WriteAllText(path, content);
        return path;
    }

    /// <summary>Pages and words of a PDF.</summary>
    public static (int Pages, string Words) ReadPdf(string path)
    {
        using var pdf = PdfDocument.Open(path);
        // Words from all pages are joined with single spaces in page order; for example, two pages
        // holding "A B" and "C" give (2, "A B C").
        return (pdf.NumberOfPages, string.Join(" ", pdf.GetPages().SelectMany(p => p.GetWords()).Select(w => w.Text)));
    }

    /// <summary>A small OpenDocument text with one paragraph.</summary>
    public string MakeOdt(string name, string text)
        => Zip(name, ("mimetype", "application/vnd.oasis.opendocument.text"),
            ("META-INF/manifest.xml", """
                <?xml version="1.0" encoding="UTF-8"?>
                <manifest:manifest xmlns:manifest="urn:oasis:names:tc:opendocument:xmlns:manifest:1.0" manifest:version="1.2">
                 <manifest:file-entry manifest:full-path="/" manifest:media-type="application/vnd.oasis.opendocument.text"/>
                 <manifest:file-entry manifest:full-path="content.xml" manifest:media-type="text/xml"/>
                </manifest:manifest>
                """),
            ("content.xml", $"""
                <?xml version="1.0" encoding="UTF-8"?>
                <office:document-content xmlns:office="urn:oasis:names:tc:opendocument:xmlns:office:1.0"
                 xmlns:text="urn:oasis:names:tc:opendocument:xmlns:text:1.0" office:version="1.2">
                 <office:body><office:text><text:p>{text}</text:p></office:text></office:body>
                </office:document-content>
                """));

    /// <summary>A small Word document (Office Open XML) with one paragraph.</summary>
    public string MakeDocx(string name, string text)
        => Zip(name,
            ("[Content_Types].xml", """
                <?xml version="1.0" encoding="UTF-8"?>
                <Types xmlns="http://schemas.openxmlformats.org/package/2006/content-types">
                 <Default Extension="rels" ContentType="application/vnd.openxmlformats-package.relationships+xml"/>
                 <Default Extension="xml" ContentType="application/xml"/>
                 <Override PartName="/word/document.xml" ContentType="application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml"/>
                </Types>
                """),
            ("_rels/.rels", """
                <?xml version="1.0" encoding="UTF-8"?>
                <Relationships xmlns="http://schemas.openxmlformats.org/package/2006/relationships">
                 <Relationship Id="rId1" Type="http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument" Target="word/document.xml"/>
                </Relationships>
                """),
            ("word/document.xml", $"""
                <?xml version="1.0" encoding="UTF-8"?>
                <w:document xmlns:w="http://schemas.openxmlformats.org/wordprocessingml/2006/main">
                 <w:body><w:p><w:r><w:t>{text}</w:t></w:r></w:p></w:body>
                </w:document>
                """));

    private string Zip(string name, params (string Entry, string Content)[] entries)
    {
        string path = File(name);
        // In Create mode entries are written as they are added, and disposing the archive when the
        // method returns writes the central directory.
        using var zip = ZipFile.Open(path, ZipArchiveMode.Create);
        // Entries are written in the order the callers list them, which is how mimetype ends up
        // first.
        foreach (var (entry, content) in entries)
        {
            // the OpenDocument mimetype entry comes first and is stored uncompressed
            using var stream = zip.CreateEntry(entry, entry == "mimetype" ? CompressionLevel.NoCompression : CompressionLevel.Optimal).Open();
            // Encoding.UTF8.GetBytes emits no byte order mark, so each entry holds exactly the
            // given text.
            stream.Write(Encoding.UTF8.GetBytes(content));
        }
        return path;
    }

    public void Dispose()
    {
        Convert2Pdf.Call("ConvertReport", "StopService", "{}"); // closes the browser
        // Quit runs only after StopService has returned, and the Office plug-in is quit last.
        Convert2Pdf.Quit();
        Office.Quit();
        // The pause comes before deletion. An IOException from the recursive delete is swallowed,
        // so Dispose does not throw, and the folder may then be left behind.
        Thread.Sleep(200);
        try { Directory.Delete(Root, true); } catch (IOException) { }
    }
}
