using System;
using System.Net;
using System.IO;
using System.Linq;
using System.Text;

namespace PriraZo.Desktop
{
    /// <summary>
    /// Clase para el manejo del protocolo FTP. 
    /// </summary>
    public class Ftp
    {
        /// <summary>
        /// Raised synchronously on the transferring thread after each chunk, with the running total
        /// for that call, so a slow handler slows the transfer.
        /// </summary>
        public delegate void OnProgreso(Int32 bytes);

        public event OnProgreso Progreso;

        /// <summary>
        /// Subir archivo dentro de un servidor Ftp.
        /// </summary>
        /// <param name="pathLocal"></param>
        /// <param name="pathFtp"></param>
        /// <param name="usuario"></param>
        /// <param name="contraseña"></param>
        /// <param name="pasivo"></param>
        public void SubirArchivo(
            String pathLocal,
            String pathFtp,
            String usuario, String contraseña, bool pasivo)
        {
            // Leer el archivo local
            Stream file = new FileStream(pathLocal, FileMode.Open);

            //// Crear un Request
            FtpWebRequest request =
                (FtpWebRequest)WebRequest.Create("ftp://" + pathFtp);

            // Autenticarse
            request.Credentials = new NetworkCredential(usuario, contraseña);

            // Closes the control connection after the request, so every call logs in again.
            request.KeepAlive = false;
            request.Method = WebRequestMethods.Ftp.UploadFile;
            // Sends TYPE I, so bytes go unchanged and line endings are not converted.
            request.UseBinary = true;
            // The length is read from the local file before any byte is sent.
            request.ContentLength = file.Length;
            // Connects directly, ignoring any system proxy.
            request.Proxy = null;
            // Plain FTP without TLS; the server must accept unencrypted logins.
            request.EnableSsl = false;
            // 60000 ms = 60 s, applied to GetRequestStream and GetResponse.
            request.Timeout = 60000;

            // Posicionarse al inicio de archivo a subir
            file.Position = 0;

            // Leer el buffer
            int bufferSize = 2048;
            byte[] buffer = new byte[bufferSize];

            // Contar los bytes leidos
            int read;

            // Donde mandar el archivo
            Stream ftp;
            int subido = 0;

            // Must be set before GetRequestStream; changing request properties after the request
            // starts throws InvalidOperationException.
            request.UsePassive = pasivo;
            // Connects, logs in and sends STOR here; login or path errors surface as WebException.
            ftp = request.GetRequestStream();

            using (ftp)
            {
                // Read can return fewer bytes than asked, so Write uses read, not bufferSize; 0
                // means end of file.
                read = file.Read(buffer, 0, bufferSize);

                while (read != 0)
                {
                    ftp.Write(buffer, 0, read);
                    read = file.Read(buffer, 0, bufferSize);
                    subido += bufferSize;
                    if (this.Progreso != null)
                        this.Progreso(subido);
                }
                // Closing the request stream ends the data transfer, which completes the upload on
                // the server.
                ftp.Close();
            }

            file.Close();
        }

        /// <summary>
        /// Descargar archivo desde Ftp.
        /// </summary>
        /// <param name="pathLocal"></param>
        /// <param name="pathFtp"></param>
        /// <param name="usuario"></param>
        /// <param name="contraseña"></param>
        /// <param name="pasivo"></param>
        public void BajarArchivo(String pathLocal, String pathFtp, String usuario, String contraseña, bool pasivo)
        {
            //Crear el request
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + pathFtp);

            // Nombre de usuario y contraseña
            request.Credentials = new NetworkCredential(usuario, contraseña);

            // Metadatos del Request
            request.KeepAlive = false;
            // The response stream carries the file data; the file is sent as RETR.
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            request.UseBinary = true;
            request.Proxy = null;
            request.EnableSsl = false;
            request.Timeout = 60000;

            // Leer el buffer
            int bufferSize = 2048;
            byte[] buffer = new byte[bufferSize];
            int read;
            int bajado = 0;
            request.UsePassive = pasivo;

            //Stream ftp
            Stream ftp = request.GetResponse().GetResponseStream();

            // Archivo a escribir: created once the server has answered, so a failed download leaves no empty file.
            FileStream file = new FileStream(pathLocal, FileMode.Create, FileAccess.Write, FileShare.None);
            using (ftp)
            {
                // Network reads can return short counts; 0 means the server closed the data
                // connection.
                read = ftp.Read(buffer, 0, bufferSize);

                while (read != 0)
                {
                    file.Write(buffer, 0, read);
                    read = ftp.Read(buffer, 0, bufferSize);
                    bajado += bufferSize;
                    if (this.Progreso != null)
                        this.Progreso(bajado);
                }
                ftp.Close();
            }
            file.Close();
        }

        /// <summary>
        /// Lista los archivos de un servidor Ftp.
        /// </summary>
        /// <param name="pathFtp"></param>
        /// <param name="usuario"></param>
        /// <param name="contraseña"></param>
        /// <param name="pasivo"></param>
        /// <returns></returns>
        public String[] ListarArchivos(String pathFtp, String usuario, String contraseña, bool pasivo)
        {
            // Creamos el Request
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + pathFtp);

            // Usuario y contraseña
            request.Credentials = new NetworkCredential(usuario, contraseña);

            // Metadatos del request
            request.KeepAlive = false;
            // Raw FTP command for a names-only listing, the same as
            // WebRequestMethods.Ftp.ListDirectory.
            request.Method = "NLST";
            request.UseBinary = true;
            request.Proxy = null;
            request.EnableSsl = false;
            request.Timeout = 60000;
            int bufferSize = 2048;
            byte[] buffer = new byte[bufferSize];
            request.UsePassive = pasivo;
            int listar;

            StringBuilder lista = new StringBuilder();
            Stream ftp = request.GetResponse().GetResponseStream();

            // Vamos a leer el buffer
            using (ftp)
            {
                listar = ftp.Read(buffer, 0, bufferSize);
                while (listar != 0)
                {
                    // Each byte becomes one char with the same code (0 to 255).
                    for (int i = 0; i < listar; i++)
                        lista.Append(Convert.ToChar(buffer[i]));
                    listar = ftp.Read(buffer, 0, bufferSize);
                }
                ftp.Close();
            }

            // Regresamos la lista como un areglo
            // Servers that name the listed folder in each line ("entrada/Clientes.txt") give the bare names too.
            return lista.ToString().Split("\r\n".ToCharArray()).Select(n => n.Substring(n.LastIndexOf('/') + 1)).ToArray();
        }

        /// <summary>
        /// Eliminar archivo dento de un servidor Ftp.
        /// </summary>
        /// <param name="pathFtp"></param>
        /// <param name="usuario"></param>
        /// <param name="contraseña"></param>
        /// <param name="pasivo"></param>
        public void EliminarArchivo(String pathFtp, String usuario, String contraseña, bool pasivo)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + pathFtp);
            request.Credentials = new NetworkCredential(usuario, contraseña);
            request.KeepAlive = false;
            request.Method = WebRequestMethods.Ftp.DeleteFile;
            request.UseBinary = true;
            request.Proxy = null;
            request.EnableSsl = false;
            request.Timeout = 60000;
            request.UsePassive = pasivo;
            // The response is not read; a refused DELE surfaces here as WebException.
            request.GetResponse();
        }

    }
}
