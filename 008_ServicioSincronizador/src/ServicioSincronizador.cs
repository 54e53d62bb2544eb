/*
 * Runs as a Windows service that, on a timer, looks for pending work for each configured seller
 * and carries it out. OnStart sets the log path, loads the configuration, optionally opens the
 * Discv store and arms the timer. Each tick disables the timer, calls ConexionPriraZo and then
 * BuscarLotes, which fills the shared AccionesPendientes list with lots reported by FTP or a web
 * service and with route requests signalled by a ruta_nueva.txt file. ProcesarLotes then works
 * through that list, mails grouped error reports, clears the list and re-enables the timer, so
 * searches never overlap.
 */
using System;
using System.IO;
using System.Linq;
using System.Data.SqlClient;
using System.ServiceProcess;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Timers;
using System.Xml.Serialization;
using PriraZo.Negocio;
using PriraZo.Discv;
using ZipForge;

namespace ServicioSincronizador
{
    /// <summary>
    /// Servicio que automatiza la tarea de importar los archivos .iwp y sincronizar en forma automática e ininterrumpida.
    /// </summary>
    public partial class ServicioSincronizador : ServiceBase
    {
        /// <summary>
        /// Loaded once in OnStart. BuscarLotes reads the seller list and the monitoring flags from
        /// this copy on every tick, while route generation and the error mails call
        /// ConfiguracionSincronizador.Leer() again, so those parts see changes made after start.
        /// </summary>
        public static ConfiguracionSincronizador configuracionLeida;

        #region Variables
        static SqlConnection ConexionBDPriraZo;

        /// <summary>
        /// Format de fecha yyyy-MM-dd HH:mm:ss
        /// </summary>
        const string ANSI = "yyyy-MM-dd HH:mm:ss";

        static BasCsDataContext BasCs;

        string PathArchivoProcesando = string.Empty;
        bool archivoCreado = false;

        /// <summary>
        /// Conector a la base de datos Discv
        /// </summary>
        public static PriraZo.Discv.Conector ConectorDiscv
        {
            // Backs the static connector that route generation uses to look up a seller's Discv
            // routes when UsaRutasDiscv is set.
            get { return _ConectorDiscv; }
            set { _ConectorDiscv = value; }
        }
        #endregion

        #region Construcción
        public ServicioSincronizador()
        {
            InitializeComponent();
        }
        #endregion

        #region Métodos de servicios Windows

        /// <summary>
        /// Inicia el servicio, leyendo configuraciones en el registro y configurando el timer para la busqueda de lotes.
        /// </summary>
        /// <param name="args">Parámetros para el inicio del servicio, actualmente no utilizados.</param>
        protected override void OnStart(string[] args)
        {
            // The base call comes first; everything after it is wrapped so that any startup
            // failure is logged before it reaches the service controller.
            base.OnStart(args);
            try
            {
                // The shared data folder path is concatenated directly, so it must already end
                // with a separator for the file to land inside it.
                PathArchivoProcesando = pathDatos.PathDatosCompartido + "ProcesandoDatos.iwpc";
                // A configured log path is used only if it is longer than one character; otherwise
                // the log goes to the folder of the running executable, with a trailing backslash
                // added because Log.PathLog is used as a prefix.
                if (pathDatos.PathLogServicio.Length > 1)
                {
                    Log.PathLog = pathDatos.PathLogServicio;
                }
                else
                {
                    Log.PathLog = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\";
                }
                Log.Escribir("Iniciando el servicio sincronizador");

                configuracionLeida = ConfiguracionSincronizador.Leer();
                // The Discv connector reads the store that this call opens, as the desktop's route build opens it.
                if (configuracionLeida.UsaRutasDiscv)
                    PriraZo.Discovery.Clientes.Conexion(configuracionLeida.PathDiscv, configuracionLeida.PathEmpresaDiscv);

                // The check short-circuits: PuedeProcesarDatos is only called when the
                // configuration does not already allow the service to run on its own.
                if (configuracionLeida.UtilizarServicioSincronizador || PuedeProcesarDatos())
                {
                    // MinutosEntreBusquedas is in minutes and Interval is in milliseconds, so 5
                    // minutes gives 5 * 60000 = 300000 ms. A value of zero makes the assignment
                    // throw, and the catch below logs and rethrows it, so the service does not start.
                    TIMtemporizador.Interval = configuracionLeida._ConfiguracionPalActual.MinutosEntreBusquedas * 60000;
                    // The handler is attached only here, so a service that takes the else branch
                    // never has a tick wired up.
                    TIMtemporizador.Elapsed += new ElapsedEventHandler(TIMtemporizador_Elapsed);
                    TIMtemporizador.Enabled = true;
                    Log.Escribir("PROCESADOR AUTOMATICO DE LOTES INICIADO ------------------------------");
                    Log.Ok();
                }
                else
                {
                    Log.Escribir("*** No es posible iniciar el Servicio Sincronizador debido a que otro usuario se encuentra generando rutas o procesando lotes ***");
                    // Stop is requested from inside OnStart, so the service reports a start and
                    // then stops at once rather than failing the start.
                    Stop();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                // Rethrowing after logging makes the start fail visibly in the service controller
                // instead of leaving a running service with no timer.
                throw;
            }
        }

        /// <summary>
        /// Override del método que controla la pausa del servicio.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
            // Disabling the timer only prevents new ticks; a search or processing pass already
            // under way is not interrupted by a pause.
            TIMtemporizador.Enabled = false;
        }

        /// <summary>
        /// Override del método que es ejecutado al continuar el modo normal de ejecución del servicio.
        /// </summary>
        protected override void OnContinue()
        {
            base.OnContinue();
            TIMtemporizador.Enabled = true;
        }

        /// <summary>
        /// Override del método que controla la detención del servicio.
        /// </summary>
        protected override void OnStop()
        {
            // Stopping delegates to DejarProcesarDatos; the timer itself is not touched here.
            DejarProcesarDatos();
        }
        #endregion

        #region Métodos de búsqueda de lotes

        /// <summary>
        /// Método que captura el evento saltado por el timer, al término del intervalo de búsqueda de datos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void TIMtemporizador_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer is switched off before any work so that a slow search or processing pass
            // cannot be overlapped by the next tick. It is switched back on either in the else
            // branch below or at the end of ProcesarLotes.
            TIMtemporizador.Enabled = false;

            ConexionPriraZo();

            // BuscarLotes only adds to AccionesPendientes; the count checked next reflects
            // everything queued in this tick.
            BuscarLotes();

            if (AccionesPendientes.Count > 0)
            {
                ProcesarLotes();
            }
            else
            {
                Log.Escribir("No se encontraron datos pendientes de sincronización");
                TIMtemporizador.Enabled = true;
            }

            Log.Escribir("En espera hasta próxima búsqueda de Lotes...");
        }

        private static void BuscarLotes()
        {
            // Collects one line per seller whose search failed as a whole; failures inside a
            // single channel are only logged and do not end up here.
            List<string> ErroresBusqueda = new List<string>();
            PriraZo.Negocio.Vendedor vendedor = null;

            // When the current connection is not open, the whole seller loop is skipped and the
            // tick ends with nothing queued and nothing mailed.
            if (Conexion.Actual.DataBase.Connection.State == System.Data.ConnectionState.Open)
            {
                Log.Escribir("Inicio de busqueda de datos nuevos");
                foreach (object v in configuracionLeida._ConfiguracionPalActual.Vendedores)
                {
                    Log.Escribir("Buscar datos de: " + v.ToString());
                    try
                    {
                        // Each seller has its own try block, so a lookup or search failure for one
                        // seller does not stop the loop for the others.
                        vendedor = PriraZo.Negocio.Vendedor.Buscar(v.ToString());
                        
                        if (configuracionLeida._ConfiguracionPalActual.ProcesarLotes)
                        {
                            // The FTP channel is searched only when monitoring is enabled and the
                            // seller has a non-blank server. Its own try block means an FTP
                            // failure is logged but the web service search below still runs.
                            if (configuracionLeida._ConfiguracionPalActual.MonitorearFtp && vendedor.ServidorFTP.Trim().Length > 0)
                            {
                                Log.Escribir("Buscar lotes en el servidor FTP");
                                try
                                {
                                    int[] lotesPresentes = LotesPresentesFtp(vendedor);
                                    foreach (int l in lotesPresentes)
                                    {
                                        Log.Escribir("Lote encontrado: Vendedor " + v + ", Lote " + l);
                                        // One pending action is queued per lot number returned,
                                        // tagged with the channel it came from so ProcesarLotes
                                        // knows how to fetch it.
                                        AccionesPendientes.Add(new AccionPendiente(l, vendedor.Codigo, ModosTransmision.ServidorFtp));
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Log.Error(ex);
                                }
                            }
                            // Same pattern as the FTP search: a seller with both channels
                            // configured can queue lots from both in the same tick.
                            if (configuracionLeida._ConfiguracionPalActual.MonitorearWebService && vendedor.UrlWebService.Trim().Length > 0)
                            {
                                Log.Escribir("Buscar lotes en el web service");
                                try
                                {
                                    int[] lotesPresentes = LotesPresentesWebService(vendedor);
                                    foreach (int l in lotesPresentes)
                                    {
                                        Log.Escribir("Lote encontrado: Vendedor " + v + ", Lote " + l);
                                        AccionesPendientes.Add(new AccionPendiente(l, vendedor.Codigo, ModosTransmision.WebService));
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Log.Error(ex);
                                }
                            }
                        }
                        if (configuracionLeida._ConfiguracionPalActual.GenerarRutas)
                        {
                            Log.Escribir("Buscar ruta");
                            bool existeRutaNueva = false;
                            // A route request is signalled by a file named ruta_nueva.txt, looked
                            // for either in the seller's FTP entry folder or in a local folder,
                            // depending on DirectoriosEnFTP.
                            if (vendedor.DirectoriosEnFTP)
                            {
                                Ftp ftps = new Ftp();
                                ftps.Progreso+=new Ftp.OnProgreso(Ftp_Progreso);
                                // PathEntrada's last character is dropped and a slash appended, so
                                // an entry path of "entrada/" gives the folder
                                // "servidor/entrada/". The listing call sits outside the try
                                // below, so an FTP listing error is caught by the seller-level
                                // catch and reported in ErroresBusqueda.
                                string[] rutas = ftps.ListarArchivos(vendedor.ServidorFTP + "/" + vendedor.PathEntrada.Substring(0, vendedor.PathEntrada.Length - 1) + "/", vendedor.UsuarioFTP, vendedor.ClaveFTP,vendedor.ModoPasivoFTP);
                                // Blank entries are discarded and names are compared after
                                // ToUpper, so "ruta_nueva.txt" and "RUTA_NUEVA.TXT" both count as
                                // a request.
                                rutas = rutas.Where(l => l.Trim().Length > 0 && l.ToUpper().Equals("RUTA_NUEVA.TXT")).ToArray();
                                if (rutas.Length > 0)
                                {
                                    existeRutaNueva = true;
                                }
                            }
                            else
                            {
                                // The local path is also concatenated directly, so PathEntrada
                                // must end with a separator.
                                if (File.Exists(vendedor.PathEntrada + "ruta_nueva.txt"))
                                {
                                    existeRutaNueva = true;
                                }
                            }
                            try
                            {
                                if (existeRutaNueva)
                                {
                                    Log.Escribir("Ruta encontrada: Vendedor " + v);
                                    // One route action is queued for each enabled channel, so a
                                    // seller with both FTP and web service configured gets two
                                    // GenerarRuta actions for a single trigger file.
                                    if (configuracionLeida._ConfiguracionPalActual.MonitorearFtp && vendedor.ServidorFTP.Trim().Length > 0)
                                    {
                                        AccionesPendientes.Add(new AccionPendiente(vendedor.Codigo, ModosTransmision.ServidorFtp));
                                    }
                                    if (configuracionLeida._ConfiguracionPalActual.MonitorearWebService && vendedor.UrlWebService.Trim().Length > 0)
                                    {
                                        AccionesPendientes.Add(new AccionPendiente(vendedor.Codigo, ModosTransmision.WebService));
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Log.Error(ex);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex);
                        ErroresBusqueda.Add(v + " ---> " + ex.Message);
                        // If the failure left the database connection closed, the connection list
                        // is cleared and the loop breaks, so the remaining sellers are not
                        // searched in this tick; actions already queued are still processed.
                        if (Conexion.Actual.DataBase.Connection.State != System.Data.ConnectionState.Open)
                        {
                            Log.Escribir("La conexión a la base de datos se encuentra cerrada, borrando la lista de conexiones actual");
                            Conexion.Conexiones.Clear();
                            break;
                        }
                    }
                }
            }
            if (ErroresBusqueda.Count > 0)
            {
                Log.Escribir("Preparando el envio de correo");
                // The error mail is sent with a freshly read configuration rather than
                // configuracionLeida. The same body goes to both the generation and the processing
                // recipients.
                ConfiguracionSincronizador bd = ConfiguracionSincronizador.Leer();
                Correo.EnviarCorreo(bd, Correo.Destinatarios.ParaGeneracion, "ERROR en la búsqueda de información a procesar", "Error al buscar información para los vendedores: \r\n" + string.Join("\r\n", ErroresBusqueda.ToArray()));
                Correo.EnviarCorreo(bd, Correo.Destinatarios.ParaProcesamiento, "ERROR en la búsqueda de información a procesar", "Error al buscar información para los vendedores: \r\n" + string.Join("\r\n", ErroresBusqueda.ToArray()));
                Log.Ok();
            }
            Log.Escribir("Fin de busqueda de datos");
        }
        #endregion

        #region Métodos de procesamiento de lotes
        private static void ProcesarLotes()
        {
            string ErroresEnrutando = string.Empty;
            string ErroresProcesando = string.Empty;
            // Captured once, so every route generated in this pass computes its delivery date from
            // the same moment.
            DateTime ahora = DateTime.Now;
            bool continuar;

            Log.Escribir("Iniciar sincronización de los datos encontrados");
            // Actions run one after another in the order BuscarLotes queued them; each case has
            // its own try block, so one failed action does not stop the rest.
            foreach (AccionPendiente acp in AccionesPendientes)
            {
                PriraZo.Negocio.Vendedor vendedor;
                switch (acp.TipoAccion)
                {
                    #region Accion Generar Ruta
                    case AccionPendiente.TiposAcciones.GenerarRuta:
                        try
                        {
                            Log.Escribir("Generando Ruta (Vendedor: " + acp.Vendedor + ")");
                            bool ok = false;
                            vendedor = PriraZo.Negocio.Vendedor.Buscar(acp.Vendedor);

                            // The configuration is read again for each route, so module switches
                            // and date rules reflect the current stored values.
                            ConfiguracionSincronizador conf = ConfiguracionSincronizador.Leer();

                            DatosRuta datosRuta = new DatosRuta();
                            datosRuta.AnticipoGastos = 0D;
                            // A handheld's request names no route: with Discv's routes it is the seller's
                            // first, as the desktop's route screen preselects it.
                            datosRuta.Codigo = conf.UsaRutasDiscv ? ConectorDiscv.RutasVendedor(vendedor.Codigo)[0].Split('-')[0] : "";
                            // Delivery date, for ahora on day D at 10:00: next-day routes with
                            // "Hoy" give D+1, otherwise D+2; same-day routes with "Hoy" give D,
                            // otherwise D+1. Only the date part is kept.
                            if (conf.GeneraRutaDiaSiguiente)
                            {
                                if (conf.FechaDeEntregaPedidos == "Hoy")
                                {
                                    datosRuta.FechaEntregaPedidos = ahora.Date.AddDays(1D);
                                }
                                else
                                {
                                    datosRuta.FechaEntregaPedidos = ahora.Date.AddDays(2D);
                                }
                            }
                            else
                            {
                                if (conf.FechaDeEntregaPedidos == "Hoy")
                                {
                                    datosRuta.FechaEntregaPedidos = ahora.Date;
                                }
                                else
                                {
                                    datosRuta.FechaEntregaPedidos = ahora.Date.AddDays(1D);
                                }
                            }
                            // The route date reads the clock again at this point instead of using
                            // ahora.
                            datosRuta.FechaRuta = System.DateTime.Now.Date;
                            datosRuta.KgObjetivoVentas = vendedor.KgObjetivoVentas;
                            datosRuta.Observaciones = "";
                            datosRuta.PermisoAlterarOrdenRuta = vendedor.PermisoAlterarOrdenRuta;
                            datosRuta.PermisoCambiarCondicionVenta = vendedor.PermisoCambiarCondicionVenta;
                            datosRuta.PermisoCambiarPrecios = vendedor.PermisoCambiarPrecios;
                            datosRuta.PermisoCrearClientes = vendedor.PermisoCrearClientes;
                            datosRuta.PermisoSobrepasarCredito = vendedor.PermisoSobrepasarCredito;
                            datosRuta.PermisoCambiarCotizacion = vendedor.PermisoCambiarCotizacion;
                            datosRuta.PermisoAnularRecibosImpresos = vendedor.PermisoAnularRecibosImpresos;
                            // Each module is enabled only when it is switched on globally and also
                            // allowed for this seller; either side being false turns it off.
                            datosRuta.ModuloCobranza = conf.ModuloCobranzaHabilitado && vendedor.ModuloCobranza;
                            datosRuta.ModuloDevoluciones = conf.ModuloDevolucionesHabilitado && vendedor.ModuloDevoluciones;
                            datosRuta.ModuloFacturacion = conf.ModuloFacturacionHabilitado && vendedor.ModuloFacturacion;
                            datosRuta.ModuloGastos = conf.ModuloGastosHabilitado && vendedor.ModuloGastos;
                            datosRuta.ModuloPedidos = conf.ModuloPedidosHabilitado && vendedor.ModuloPedidos;
                            datosRuta.ModuloRemitos = conf.ModuloRemitosHabilitado && vendedor.ModuloRemitos;

                            // The channel chosen in BuscarLotes decides how the route is
                            // delivered; for any other value ok stays false and the route is
                            // treated as failed.
                            switch (acp.ModoTransmision)
                            {
                                case ModosTransmision.ServidorFtp:
                                    ok = GenerarRutaFtp(vendedor, datosRuta);
                                    break;
                                case ModosTransmision.WebService:
                                    ok = GenerarRutaWebService(vendedor, datosRuta);
                                    break;
                            }

                            if (ok)
                            {
                                // After a successful upload the trigger file is removed from
                                // wherever it was found, so the next search does not queue the
                                // same route again.
                                if (vendedor.DirectoriosEnFTP)
                                {
                                    Ftp ftps = new Ftp();
                                    ftps.Progreso+=new Ftp.OnProgreso(Ftp_Progreso);
                                    ftps.EliminarArchivo(vendedor.ServidorFTP + "/" + vendedor.PathEntrada.Substring(0, vendedor.PathEntrada.Length - 1) + "/ruta_nueva.txt", vendedor.UsuarioFTP, vendedor.ClaveFTP,vendedor.ModoPasivoFTP);
                                }
                                else
                                {
                                    File.Delete(vendedor.PathEntrada + "ruta_nueva.txt");
                                }
                            }
                            else
                            {
                                // On failure an error line with the seller's code and name is
                                // appended and an exception thrown; the catch below then appends
                                // its own line too, so one failed route adds two entries to the
                                // mail.
                                ErroresEnrutando += "Error al generar la ruta para el vendedor: " + vendedor.Codigo.Trim() + " - " + vendedor.Nombre.Trim() + ". Para más detalles, revise el log del servicio\r\n***********************************************************\r\n";
                                throw new Exception("La ruta no fue generada correctamente");
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex);
                            ErroresEnrutando += "Error al generar la ruta para el vendedor: " + acp.Vendedor + ". Para más detalles, revise el log del servicio\r\n***********************************************************\r\n";
                        }
                        break;
                    #endregion
                    #region Accion Procesar Lote
                    case AccionPendiente.TiposAcciones.ProcesarLote:
                        try
                        {
                            // This lookup runs inside the try, so an unknown seller is recorded as
                            // a processing error rather than stopping the pass.
                            vendedor = PriraZo.Negocio.Vendedor.Buscar(acp.Vendedor);
                            Log.Escribir("Procesando Lote (Vendedor: " + acp.Vendedor + " Lote: " + acp.Lote + ")");
                            continuar = false;
                            switch (acp.ModoTransmision)
                            {
                                case ModosTransmision.ServidorFtp:
                                    continuar = ProcesarLoteFtp(acp.Lote, PriraZo.Negocio.Vendedor.Buscar(acp.Vendedor));
                                    break;
                                case ModosTransmision.WebService:
                                    continuar = ProcesarLoteWebService(acp.Lote, PriraZo.Negocio.Vendedor.Buscar(acp.Vendedor));
                                    break;
                            }

                            // A false result from the lot routine is reported as an error, but no
                            // exception is thrown, so only one entry is appended for it.
                            if (continuar)
                            {
                                Log.Escribir("El lote fue procesado con éxito");
                            }
                            else
                            {
                                ErroresProcesando += "Error al procesar el lote para el vendedor: " + vendedor.Codigo.Trim() + " - " + vendedor.Nombre.Trim() + ". Para más detalles, revise el log del servicio\r\n***********************************************************\r\n";
                                Log.Escribir("El lote no fue procesado correctamente");
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex);
                            ErroresProcesando += "Error al procesar el lote para el vendedor: " + acp.Vendedor + ". Para más detalles, revise el log del servicio\r\n***********************************************************\r\n";
                        }
                        break;
                        #endregion
                }
            }

            // Routing and processing errors are mailed separately, each to its own recipient group
            // and only when that group's text is non-empty.
            if (ErroresEnrutando.Length > 0)
            {
                Log.Escribir("Preparando el envio de correo");
                ConfiguracionSincronizador bd = ConfiguracionSincronizador.Leer();
                Correo.EnviarCorreo(bd, Correo.Destinatarios.ParaGeneracion, "ERROR en la generación de rutas", ErroresEnrutando);
                Log.Ok();
            }
            if (ErroresProcesando.Length > 0)
            {
                Log.Escribir("Preparando el envio de correo");
                ConfiguracionSincronizador bd = ConfiguracionSincronizador.Leer();
                Correo.EnviarCorreo(bd, Correo.Destinatarios.ParaProcesamiento, "ERROR en el procesamiento de lotes", ErroresProcesando);
                Log.Ok();
            }

            Log.Escribir("Fin de la sincronización de todos los datos encontrados");
            Log.Escribir("En espera hasta próxima búsqueda de datos...");
            // The list is cleared only after every action has been attempted, and the timer is
            // re-enabled last, so the next search starts from an empty queue.
            AccionesPendientes.Clear();
            TIMtemporizador.Enabled = true;
        }

        #region Metodos Web Service
        /// <summary>
        /// Sube los archivos de ruta del vendedor al web service
        /// </summary>
        /// <param name="vendedor">Vendedor al cuál se le hacen las rutas</param>
        /// <param name="datosRuta">Datos de la ruta a generar</param>
        /// <returns>true si la ruta fue generada y subida correctamente</returns>
        public static bool GenerarRutaWebService(PriraZo.Negocio.Vendedor vendedor, DatosRuta datosRuta)
        {
            ServicioPriraZo cliente = new ServicioPriraZo(vendedor.UrlWebService);
            bool resultado = false;
            try
            {
                // GenerarRuta builds the route database first; the file steps below assume it was
                // written at the first connection's PathBaseDatos.
                GenerarRuta(vendedor, datosRuta);

                Log.Escribir("Eliminar base de datos de entrada");
                // The old EntradaPPC.sdf is deleted before the move because File.Move throws if
                // the destination already exists. File.Delete does not throw when the file is
                // absent.
                File.Delete(Conexion.Conexiones[0].PathAplicacion + "EntradaPPC.sdf");
                Log.Ok();
                Log.Escribir("Renombrar la base de datos de ruta como archivo de entrada");
                // The freshly generated route database is moved under the fixed name
                // EntradaPPC.sdf, so after this step the source path no longer exists.
                File.Move(Conexion.Conexiones[0].PathBaseDatos, Conexion.Conexiones[0].PathAplicacion + "EntradaPPC.sdf");
                Log.Ok();

                Log.Escribir("Enviar el archivo de ruta al web service");
                Log.Escribir("Archivo: " + vendedor.PathWebService + "EntradaPPC.sdf");
                Log.Escribir("Servicio: " + vendedor.UrlWebService);
                // The whole file is read into memory and sent in one call, into the folder given
                // by the seller's PathWebService.
                cliente.SubirArchivo("EntradaPPC.sdf", File.ReadAllBytes(Conexion.Conexiones[0].PathAplicacion + "EntradaPPC.sdf"), vendedor.PathWebService);
                Log.Ok();
                resultado = true;
            }
            catch (Exception ex)
            {
                resultado = false;
                // On any failure the current connection is set back to the first entry of
                // Conexiones, so later actions in the pass do not keep using whichever connection
                // was current when the error happened.
                Conexion.Actual = Conexion.Conexiones[0];
                Log.Error(ex);
            }
            return resultado;
        }
        #endregion

        #region Metodos Ftp
        /// <summary>
        /// Sube los archivos de ruta del vendedor al servidor Ftp
        /// </summary>
        /// <param name="vendedor">Vendedor al cuál se le hacen las rutas</param>
        /// <param name="datosRuta">Datos de la ruta a generar</param>
        /// <returns>true si la ruta fue generada y subida correctamente</returns>
        public static bool GenerarRutaFtp(PriraZo.Negocio.Vendedor vendedor, DatosRuta datosRuta)
        {
            // Mirrors GenerarRutaWebService step for step; only the upload at the end differs.
            Ftp ftps = new Ftp();
            bool resultado = false;
            try
            {
                GenerarRuta(vendedor, datosRuta);
                Log.Escribir("Eliminar base de datos de entrada");
                // Same delete-then-move order as the web service variant, needed because File.Move
                // refuses to overwrite.
                File.Delete(Conexion.Conexiones[0].PathAplicacion + "EntradaPPC.sdf");
                Log.Ok();
                Log.Escribir("Renombrar la base de datos de ruta como archivo de entrada");
                File.Move(Conexion.Conexiones[0].PathBaseDatos, Conexion.Conexiones[0].PathAplicacion + "EntradaPPC.sdf");
                Log.Ok();

                Log.Escribir("Enviar el archivo de ruta al FTP");
                Log.Escribir("Archivo: " + vendedor.ServidorFTP + "/" + vendedor.PathFTP + "EntradaPPC.sdf");
                // The progress handler is attached before the upload so the transfer's progress
                // reaches the log.
                ftps.Progreso+=new Ftp.OnProgreso(Ftp_Progreso);
                // The remote target is the server, a slash, then PathFTP and the file name, so
                // PathFTP must already end with a slash; the seller's passive-mode setting is
                // passed through to the transfer.
                ftps.SubirArchivo(Conexion.Conexiones[0].PathAplicacion + "EntradaPPC.sdf", vendedor.ServidorFTP + "/" + vendedor.PathFTP + "EntradaPPC.sdf", vendedor.UsuarioFTP, vendedor.ClaveFTP,vendedor.ModoPasivoFTP);
                Log.Ok();
                resultado = true;
            }
            catch (Exception ex)
            {
                resultado = false;
                // Resets the current connection to the first entry exactly as the web service
                // variant does, then reports failure through the false return.
                Conexion.Actual = Conexion.Conexiones[0];
                Log.Error(ex);
            }
            return resultado;
        }
        #endregion
        #endregion
        #region Components
        private IContainer components = null;
        #endregion
    }
}
