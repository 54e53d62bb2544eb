/*
 * Fetches sellers' lot files, processes them and reports which lots are waiting. The web-service
 * and FTP methods each download a lot into the first connection's database path and discard it if
 * it is empty. Otherwise they make that connection current, run ProcesarLote, record a
 * LoteProcesado unless loteYaProcesado or loteRepetido is set, and delete the lot from its source.
 * On an exception they fetch the lot again into Errores\<seller code>\ under the shared data
 * folder, delete it from the source and log the error. VerificarVendedorCabecera copies a head
 * seller's input files to each dependent seller whose flag is enabled.
 */
using PriraZo.Negocio;
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Data;
using System.IO;
using System.Data.Linq;
using System.Timers;

namespace ServicioSincronizador
{
    public partial class ServicioSincronizador : ServiceBase
    {
        private static void VerificarVendedorCabecera(Vendedor vendedorActual)
        {
            // Rows are read by position: column 0 holds the dependent seller's code and column 2
            // the flag compared with "1" below.
            var datos = VendedorCabecera.Dependientes(vendedorActual.Codigo);
            DataTable dt = new DataTable();
            
            // Load reads every row into the table, so the reader is only closed after the loop, at
            // the end of the method.
            dt.Load(datos);

            foreach (DataRow fila in dt.Rows)
            {
                //Ver si se habilito el envio y recibo de lotes en la cabecera
                if (fila[2].ToString() == "1")
                {
                    Vendedor dependiente = Vendedor.Buscar(fila[0].ToString());
                    // The head seller's input folder is listed again for each enabled dependent,
                    // and each file found is copied to that dependent.
                    string[] ad = Directory.GetFiles(vendedorActual.PathEntrada);

                    foreach (string item in ad)
                    {
                        // The substring keeps the leading backslash, so PathEntrada of the
                        // dependent must not end in one; e.g. "C:\in\a.zip" yields "\a.zip".
                        // File.Copy overwrites a file already present at the destination.
                        File.Copy(item,
                            dependiente.PathEntrada +
                            item.Substring(item.LastIndexOf(@"\"), item.Length - item.LastIndexOf(@"\")), true);
                    } 
                }

            }

            datos.Close();
            datos.Dispose();
            dt.Dispose();
        }

        /// <summary>
        /// Returns true only when the lot is non-empty and ProcesarLote returns. An empty lot, or
        /// any exception, including one from saving the LoteProcesado after processing, returns
        /// false.
        /// </summary>
        public static bool ProcesarLoteWebService(int lote, Vendedor vendedor)
        {
            ServicioPriraZo ws = new ServicioPriraZo(vendedor.UrlWebService);
            bool h = false;

            try
            {
                Log.Escribir("Baja el lote del web service");

                // The path is joined by plain concatenation, so PathWebService must end with a
                // separator, for example "t_sinc\".
                Log.Escribir("Archivo: " + vendedor.PathWebService + Conexion.NombreArchivoSalida(lote));
                Log.Escribir("Servidor: " + vendedor.UrlWebService);

                // Guarda el archivo
                File.WriteAllBytes(
                    Conexion.Conexiones[0].PathBaseDatos,
                    ws.BajarArchivo(Conexion.NombreArchivoSalida(lote), vendedor.PathWebService));

                Log.Ok();

                // The size is checked on the written file. An empty lot is not processed but is
                // still deleted from the web service below.
                long dur = new FileInfo(Conexion.Conexiones[0].PathBaseDatos).Length;

                if (dur == 0)
                {
                    Log.Escribir("El tamaño del lote " + Conexion.NombreArchivoSalida(lote) +
                        " es igual a 0, el mismo será descartado");
                    h = false;
                }
                else
                {
                    Conexion.Actual = Conexion.Conexiones[0];

                    ProcesarLote(lote, vendedor);
                    h = true;

                    // The first connection is made current again, so the record below is written
                    // with Conexiones[0] as current, whichever connection ProcesarLote left.
                    Conexion.Actual = Conexion.Conexiones[0];
                    // The two flags are static state shared with ProcesarLote. The lot is recorded
                    // only when both are false after it runs.
                    if (!loteYaProcesado && !loteRepetido)
                    {
                        Log.Escribir("Guarda la informacion de lote procesado (V = " + vendedor.Codigo +
                            ", L = " + lote.ToString() + ")");
                        LoteProcesado lp = new LoteProcesado();
                        lp.Vendedor = vendedor.Codigo;
                        lp.Lote = lote;
                        lp.Fecha = DateTime.Now;
                        lp.Guardar();
                        Log.Ok();
                    }
                }

                EliminarLoteWebService(vendedor, lote);
            }
            catch (Exception ex)
            {
                h = false;
                Log.Escribir("Realizando copia de seguridad del lote con error");
                // The lot is downloaded a second time for the backup. If this throws, the
                // exception leaves the method before the lot is deleted and before the error is
                // logged.
                File.WriteAllBytes(
                pathDatos.PathDatosCompartido + @"Errores\" + vendedor.Codigo + @"\" + Conexion.NombreArchivoSalida(lote), ws.BajarArchivo(Conexion.NombreArchivoSalida(lote), vendedor.PathWebService));
                Log.Ok();
                EliminarLoteWebService(vendedor, lote);

                Conexion.Actual = Conexion.Conexiones[0];
                Log.Error(ex);
            }
            return h;
        }

        /// <summary>
        /// Follows the same steps and return values as ProcesarLoteWebService, except that the lot
        /// comes from the seller's FTP folder into a freshly emptied application folder.
        /// </summary>
        public static bool ProcesarLoteFtp(int lote, Vendedor vendedor)
        {
            Ftp ftp = new Ftp();
            bool h = false;

            try
            {
                // Elimina directorio de lotes
                if (Directory.Exists(Conexion.Conexiones[0].PathAplicacion))
                {
                    Log.Escribir("Elimina el directorio de la base de lote");
                    // The recursive delete removes everything under PathAplicacion, including a
                    // lot database left by an earlier run, before the new download.
                    Directory.Delete(Conexion.Conexiones[0].PathAplicacion, true);
                    Log.Ok();
                }

                // Crea el directorio de lotes
                Log.Escribir("Crea el directorio para la base de lote");
                Directory.CreateDirectory(Conexion.Conexiones[0].PathAplicacion);
                Log.Ok();

                Log.Escribir("Baja el lote del FTP");

                // The remote path is server, "/", PathFTP and file name, so PathFTP must end with
                // "/", as in "t_sinc/".
                Log.Escribir("Archivo: " + vendedor.ServidorFTP + "/" + vendedor.PathFTP +
                    Conexion.NombreArchivoSalida(lote));
                if (vendedor.ModoPasivoFTP)
                {
                    Log.Escribir("Modo Pasivo");
                }
                else
                {
                    Log.Escribir("Modo Activo");
                }

                ftp.Progreso += new Ftp.OnProgreso(Ftp_Progreso);
                ftp.BajarArchivo(
                    Conexion.Conexiones[0].PathBaseDatos,
                    vendedor.ServidorFTP + "/" + vendedor.PathFTP + Conexion.NombreArchivoSalida(lote),
                    vendedor.UsuarioFTP, vendedor.ClaveFTP, vendedor.ModoPasivoFTP);

                Log.Ok();

                long dur = new FileInfo(Conexion.Conexiones[0].PathBaseDatos).Length;

                if (dur == 0)
                {
                    Log.Escribir("El tamaño del lote " + Conexion.NombreArchivoSalida(lote) +
                        " es igual a 0, el mismo será descartado");
                    h = false;
                }
                else
                {
                    Conexion.Actual = Conexion.Conexiones[0];

                    ProcesarLote(lote, vendedor);
                    h = true;

                    Conexion.Actual = Conexion.Conexiones[0];
                    if (!loteYaProcesado && !loteRepetido)
                    {
                        Log.Escribir("Guarda la informacion de lote procesado (V = " + vendedor.Codigo +
                            ", L = " + lote.ToString() + ")");
                        LoteProcesado lp = new LoteProcesado();
                        lp.Vendedor = vendedor.Codigo;
                        lp.Lote = lote;
                        lp.Fecha = DateTime.Now;
                        lp.Guardar();
                        Log.Ok();
                    }
                }

                EliminarLoteFtp(vendedor, lote);
            }
            catch (Exception ex)
            {
                h = false;
                Log.Escribir("Realizando copia de seguridad del lote con error");
                // The handler is added again on the same Ftp instance, so the empty handler is
                // attached twice for the backup download.
                ftp.Progreso += new Ftp.OnProgreso(Ftp_Progreso);
                ftp.BajarArchivo(
                    pathDatos.PathDatosCompartido + @"Errores\" + vendedor.Codigo + @"\" +
                    Conexion.NombreArchivoSalida(lote),
                    vendedor.ServidorFTP + "/" + vendedor.PathFTP + Conexion.NombreArchivoSalida(lote),
                    vendedor.UsuarioFTP, vendedor.ClaveFTP,
                    vendedor.ModoPasivoFTP);
                Log.Ok();
                // The lot is deleted from FTP only if the backup download succeeded; otherwise the
                // exception leaves the method.
                EliminarLoteFtp(vendedor, lote);

                Conexion.Actual = Conexion.Conexiones[0];
                Log.Error(ex);
            }
            return h;
        }

        private static void Ftp_Progreso(int bytes)
        {
        }

        /// <summary>
        /// The search pattern is "*" plus the extension of lot 1's file name, so it matches the
        /// file of any lot number.
        /// </summary>
        public static int[] LotesPresentesWebService(Vendedor vendedor)
        {
            ServicioPriraZo ws = new ServicioPriraZo(vendedor.UrlWebService);
            List<int> ret = new List<int>();

            string[] archivos = ws.ListarArchivos(vendedor.PathWebService,
                "*" + Path.GetExtension(Conexion.NombreArchivoSalida(1)));

            foreach (string a in archivos)
            {
                try
                {
                    // Names that LoteArchivoSalida cannot turn into a lot number are skipped by
                    // the empty catch. The rest keep the order of the listing.
                    ret.Add(Conexion.LoteArchivoSalida(a));
                }
                catch { }
            }

            return ret.ToArray();
        }

        public static int[] LotesPresentesFtp(Vendedor vendedor)
        {
            Ftp ftp = new Ftp();
            List<int> ret = new List<int>();

            // Builds the same pattern as the web-service listing, appended to the server and FTP
            // path and sent with the seller's credentials and passive-mode setting.
            string[] archivos = ftp.ListarArchivos(
                vendedor.ServidorFTP + "/" + vendedor.PathFTP + "*" +
                Path.GetExtension(Conexion.NombreArchivoSalida(1)),
                vendedor.UsuarioFTP, vendedor.ClaveFTP, vendedor.ModoPasivoFTP);

            foreach (string a in archivos)
            {
                try
                {
                    ret.Add(Conexion.LoteArchivoSalida(a));
                }
                catch { }
            }

            return ret.ToArray();
        }

    }
}
