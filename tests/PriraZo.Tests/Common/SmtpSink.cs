/*
 * Serves SMTP on loopback for tests. The constructor listens on a port the system picks, and a
 * background task serves connections one after another. It answers each command with a fixed reply
 * and stores every DATA block in Mensajes under a lock. Texto turns a stored block into its body
 * text, and disposing stops the listener, which ends the accept loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace PriraZo.Tests.Common
{
    /// <summary>An SMTP listener on 127.0.0.1 (free port) that accepts every message and keeps its text.</summary>
    public sealed class SmtpSink : IDisposable
    {
        readonly TcpListener escucha = new TcpListener(IPAddress.Loopback, 0);
        public readonly List<string> Mensajes = new List<string>();
        /// <summary>
        /// Port 0 lets the system pick a free port, so Puerto has its real value only after Start
        /// in the constructor.
        /// </summary>
        public int Puerto => ((IPEndPoint)escucha.LocalEndpoint).Port;

        public SmtpSink()
        {
            escucha.Start();
            // Stopping the listener makes the blocked AcceptTcpClient throw, and both exceptions
            // are swallowed so the task ends quietly.
            Task.Run(() => { try { while (true) Atender(escucha.AcceptTcpClient()); } catch (SocketException) { } catch (ObjectDisposedException) { } });
        }

        void Atender(TcpClient cliente)
        {
            using (cliente)
            using (var lector = new StreamReader(cliente.GetStream(), Encoding.ASCII))
            using (var escritor = new StreamWriter(cliente.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
            {
                escritor.WriteLine("220 localhost");
                string linea;
                while ((linea = lector.ReadLine()) != null)
                {
                    // Only the first four characters decide, so "MAIL FROM:<a@b>" reads as MAIL
                    // and gets 250; every command but DATA and QUIT is accepted.
                    string orden = linea.Length >= 4 ? linea.Substring(0, 4).ToUpperInvariant() : linea.ToUpperInvariant();
                    if (orden == "DATA")
                    {
                        escritor.WriteLine("354 end with .");
                        var texto = new StringBuilder();
                        while ((linea = lector.ReadLine()) != null && linea != ".") texto.Append(linea).Append("\r\n");
                        lock (Mensajes) Mensajes.Add(texto.ToString());
                        escritor.WriteLine("250 ok");
                    }
                    else if (orden == "QUIT") { escritor.WriteLine("221 bye"); return; }
                    else escritor.WriteLine("250 ok");
                }
            }
        }

        /// <summary>The body of a received message, decoded from base64 or quoted-printable when it came so.</summary>
        public static string Texto(string mensaje)
        {
            int inicio = mensaje.IndexOf("\r\n\r\n", StringComparison.Ordinal);
            // Headers are lowercased so the encoding test ignores case, but each must still read
            // "content-transfer-encoding: " with one space.
            string cabeceras = mensaje.Substring(0, inicio).ToLowerInvariant(), cuerpo = mensaje.Substring(inicio + 4);
            if (cabeceras.Contains("content-transfer-encoding: base64"))
                return Encoding.UTF8.GetString(Convert.FromBase64String(cuerpo.Replace("\r\n", "")));
            if (!cabeceras.Contains("content-transfer-encoding: quoted-printable")) return cuerpo;
            var bytes = new List<byte>();
            cuerpo = cuerpo.Replace("=\r\n", "");
            for (int i = 0; i < cuerpo.Length; i++)
                if (cuerpo[i] == '=' && i + 2 < cuerpo.Length) { bytes.Add(Convert.ToByte(cuerpo.Substring(i + 1, 2), 16)); i += 2; }
                else bytes.Add((byte)cuerpo[i]);
            return Encoding.UTF8.GetString(bytes.ToArray());
        }

        public void Dispose() => escucha.Stop();
    }
}
