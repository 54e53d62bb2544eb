using System;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;

namespace ServicioSincronizador
{
    public class Ftp
    {
        /// <summary>
        /// The int passed to handlers starts at 0 and grows by 2048 for every chunk copied.
        /// </summary>
        public delegate void OnProgreso(int bytes);
        public event OnProgreso Progreso;


        /// <summary>
        /// Sends the whole local file with STOR. ContentLength is taken from the local file size
        /// before the request stream is opened. Errors from opening the file or from the FTP
        /// request reach the caller.
        /// </summary>
        public void SubirArchivo(string pathLocal, string pathFtp, string usuario, string contraseña, bool pasivo)
        {
            Stream strmArchivo = new FileStream(pathLocal, FileMode.Open);

            FtpWebRequest ftprequest = (FtpWebRequest)WebRequest.Create("ftp://" + pathFtp);
            ftprequest.Credentials = new NetworkCredential(usuario, contraseña);
            ftprequest.KeepAlive = false;
            ftprequest.Method = "STOR";
            ftprequest.UseBinary = true;
            ftprequest.ContentLength = strmArchivo.Length;
            ftprequest.Proxy = null;
            ftprequest.EnableSsl = false;
            // The timeout is in milliseconds, so 60000 allows 60 seconds for GetRequestStream or
            // GetResponse.
            ftprequest.Timeout = 60000;

            strmArchivo.Position = 0;
            int BufferSize = 2048;
            byte[] bytesBuffer = new byte[BufferSize];
            int readBytes;
            int readedBytes = 0;

            // true selects passive mode, where the client opens the data connection; false selects
            // active mode, where the server connects back.
            ftprequest.UsePassive = pasivo;

            using (Stream stream = ftprequest.GetRequestStream())
            {
                readBytes = strmArchivo.Read(bytesBuffer, 0, BufferSize);
                // The priming read and the read at the end of the loop stop the loop as soon as
                // Read returns 0. Only readBytes bytes are written, so a short final chunk is not
                // padded.
                while (readBytes != 0)
                {
                    stream.Write(bytesBuffer, 0, readBytes);
                    readBytes = strmArchivo.Read(bytesBuffer, 0, BufferSize);
                    readedBytes += BufferSize;

                    Progreso.Invoke(readedBytes);
                }
                stream.Close();
            }

            strmArchivo.Close();
        }

        /// <summary>
        /// Fetches pathFtp with RETR into pathLocal. FileMode.Create overwrites an existing file,
        /// and FileShare.None blocks other opens until the stream is closed.
        /// </summary>
        public void BajarArchivo(string pathLocal, string pathFtp, string usuario, string contraseña, bool pasivo)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + pathFtp);
            request.Credentials = new NetworkCredential(usuario, contraseña);
            request.KeepAlive = false;
            request.Method = "RETR";
            request.UseBinary = true;
            request.Proxy = null;
            request.EnableSsl = false;
            request.Timeout = 60000;

            int BufferSize = 2048;
            byte[] bytesBuffer = new byte[BufferSize];
            int readBytes;
            int readedBytes = 0;
            request.UsePassive = pasivo;

            FileStream strmArchivo = new FileStream(pathLocal, FileMode.Create, FileAccess.Write, FileShare.None);

            using (Stream stream = request.GetResponse().GetResponseStream())
            {
                readBytes = stream.Read(bytesBuffer, 0, BufferSize);
                while (readBytes != 0)
                {
                    strmArchivo.Write(bytesBuffer, 0, readBytes);
                    readBytes = stream.Read(bytesBuffer, 0, BufferSize);
                    readedBytes += BufferSize;

                    Progreso.Invoke(readedBytes);
                }
                stream.Close();
            }


            strmArchivo.Close();
        }

        /// <summary>
        /// Sends NLST and gathers the raw reply, then splits it on '\r' and '\n' separately. Each
        /// CRLF therefore leaves an empty entry: the reply "a\r\nb\r\n" gives "a", "", "b", "", "".
        /// </summary>
        public string[] ListarArchivos(string pathFtp, string usuario, string contraseña, bool pasivo)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + pathFtp);
            request.Credentials = new NetworkCredential(usuario, contraseña);
            request.KeepAlive = false;
            request.Method = "NLST";
            request.UseBinary = true;
            request.Proxy = null;
            request.EnableSsl = false;
            request.Timeout = 60000;

            int BufferSize = 2048;
            byte[] bytesBuffer = new byte[BufferSize];
            request.UsePassive = pasivo;
            int readBytes;
            StringBuilder retval = new StringBuilder();
            using (Stream stream = request.GetResponse().GetResponseStream())
            {
                readBytes = stream.Read(bytesBuffer, 0, BufferSize);
                while (readBytes != 0)
                {
                    for (int i = 0; i < readBytes; i++)
                    {
                        // Each byte becomes the char with the same code, so ASCII names come out
                        // as sent, but a multi-byte name turns into one char per byte.
                        retval.Append(Convert.ToChar(bytesBuffer[i]));
                    }
                    readBytes = stream.Read(bytesBuffer, 0, BufferSize);
                }
                stream.Close();
            }

            // Servers that name the listed folder in each line ("entrada/Clientes.txt") give the bare names too.
            return retval.ToString().Split("\r\n".ToCharArray()).Select(n => n.Substring(n.LastIndexOf('/') + 1)).ToArray();


        }
        /// <summary>
        /// Removes the remote file with DELE. GetResponse throws WebException when the server
        /// refuses, and that exception reaches the caller.
        /// </summary>
        public void EliminarArchivo(string pathFtp, string usuario, string contraseña, bool pasivo)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + pathFtp);
            request.Credentials = new NetworkCredential(usuario, contraseña);
            request.KeepAlive = false;
            request.Method = "DELE";
            request.UseBinary = true;
            request.Proxy = null;
            request.EnableSsl = false;
            request.Timeout = 60000;

            int BufferSize = 2048;
            byte[] bytesBuffer = new byte[BufferSize];
            request.UsePassive = pasivo;

            request.GetResponse();
        }


    }
}
