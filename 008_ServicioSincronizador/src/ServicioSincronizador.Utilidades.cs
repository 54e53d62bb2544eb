/*
 * Holds the Windows service's shared static state and helper routines for syncing lots and routes
 * between the PriraZo and Bas Cs databases. ConexionPriraZo registers a single Conexion the first
 * time it runs, and ConexionBasCs builds a fresh Bas Cs data context from the configuration file
 * on every call. Both log their failures instead of throwing. GenerarLongitudFija rewrites a '|'
 * delimited file in place as fixed-width text, using a temporary copy as a backup.
 * PuedeProcesarDatos and DejarProcesarDatos bracket a processing run with a marker file, and
 * AccionesPendientes queues the route or lot work that could not be completed.
 */
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Reflection;
using System.IO;
using System.Data.Linq;
using System.Threading;
using PriraZo.Negocio;
using GallavoDal;
using FieldAttributes = GallavoDal.FieldAttributes;
using System.Timers;
using System.Data.SqlClient;
using PriraZo.Discv;

namespace ServicioSincronizador
{
    public partial class ServicioSincronizador : ServiceBase
    {
        #region "Variables"
        /// <summary>
        /// The values are explicit, so a ModosTransmision field that was never assigned reads as
        /// ServidorFtp (0).
        /// </summary>
        public enum ModosTransmision
        {
            ServidorFtp = 0,
            WebService = 1
        }

        private static System.Timers.Timer TIMtemporizador = new System.Timers.Timer();
        private static System.Timers.Timer TIMtemporizadorTemporizador = new System.Timers.Timer();
        /// <summary>
        /// Resolves to the folder that holds the running service assembly, not the process working
        /// directory.
        /// </summary>
        private static String pathServicio = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        /// <summary>
        /// Read once during static initialization from a file in the service folder. An exception
        /// here surfaces as a TypeInitializationException the first time the class is used.
        /// </summary>
        private static PathDatosAplicacion pathDatos = PathDatosAplicacion.Leer(pathServicio + "\\" + PathDatosAplicacion.PathArchivoDesktop);
        private static bool loteYaProcesado = false;
        private static bool loteRepetido = false;

        /// <summary>
        /// Starts as null, so any reader must check for null before looking up a price.
        /// </summary>
        private static Dictionary<string, double> diccionarioPreciosAgrupaciones = null;

        /// <summary>
        /// Created during static initialization and shared by every instance of the service.
        /// </summary>
        private static PriraZo.Discv.Conector _ConectorDiscv = new Conector();

        /// <summary>
        /// Struct encargada de manejar las acciones pendientes cuando no se pudo generar la ruta o procesar un lote
        /// </summary>
        private struct AccionPendiente
        {
            /// <summary>
            /// The numbering starts at 1, so a default AccionPendiente has a TipoAccion of 0, which
            /// is neither GenerarRuta nor ProcesarLote.
            /// </summary>
            public enum TiposAcciones
            {
                GenerarRuta = 1,
                ProcesarLote = 2
            }

            public TiposAcciones TipoAccion;

            public Int32 Lote;
            public String Vendedor;
            public ModosTransmision ModoTransmision;

            /// <summary>
            /// TipoAccion is chosen by which constructor is called: passing a lot number builds a
            /// ProcesarLote action.
            /// </summary>
            public AccionPendiente(Int32 lote, String vendedor, ModosTransmision modoTransmision)
            {
                TipoAccion = TiposAcciones.ProcesarLote;
                this.Lote = lote;
                this.Vendedor = vendedor;
                this.ModoTransmision = modoTransmision;
            }

            /// <summary>
            /// Building an action without a lot number marks it as GenerarRuta, and Lote is set to
            /// 0 because route generation is not tied to a lot.
            /// </summary>
            public AccionPendiente(String vendedor, ModosTransmision modoTransmision)
            {
                TipoAccion = TiposAcciones.GenerarRuta;
                this.Vendedor = vendedor;
                this.ModoTransmision = modoTransmision;

                this.Lote = 0; // por defecto
            }
        }

        /// <summary>
        /// AccionPendiente is a struct, so the list stores copies. Changing an element read from
        /// the list does not change the stored entry unless it is written back by index.
        /// </summary>
        private static List<AccionPendiente> AccionesPendientes = new List<AccionPendiente>();
        #endregion

        #region "Clases"
        /// <summary>
        /// Datos de la ruta a generar
        /// </summary>
        public class DatosRuta
        {
            /// <summary>
            /// The two dates default to the local time when the object is created, and every
            /// permission and module flag starts off (false). A caller therefore has to turn on
            /// each feature it wants explicitly.
            /// </summary>
            private double _AnticipoGastos = 0d;
            private string _Codigo = "";
            private DateTime _FechaEntregaPedidos = DateTime.Now;
            private DateTime _FechaRuta = DateTime.Now;
            private double _KgObjetivoVentas = 0d;
            private string _Observaciones = "";
            private bool _PermisoAlterarOrdenRuta = false;
            private bool _PermisoCambiarCondicionVenta = false;
            private bool _PermisoCambiarPrecios = false;
            private bool _PermisoCrearClientes = false;
            private bool _PermisoSobrepasarCredito = false;
            private bool _PermisoCambiarCotizacion = false;
            private bool _PermisoAnularRecibosImpresos = false;
            private bool _ModuloCobranza = false;
            private bool _ModuloDevoluciones = false;
            private bool _ModuloFacturacion = false;
            private bool _ModuloGastos = false;
            private bool _ModuloPedidos = false;
            private bool _ModuloRemitos = false;
            private bool _PermisosPorRuta = false;

            public double AnticipoGastos
            {
                get { return _AnticipoGastos; }
                set { _AnticipoGastos = value; }
            }

            public string Codigo
            {
                get { return _Codigo; }
                set { _Codigo = value; }
            }

            public DateTime FechaEntregaPedidos
            {
                get { return _FechaEntregaPedidos; }
                set { _FechaEntregaPedidos = value; }
            }

            public DateTime FechaRuta
            {
                get { return _FechaRuta; }
                set { _FechaRuta = value; }
            }

            public double KgObjetivoVentas
            {
                get { return _KgObjetivoVentas; }
                set { _KgObjetivoVentas = value; }
            }

            public string Observaciones
            {
                get { return _Observaciones; }
                set { _Observaciones = value; }
            }

            public bool PermisoAlterarOrdenRuta
            {
                get { return _PermisoAlterarOrdenRuta; }
                set { _PermisoAlterarOrdenRuta = value; }
            }

            public bool PermisoCambiarCondicionVenta
            {
                get { return _PermisoCambiarCondicionVenta; }
                set { _PermisoCambiarCondicionVenta = value; }
            }

            public bool PermisoCambiarPrecios
            {
                get { return _PermisoCambiarPrecios; }
                set { _PermisoCambiarPrecios = value; }
            }

            public bool PermisoCrearClientes
            {
                get { return _PermisoCrearClientes; }
                set { _PermisoCrearClientes = value; }
            }

            public bool PermisoSobrepasarCredito
            {
                get { return _PermisoSobrepasarCredito; }
                set { _PermisoSobrepasarCredito = value; }
            }

            public bool PermisoCambiarCotizacion
            {
                get { return _PermisoCambiarCotizacion; }
                set { _PermisoCambiarCotizacion = value; }
            }

            public bool PermisoAnularRecibosImpresos
            {
                get { return _PermisoAnularRecibosImpresos; }
                set { _PermisoAnularRecibosImpresos = value; }
            }

            public bool ModuloCobranza
            {
                get { return _ModuloCobranza; }
                set { _ModuloCobranza = value; }
            }

            public bool ModuloDevoluciones
            {
                get { return _ModuloDevoluciones; }
                set { _ModuloDevoluciones = value; }
            }

            public bool ModuloFacturacion
            {
                get { return _ModuloFacturacion; }
                set { _ModuloFacturacion = value; }
            }

            public bool ModuloGastos
            {
                get { return _ModuloGastos; }
                set { _ModuloGastos = value; }
            }

            public bool ModuloPedidos
            {
                get { return _ModuloPedidos; }
                set { _ModuloPedidos = value; }
            }

            public bool ModuloRemitos
            {
                get { return _ModuloRemitos; }
                set { _ModuloRemitos = value; }
            }

            public bool PermisosPorRuta
            {
                get { return _PermisosPorRuta; }
                set { _PermisosPorRuta = value; }
            }
        }
        #endregion

        #region "Metodos"
        #region "Utilidades"
        /// <summary>
        /// Método para generar un archivo de longitud fija apartir de uno delimitado con ;
        /// </summary>
        /// <param name="pathArchivo">Path del archivo que se generará de longitud fija</param>
        /// <param name="campos">Campos a generar en longitud Fija</param>
        /// <param name="clase">Clase sobre la que buscar los campos a generar</param>
        public static void GenerarLongitudFija(String pathArchivo, String campos, Type clase)
        {
            /*se copia el archivo original para generar un respaldo, antes de sobreescribirlo con la info de longitud fija*/
            List<string> camposGenerar = new List<string>(campos.Split('|'));
            // Requested columns are collected in the order of campos. The loop below reads
            // fieldsCampos[ix] for the ix-th requested name, so this relies on each name matching
            // exactly one column of the class.
            List<FieldAttributes> fieldsCampos = new List<FieldAttributes>();
            List<FieldAttributes> fieldsDb = new List<FieldAttributes>(DataBase.FieldsFromType(clase));
            foreach (string campo in camposGenerar)
            {
                foreach (FieldAttributes fieldDb in fieldsDb)
                {
                    if (fieldDb.ColumnName == campo)
                    {
                        fieldsCampos.Add(fieldDb);
                    }
                }
            }
            // The file is copied over any existing "2" copy, and the copy becomes the input. This
            // lets the writer truncate and overwrite the original path while the data is still
            // being read.
            File.Copy(pathArchivo, pathArchivo + "2", true);
            StreamReader lector = new StreamReader(pathArchivo + "2");
            StreamWriter escritor = new StreamWriter(pathArchivo, false);
            string dato = "";
            List<string> itemsSeparados = new List<string>();

            try
            {
                while (!lector.EndOfStream)
                {
                    dato = "";
                    // Each input line is split on '|', and its values are used by position. Item
                    // ix must correspond to the ix-th requested field. Extra trailing items are
                    // ignored, and a line with too few items throws.
                    itemsSeparados = new List<string>(lector.ReadLine().Split('|'));

                    for (int ix = 0; ix < camposGenerar.Count; ix++)
                    {
                        switch (fieldsCampos[ix].dbType)
                        {
                            case System.Data.DbType.DateTime:
                                // Dates become 14 digits. For example, 5 March 2021 at 14:07:09 is
                                // written as "20210305140709".
                                dato += Convert.ToDateTime(itemsSeparados[ix]).ToString("yyyyMMddHHmmss");
                                break;
                            case System.Data.DbType.Double:
                                // Doubles are written with 10 integer digits and 4 decimals. For
                                // example, 12.5 becomes "0000000012.5000". Parsing and the decimal
                                // separator both follow the current culture.
                                dato += Convert.ToDouble(itemsSeparados[ix]).ToString("0000000000.0000");
                                break;
                            case System.Data.DbType.Int32:
                                // Int32 values get the same 15-character numeric layout as
                                // doubles, so 7 becomes "0000000007.0000".
                                dato += Convert.ToDouble(itemsSeparados[ix]).ToString("0000000000.0000");
                                break;
                            case System.Data.DbType.String:
                                // Strings are padded with spaces to the column Size. PadRight does
                                // not truncate, so a value longer than Size keeps its full length
                                // and shifts every later column.
                                dato += itemsSeparados[ix].PadRight(fieldsCampos[ix].Size, ' ');
                                break;
                            case System.Data.DbType.Boolean:
                                // Convert.ToBoolean accepts only "True" or "False" text, ignoring
                                // case. Any other value, such as "1", throws and triggers the
                                // restore below.
                                if (Convert.ToBoolean(itemsSeparados[ix]))
                                {
                                    dato += "1";
                                }
                                else
                                {
                                    dato += "0";
                                }
                                break;
                            default:
                                // Types not listed above are copied through unchanged, with no
                                // fixed width.
                                dato += itemsSeparados[ix];
                                break;
                        }
                    }
                    escritor.WriteLine(dato);
                }
            }
            catch
            {
                // The streams must be closed before the copy can be written back over the original
                // path and then deleted. The bare throw then re-raises the original exception with
                // its stack intact.
                escritor.Close();
                lector.Close();
                File.Copy(pathArchivo + "2", pathArchivo, true);
                File.Delete(pathArchivo + "2");
                throw;
            }
            escritor.Close();
            lector.Close();
            // The copy is removed only after both streams close. If any conversion throws, the
            // streams are closed, the original is restored from the copy, and the copy is removed.
            File.Delete(pathArchivo + "2");
        }
        #endregion

        #region "Conexion Bas y PriraZo"
        /// <summary>
        /// Método para la apertura de la conexion con la base de datos PriraZo
        /// </summary>
        public static void ConexionPriraZo()
        {
            try
            {
                // A connection is created only if the global list is empty. Later calls just log
                // that one exists and reuse Conexion.Actual.
                if (Conexion.Conexiones.Count == 0)
                {
                    Log.Escribir("Iniciando la conexion a la base de datos de PriraZo");
                    Conexion conn = new Conexion();
                    // The connection is registered and made current before it is initialized. This
                    // means Conectar is called through Conexion.Actual.
                    Conexion.Conexiones.Add(conn);
                    Conexion.Actual = conn;

                    conn.TipoConexion = Conexion.TiposConexion.MSSQL2008;
                    conn.Servidor = configuracionLeida.Servidor;
                    conn.BaseDatos = configuracionLeida.BaseDatos;
                    conn.Usuario = configuracionLeida.Usuario;
                    conn.Contraseña = configuracionLeida.Contraseña;
                    // The lot and route files are worked on in the application's data folder.
                    if (pathDatos.PathDatos.Length > 0) conn.PathAplicacion = pathDatos.PathDatos;

                    try
                    {
                        conn.Inicializar();
                        Conexion.Actual.Conectar();
                    }
                    catch
                    {
                        // If initialization or connecting fails, the connection is removed from
                        // the list so that the next call tries again. The error is then re-thrown
                        // to the outer handler.
                        Conexion.Conexiones.Remove(conn);
                        throw;
                    }

                    Log.Ok();
                }
                else
                {
                    Log.Escribir("La conexión fue creada anteriormente");
                }
            }
            catch (Exception E)
            {
                // Every failure, including the rethrow above, stops here and is only logged.
                // Callers get no signal, so they need to check the connection state themselves.
                Log.Error(E);
            }
        }

        /// <summary>
        /// Inicializa la base de datos de Bas con los datos de la conexion de Configuración
        /// </summary>
        public static void ConexionBasCs()
        {
            try
            {
                // The configuration is read again on each call, so changes to the Bas Cs settings
                // take effect the next time a connection is made.
                ConfiguracionSincronizador configuracionLeida = ConfiguracionSincronizador.Leer();
                
                Log.Escribir("Iniciando la conexion a la base de datos de Bas Cs");
                String conexion = String.Empty;
                // When SQL authentication is enabled, the configured user and password are used.
                // Otherwise the connection uses Windows integrated security under the service
                // account.
                if (configuracionLeida.AutenticacionSQLBAS)
                {
                    // Connection Timeout limits only how long opening the connection may take, in
                    // seconds. The separate CommandTimeout set below limits each query.
                    conexion = String.Format("Data Source = {0} ; Initial Catalog = {1} ; User ID = {2}; Password = {3}; Asynchronous Processing = True; Connection Timeout = 120",
                                               configuracionLeida.ServidorBAS,
                                               configuracionLeida.BaseDatosBAS,
                                               configuracionLeida.UsuarioBAS,
                                               configuracionLeida.ContraseñaBAS);
                }
                else
                {
                    conexion = String.Format("Data Source = {0}; Initial Catalog = {1}; Integrated Security = SSPI; Asynchronous Processing = True; Connection Timeout = 120",
                                                configuracionLeida.ServidorBAS,
                                                configuracionLeida.BaseDatosBAS);
                }

                // Each call replaces the shared BasCs context with a new one.
                BasCs = new BasCsDataContext(conexion);
                BasCs.CommandTimeout = 120;
                // The connection is opened now, rather than when the first query runs, so
                // connection errors are logged here.
                BasCs.Connection.Open();

                Log.Ok();
            }
            catch (Exception E)
            {
                // As with ConexionPriraZo, the error is logged and swallowed. BasCs may hold a
                // context whose connection did not open.
                Log.Error(E);
            }
        }
        #endregion

        /// <summary>
        /// Método que indica si el servicio puede o no procesar datos, utilizando un archivo para generarse una lockeada
        /// </summary>
        /// <returns>Indica si se procesan los datos o no</returns>
        public bool PuedeProcesarDatos()
        {
            // Processing is allowed only when no marker file exists. In that case the file is
            // created and this instance records that it owns it.
            bool puedeProcesarDatos = false;

            if (!File.Exists(this.PathArchivoProcesando))
            {
                // The handle returned by Create is closed at once. Only the file's existence acts
                // as the lock, and its contents stay empty.
                File.Create(this.PathArchivoProcesando).Close();
                this.archivoCreado = true;
                puedeProcesarDatos = true;
            }

            return puedeProcesarDatos;
        }

        /// <summary>
        /// Si existe el archivo de procesando lo elimina para que se puedan procesar nuevos datos
        /// </summary>
        public void DejarProcesarDatos()
        {
            // The marker file is deleted only if this instance created it. A file left by another
            // run, or created while this instance was refused, stays in place.
            if (File.Exists(this.PathArchivoProcesando)
                && this.archivoCreado)
            {
                Log.Escribir("Intentando eliminar el archivo ProcesandoDatos");
                File.Delete(PathArchivoProcesando);
                Log.Ok();
            }
        }
        #endregion

        #region "Componentes"
        /// <summary>
        /// Libera los recursos utilizados
        /// </summary>
        /// <param name="disposing">true si se deben liberar los recursos administrados</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, not during
            // finalization. The base ServiceBase cleanup always runs after that.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the component container that Dispose releases, and sets the name the service
        /// reports to the service control manager.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }
        #endregion
    }
}
