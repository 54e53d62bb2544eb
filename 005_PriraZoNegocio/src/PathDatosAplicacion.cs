using System.IO;
using System.Xml.Serialization;

namespace PriraZo.Negocio
{
    /// <summary>
    /// The folders the desktop and the services work in, kept as XML in a small file: the desktop's
    /// beside the program (PathArchivoDesktop, a bare file name, also read from a service's folder),
    /// the handheld's on the device (PathArchivoPocket) with its copy on the desktop. Paths are
    /// stored as typed.
    /// </summary>
    public class PathDatosAplicacion
    {
        public const string PathArchivoDesktop = "PathDatos.cfg";
        public const string PathArchivoPocket = @"\Program Files\PriraZo\PathDatos.cfg";
        public const string PathArchivoPocketEnDesktop = "PathDatosPocket.cfg";

        /// <summary>The application's working files (databases, logs, ...).</summary>
        public string PathDatos { get; set; } = "";
        /// <summary>The files shared by the desktop and the services (general configuration, sellers' folders).</summary>
        public string PathDatosCompartido { get; set; } = "";
        public string PathLogServicio { get; set; } = "";
        public string PathDatosServicioExportador { get; set; } = "";
        public string PathDatosServicioImportador { get; set; } = "";

        public static PathDatosAplicacion Leer(string pathArchivo)
        {
            using (StreamReader lector = new StreamReader(pathArchivo))
                return (PathDatosAplicacion)new XmlSerializer(typeof(PathDatosAplicacion)).Deserialize(lector);
        }

        public void Guardar(string pathArchivo)
        {
            using (StreamWriter escritor = new StreamWriter(pathArchivo, false))
                new XmlSerializer(typeof(PathDatosAplicacion)).Serialize(escritor, this);
        }

        /// <summary>The data folder: the handheld's copy is read as a folder (Leer(...) + file name).</summary>
        public override string ToString()
        {
            return PathDatos;
        }
    }
}
