// Stands in for OpenNETCF.Desktop.Communication.RAPI (OpenNETCF's wrapper of ActiveSync's Remote API,
// which reaches the files of a Pocket PC in its cradle). Here a local folder plays the device: its
// root is the folder named by the environment variable PRIRAZO_POCKETPC (default: "PocketPC" in the
// temporary folder); the device is present while that folder exists. Device paths are Windows CE
// paths ("\Program Files\PriraZo\PathDatos.cfg"), taken below that root. Only the members the
// desktop calls are here.
using System;
using System.IO;

namespace OpenNETCF.Desktop.Communication
{
    public class RAPI
    {
        bool conectado;

        /// <summary>The folder that plays the device's file system.</summary>
        public static string CarpetaDispositivo
        {
            get { return Environment.GetEnvironmentVariable("PRIRAZO_POCKETPC") ?? Path.Combine(Path.GetTempPath(), "PocketPC"); }
        }

        public bool DevicePresent
        {
            get { return Directory.Exists(CarpetaDispositivo); }
        }

        public void Connect()
        {
            if (!DevicePresent) throw new RAPIException("No hay un dispositivo conectado");
            conectado = true;
        }

        public bool DeviceFileExists(string remoteFileName)
        {
            return File.Exists(Ruta(remoteFileName));
        }

        public void CopyFileFromDevice(string localFileName, string remoteFileName)
        {
            File.Copy(Ruta(remoteFileName), localFileName, true);
        }

        public void CopyFileToDevice(string localFileName, string remoteFileName)
        {
            File.Copy(localFileName, Ruta(remoteFileName), true);
        }

        public void DeleteDeviceFile(string remoteFileName)
        {
            string ruta = Ruta(remoteFileName);
            if (!File.Exists(ruta)) throw new RAPIException("No existe el archivo " + remoteFileName);
            File.Delete(ruta);
        }

        /// <summary>The files matching a device path with wildcards in its last part (e.g. "\Datos\*.sdf").</summary>
        public FileList EnumFiles(string fileName)
        {
            string ruta = Ruta(fileName);
            FileList lista = new FileList();
            string carpeta = Path.GetDirectoryName(ruta);
            if (Directory.Exists(carpeta))
                foreach (string archivo in Directory.GetFiles(carpeta, Path.GetFileName(ruta)))
                    lista.Add(new FileInformation { FileName = Path.GetFileName(archivo) });
            return lista;
        }

        string Ruta(string remoteFileName)
        {
            if (!conectado) throw new RAPIException("RAPI no está conectada");
            string relativa = remoteFileName.Replace('\\', Path.DirectorySeparatorChar).TrimStart(Path.DirectorySeparatorChar);
            return Path.Combine(CarpetaDispositivo, relativa);
        }
    }

    public class FileInformation
    {
        public string FileName { get; set; }
    }

    public class FileList : System.Collections.Generic.List<FileInformation>
    {
    }

    public class RAPIException : Exception
    {
        public RAPIException(string message) : base(message) { }
    }
}
