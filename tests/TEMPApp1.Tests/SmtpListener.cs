/*
 * Accepts one client at a time on a background thread and answers each command with a fixed reply.
 * The text between DATA and the lone dot is added to Mails, which the tests read as the sent
 * mails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TEMPApp1.Tests
{
    /// <summary>
    /// A small SMTP server on a 127.0.0.1 port for the tests: answers 220 / 250 / 354 / 221 and keeps
    /// the text of each mail.
    /// </summary>
    class SmtpListener : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free loopback port, which Port reads back for the form's
        /// SMTPport setting.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        internal readonly List<string> Mails = new List<string>();

        internal SmtpListener()
        {
            listener.Start();
            // A background thread cannot keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        internal string Port => ((IPEndPoint)listener.LocalEndpoint).Port.ToString();

        private void Serve()
        {
            try
            {
                while (true)
                {
                    using (var client = listener.AcceptTcpClient())
                    {
                        var reader = new StreamReader(client.GetStream());
                        var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                        string line;

                        writer.WriteLine("220 ready");
                        // Any command other than DATA or QUIT, greetings and addresses included,
                        // gets 250.
                        while ((line = reader.ReadLine()) != null && !line.StartsWith("QUIT"))
                        {
                            if (line.StartsWith("DATA"))
                            {
                                var mail = new StringBuilder();
                                writer.WriteLine("354 go on");
                                while ((line = reader.ReadLine()) != ".")
                                    mail.AppendLine(line);
                                // Locked because the list is shared with the test thread.
                                lock (Mails)
                                    Mails.Add(mail.ToString());
                            }
                            writer.WriteLine("250 ok");
                        }
                        writer.WriteLine("221 bye");
                    }
                }
            }
            catch (Exception)
            {
                // Dispose stopped the listener.
            }
        }

        /// <summary>
        /// Stopping the listener makes the blocked AcceptTcpClient throw, which ends Serve through
        /// its catch.
        /// </summary>
        public void Dispose() { listener.Stop(); }
    }
}
