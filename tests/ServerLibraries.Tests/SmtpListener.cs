using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MimeKit;

namespace ServerLibraries.Tests
{
    /// <summary>A one-mail SMTP server on a free loopback port: takes one message (offering AUTH PLAIN and LOGIN) and keeps it.</summary>
    internal sealed class SmtpListener : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port; Port reads the chosen one back.
        /// </summary>
        private readonly TcpListener m_listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// Set only after m_message is assigned, so a waiter released by it sees the parsed
        /// message.
        /// </summary>
        private readonly ManualResetEventSlim m_received = new ManualResetEventSlim();
        private readonly Thread m_thread;
        private MimeMessage m_message;

        public SmtpListener()
        {
            m_listener.Start();
            // A background thread does not keep the test process alive if no client ever connects.
            m_thread = new Thread(Serve) { IsBackground = true };
            m_thread.Start();
        }

        /// <summary>"user:password" given with AUTH, null if the client didn't authenticate.</summary>
        public string Credentials { get; private set; }

        public int Port
        {
            get { return ((IPEndPoint)m_listener.LocalEndpoint).Port; }
        }

        /// <summary>The message received within the time, else null.</summary>
        public MimeMessage WaitForMessage(TimeSpan timeout)
        {
            // Returns null on timeout; once set, later calls return at once with the same message.
            return m_received.Wait(timeout) ? m_message : null;
        }

        public void Dispose()
        {
            // If the thread is still waiting in AcceptTcpClient, stopping the listener makes that
            // call throw, and Serve's catch ends the thread.
            m_listener.Stop();
        }

        private void Serve()
        {
            try
            {
                // Only one client is ever accepted; when it quits or disconnects, the thread ends.
                using (TcpClient client = m_listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    // AutoFlush pushes each reply out before the next client line is read, so the
                    // dialogue cannot stall.
                    StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                    writer.WriteLine("220 localhost test SMTP");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Only the verb is matched case-insensitively; arguments are read from the
                        // original line.
                        string command = line.ToUpperInvariant();
                        if (command.StartsWith("DATA"))
                        {
                            writer.WriteLine("354 end with <CRLF>.<CRLF>");
                            StringBuilder data = new StringBuilder();
                            // Reading stops at a line holding a single dot. A line starting with
                            // two dots loses one, so "..x" becomes ".x". CRLF is added back
                            // because ReadLine strips line ends.
                            while ((line = reader.ReadLine()) != null && line != ".")
                            {
                                data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                            }
                            m_message = MimeMessage.Load(new MemoryStream(Encoding.ASCII.GetBytes(data.ToString())));
                            writer.WriteLine("250 OK");
                            m_received.Set();
                        }
                        else if (command.StartsWith("EHLO"))
                        {
                            // "250-" marks a continued reply line and "250 " the last one, which
                            // advertises AUTH.
                            writer.WriteLine("250-localhost");
                            writer.WriteLine("250 AUTH PLAIN LOGIN");
                        }
                        else if (command.StartsWith("AUTH PLAIN"))
                        {
                            // The decoded PLAIN payload is authzid, user and password joined by
                            // NUL characters. For example, "\0u\0p" splits into "", "u" and "p",
                            // giving "u:p".
                            string[] plain = FromBase64(line.Substring("AUTH PLAIN ".Length)).Split('\0');
                            Credentials = plain[1] + ":" + plain[2];
                            writer.WriteLine("235 OK");
                        }
                        else if (command.StartsWith("AUTH LOGIN"))
                        {
                            // LOGIN sends two challenges. Each is answered by one base64 line:
                            // first the user, then the password.
                            writer.WriteLine("334 VXNlcm5hbWU6");
                            string user = FromBase64(reader.ReadLine());
                            writer.WriteLine("334 UGFzc3dvcmQ6");
                            Credentials = user + ":" + FromBase64(reader.ReadLine());
                            writer.WriteLine("235 OK");
                        }
                        else if (command.StartsWith("QUIT"))
                        {
                            writer.WriteLine("221 bye");
                            // Returning leaves the using blocks, which close the connection.
                            return;
                        }
                        else
                        {
                            // Any other command, such as MAIL FROM or RCPT TO, is simply accepted.
                            writer.WriteLine("250 OK");
                        }
                    }
                }
            }
            catch (Exception)
            {
                // listener stopped
            }
        }

        private static string FromBase64(string text)
        {
            // Whitespace around the base64 text is trimmed, and the decoded bytes are read as
            // UTF-8.
            return Encoding.UTF8.GetString(Convert.FromBase64String(text.Trim()));
        }
    }
}
