using System;
using System.IO;
using System.Text;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Plain text log, one file a day (Log_yyyyMMdd.txt) in PathLog. Not static so that a part
    /// with a Log of its own name can derive it and reach these members.
    /// </summary>
    public class Log
    {
        private static readonly object _Bloqueo = new object();
        private static string _PathLog;

        /// <summary>Folder of the log files (ends with a separator); the application's folder unless set.</summary>
        public static string PathLog
        {
            get { return _PathLog ?? AppDomain.CurrentDomain.BaseDirectory; }
            set { _PathLog = value; }
        }

        public static string ArchivoLog
        {
            get { return Path.Combine(PathLog, "Log_" + DateTime.Now.ToString("yyyyMMdd") + ".txt"); }
        }

        public static void Escribir(string mensaje)
        {
            Agregar(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " " + mensaje);
        }

        /// <summary>Marks the last step written as done.</summary>
        public static void Ok()
        {
            Agregar(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "     OK");
        }

        public static void Error(Exception error)
        {
            StringBuilder texto = new StringBuilder(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " ERROR: ");
            for (Exception e = error; e != null; e = e.InnerException)
                texto.Append(e.GetType().Name + ": " + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine);
            Agregar(texto.ToString());
        }

        public static void Separar()
        {
            Agregar(new string('-', 80));
        }

        private static void Agregar(string linea)
        {
            lock (_Bloqueo)
            {
                try
                {
                    Directory.CreateDirectory(PathLog);
                    File.AppendAllText(ArchivoLog, linea + Environment.NewLine);
                }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }
        }
    }
}
