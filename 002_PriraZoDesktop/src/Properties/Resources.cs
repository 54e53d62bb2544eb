using System.IO;

namespace PriraZo.Desktop.Properties
{
    /// <summary>
    /// The files the desktop carries inside itself (embedded from ../Resources): the services'
    /// installers that the service screens write beside the program and open.
    /// </summary>
    internal static class Resources
    {
        internal static byte[] InstaladorServicioExportador
        {
            get { return Leer("InstaladorServicioExportador"); }
        }

        internal static byte[] InstaladorServicioImportador
        {
            get { return Leer("InstaladorServicioImportador"); }
        }

        static byte[] Leer(string nombre)
        {
            using (Stream recurso = typeof(Resources).Assembly.GetManifestResourceStream("PriraZo.Desktop.Resources." + nombre))
            using (MemoryStream bytes = new MemoryStream())
            {
                recurso.CopyTo(bytes);
                return bytes.ToArray();
            }
        }
    }
}
