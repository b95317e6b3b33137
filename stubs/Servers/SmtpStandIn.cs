// Stand-in for the SMTP server of Settings (EmailServer, EmailPortNo, EmailUserID, EmailPassword, SSL).
// A plain SMTP server on 127.0.0.1: EHLO/HELO, AUTH LOGIN or PLAIN (any user is taken), MAIL FROM, RCPT TO,
// DATA, RSET, NOOP, QUIT. No TLS: STARTTLS is refused as a server without it refuses it. Each mail is recorded
// as "MAIL FROM / RCPT TO" lines followed by the message as received.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SM.StandIns
{
    public class SmtpStandIn : IDisposable
    {
        private TcpListener listener;
        private Thread thread;

        public int Port { get; private set; }
        public Recorder Mails { get; private set; }

        public SmtpStandIn(int port, string recordsFolder)
        {
            Port = port == 0 ? HttpStandIn.FreePort() : port;
            Mails = new Recorder(recordsFolder, "mail", ".eml");
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true, Name = "SmtpStandIn" };
            thread.Start();
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                Thread session = new Thread(() => Session(client)) { IsBackground = true };
                session.Start();
            }
        }

        private void Session(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                // A session ends after 30 seconds with no input, where RFC 5321 asks a server to
                // wait at least five minutes for a command.
                stream.ReadTimeout = 30000;
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                string from = null;
                List<string> to = new List<string>();
                writer.WriteLine("220 127.0.0.1 SMTP stand-in ready");
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Only the first four characters pick the command, so STARTTLS is caught
                        // as STAR and a line such as EHLOX counts as EHLO, where a real server
                        // reads the whole verb.
                        string verb = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                        if (verb == "EHLO")
                        {
                            writer.WriteLine("250-127.0.0.1");
                            writer.WriteLine("250-AUTH LOGIN PLAIN");
                            writer.WriteLine("250 8BITMIME");
                        }
                        else if (verb == "HELO")
                            writer.WriteLine("250 127.0.0.1");
                        else if (verb == "AUTH")
                        {
                            string[] parts = line.Split(' ');
                            string mechanism = parts.Length > 1 ? parts[1].ToUpperInvariant() : "";
                            if (mechanism == "LOGIN")
                            {
                                writer.WriteLine("334 VXNlcm5hbWU6");
                                reader.ReadLine();
                                writer.WriteLine("334 UGFzc3dvcmQ6");
                                reader.ReadLine();
                                writer.WriteLine("235 2.7.0 Authentication successful");
                            }
                            else if (mechanism == "PLAIN")
                            {
                                if (parts.Length < 3)
                                {
                                    writer.WriteLine("334 ");
                                    reader.ReadLine();
                                }
                                writer.WriteLine("235 2.7.0 Authentication successful");
                            }
                            else
                                writer.WriteLine("504 5.5.4 Unrecognized authentication type");
                        }
                        else if (verb == "STAR")
                            writer.WriteLine("454 4.7.0 TLS not available");
                        else if (verb == "MAIL")
                        {
                            from = Address(line);
                            to.Clear();
                            writer.WriteLine("250 2.1.0 OK");
                        }
                        else if (verb == "RCPT")
                        {
                            if (from == null)
                                writer.WriteLine("503 5.5.1 MAIL first");
                            else
                            {
                                // Every recipient is accepted, with no check of the address or its
                                // domain.
                                to.Add(Address(line));
                                writer.WriteLine("250 2.1.5 OK");
                            }
                        }
                        else if (verb == "DATA")
                        {
                            if (to.Count == 0)
                            {
                                writer.WriteLine("503 5.5.1 RCPT first");
                                continue;
                            }
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            StringBuilder data = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".")
                                data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                            // A message cut off by a closed connection is still recorded, where
                            // RFC 5321 has the server drop a transaction whose data did not end
                            // with the final dot.
                            StringBuilder mail = new StringBuilder();
                            // No Received trace header is added, though a relaying server adds one
                            // under RFC 5321.
                            mail.Append("X-Envelope-From: ").Append(from).Append("\r\n");
                            foreach (string rcpt in to)
                                mail.Append("X-Envelope-To: ").Append(rcpt).Append("\r\n");
                            mail.Append(data);
                            int id = Mails.Add(mail.ToString());
                            writer.WriteLine("250 2.0.0 OK queued as " + id);
                            from = null;
                            to.Clear();
                        }
                        else if (verb == "RSET")
                        {
                            from = null;
                            to.Clear();
                            writer.WriteLine("250 2.0.0 OK");
                        }
                        else if (verb == "NOOP")
                            writer.WriteLine("250 2.0.0 OK");
                        else if (verb == "QUIT")
                        {
                            writer.WriteLine("221 2.0.0 Bye");
                            return;
                        }
                        else
                            writer.WriteLine("502 5.5.2 Command not recognized");
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        private static string Address(string line)
        {
            int start = line.IndexOf('<');
            int end = line.IndexOf('>');
            if (start >= 0 && end > start)
                return line.Substring(start + 1, end - start - 1);
            int colon = line.IndexOf(':');
            return colon >= 0 ? line.Substring(colon + 1).Trim() : "";
        }

        public void Dispose()
        {
            TcpListener l = listener;
            listener = null;
            if (l != null)
                l.Stop();
        }
    }
}
