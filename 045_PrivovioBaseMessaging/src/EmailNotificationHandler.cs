/*
 * Sends a notification as SMTP e-mail, using the server, port, sender and optional credentials
 * from a static settings dictionary. Handle checks the settings, builds a MailMessage, then starts
 * a new thread that puts it into an instance field and runs SendMail. SendMail configures an SmtpClient,
 * sends the message, retries once with SSL if the send fails, and then disposes the message.
 * Because delivery runs on its own thread, send errors are only logged and never reach the caller
 * of Handle.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Threading;
using System.ComponentModel;

using Privovio.Base.Protection;

using log4net;

namespace Privovio.Base.Messaging
{
    public class EmailNotificationHandler
    {
        #region Public Methods

        /// <summary>
        /// True only when the address and the port are both non-empty; the dictionary indexer
        /// throws KeyNotFoundException if either key is absent.
        /// </summary>
        public static bool IsMailServerReady()
        {
            string server = EmailNotificationHandler.settings[Const.KEY_MAIL_SERVER_ADDRESS];
            string port = EmailNotificationHandler.settings[Const.KEY_MAIL_SERVER_PORT];
            return !(String.IsNullOrEmpty(server) || String.IsNullOrEmpty(port));
        }

        #endregion

        /// <summary>
        /// Runs on the thread started by Handle and reads the message from the mail field, which
        /// that thread sets under sendLock just before calling it.
        /// </summary>
        private void SendMail()
        {
            if (settings == null)
            {
                return;
            }

            using (SmtpClient client = new SmtpClient())
            {
                client.Host = settings[Const.KEY_MAIL_SERVER_ADDRESS];
                // The port setting must be a decimal integer string such as "25"; anything
                // else is logged and the message is not sent.
                int port;
                if (!int.TryParse(settings[Const.KEY_MAIL_SERVER_PORT], out port))
                {
                    logger.Error("Invalid mail server port: " + settings[Const.KEY_MAIL_SERVER_PORT]);
                    if (mail != null)
                    {
                        mail.Dispose();
                    }
                    return;
                }
                client.Port = port;
                try
                {
                    // A non-empty user name switches to explicit credentials; an empty one uses
                    // the default credentials of the current Windows account.
                    if (!String.IsNullOrEmpty(settings[Const.KEY_MAIL_SERVER_USER_NAME]))
                    {
                        // Authetication mailserver.
                        string password;
                        try
                        {
                            // The stored password is protected and is decoded here; if decoding
                            // fails, an empty password is used and the send still goes ahead.
                            password = ProtectionService.Instance.PasswordProtector.Unprotect(settings[Const.KEY_MAIL_SERVER_USER_PASSWORD]);
                        }
                        catch
                        {
                            password = string.Empty;
                        }
                        client.UseDefaultCredentials = false;
                        client.Credentials = new NetworkCredential(settings[Const.KEY_MAIL_SERVER_USER_NAME], password);
                        if (logger.IsInfoEnabled)
                        {
                            logger.Info("Authentication properties:");
                            logger.Info("User: " + settings[Const.KEY_MAIL_SERVER_USER_NAME]);
                            // Only a mask is logged, never the decoded password.
                            logger.Info("Password: ********");
                        }
                    }
                    else
                    {
                        try
                        {
                            client.UseDefaultCredentials = true;
                        }
                        catch (NotImplementedException)
                        {
                            // Mono has no default credentials: the mail goes out without logging in.
                        }
                    }
                    if (logger.IsInfoEnabled)
                    {
                        logger.Info("SmtpClient properties:");
                        logger.Info("Host: " + client.Host);
                        logger.Info("Port: " + client.Port);
                        logger.Info("Username: " + settings[Const.KEY_MAIL_SERVER_USER_NAME]);
                    }
                    // Timeout is in milliseconds, so a send that takes longer than 5 seconds
                    // fails.
                    client.Timeout = 5000;
                    client.DeliveryMethod = SmtpDeliveryMethod.Network;
                    try
                    {
                        client.Send(mail);
                        if (logger.IsInfoEnabled)
                        {
                            logger.Info("***** Notification mail has been sent successfully *****");
                            logger.Info("Address: " + settings[Const.KEY_MAIL_SERVER_SENDER_EMIAL]);
                            logger.Info("Body:" + Environment.NewLine + mail.Body);
                            logger.Info("********************************************************");
                        }
                    }
                    catch (Exception se)
                    {
                        logger.Error("Error sending notification email: ", se);
                        // The first failure is logged, then the same client retries once with SSL;
                        // a second failure is only logged.
                        client.EnableSsl = true;
                        try
                        {
                            client.Send(mail);
                        }
                        catch (Exception sme)
                        {
                            logger.Error("Error sending notification email: ", sme);
                        }
                    }
                }
                finally
                {
                    // Disposing the message in finally releases it whether or not either send
                    // succeeded.
                    if (mail != null)
                    {
                        mail.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Returns before the mail is sent: a null detail is ignored, missing settings throw, and a
        /// server that is not ready is only logged.
        /// </summary>
        public void Handle(NotificationDetail detail)
        {
            if (detail == null)
            {
                return;
            }

            if (settings != null)
            {
                if (IsMailServerReady())
                {
                    if (logger.IsInfoEnabled)
                    {
                        logger.Info("MailMessage properties (before creating):");
                        logger.Info("Address: " + settings[Const.KEY_MAIL_SERVER_SENDER_EMIAL]);
                        logger.Info("Subject: " + detail.Subject);
                        logger.Info("Body:");
                        logger.Info(detail.Content);
                        logger.Info("SmtpClient properties (before creating):");
                        logger.Info("Host: " + settings[Const.KEY_MAIL_SERVER_ADDRESS]);
                        logger.Info("Port: " + settings[Const.KEY_MAIL_SERVER_PORT]);
                        logger.Info("Username: " + settings[Const.KEY_MAIL_SERVER_USER_NAME]);
                    }

                    // The sender address and display name come from the settings, and UTF-8 is set
                    // for both the subject and the body.
                    MailMessage mail = new MailMessage()
                    {
                        From = new MailAddress(settings[Const.KEY_MAIL_SERVER_SENDER_EMIAL], settings[Const.KEY_MAIL_SERVER_SENDER_NAME]),
                        Subject = detail.Subject,
                        Body = detail.Content,
                        SubjectEncoding = System.Text.Encoding.UTF8,
                        BodyEncoding = System.Text.Encoding.UTF8
                    };

                    if (logger.IsInfoEnabled)
                    {
                        logger.Info("MailMessage properties:");
                        logger.Info("Address: " + mail.From.Address);
                        logger.Info("DisplayName: " + mail.From.DisplayName);
                        logger.Info("Subject: " + mail.Subject);
                        logger.Info("Body:");
                        logger.Info(mail.Body);
                    }

                    string mailTo = string.Empty;
                    // Every Target entry is added to To; mailTo joins the entries with "; " only
                    // for the log line.
                    foreach (string address in detail.Target)
                    {
                        mail.To.Add(address);
                        mailTo += address + "; ";
                    }
                    // Asks the server for a delivery status notification only when delivery fails.
                    mail.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;
                    if (logger.IsErrorEnabled)
                    {
                        logger.Info("To: " + mailTo);
                    }
                    // Sending on a separate thread keeps Handle from blocking for up to the client
                    // timeout, or twice that with the SSL retry.
                    Thread sending = new Thread(() =>
                    {
                        lock (sendLock)
                        {
                            this.mail = mail;
                            SendMail();
                        }
                    });

                    sending.Start();
                }
                else
                {
                    logger.Error("Email server is NOT ready (server name or port may be empty)");
                }
            }
            else
            {
                logger.Error("Settings are empty");
                // Thrown when Init has not been called; NotificationHandler catches this and logs
                // it.
                throw new ArgumentNullException("settings", "Call NotificationHandler.Init first");
            }
        }

        /// <summary>
        /// Set by NotificationHandler.Init and shared by every instance.
        /// </summary>
        public static Dictionary<string, string> settings;
        /// <summary>
        /// Set on the sending thread from the message built by Handle, then read and disposed by
        /// SendMail on that thread.
        /// </summary>
        private MailMessage mail;
        private readonly object sendLock = new object();
        private readonly ILog logger = LogManager.GetLogger(typeof(NotificationHandler));
    }
}
