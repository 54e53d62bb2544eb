// Stand-in for ComponentAce ZipForge.NET (the archiver the programs reference as ZipForge.dll):
// only the members the project calls, handing the work on to DotNetZip (Ionic.Zip).
using System;
using System.IO;
using Ionic.Zip;

namespace ComponentAce.Compression.Archiver
{
    public enum StorePathMode
    {
        RelativePath,
        NoPath
    }

    public class ArchiverOptions
    {
        public StorePathMode StorePath { get; set; } = StorePathMode.RelativePath;
    }
}

namespace ComponentAce.Compression.ZipForge
{
    using ComponentAce.Compression.Archiver;

    /// <summary>Writes a zip to a stream: OpenArchive(stream, true), AddFiles(mask)..., CloseArchive().</summary>
    public class ZipForge
    {
        private ZipFile zip;
        private Stream destino;

        public ArchiverOptions Options { get; } = new ArchiverOptions();

        /// <summary>Starts a new archive (create) or reads the one in the stream, to be written back to it on close.</summary>
        public void OpenArchive(Stream stream, bool create)
        {
            destino = stream;
            zip = create || stream.Length == 0 ? new ZipFile() : ZipFile.Read(stream);
        }

        /// <summary>Adds the files matching a mask such as "C:\\salida\\*.txt" (folder + pattern).</summary>
        public void AddFiles(string mask)
        {
            mask = mask.Replace('\\', Path.DirectorySeparatorChar);
            string carpeta = Path.GetDirectoryName(mask);
            if (string.IsNullOrEmpty(carpeta)) carpeta = ".";
            foreach (string archivo in Directory.GetFiles(carpeta, Path.GetFileName(mask)))
            {
                string enZip = Options.StorePath == StorePathMode.NoPath ? "" : Path.GetDirectoryName(Path.GetFullPath(archivo)).TrimStart('/').Replace(":", "");
                zip.UpdateFile(archivo, enZip);
            }
        }

        /// <summary>Writes the archive into the stream given to OpenArchive (the stream stays open).</summary>
        public void CloseArchive()
        {
            if (zip == null) return;
            if (destino.CanSeek) destino.SetLength(0);
            zip.Save(destino);
            destino.Flush();
            zip.Dispose();
            zip = null;
        }
    }
}

namespace ZipForge
{
    /// <summary>The namespace the programs import beside ComponentAce's (nothing of it is called).</summary>
    internal static class EspacioDeNombres { }
}
