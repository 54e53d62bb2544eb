/*
 * Sends a seller's generated route database to their handheld over one of three channels: a web
 * service upload, an FTP upload, or a direct copy over an ActiveSync connection. Each channel
 * first calls GenerarRuta and then takes the database at the first connection's PathBaseDatos as
 * the EntradaPPC.sdf input file. Status text goes out through the Mensaje event and each step is
 * written to Log. On failure, each channel sets Conexion.Actual back to the first connection, logs
 * the error and rethrows. Smaller helpers force garbage collection, count CRLF-terminated lines in
 * a file and rebuild a scratch folder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using PriraZo.Negocio;
using ZipForge;
using PriraZo.Discv;




namespace PriraZo.Desktop
{
	public partial class SincronizadorDesktop
	{
        #region Sincronizacion

        public static BasCsDataContext BasCs;
        
		/// <summary>
		/// Date-time format with a four-digit year, month and day, then 24-hour time with seconds.
		/// </summary>
		const string ANSI = "yyyyMMdd HH:mm:ss";

        /// <summary>
        /// Static property, so every instance of the class shares one connector through the
        /// _ConectorDiscv backing field.
        /// </summary>
        public static Conector ConectorDiscv
        {
            get { return SincronizadorDesktop._ConectorDiscv; }
            set { SincronizadorDesktop._ConectorDiscv = value; }
        }

        #region Private Members

		private Dictionary<string, double> diccionarioPreciosAgrupaciones = null;

		#endregion
        /// <summary>
        /// Attaches empty handlers so that Mensaje and Progreso always have a subscriber. Raising
        /// an event with no subscribers throws NullReferenceException, and the methods below call
        /// Mensaje(...) directly without checking for null.
        /// </summary>
        public SincronizadorDesktop()
        {

			
            this.Mensaje += new OnMensaje(SincronizacionDesktop_Mensaje);
            this.Progreso += new OnProgreso(SincronizadorDesktop_Progreso);
		}

        private void SincronizadorDesktop_Progreso(string mensaje, int progreso, int total)
        {
 
        }

        void SincronizacionDesktop_Mensaje(string mensaje)
        {
 
        }

        public event OnMensaje Mensaje;
        public event OnProgreso Progreso;

        bool loteYaProcesado = false;
        bool loteRepetido = false;

        /// <summary>
        /// True when LoteProcesado.Buscar finds a record for this seller and batch number, and
        /// false when it returns null.
        /// </summary>
        public bool LoteFueProcesado(int lote, String vendedor)
        {

            return (LoteProcesado.Buscar(vendedor, lote) != null);

        }

        #endregion

        public bool GenerarRutaWebService(Vendedor vendedor, DatosRuta datosRuta)
        {
            ServicioPriraZo servicio = new ServicioPriraZo(vendedor.UrlWebService);
            bool resultado = false;

            try
            {
                this.GenerarRuta(vendedor, datosRuta);

                Mensaje("Enviando la ruta al Web Service...");

                Log.Escribir("Eliminar base de datos de entrada");

                // File.Delete does not throw when the file is absent. Clearing the target here
                // matters because File.Move below throws if EntradaPPC.sdf already exists.
                File.Delete(Conexion.Conexiones[0].PathAplicacion + "EntradaPPC.sdf");

                Log.Ok();

                Log.Escribir("Renombrar la base de datos de ruta como archivo de entrada");

                // Moves the file rather than copying it, so after this step the route database is
                // no longer at PathBaseDatos.
                File.Move(Conexion.Conexiones[0].PathBaseDatos, Conexion.Conexiones[0].PathAplicacion + "EntradaPPC.sdf");

                Log.Ok();

                Log.Escribir("Enviar el archivo de ruta al web service");

                // PathWebService is the remote folder passed to the service, not a local path, so
                // this log line shows the destination.
                Log.Escribir("Archivo: " + vendedor.PathWebService + "EntradaPPC.sdf");
                Log.Escribir("Servicio: " + vendedor.UrlWebService);

                // The whole database is read into memory and uploaded as a byte array, with the
                // file name and the remote folder as the other arguments.
                servicio.SubirArchivo
                    (
                        "EntradaPPC.sdf",
                        File.ReadAllBytes(Conexion.Conexiones[0].PathAplicacion + "EntradaPPC.sdf"),
                        vendedor.PathWebService
                    );

                Log.Ok();

                resultado = true;

                Mensaje("Ruta enviada!");
            }
            catch (Exception e)
            {
                resultado = false;
                Mensaje("Ha ocurrido un error");
                // Leaves Conexion.Actual on the first connection before the error propagates, so
                // later callers do not keep working on whatever connection was current when the
                // step failed.
                Conexion.Actual = Conexion.Conexiones[0];
                Log.Error(e);
                throw e;
            }

            // Only reached when every step succeeded, because the catch rethrows. The method
            // therefore returns true or throws.
            return resultado;
        }

        public bool GenerarRutaFtp(Vendedor vendedor, DatosRuta datosRuta)
        {
            Ftp ftp = new Ftp();
            bool resultado = false;

            try
            {
                this.GenerarRuta(vendedor, datosRuta);

                Mensaje("Enviando la ruta al Servidor FTP...");

                Log.Escribir("Eliminar base de datos de entrada");

                File.Delete(Conexion.Conexiones[0].PathAplicacion + "EntradaPPC.sdf");

                Log.Ok();

                Log.Escribir("Renombrar la base de datos de ruta como archivo de entrada");

                File.Move(Conexion.Conexiones[0].PathBaseDatos, Conexion.Conexiones[0].PathAplicacion + "EntradaPPC.sdf");

                Log.Ok();

                Log.Escribir("Enviar el archivo de ruta al FTP");

                Log.Escribir("Archivo: " + vendedor.ServidorFTP + "/" + vendedor.PathFTP + "EntradaPPC.sdf");

                // Relays upload progress from the Ftp object to this class's Ftp_Progreso handler.
                ftp.Progreso += new Ftp.OnProgreso(Ftp_Progreso);

                // Uploads the local file using the seller's FTP credentials and their passive-mode
                // setting.
                ftp.SubirArchivo(
                    Conexion.Conexiones[0].PathAplicacion + "EntradaPPC.sdf",
                    vendedor.ServidorFTP + "/" + vendedor.PathFTP + "EntradaPPC.sdf",
                    vendedor.UsuarioFTP,
                    vendedor.ClaveFTP,
                    vendedor.ModoPasivoFTP);

                Log.Ok();

                resultado = true;

                Mensaje("Ruta enviada!");
            }
            catch (Exception e)
            {
                resultado = false;
                Mensaje("Ha ocurrido un error");
                Log.Escribir("Ha ocurrido un error");
                Conexion.Actual = Conexion.Conexiones[0];
                Log.Error(e);
                throw e;
            }

            return resultado;
        }

        /// <summary>
        /// The conInterfaz flag decides whether problems are shown to the user in Retry/Cancel
        /// dialogs or end the send at once with only a Mensaje. Returning false without an
        /// exception means the send was stopped or the device lacks its path file.
        /// </summary>
        public bool GenerarRutaActiveSync(Vendedor vendedor, DatosRuta datosRuta, bool conInterfaz)
        {
            bool resultado = false;
            try
            {
                this.GenerarRuta(vendedor, datosRuta);

                bool continuar = true;

                OpenNETCF.Desktop.Communication.RAPI rapi =
                     new OpenNETCF.Desktop.Communication.RAPI();

                // Waits for a connected device. With the interface, the loop repeats each time the
                // user picks Retry and ends on Cancel. Without the interface, it gives up on the
                // first check.
                while (!rapi.DevicePresent && continuar)
                {
                    if (conInterfaz)
                    {
                        Log.Escribir("Pocket pc no conectada, se informa al usuario");

                        if (DialogResult.Cancel == MessageBox.Show("No ha conectado la pocket pc a la base de transmisión. Por favor, conecte la pocket pc y haga click en Reintentar para continuar (o haga click en Cancelar para detener el envío).", "Generar Ruta", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error))
                        {
                            continuar = false;
                        }
                    }
                    else
                    {
                        Log.Escribir("Pocket pc no conectada, se detiene la generacion");

                        Mensaje("La pocket pc no se encuentra conectada a la pc!");
                        continuar = false;
                    }
                }

                if (continuar)
                {
                    Log.Escribir("Conecta la RAPI a la pocket pc");

                    rapi.Connect();

                    Log.Ok();

                    // The device file at PathArchivoPocket holds the handheld application's
                    // working folder. It is copied to the desktop so PathDatosAplicacion.Leer can
                    // read that folder locally.
                    if (rapi.DeviceFileExists(PathDatosAplicacion.PathArchivoPocket))
                    {
                        // Removes any earlier local copy before the fresh one is fetched from the
                        // device.
                        if (File.Exists(PathDatosAplicacion.PathArchivoPocketEnDesktop))
                        {
                            Log.Escribir("Elimina el archivo de path de aplicacion de la pocket si esta en desktop");

                            File.Delete(PathDatosAplicacion.PathArchivoPocketEnDesktop);

                            Log.Ok();
                        }

                        Log.Escribir("Obtiene el archivo de path de aplicacion de la pocket");

                        rapi.CopyFileFromDevice(PathDatosAplicacion.PathArchivoPocketEnDesktop, PathDatosAplicacion.PathArchivoPocket);

                        Log.Ok();

                        // An AplicacionAbierta.cfg file in the device's working folder means the
                        // handheld application is running. The send waits or stops, following the
                        // same Retry/Cancel pattern as the connection check.
                        while (rapi.DeviceFileExists(PathDatosAplicacion.Leer(PathDatosAplicacion.PathArchivoPocketEnDesktop) + "AplicacionAbierta.cfg") && continuar)
                        {
                            if (conInterfaz)
                            {
                                Log.Escribir("Aplicacion de pocket pc abierta, se informa al usuario");

                                if (DialogResult.Cancel == MessageBox.Show("No es posible enviar la ruta a la pocket pc mientras el sistema PriraZo Pocket Pc este en funcionamiento. Por favor, cierre la aplicación en la pocket pc y haga click en Reintentar para continuar (o haga click en Cancelar para detener el envío).", "Generar Ruta", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error))
                                {
                                    continuar = false;
                                }
                            }
                            else
                            {
                                Log.Escribir("Aplicacion de pocket pc abierta, se detiene la generacion");

                                Mensaje("PriraZo Pocket Pc este en funcionamiento en la pocket pc!");

                                continuar = false;
                            }
                        }

                        Mensaje("Enviando la ruta...");

                        if (continuar)
                        {
                            // Ensures that Conexion.Actual.PathBaseDatos, copied to the device
                            // below, is the first connection's database.
                            Conexion.Actual = Conexion.Conexiones[0];

                            // The target is <working folder><seller
                            // Codigo>\Entrada\EntradaPPC.sdf. Any previous input file there is
                            // deleted before the new one is copied.
                            if (rapi.DeviceFileExists(PathDatosAplicacion.Leer(PathDatosAplicacion.PathArchivoPocketEnDesktop) + vendedor.Codigo + "\\Entrada\\EntradaPPC.sdf"))
                            {
                                Log.Escribir("Elimina archivo de entrada anterior de la pocket pc");

                                rapi.DeleteDeviceFile(
                                        PathDatosAplicacion.Leer(PathDatosAplicacion.PathArchivoPocketEnDesktop) +
                                        vendedor.Codigo + "\\Entrada\\EntradaPPC.sdf");

                                Log.Ok();
                            }

                            Log.Escribir("Envia el archivo de ruta a la pocket pc");

                            rapi.CopyFileToDevice(
                                Conexion.Actual.PathBaseDatos,
                                PathDatosAplicacion.Leer(PathDatosAplicacion.PathArchivoPocketEnDesktop) +
                                    vendedor.Codigo + "\\Entrada\\EntradaPPC.sdf");

                            Log.Ok();

                            Log.Escribir("Elimina el archivo de path de aplicacion de la pocket en desktop");

                            // Deletes the local copy of the device path file once it has been
                            // used.
                            File.Delete(PathDatosAplicacion.PathArchivoPocketEnDesktop);

                            Log.Ok();

                            Conexion.Actual = Conexion.Conexiones[0];

                            resultado = true;

                            Mensaje("Ruta enviada!");
                        }
                    }
                    else
                    {
                        // Without the path file the device's working folder is unknown, so nothing
                        // is sent and the method returns false.
                        Log.Escribir("Falta el archivo de path de la aplicacion de la pocket pc");

                        Mensaje("No se encuentra la información de la ruta de trabajo de la pocket pc");
                        Mensaje("Para definir dicha información, inicie el sistema PriraZo Pocket Pc por primera vez en su pocket pc");
                    }
                }
            }
            catch (Exception ex)
            {
                resultado = false;
                Mensaje("Ha ocurrido un error");
                Conexion.Actual = Conexion.Conexiones[0];
                Log.Error(ex);
                throw ex;
            }

            return resultado;
        }


        /// <summary>
        /// Forces full collections until two consecutive GC.GetTotalMemory(true) readings are
        /// equal. Starting at 0 guarantees at least one pass. For example, readings of 50 MB and
        /// then 48 MB run another pass, and a repeated 48 MB ends the loop.
        /// </summary>
        private void LiberarMemoria()
        {
            long totalMemory = 0;

            while (GC.GetTotalMemory(true) != totalMemory)
            {
                totalMemory = GC.GetTotalMemory(true);

                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
        }

        /// <summary>
        /// Counts CRLF terminators by splitting on "\r\n" and subtracting one. "a\r\nb\r\n" splits
        /// into three pieces and gives 2, "a\r\nb" gives 1, and an empty file gives 0. Any read
        /// error is swallowed and also yields 0.
        /// </summary>
        private int CantidadDeItems(string pathDeArchivo)
        {
            int cantidad = 0;

            try
            {
                StreamReader archivoCeniaPOS = new StreamReader(pathDeArchivo);
                cantidad = archivoCeniaPOS.ReadToEnd().Split(new string[] { "\r\n" }, StringSplitOptions.None).Length - 1;
                archivoCeniaPOS.Close();
            }
            catch
            { }

            return cantidad;
        }

        #region Path Temporal
        /// <summary>
        /// A "Temp" subfolder of the first connection's application path. PathAplicacion is joined
        /// by plain concatenation, so it must already end with a separator.
        /// </summary>
        static string PathTemp
        {
            get
            {
				return Conexion.Conexiones[0].PathAplicacion + "Temp" + @"\";
            }
        }

        /// <summary>
        /// Deletes the folder recursively when it exists and then recreates it, so every call
        /// leaves an empty temporary folder.
        /// </summary>
        private static void PrepararDirectorioTemporal()
        {
            if (Directory.Exists(PathTemp))
            {
                Log.Separar();
                Log.Escribir("Elimina path temporal: " + PathTemp);
                Directory.Delete(PathTemp, true);
                Log.Ok();
            }

            Log.Separar();
            Log.Escribir("Crea directorio temporal: " + PathTemp);
            Directory.CreateDirectory(PathTemp);
            Log.Ok();
        }
        #endregion
    }
}
