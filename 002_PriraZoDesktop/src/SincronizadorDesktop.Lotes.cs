using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GallavoDal;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    /// <summary>
    /// What the synchroniser's other files call and do not hold: the fixed-width output files, the
    /// Discovery clients' input file, the transfer progress, and a lot's processing from each of the
    /// places a handheld leaves it (FTP, web service, the Pocket PC through ActiveSync), as the
    /// synchronizing service does it.
    /// </summary>
    public partial class SincronizadorDesktop
    {
        /// <summary>Hands the bytes moved so far on as a progress line.</summary>
        private void Ftp_Progreso(int bytes)
        {
            Progreso("Bytes transferidos: ", bytes, 0);
        }

        /// <summary>The fixed-width output files are written as the synchronizing service writes them.</summary>
        private static void GenerarLongitudFija(string pathArchivo, string campos, Type clase) =>
            global::ServicioSincronizador.ServicioSincronizador.GenerarLongitudFija(pathArchivo, campos, clase);

        /// <summary>The Discovery clients' input file is written as the synchronizing service writes it.</summary>
        private void GenerarArchivoClientes(List<PriraZo.Discovery.Clientes.Cliente> clientes, string pathEntrada) =>
            global::ServicioSincronizador.ArchivoClientesDiscovery.Generar(clientes, pathEntrada);

        #region Lotes

        /// <summary>The lots the seller's handheld left in the seller's FTP folder.</summary>
        public int[] LotesPresentesFtp(Vendedor vendedor)
        {
            string[] archivos = new Ftp().ListarArchivos(vendedor.ServidorFTP + "/" + vendedor.PathFTP + "*" + Path.GetExtension(Conexion.NombreArchivoSalida(1)),
                vendedor.UsuarioFTP, vendedor.ClaveFTP, vendedor.ModoPasivoFTP);
            return Lotes(archivos);
        }

        /// <summary>The lots the seller's handheld left in the seller's folder of the web service.</summary>
        public int[] LotesPresentesWebService(Vendedor vendedor)
        {
            ServicioPriraZo servicio = new ServicioPriraZo(vendedor.UrlWebService);
            return Lotes(servicio.ListarArchivos(vendedor.PathWebService, "*" + Path.GetExtension(Conexion.NombreArchivoSalida(1))));
        }

        /// <summary>The lots in the Salida folder of the seller on the Pocket PC in its cradle (none when it is absent).</summary>
        public int[] LotesPresentesActiveSync(Vendedor vendedor)
        {
            OpenNETCF.Desktop.Communication.RAPI rapi = ConectarPocket();
            if (rapi == null)
                return new int[0];
            string salida = PathDatosAplicacion.Leer(PathDatosAplicacion.PathArchivoPocketEnDesktop) + vendedor.Codigo + @"\Salida\";
            return Lotes(rapi.EnumFiles(salida + "*" + Path.GetExtension(Conexion.NombreArchivoSalida(1))).Select(f => f.FileName).ToArray());
        }

        private static int[] Lotes(IEnumerable<string> archivos)
        {
            List<int> lotes = new List<int>();
            foreach (string archivo in archivos.Where(a => a.Trim().Length > 0))
            {
                try { lotes.Add(Conexion.LoteArchivoSalida(archivo.Trim())); }
                catch { }
            }
            return lotes.OrderBy(l => l).ToArray();
        }

        /// <summary>Downloads the lot from the seller's FTP folder, processes it and removes it there.</summary>
        public bool ProcesarLoteFtp(int lote, Vendedor vendedor, PathDatosAplicacion pathDatos)
        {
            Mensaje("Descargando el lote " + lote + " desde el Servidor FTP...");
            Ftp ftp = new Ftp();
            ftp.Progreso += new Ftp.OnProgreso(Ftp_Progreso);
            PrepararDescarga();
            ftp.BajarArchivo(Conexion.Conexiones[0].PathBaseDatos, vendedor.ServidorFTP + "/" + vendedor.PathFTP + Conexion.NombreArchivoSalida(lote),
                vendedor.UsuarioFTP, vendedor.ClaveFTP, vendedor.ModoPasivoFTP);
            bool procesado = ProcesarLoteDescargado(lote, vendedor, pathDatos);
            EliminarLoteFtp(vendedor, lote);
            return procesado;
        }

        /// <summary>Downloads the lot from the seller's folder of the web service, processes it and removes it there.</summary>
        public bool ProcesarLoteWebService(int lote, Vendedor vendedor, PathDatosAplicacion pathDatos)
        {
            Mensaje("Descargando el lote " + lote + " desde el Web Service...");
            PrepararDescarga();
            File.WriteAllBytes(Conexion.Conexiones[0].PathBaseDatos,
                new ServicioPriraZo(vendedor.UrlWebService).BajarArchivo(Conexion.NombreArchivoSalida(lote), vendedor.PathWebService));
            bool procesado = ProcesarLoteDescargado(lote, vendedor, pathDatos);
            EliminarLoteWebService(vendedor, lote);
            return procesado;
        }

        /// <summary>Copies the lot from the Pocket PC in its cradle, processes it and removes it there.</summary>
        public bool ProcesarLoteActiveSync(int lote, Vendedor vendedor, PathDatosAplicacion pathDatos)
        {
            OpenNETCF.Desktop.Communication.RAPI rapi = ConectarPocket();
            if (rapi == null)
            {
                Mensaje("La pocket pc no se encuentra conectada a la pc!");
                return false;
            }
            Mensaje("Copiando el lote " + lote + " desde la pocket pc...");
            PrepararDescarga();
            rapi.CopyFileFromDevice(Conexion.Conexiones[0].PathBaseDatos,
                PathDatosAplicacion.Leer(PathDatosAplicacion.PathArchivoPocketEnDesktop) + vendedor.Codigo + @"\Salida\" + Conexion.NombreArchivoSalida(lote));
            bool procesado = ProcesarLoteDescargado(lote, vendedor, pathDatos);
            EliminarLoteActiveSync(vendedor, lote);
            return procesado;
        }

        /// <summary>
        /// The Pocket PC's RAPI, connected, with the handheld's data-path file copied to the desktop;
        /// null when no device is in the cradle or it has not told its data path yet.
        /// </summary>
        private OpenNETCF.Desktop.Communication.RAPI ConectarPocket()
        {
            OpenNETCF.Desktop.Communication.RAPI rapi = new OpenNETCF.Desktop.Communication.RAPI();
            if (!rapi.DevicePresent)
                return null;
            rapi.Connect();
            if (!rapi.DeviceFileExists(PathDatosAplicacion.PathArchivoPocket))
            {
                Mensaje("No se encuentra la información de la ruta de trabajo de la pocket pc");
                return null;
            }
            rapi.CopyFileFromDevice(PathDatosAplicacion.PathArchivoPocketEnDesktop, PathDatosAplicacion.PathArchivoPocket);
            return rapi;
        }

        /// <summary>The lot goes where ProcesarLote takes it from: the first connection's database path.</summary>
        private static void PrepararDescarga()
        {
            Conexion.Actual = Conexion.Conexiones[0];
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(Conexion.Conexiones[0].PathBaseDatos)));
        }

        /// <summary>
        /// Processes the lot just downloaded (an empty one is discarded) and records it as processed
        /// when it went in whole and was new. True when it went in.
        /// </summary>
        private bool ProcesarLoteDescargado(int lote, Vendedor vendedor, PathDatosAplicacion pathDatos)
        {
            if (new FileInfo(Conexion.Conexiones[0].PathBaseDatos).Length == 0)
            {
                Log.Escribir("El tamaño del lote " + Conexion.NombreArchivoSalida(lote) + " es igual a 0, el mismo será descartado");
                return false;
            }
            // ProcesarLote keeps its errors to itself (it logs them and backs the lot up in Errores);
            // its closing message tells how it went.
            bool procesado = false;
            OnMensaje exito = m => procesado |= m == "Lote procesado exitosamente!";
            Mensaje += exito;
            try
            {
                ProcesarLote(lote, vendedor, pathDatos);
            }
            finally
            {
                Mensaje -= exito;
                Conexion.Actual = Conexion.Conexiones[0];
            }
            if (procesado && !loteYaProcesado && !loteRepetido)
            {
                LoteProcesado loteProcesado = new LoteProcesado();
                loteProcesado.Vendedor = vendedor.Codigo;
                loteProcesado.Lote = lote;
                loteProcesado.Fecha = DateTime.Now;
                loteProcesado.Guardar();
            }
            return procesado || loteYaProcesado;
        }

        #endregion
    }
}
