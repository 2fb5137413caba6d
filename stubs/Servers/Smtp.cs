/*
 * Stand-in for the outside mail server that the support forms send through: a small SMTP receiver
 * on 127.0.0.1, port 8825 (the add-in's SmtpHost/SmtpPort settings). It offers STARTTLS with the
 * certificate SOLLAVO.Servers/smtp.pfx in the user's application data folder (the start script and
 * the tests make it once with makecert and make Mono trust it with cert-sync), takes mail only
 * after STARTTLS, accepts any AUTH PLAIN/LOGIN, and writes each accepted message to its own folder
 * under mail/ beside this program: message.eml as received, body.txt (its first text part) and
 * each attachment, decoded, under its file name.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Servers
{
    public static partial class Program
    {
        public const int SmtpPort = 8825;
        static readonly Encoding m_latin1 = Encoding.GetEncoding(28591);
        static int m_mailCount;

        static partial void StartOtherListeners()
        {
            X509Certificate2 cert;
            TcpListener listener = new TcpListener(IPAddress.Loopback, SmtpPort);
            try
            {
                cert = new X509Certificate2(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SOLLAVO.Servers", "smtp.pfx"), "stand-in");
                listener.Start();
            }
            catch (Exception ex)
            {
                Console.WriteLine("smtp not started: " + ex.Message);
                return;
            }
            Console.WriteLine("smtp on 127.0.0.1:" + SmtpPort);
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => { try { ServeSmtp(client, cert); } catch { } finally { client.Close(); } });
                }
            }) { IsBackground = true }.Start();
        }

        static void ServeSmtp(TcpClient client, X509Certificate2 cert)
        {
            Stream stream = client.GetStream();
            StreamReader r = new StreamReader(stream, m_latin1);
            StreamWriter w = new StreamWriter(stream, m_latin1) { NewLine = "\r\n", AutoFlush = true };
            bool tls = false;
            w.WriteLine("220 127.0.0.1 stand-in SMTP");
            string line;
            while ((line = r.ReadLine()) != null)
            {
                string cmd = line.Split(' ')[0].ToUpperInvariant();
                if (cmd == "EHLO")
                    w.WriteLine(tls ? "250-127.0.0.1\r\n250 AUTH PLAIN LOGIN" : "250-127.0.0.1\r\n250 STARTTLS");
                else if (cmd == "HELO" || cmd == "RCPT" || cmd == "RSET" || cmd == "NOOP")
                    w.WriteLine("250 OK");
                else if (cmd == "STARTTLS" && !tls)
                {
                    w.WriteLine("220 Ready to start TLS");
                    SslStream ssl = new SslStream(stream);
                    ssl.AuthenticateAsServer(cert);
                    stream = ssl;
                    r = new StreamReader(stream, m_latin1);
                    w = new StreamWriter(stream, m_latin1) { NewLine = "\r\n", AutoFlush = true };
                    tls = true;
                }
                else if (cmd == "AUTH")
                {
                    // LOGIN asks for user and password, PLAIN without its argument for both at once.
                    int asks = line.ToUpperInvariant().Contains("LOGIN") ? 2 : (line.Split(' ').Length > 2 ? 0 : 1);
                    for (int i = 0; i < asks; i++)
                    {
                        w.WriteLine("334 ");
                        r.ReadLine();
                    }
                    w.WriteLine("235 Authentication successful");
                }
                else if (cmd == "MAIL")
                    w.WriteLine(tls ? "250 OK" : "530 Must issue a STARTTLS command first");
                else if (cmd == "DATA")
                {
                    w.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                    StringBuilder msg = new StringBuilder();
                    while ((line = r.ReadLine()) != null && line != ".")
                        msg.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                    string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mail", DateTime.Now.ToString("yyyyMMdd-HHmmss-") + Interlocked.Increment(ref m_mailCount));
                    Directory.CreateDirectory(dir);
                    File.WriteAllText(Path.Combine(dir, "message.eml"), msg.ToString(), m_latin1);
                    SaveMimePart(msg.ToString(), dir);
                    w.WriteLine("250 OK queued");
                }
                else if (cmd == "QUIT")
                {
                    w.WriteLine("221 Bye");
                    return;
                }
                else
                    w.WriteLine("502 Command not implemented");
            }
        }

        /// <summary>Writes the attachments of a MIME entity (and the first text part as body.txt) to dir.</summary>
        static void SaveMimePart(string entity, string dir)
        {
            int split = entity.IndexOf("\r\n\r\n");
            string headers = Regex.Replace(split < 0 ? entity : entity.Substring(0, split), @"\r\n[ \t]+", " ");
            string body = split < 0 ? "" : entity.Substring(split + 4);
            string type = Header(headers, "Content-Type");
            Match boundary = Regex.Match(type, "boundary=\"?([^\";]+)\"?", RegexOptions.IgnoreCase);
            if (boundary.Success)
            {
                string[] parts = body.Split(new[] { "--" + boundary.Groups[1].Value }, StringSplitOptions.None);
                // The line break before a boundary belongs to the boundary.
                for (int i = 1; i < parts.Length && !parts[i].StartsWith("--"); i++)
                    SaveMimePart(parts[i].Substring(0, parts[i].Length - (parts[i].EndsWith("\r\n") ? 2 : 0)).TrimStart('\r', '\n'), dir);
                return;
            }
            Match name = Regex.Match(Header(headers, "Content-Disposition") + ";" + type, "(?:file)?name=\"?([^\";]+)\"?", RegexOptions.IgnoreCase);
            if (!name.Success && File.Exists(Path.Combine(dir, "body.txt")))
                return;
            string encoding = Header(headers, "Content-Transfer-Encoding").ToLowerInvariant();
            byte[] data = encoding == "base64" ? Convert.FromBase64String(Regex.Replace(body, @"\s", ""))
                : m_latin1.GetBytes(encoding == "quoted-printable"
                    ? Regex.Replace(body.Replace("=\r\n", ""), "=([0-9A-Fa-f]{2})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString())
                    : body);
            File.WriteAllBytes(Path.Combine(dir, name.Success ? Path.GetFileName(name.Groups[1].Value) : "body.txt"), data);
        }

        static string Header(string headers, string name)
        {
            Match m = Regex.Match(headers, "^" + name + @":\s*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            return m.Success ? m.Groups[1].Value.Trim() : "";
        }
    }
}
