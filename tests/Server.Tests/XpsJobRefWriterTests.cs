/*
 * Builds a small XPS package (a zip) in a private temporary directory, runs
 * XPSJobRefWriter.Process on it with an extraction directory, then reopens the zip with
 * SharpZipLib to check the result. xUnit makes a new instance for each test, so the constructor
 * creates a fresh directory and Dispose deletes it with its contents. The tests expect the job
 * reference to be added to the print ticket whether the ticket is a plain entry or a piece. They
 * also expect the other entries to survive and the extraction directory to be gone afterwards. A
 * package without a ticket is refused, and a ticket without a PrintTicket node is reported but
 * left in place.
 */
using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using PolicyManager.XPS;
using Xunit;

namespace Server.Tests
{
    public class XpsJobRefWriterTests : IDisposable
    {
        /// <summary>
        /// A minimal ticket with one feature; the test later checks that this feature is still
        /// present, so the writer has to add to the ticket rather than replace it.
        /// </summary>
        private const string PrintTicket =
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
            "<psf:PrintTicket xmlns:psf=\"http://schemas.microsoft.com/windows/2003/08/printing/printschemaframework\" " +
            "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" version=\"1\">" +
            "<psf:Feature name=\"psk:JobCopiesAllDocuments\"/></psf:PrintTicket>";

        /// <summary>
        /// The "N" format gives 32 hex digits without dashes, so each test instance has its own
        /// directory and tests never share a job.xps.
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "Server.Tests.Xps." + Guid.NewGuid().ToString("N"));

        public XpsJobRefWriterTests()
        {
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose()
        {
            // Deletes recursively, so job.xps and any leftover extract directory go too.
            Directory.Delete(m_dir, true);
        }

        // The print ticket is either a plain part or the first piece of an interleaved part.
        [Theory]
        [InlineData("Metadata/Job_PT.xml")]
        [InlineData("Metadata/Job_PT.xml/[0].piece")]
        public void JobReferenceIdIsWrittenIntoPrintTicket(string ticketEntry)
        {
            string xps = WriteXps(ticketEntry, PrintTicket);
            string extract = Path.Combine(m_dir, "extract");
            // The extraction directory does not exist yet; Settings pairs it with the package to
            // rewrite.
            XPSJobRefWriter writer = new XPSJobRefWriter { Settings = new XPSSettings(xps, extract) };

            writer.Process(xps, "PM-0042");

            // The writer is expected to remove its working directory once it is done.
            Assert.False(Directory.Exists(extract));
            using (ZipFile zip = new ZipFile(xps))
            {
                Assert.NotNull(zip.GetEntry("Documents/1/Pages/1.fpage"));
                ZipEntry ticket = zip.GetEntry(ticketEntry.ToLowerInvariant());
                Assert.NotNull(ticket);
                string xml = new StreamReader(zip.GetInputStream(ticket)).ReadToEnd();
                // The reference is expected as a string ParameterInit named ns0000:JobReferenceID,
                // placed directly before the closing PrintTicket tag.
                Assert.Contains("<psf:ParameterInit name=\"ns0000:JobReferenceID\"><psf:Value xsi:type=\"xsd:string\">PM-0042</psf:Value></psf:ParameterInit></psf:PrintTicket>", xml);
                Assert.Contains("psk:JobCopiesAllDocuments", xml);
            }
        }

        [Fact]
        public void FileWithoutPrintTicketIsRefused()
        {
            string xps = WriteXps("Metadata/Other.xml", PrintTicket);
            XPSJobRefWriter writer = new XPSJobRefWriter { Settings = new XPSSettings(xps, Path.Combine(m_dir, "extract")) };

            // Assert.Throws needs the exact type Exception, not a derived one, and the message
            // must match word for word.
            Exception error = Assert.Throws<Exception>(() => writer.Process(xps, "PM-0042"));
            Assert.Equal("cannot separate xps file", error.Message);
        }

        // A print ticket without the PrintTicket node gets no reference: the caller hears of it, and the job keeps its ticket.
        [Fact]
        public void TicketWithoutPrintTicketNodeIsReportedAndKept()
        {
            string xps = WriteXps("Metadata/Job_PT.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Ticket/>");
            string extract = Path.Combine(m_dir, "extract");
            XPSJobRefWriter writer = new XPSJobRefWriter { Settings = new XPSSettings(xps, extract) };

            // ThrowsAny accepts any exception type, since only the failure matters here.
            Assert.ThrowsAny<Exception>(() => writer.Process(xps, "PM-0042"));

            // Even when processing fails, the working directory is removed and the package still
            // holds its original ticket.
            Assert.False(Directory.Exists(extract));
            using (ZipFile zip = new ZipFile(xps))
            {
                ZipEntry ticket = zip.GetEntry("metadata/job_pt.xml");
                Assert.NotNull(ticket);
                Assert.Contains("<Ticket", new StreamReader(zip.GetInputStream(ticket)).ReadToEnd());
            }
        }

        /// <summary>
        /// Writes job.xps with one fixed page and the ticket under the given entry name; each test
        /// calls it once, so the fixed path is enough.
        /// </summary>
        private string WriteXps(string ticketEntry, string ticket)
        {
            string path = Path.Combine(m_dir, "job.xps");
            // Disposing the ZipOutputStream finishes the zip's central directory and closes the
            // file, so the package can be read right after.
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(path)))
            {
                Add(zip, "Documents/1/Pages/1.fpage", "<FixedPage/>");
                Add(zip, ticketEntry, ticket);
            }
            return path;
        }

        private static void Add(ZipOutputStream zip, string name, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            // Entry names are stored exactly as given, so the tests decide the case and whether
            // the ticket is a piece.
            zip.PutNextEntry(new ZipEntry(name));
            zip.Write(data, 0, data.Length);
            zip.CloseEntry();
        }
    }
}
