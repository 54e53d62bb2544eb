extern alias sincronizador;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using PriraZo.Negocio;
using PriraZo.Tests.Common;
using sincronizador::ServicioSincronizador;
using Servicio = sincronizador::ServicioSincronizador.ServicioSincronizador;

namespace PriraZo.Tests.Sincronizador
{
    /// <summary>
    /// The synchronizing service's surroundings for a test: its data and shared folders (PathDatos.cfg
    /// beside the service and in the working folder), the PriraZo database "t_sincronizador" on the SQL
    /// Server stand-in, its settings saved with ConfiguracionSincronizador.Guardar, a seller saved with
    /// Vendedor.Guardar whose folders are on the FTP server (vsftpd) and the web service stand-in, both
    /// started by tools/servers.sh.
    /// </summary>
    static class Sincronizador
    {
        public const string Base = "t_sincronizador";
        public const string Vendedor = "V1";
        public static readonly string Carpeta = Path.Combine(Path.GetTempPath(), "t_sincronizador") + "/";
        public static string Datos => Carpeta + "datos/";
        public static string Compartido => Carpeta + "compartido/";
        public static string Ftp => Path.Combine(Environment.GetEnvironmentVariable("PRIRAZO_RUN") ?? "/tmp/prirazo-run", "ftp", "t_sinc") + "/";
        static string ServidorFtp => "127.0.0.1:" + (Environment.GetEnvironmentVariable("FTP_PORT") ?? "2121");
        public static string UrlWebService => "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("WS_PORT") ?? "8090") + "/ServicioPriraZo.asmx";

        static Sincronizador()
        {
            // The service reads PathDatos.cfg beside itself once, when its class is first used.
            string cfg = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, PathDatosAplicacion.PathArchivoDesktop);
            new PathDatosAplicacion { PathDatos = Datos, PathDatosCompartido = Compartido, PathLogServicio = Carpeta }.Guardar(cfg);
            RuntimeHelpers.RunClassConstructor(typeof(Servicio).TypeHandle);
            File.Delete(cfg);
            Sincronizacion.Progreso += p => { };
            Sincronizacion.Mensaje += m => { };
        }

        /// <summary>
        /// Fresh folders and database; the settings (the seller's lots looked for on FTP and/or the web
        /// service, mail to <paramref name="puertoSmtp"/>) saved and read as the service reads them.
        /// </summary>
        public static ConfiguracionSincronizador Preparar(bool ftp, bool webService, int puertoSmtp = 25)
        {
            // Timers a start left running do not wake up during the next tests; the service gets an unused one, as before a start.
            foreach (System.Timers.Timer temporizador in temporizadores) temporizador.Dispose();
            Temporizador.SetValue(null, new System.Timers.Timer());
            Cerrar();
            foreach (string carpeta in new[] { Carpeta, Ftp })
                if (Directory.Exists(carpeta)) Directory.Delete(carpeta, true);
            foreach (string carpeta in new[] { Datos, Compartido, Ftp + "entrada", Ftp + "salida", Carpeta + "entrada", Carpeta + "salida" })
                Directory.CreateDirectory(carpeta);
            Process.Start("chmod", "-R 777 " + Ftp).WaitForExit();
            Environment.CurrentDirectory = Carpeta;
            new PathDatosAplicacion { PathDatos = Datos, PathDatosCompartido = Compartido }.Guardar(PathDatosAplicacion.PathArchivoDesktop);
            Log.PathLog = Carpeta;

            TestDb.Create(Base);
            Conexion servidor = Servidor();
            servidor.CrearBaseDatos(false);
            TestDb.Sql(Base, File.ReadAllText(Path.Combine(TestDb.RepoRoot, "008_ServicioSincronizador/sql/PriraZo.sql")));
            new PriraZo.Negocio.Vendedor
            {
                Codigo = Vendedor, Nombre = "Vendedor uno", ServidorFTP = ftp ? ServidorFtp : "", UsuarioFTP = "anonymous", ClaveFTP = "x",
                ModoPasivoFTP = true, DirectoriosEnFTP = ftp, PathFTP = "t_sinc/",
                PathEntrada = ftp ? "t_sinc/entrada/" : Carpeta + "entrada/", PathSalida = ftp ? "t_sinc/salida/" : Carpeta + "salida/",
                UrlWebService = webService ? UrlWebService : "", PathWebService = "t_sinc\\"
            }.Guardar();
            new MedioPago { Codigo = "EF", Descripcion = "Efectivo" }.Guardar();

            var configuracion = new ConfiguracionSincronizador
            {
                Servidor = TestDb.Servidor, BaseDatos = Base, Usuario = TestDb.Usuario, Contraseña = TestDb.Contraseña,
                UtilizarANSIenFechas = true, HostSMTP = "127.0.0.1", PuertoSMTP = puertoSmtp, Remitente = "sincronizador@prirazo.test",
                NombreMostrar = "Sincronizador", ParaProcesamiento = "central@prirazo.test", ParaGeneracion = "rutas@prirazo.test"
            };
            configuracion._ConfiguracionPalActual.Vendedores.Add(Vendedor);
            configuracion._ConfiguracionPalActual.MonitorearFtp = ftp;
            configuracion._ConfiguracionPalActual.MonitorearWebService = webService;
            // Given to the service as OnStart gives it (through reflection: the service's statics must not be
            // touched before its class has read PathDatos.cfg).
            Guardar(configuracion);
            Cerrar();
            return configuracion;
        }

        /// <summary>Saves changed settings and gives them to the service, as a restart would.</summary>
        public static void Guardar(ConfiguracionSincronizador configuracion)
        {
            ConfiguracionSincronizador.Guardar(configuracion);
            typeof(Servicio).GetField("configuracionLeida").SetValue(null, ConfiguracionSincronizador.Leer());
        }

        /// <summary>The PriraZo database as the current connection.</summary>
        public static Conexion Servidor()
        {
            Cerrar();
            Conexion conexion = new Conexion
            {
                TipoConexion = Conexion.TiposConexion.SqlServer, Servidor = TestDb.Servidor, BaseDatos = Base,
                Usuario = TestDb.Usuario, Contraseña = TestDb.Contraseña, PathAplicacion = Datos
            };
            Conexion.Conexiones.Add(conexion);
            Conexion.Actual = conexion;
            conexion.Conectar();
            return conexion;
        }

        /// <summary>Closes every connection, as before the service's first pass.</summary>
        public static void Cerrar()
        {
            foreach (Conexion conexion in Conexion.Conexiones) conexion.Desconectar();
            Conexion.Conexiones.Clear();
            Conexion.Actual = null;
        }

        /// <summary>
        /// A lot as the seller's handheld makes it: lot 1 of a new handheld database holding one visit
        /// with an order of one line and an advance receipt paid in cash (and a return of one line), packed by Sincronizacion.Generar
        /// into a file named as the service looks for it; <paramref name="ruta"/> first puts in what the route brought.
        /// </summary>
        public static string Lote(bool conDevolucion = false, Action ruta = null)
        {
            Cerrar();
            Conexion dispositivo = new Conexion { TipoConexion = Conexion.TiposConexion.SQLCE, PathAplicacion = Carpeta + "dispositivo/", BaseDatos = "EntradaPPC" };
            Directory.CreateDirectory(dispositivo.PathAplicacion);
            Conexion.Conexiones.Add(dispositivo);
            Conexion.Actual = dispositivo;
            dispositivo.CrearBaseDatos(true);
            dispositivo.Conectar();
            Ruta.Guardar(new Ruta.ArchivoRuta { LoteActual = 1, Vendedor = Vendedor });
            ruta?.Invoke();

            var visita = new Visita { Cliente = 10, Vendedor = Vendedor };
            visita.Guardar();
            var pedido = new Pedido(visita) { Numero = 7 };
            pedido.Guardar();
            var linea = pedido.AgregarLinea();
            linea.Producto = "P1";
            linea.Cantidad = 2;
            linea.Guardar();
            var recibo = new Recibo(visita) { Numero = 3, Anticipo = 150 };
            recibo.Guardar();
            new Recibo.LineaReciboPago(recibo) { MedioPago = "EF", Importe = 150 }.Guardar();
            if (conDevolucion)
            {
                var devolucion = new Devolucion(visita) { Numero = 4 };
                devolucion.Guardar();
                new Devolucion.LineaDevolucion(devolucion) { Producto = "P2", CantidadUnidadMedida1 = 1, IdiUnidad = 3 }.Guardar();
            }

            string lote = Carpeta + Conexion.NombreArchivoSalida(1);
            Sincronizacion.Generar(1, lote);
            Cerrar();
            return lote;
        }

        /// <summary>Changes the seller's data, saved as the desktop saves it.</summary>
        public static void CambiarVendedor(Action<PriraZo.Negocio.Vendedor> cambio)
        {
            Servidor();
            PriraZo.Negocio.Vendedor vendedor = PriraZo.Negocio.Vendedor.Buscar(Vendedor);
            cambio(vendedor);
            vendedor.Guardar();
            Cerrar();
        }

        /// <summary>
        /// A new service started as the service host starts it (OnStart), with a timer of its own in
        /// place of the one it shares, which is handed back.
        /// </summary>
        static readonly System.Collections.Generic.List<System.Timers.Timer> temporizadores = new System.Collections.Generic.List<System.Timers.Timer>();
        static FieldInfo Temporizador => typeof(Servicio).GetField("TIMtemporizador", BindingFlags.NonPublic | BindingFlags.Static);

        public static Servicio Iniciar(out System.Timers.Timer temporizador)
        {
            temporizador = new System.Timers.Timer();
            Temporizador.SetValue(null, temporizador);
            Servicio servicio = new Servicio();
            typeof(Servicio).GetMethod("OnStart", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(servicio, new object[] { new string[0] });
            temporizadores.Add(temporizador);
            return servicio;
        }

        public static void Detener(Servicio servicio)
        {
            typeof(Servicio).GetMethod("OnStop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(servicio, null);
        }

        /// <summary>
        /// One pass of the service, as its timer runs it: search, then process what was found; without
        /// <paramref name="cerrar"/>, with the connections that the passes before it left.
        /// </summary>
        public static void Pasada(bool cerrar = true)
        {
            if (cerrar) Cerrar();
            typeof(Servicio).GetMethod("TIMtemporizador_Elapsed", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { null, null });
            if (cerrar) Cerrar();
        }

        /// <summary>The number of rows of a table of the PriraZo database.</summary>
        public static int Filas(string tabla, string condicion = "1 = 1")
        {
            return int.Parse(TestDb.Sql(Base, "SELECT COUNT(*) FROM " + tabla + " WHERE " + condicion));
        }
    }
}
