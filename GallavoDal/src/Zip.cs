using System;
using System.IO;
using System.Linq;
using Ionic.Zip;

namespace UtilesGallavo
{
    /// <summary>Packs and unpacks the route and batch files (DotNetZip underneath).</summary>
    public static class Zip
    {
        /// <summary>Percent of the entries done.</summary>
        public delegate void OnProgreso(int progreso);
        public static event OnProgreso Progreso;

        /// <summary>
        /// Packs the files of <paramref name="directorio"/> with extension <paramref name="extension"/>
        /// ("" or "*" for all; subfolders too when <paramref name="incluirSubdirectorios"/>) into
        /// <paramref name="archivoZip"/>, replacing it. With a password the entries are encrypted.
        /// </summary>
        public static void CrearZip(string archivoZip, string directorio, bool incluirSubdirectorios, string extension, string password = null)
        {
            string patron = string.IsNullOrEmpty(extension) || extension == "*" ? "*" : "*." + extension.TrimStart('*', '.');
            string[] archivos = Directory.GetFiles(directorio, patron, incluirSubdirectorios ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
            string destino = Path.GetFullPath(archivoZip);
            archivos = archivos.Where(a => !string.Equals(Path.GetFullPath(a), destino, StringComparison.OrdinalIgnoreCase)).ToArray();
            string raiz = Path.GetFullPath(directorio).TrimEnd(Path.DirectorySeparatorChar, '\\', '/');

            if (File.Exists(archivoZip)) File.Delete(archivoZip);
            using (ZipFile zip = new ZipFile())
            {
                zip.AlternateEncoding = System.Text.Encoding.UTF8;
                zip.AlternateEncodingUsage = ZipOption.AsNecessary;
                if (!string.IsNullOrEmpty(password))
                {
                    zip.Password = password;
                    zip.Encryption = EncryptionAlgorithm.PkzipWeak;
                }
                foreach (string archivo in archivos)
                {
                    string carpeta = Path.GetDirectoryName(Path.GetFullPath(archivo)).Substring(raiz.Length).Trim(Path.DirectorySeparatorChar, '\\', '/');
                    zip.AddFile(archivo, carpeta);
                }
                int total = archivos.Length, hechos = 0;
                zip.SaveProgress += (s, e) =>
                {
                    if (e.EventType == ZipProgressEventType.Saving_AfterWriteEntry)
                        Avisar(++hechos, total);
                };
                zip.Save(archivoZip);
            }
        }

        /// <summary>
        /// Unpacks <paramref name="archivoZip"/> into <paramref name="directorio"/>, overwriting.
        /// <paramref name="filtro"/> is a file pattern ("" for every entry); the password opens
        /// encrypted entries (plain entries ignore it).
        /// </summary>
        public static void DescomprimirZip(string archivoZip, string directorio, string filtro, string password)
        {
            Directory.CreateDirectory(directorio);
            using (ZipFile zip = ZipFile.Read(archivoZip))
            {
                var entradas = string.IsNullOrEmpty(filtro) ? zip.Entries.ToList() : zip.SelectEntries(filtro).ToList();
                int total = entradas.Count, hechos = 0;
                foreach (ZipEntry entrada in entradas)
                {
                    if (entrada.UsesEncryption && !string.IsNullOrEmpty(password))
                        entrada.ExtractWithPassword(directorio, ExtractExistingFileAction.OverwriteSilently, password);
                    else
                        entrada.Extract(directorio, ExtractExistingFileAction.OverwriteSilently);
                    Avisar(++hechos, total);
                }
            }
        }

        private static void Avisar(int hechos, int total)
        {
            OnProgreso progreso = Progreso;
            if (progreso != null) progreso(total == 0 ? 100 : hechos * 100 / total);
        }
    }
}
