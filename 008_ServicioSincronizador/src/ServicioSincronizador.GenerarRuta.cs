/*
 * Builds one salesperson's route package by merging pipe-delimited text files and desktop tables
 * into the desktop database and a temporary "_Temp" database, then packs the result into the route
 * file. GenerarRuta may first download the input files by FTP, then prepares the temporary
 * database, writes the route XML and opens a desktop transaction before walking one region per
 * entity. Everything depends on the shared Conexion.Actual: each Guardar writes to whichever
 * connection is current, so the code switches it before every save, and a region may feed the
 * desktop only, the temporary database only, or both. After the last region the package file
 * replaces the old route file, a C.A.I. warning may be mailed and the transaction is committed;
 * any exception triggers the rollback path and is rethrown. TextoSql and NumeroSql format values
 * for the few statements built as SQL text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.ServiceProcess;
using System.Timers;
using System.Configuration.Install;
using System.Data;
using GallavoDal;
using PriraZo.Discv;
using PriraZo.Negocio;

namespace ServicioSincronizador
{
    public partial class ServicioSincronizador : ServiceBase
    {
        /// <summary>
        /// Builds one salesperson's route package. It loads the input files into the desktop
        /// database, and for many entities also into the temporary "_Temp" database, which also
        /// takes the desktop tables read when a file is absent. It then zips the result over the
        /// route database file and warns by mail when the C.A.I. is near expiry. Any exception is
        /// logged, the desktop transaction is rolled back when possible, and the exception is rethrown.
        /// </summary>
        private static void GenerarRuta(Vendedor vendedor, DatosRuta datosRuta)
        {
            // The desktop connection is taken as entry 0 of the shared Conexiones list and kept in
            // a local, so every later step can point Conexion.Actual back at it after working on
            // the temporary database. ConexionTemporal is created empty here and only configured
            // once the configuration file has been read inside the try block.
            Conexion ConexionOriginal = Conexion.Conexiones[0];
            Conexion ConexionTemporal = new Conexion();

            string Directorio = "";
            // TotalItems counts the rows handled by the current region and TotalItemsOriginal
            // receives CantidadDeItems for that region's file; both are reset at the start of each
            // region, so they only ever describe the region in progress.
            int TotalItems = 0;
            int TotalItemsOriginal = 0;
            // Stays 0 unless a second-currency rate is read from the BasCs tables; at
            // ArchivoRuta.Cotizacion a value of 0 means the configured rate is used instead.
            double CotizacionBAS = 0;

            // The Ftp object is used only for the listing and downloads below; Progreso is wired
            // to Ftp_Progreso before any call so the handler sees the download progress.
            Ftp Fuente = new Ftp();
            Fuente.Progreso += Ftp_Progreso;

            string[] ListaArchivos;
            // Agrupaciones receives the grouping codes assigned to the vendor; AgrupacionesDesktop
            // collects the codes actually written as extra product lines in the products region.
            // That second list later decides which groupings and grouping lines are copied to the
            // temporary database, and it stays empty when Productos.txt is absent.
            List<string> Agrupaciones = new List<string>();
            List<string> AgrupacionesDesktop = new List<string>();

            // The FTP branch runs before the try block, so a failure while listing or downloading
            // propagates straight to the caller without the logging, rollback and disconnection
            // done by the catch handler.
            if (vendedor.DirectoriosEnFTP)
            {
                // Downloads always land in the ArchivosEntrada folder under PathTemp; the path
                // ends with a backslash because every region builds its input path by appending a
                // bare file name to Directorio.
                Directorio = PathTemp + @"ArchivosEntrada\";

                if (!Directory.Exists(Directorio))
                {
                    Directory.CreateDirectory(Directorio);
                }

                // PathEntrada is stored with a trailing separator, and its last character is
                // dropped before joining it to the server with "/": for PathEntrada "entrada/" the
                // folder listed is ServidorFTP + "/entrada". An empty PathEntrada makes Substring
                // throw before any download.
                ListaArchivos = Fuente.ListarArchivos(vendedor.ServidorFTP + "/" + vendedor.PathEntrada.Substring(0, vendedor.PathEntrada.Length - 1), vendedor.UsuarioFTP, vendedor.ClaveFTP, vendedor.ModoPasivoFTP);
                // Keeps only non-blank names ending in .TXT in any letter case, since the test
                // runs on the upper-cased name: "clientes.txt" is kept, while "logo.png" and an
                // empty entry are dropped.
                ListaArchivos = ListaArchivos.Where(l => l.Trim().Length > 0 && l.ToUpper().EndsWith(".TXT")).ToArray();

                Log.Escribir("Descargando archivos de entrada desde el FTP");

                // Each listed name is fetched from the same remote folder computed above and
                // written under the same name into Directorio, so the regions find it by its plain
                // file name.
                foreach (string File in ListaArchivos)
                {
                    Fuente.BajarArchivo(Directorio + @"\" + File, vendedor.ServidorFTP + "/" + vendedor.PathEntrada.Substring(0, vendedor.PathEntrada.Length - 1) + "/" + File, vendedor.UsuarioFTP, vendedor.ClaveFTP, vendedor.ModoPasivoFTP);
                }

                Log.Ok();
            }
            else
            {                
                // Without FTP the files are read in place, so PathEntrada must already end with a
                // separator; for example "C:\Rutas\V01\" + "Clientes.txt" gives the path the
                // clients region checks.
                Directorio = vendedor.PathEntrada;
            }

            try
            {
                #region PREPARAR

                Log.Escribir("Preparando nueva ruta...");

                // The configuration is read once here and again for the company values further
                // down; both reads come from ConfiguracionSincronizador.Leer and the route
                // settings draw on both objects.
                var ConfiguracionLeida = ConfiguracionSincronizador.Leer();

                // Called before the temporary database exists and before any route data is
                // written, so whatever it checks or adjusts on the vendor is in place for the rest
                // of the build.
                VerificarVendedorCabecera(vendedor);

                // A non-empty ServidorBAS opens the BasCs connection; only when a second currency
                // description is also configured is its exchange rate looked up.
                if (ConfiguracionLeida.ServidorBAS.Length > 0)
                {
                    ConexionBasCs();
                    if (ConfiguracionLeida.DescripcionSegundaMoneda.Length > 0)
                    {
                        // Finds the CODTAB of the TABLAS row whose NOMBRE equals the configured
                        // second-currency description; First throws when no row matches, and that
                        // exception reaches the catch handler like any other failure.
                        var CodigoTabla = BasCs.TABLAS.Where(t => t.NOMBRE == ConfiguracionLeida.DescripcionSegundaMoneda).Select(t => t.CODTAB).First();
                        var CotizacionDecimal = BasCs.INDICES.Where(i => i.CODTAB.ToString() == CodigoTabla.ToString()).OrderByDescending(i => i.FECHA).Select(i => i.VALOR).FirstOrDefault();
                        CotizacionBAS = Convert.ToDouble(CotizacionDecimal);
                    }
                }

                // As the desktop's route build: the clients file, and their price lists, from Discovery.
                if (ConfiguracionLeida.UsaRutasDiscv)
                {
                    // Both calls write their output into Directorio before the converter and the
                    // import regions run, so the generated files are then read exactly like any
                    // other input file.
                    ArchivoClientesDiscovery.Generar(PriraZo.Discovery.Clientes.ObtenerLista(vendedor.Codigo, datosRuta.Codigo), Directorio);
                    ConectorDiscv.GenerarArchivos(vendedor.Codigo, datosRuta.Codigo, Directorio, ConfiguracionLeida.VersionSuperior371, ConfiguracionLeida.CodigoSeleccionProductos, ConfiguracionLeida.SegundaUnidadDiscv, ConfiguracionLeida.ModificarBonificacionAsignada, PriraZo.Discovery.Clientes.listasPrecios);
                }

                // The converter is looked up relative to the process working directory;
                // WaitForExit blocks until it ends, so whatever it writes into Directorio is
                // complete before the first region opens a file. It receives the folder and the
                // vendor code as its two arguments.
                if (File.Exists("ConversorEntrada.exe"))
                {
                    Log.Escribir("Ejecutar el conversor de entrada");
                    Process.Start("ConversorEntrada.exe", Directorio + " " + vendedor.Codigo).WaitForExit();
                    Log.Escribir("Listo");
                }

                // The temporary connection reuses the desktop server and credentials but appends
                // "_Temp" to the database name, so a desktop database "Ventas" pairs with
                // "Ventas_Temp"; PathAplicacion is copied from the desktop connection.
                ConexionTemporal.TipoConexion = Conexion.TiposConexion.SERVIDOR;
                ConexionTemporal.Servidor = ConfiguracionLeida.Servidor;
                ConexionTemporal.BaseDatos = ConfiguracionLeida.BaseDatos + "_Temp";
                ConexionTemporal.Usuario = ConfiguracionLeida.Usuario;
                ConexionTemporal.Contraseña = ConfiguracionLeida.Contraseña;
                ConexionTemporal.PathAplicacion = ConexionOriginal.PathAplicacion;

                // Adding it to Conexiones puts it right after the desktop entry; the cleanup near
                // the end removes it by position 1, which holds only while the list had just the
                // desktop connection before this call.
                Conexion.Conexiones.Add(ConexionTemporal);

                ConexionTemporal.Inicializar();
                // Conexion.Actual must point at the temporary connection for the next three calls,
                // because they act on the current connection; it is pointed back at the desktop
                // connection right after.
                Conexion.Actual = ConexionTemporal;

                Log.Escribir("Verificando si existe la base de datos temporal");
                // Makes sure the temporary database exists before connecting to it, as the log
                // line announces.
                Conexion.Actual.CrearBaseDatos(true);
                Log.Escribir("Conectanado a base de datos temporal");
                Conexion.Actual.Conectar();
                Log.Escribir("Borrando tablas temporales");
                // Clears the temporary tables so the temporary database only ever holds rows
                // written during this build; regions that read it back, such as the client lookup
                // for grouping associations, depend on this.
                Conexion.Actual.BorrarTablasTemporales();
                Log.Ok();

                // Restoring the desktop connection here matters because the route XML steps that
                // follow run on whatever connection is current.
                Conexion.Actual = ConexionOriginal;
                #endregion

                #region GENERAR XML DE RUTA

                Log.Escribir("Genera un nuevo XML de ruta, con los datos necesarios");

                // The route file object gathers three kinds of values: per-route data and
                // permissions from datosRuta, per-vendor values and counters from vendedor, and
                // company-wide settings from the configuration. It is written out at Ruta.Guardar
                // below.
                Ruta.ArchivoRuta ArchivoRuta = new Ruta.ArchivoRuta();
                ArchivoRuta.AnticipoGastos = datosRuta.AnticipoGastos;
                ArchivoRuta.Codigo = datosRuta.Codigo;
                ArchivoRuta.FechaEntregaPedidos = datosRuta.FechaEntregaPedidos;
                ArchivoRuta.FechaRuta = datosRuta.FechaRuta;
                ArchivoRuta.KgObjetivoVentas = datosRuta.KgObjetivoVentas;
                ArchivoRuta.Observaciones = datosRuta.Observaciones;
                ArchivoRuta.PermisoAlterarOrdenRuta = datosRuta.PermisoAlterarOrdenRuta;
                ArchivoRuta.PermisoCambiarCondicionVenta = datosRuta.PermisoCambiarCondicionVenta;
                ArchivoRuta.PermisoCambiarPrecios = datosRuta.PermisoCambiarPrecios;
                ArchivoRuta.PermisoCrearClientes = datosRuta.PermisoCrearClientes;
                // These three permissions come from the vendor record rather than from datosRuta,
                // so they apply to every route of that vendor.
                ArchivoRuta.PermisoEfectuarCierreDelDia = vendedor.PermisoEfectuarCierreDelDia;
                ArchivoRuta.PermisoEfectuarCierreDeActividades = vendedor.PermisoEfectuarCierreDeActividades;
                ArchivoRuta.TransmitirEventosPendientes = vendedor.TransmitirEventosPendientes;
                ArchivoRuta.PermisoSobrepasarCredito = datosRuta.PermisoSobrepasarCredito;
                ArchivoRuta.PermisoCambiarCotizacion = datosRuta.PermisoCambiarCotizacion;
                ArchivoRuta.PermisoAnularRecibosImpresos = datosRuta.PermisoAnularRecibosImpresos;
                ArchivoRuta.VersionAppMovil = vendedor.VersionAppMovil;
                ArchivoRuta.ModuloCobranza = datosRuta.ModuloCobranza;
                ArchivoRuta.ModuloDevoluciones = datosRuta.ModuloDevoluciones;
                ArchivoRuta.ModuloFacturacion = datosRuta.ModuloFacturacion;
                ArchivoRuta.ModuloGastos = datosRuta.ModuloGastos;
                ArchivoRuta.ModuloPedidos = datosRuta.ModuloPedidos;
                ArchivoRuta.ModuloRemitos = datosRuta.ModuloRemitos;
                ArchivoRuta.TipoPriraZo = "1";

                // Second read of the same configuration; most company settings below come from
                // this object, while a few (AplicarDiferenteCondicionVenta, the default concepts,
                // ControlaBonificacionPrecioPiso, CargaManualEcheq, LeyendaPieDevolucion,
                // CantidadDecimales) come from the first read.
                var ConfiguracionEmpresaLeida = ConfiguracionSincronizador.Leer();

                ArchivoRuta.CiudadEmpresa = ConfiguracionEmpresaLeida.CiudadEmpresa;
                ArchivoRuta.CondicionVentaClientesNuevos = ConfiguracionEmpresaLeida.CondicionVentaClientesNuevos;
                ArchivoRuta.CuitEmpresa = ConfiguracionEmpresaLeida.CuitEmpresa;
                ArchivoRuta.DireccionEmpresa = ConfiguracionEmpresaLeida.DireccionEmpresa;
                ArchivoRuta.IngresosBrutosEmpresa = ConfiguracionEmpresaLeida.IngresosBrutosEmpresa;
                ArchivoRuta.CategoriaIVA = ConfiguracionEmpresaLeida.CategoriaIVA;
                ArchivoRuta.FechaInicioActividades = ConfiguracionEmpresaLeida.FechaInicioActividades;
                ArchivoRuta.TelefonoEmpresa = ConfiguracionEmpresaLeida.TelefonoEmpresa;
                ArchivoRuta.MailEmpresa = ConfiguracionEmpresaLeida.MailEmpresa;
                ArchivoRuta.DerechoRegistroInspeccion = ConfiguracionEmpresaLeida.DerechoRegistroInspeccion;
                ArchivoRuta.Sedronar = ConfiguracionEmpresaLeida.Sedronar;
                ArchivoRuta.CodigoPostal = ConfiguracionEmpresaLeida.CodigoPostal;
                ArchivoRuta.PaginaWeb = ConfiguracionEmpresaLeida.PaginaWeb;
                ArchivoRuta.RegistroPublico = ConfiguracionEmpresaLeida.RegistroPublico;
                ArchivoRuta.FaxEmpresa = ConfiguracionEmpresaLeida.FaxEmpresa;
                ArchivoRuta.CiudadRegistroPublico = ConfiguracionEmpresaLeida.CiudadRegistroPublico;
                ArchivoRuta.UrlServicio = ConfiguracionEmpresaLeida.UrlServicio;
                ArchivoRuta.LimiteCopiasPedido = ConfiguracionEmpresaLeida.LimiteCopiasPedido;
                ArchivoRuta.LimiteCopiasRecibo = ConfiguracionEmpresaLeida.LimiteCopiasRecibo;
                ArchivoRuta.LimiteCopiasDevolucion = ConfiguracionEmpresaLeida.LimiteCopiasDevolucion;
                ArchivoRuta.LimitePedidosCliente = ConfiguracionEmpresaLeida.LimitePedidosCliente;
                ArchivoRuta.LimiteRecibosCliente = ConfiguracionEmpresaLeida.LimiteRecibosCliente;
                ArchivoRuta.LimiteDevolucionesCliente = ConfiguracionEmpresaLeida.LimiteDevolucionesCliente;
                ArchivoRuta.AdvertenciaRepetirProductos = ConfiguracionEmpresaLeida.AdvertenciaRepetirProductos;
                ArchivoRuta.SolicitarFechaDeEntrega = ConfiguracionEmpresaLeida.SolicitarFechaDeEntrega;
                ArchivoRuta.SolicitarTipoVisita = ConfiguracionEmpresaLeida.SolicitarTipoVisita;
                ArchivoRuta.CantidadesEnNegativo = ConfiguracionEmpresaLeida.CantidadesEnNegativo;
                ArchivoRuta.BonificacionesAutomaticas = ConfiguracionEmpresaLeida.BonificacionesAutomaticas;
                ArchivoRuta.ModificarBonificacionAsignada = ConfiguracionEmpresaLeida.ModificarBonificacionAsignada;
                ArchivoRuta.UtilizarANSIenFechas = ConfiguracionEmpresaLeida.UtilizarANSIenFechas;
                ArchivoRuta.NombreClasificacionProductos = ConfiguracionEmpresaLeida.NombreClasificacionProductos;
                ArchivoRuta.CalcularPPC = ConfiguracionEmpresaLeida.CalcularPPC;
                // Converts between two enum types by name: the configuration value's name is
                // parsed as a Ruta.ArchivoRuta.AccionesControles member, so both enums must share
                // member names; a name missing from the target makes Enum.Parse throw
                // ArgumentException and ends the build in the catch handler.
                ArchivoRuta.AccionesPPC = (Ruta.ArchivoRuta.AccionesControles)Enum.Parse(typeof(Ruta.ArchivoRuta.AccionesControles), ConfiguracionEmpresaLeida.AccionesPPC.ToString());
                ArchivoRuta.AsociarDescuentosConPPC = ConfiguracionEmpresaLeida.AsociarDescuentosConPPC;
                ArchivoRuta.DesdeRecargo = ConfiguracionEmpresaLeida.DesdeRecargo;
                ArchivoRuta.HastaDescuento = ConfiguracionEmpresaLeida.HastaDescuento;
                ArchivoRuta.ProhibirCargaRecibo = ConfiguracionEmpresaLeida.ProhibirCargaRecibo;
                ArchivoRuta.ValorMaximoPPC = ConfiguracionEmpresaLeida.ValorMaximoPPC;
                ArchivoRuta.FechaControlPPC = ConfiguracionEmpresaLeida.FechaControlPPC;
                ArchivoRuta.ControlPagosaCuenta = ConfiguracionEmpresaLeida.ControlPagosaCuenta;
                ArchivoRuta.ControlarCantidadesMaximas = ConfiguracionEmpresaLeida.ControlarCantidadesMaximas;
                // Same name-based conversion as for AccionesPPC; the next three control actions
                // follow the same rule.
                ArchivoRuta.AccionesCantidadMaxima = (Ruta.ArchivoRuta.AccionesControles)Enum.Parse(typeof(Ruta.ArchivoRuta.AccionesControles), ConfiguracionEmpresaLeida.AccionesCantidadMaxima.ToString());
                ArchivoRuta.ControlarLimiteDeCredito = ConfiguracionEmpresaLeida.ControlarLimiteDeCredito;
                ArchivoRuta.AccionesLimiteDeCredito = (Ruta.ArchivoRuta.AccionesControles)Enum.Parse(typeof(Ruta.ArchivoRuta.AccionesControles), ConfiguracionEmpresaLeida.AccionesLimiteDeCredito.ToString());
                ArchivoRuta.ControlarFechasEnCheques = ConfiguracionEmpresaLeida.ControlarFechasEnCheques;
                ArchivoRuta.AccionesControlFechasEnCheques = (Ruta.ArchivoRuta.AccionesControles)Enum.Parse(typeof(Ruta.ArchivoRuta.AccionesControles), ConfiguracionEmpresaLeida.AccionesControlFechasEnCheques.ToString());
                ArchivoRuta.ControlarStockCero = ConfiguracionEmpresaLeida.ControlarStockCero;
                ArchivoRuta.AccionesControlStockCero = (Ruta.ArchivoRuta.AccionesControles)Enum.Parse(typeof(Ruta.ArchivoRuta.AccionesControles), ConfiguracionEmpresaLeida.AccionesControlStockCero.ToString());
                // The company default set here is overwritten further down by
                // vendedor.DiasDeVencimiento, so the vendor value is the one saved.
                ArchivoRuta.DiasDeVencimiento = ConfiguracionEmpresaLeida.DiasDeVencimiento;
                ArchivoRuta.ListaClientesNuevos = ConfiguracionEmpresaLeida.ListaClientesNuevos;
                ArchivoRuta.NombreEmpresa = ConfiguracionEmpresaLeida.NombreEmpresa;
                ArchivoRuta.SobreTasaIva = ConfiguracionEmpresaLeida.SobreTasaIva;
                // A positive rate read from the BasCs tables wins over the configured one: a rate
                // of 350.5 read above is used as is, while 0 (nothing read, or no BAS server)
                // falls back to ConfiguracionEmpresaLeida.Cotizacion.
                ArchivoRuta.Cotizacion = CotizacionBAS > 0 ? CotizacionBAS : ConfiguracionEmpresaLeida.Cotizacion;
                ArchivoRuta.EnviarLoteAlFinalizarLaVisita = vendedor.EnviarLoteAlFinalizarLaVisita;
                ArchivoRuta.SubListaClientesNuevos = ConfiguracionEmpresaLeida.SubListaClientesNuevos;
                // Builds a numeric format pattern: "0." is padded with zeros to two plus the
                // decimal count, so 2 decimals give "0.00" and with the thousands-separator option
                // "###,##0.00"; with 0 decimals PadRight leaves "0." unchanged.
                ArchivoRuta.FormatoNumeros = (ConfiguracionEmpresaLeida.AgregarSeparadorDeMiles ? "###,##" : string.Empty) + "0.".PadRight(2 + ConfiguracionLeida.CantidadDecimales, '0');
                ArchivoRuta.LeyendaRecibo = ConfiguracionEmpresaLeida.LeyendaRecibo;
                ArchivoRuta.LeyendaEncabezadoRecibo = ConfiguracionEmpresaLeida.LeyendaEncabezadoRecibo;
                ArchivoRuta.LeyendaEncabezadoDevolucion = ConfiguracionEmpresaLeida.LeyendaEncabezadoDevolucion;
                ArchivoRuta.LeyendaPieRemito = ConfiguracionEmpresaLeida.LeyendaPieRemito;
                ArchivoRuta.CompletarNumeroMedioPago = ConfiguracionEmpresaLeida.CompletarNumeroMedioPago;
                ArchivoRuta.SimboloMoneda = ConfiguracionEmpresaLeida.SimboloMoneda;
                ArchivoRuta.DescripcionMoneda = ConfiguracionEmpresaLeida.DescripcionMoneda;
                ArchivoRuta.SimboloSegundaMoneda = ConfiguracionEmpresaLeida.SimboloSegundaMoneda;
                ArchivoRuta.DescripcionSegundaMoneda = ConfiguracionEmpresaLeida.DescripcionSegundaMoneda;
                ArchivoRuta.AsociarMonedaCondicionVenta = ConfiguracionEmpresaLeida.AsociarMonedaCondicionVenta;
                ArchivoRuta.FormatoDevolucion = ConfiguracionEmpresaLeida.FormatoDevolucion;
                ArchivoRuta.DiasVencimientoCAI = ConfiguracionEmpresaLeida.DiasVencimientoCAI;
                ArchivoRuta.UtilizarEnterosUnidad1 = ConfiguracionEmpresaLeida.UtilizarEnterosUnidad1;
                ArchivoRuta.UtilizarEnterosUnidad2 = ConfiguracionEmpresaLeida.UtilizarEnterosUnidad2;
                ArchivoRuta.NoRedondearUnidades = ConfiguracionEmpresaLeida.NoRedondearUnidades;
                ArchivoRuta.NoMostrarStock = ConfiguracionEmpresaLeida.NoMostrarStock;
                ArchivoRuta.MostrarProductosConPrecio = ConfiguracionEmpresaLeida.MostrarProductosConPrecio;
                ArchivoRuta.MostrarProductosConPrecioDevoluciones = ConfiguracionEmpresaLeida.MostrarProductosConPrecioDevoluciones;
                ArchivoRuta.MostrarBotonProcesarRuta = ConfiguracionEmpresaLeida.MostrarBotonProcesarRuta;
                ArchivoRuta.AplicarComprobantesDiferenteSucursal = ConfiguracionEmpresaLeida.AplicarComprobantesDiferenteSucursal;
                ArchivoRuta.ControlarPartidas = ConfiguracionEmpresaLeida.ControlarPartidas;
                ArchivoRuta.ExigirComprobanteOriginal = ConfiguracionEmpresaLeida.ExigirComprobanteOriginal;
                ArchivoRuta.AvisarNecesidadRecibirRuta = ConfiguracionEmpresaLeida.AvisarNecesidadRecibirRuta;
                ArchivoRuta.AplicarDiferenteCondicionVenta = ConfiguracionLeida.AplicarDiferenteCondicionVenta;
                ArchivoRuta.GeolocalizacionFinalizarVisita = ConfiguracionEmpresaLeida.GeolocalizacionFinalizarVisita;
                // A newly generated route always starts with the daily close marked as not done.
                ArchivoRuta.CierreRealizado = false;
                ArchivoRuta.ConceptoDefectoPedidos = ConfiguracionLeida.ConceptoDefectoPedidos;
                ArchivoRuta.ConceptoDefectoRemitos = ConfiguracionLeida.ConceptoDefectoRemitos;
                ArchivoRuta.ControlaBonificacionPrecioPiso = ConfiguracionLeida.ControlaBonificacionPrecioPiso;
                ArchivoRuta.CargaManualEcheq = ConfiguracionLeida.CargaManualEcheq;
                ArchivoRuta.LeyendaPieDevolucion = ConfiguracionLeida.LeyendaPieDevolucion;
                ArchivoRuta.HostCorreo = ConfiguracionEmpresaLeida.HostCorreo;
                ArchivoRuta.UsuarioCorreo = ConfiguracionEmpresaLeida.UsuarioCorreo;
                ArchivoRuta.ContraseñaCorreo = ConfiguracionEmpresaLeida.ContraseñaCorreo;
                ArchivoRuta.PuertoCorreo = ConfiguracionEmpresaLeida.PuertoCorreo;
                ArchivoRuta.HabilitarSSL = ConfiguracionEmpresaLeida.HabilitarSSL;
                ArchivoRuta.DestinatariosRechazoEcheq = ConfiguracionEmpresaLeida.DestinatariosRechazoEcheq;
                ArchivoRuta.ImprimirEnPdfInformes = ConfiguracionEmpresaLeida.ImprimirEnPdfInformes;
                ArchivoRuta.ImprimirPedidoEnPdfYEnviarPorCorreo = ConfiguracionEmpresaLeida.ImprimirPedidoEnPdfYEnviarPorCorreo;
                ArchivoRuta.ImprimirReciboEnPdfYEnviarPorCorreo = ConfiguracionEmpresaLeida.ImprimirReciboEnPdfYEnviarPorCorreo;
                ArchivoRuta.ImprimirDevolucionEnPdfYEnviarPorCorreo = ConfiguracionEmpresaLeida.ImprimirDevolucionEnPdfYEnviarPorCorreo;
                ArchivoRuta.ImprimirRemitoEnPdfYEnviarPorCorreo = ConfiguracionEmpresaLeida.ImprimirRemitoEnPdfYEnviarPorCorreo;
                ArchivoRuta.ConCopiaPedidos = ConfiguracionEmpresaLeida.ConCopiaPedidos;
                ArchivoRuta.ConCopiaRecibos = ConfiguracionEmpresaLeida.ConCopiaRecibos;
                ArchivoRuta.ConCopiaDevoluciones = ConfiguracionEmpresaLeida.ConCopiaDevoluciones;
                ArchivoRuta.ConCopiaRemitos = ConfiguracionEmpresaLeida.ConCopiaRemitos;
                ArchivoRuta.DestinatariosCierreActividad = ConfiguracionEmpresaLeida.DestinatariosCierreActividad;
                ArchivoRuta.AsuntoPedido = ConfiguracionEmpresaLeida.AsuntoPedido;
                ArchivoRuta.AsuntoRecibo = ConfiguracionEmpresaLeida.AsuntoRecibo;
                ArchivoRuta.AsuntoDevolucion = ConfiguracionEmpresaLeida.AsuntoDevolucion;
                ArchivoRuta.AsuntoRemito = ConfiguracionEmpresaLeida.AsuntoRemito;
                ArchivoRuta.AsuntoCierreActividad = ConfiguracionEmpresaLeida.AsuntoCierreActividad;
                ArchivoRuta.CuerpoPedido = ConfiguracionEmpresaLeida.CuerpoPedido;
                ArchivoRuta.CuerpoRecibo = ConfiguracionEmpresaLeida.CuerpoRecibo;
                ArchivoRuta.CuerpoDevolucion = ConfiguracionEmpresaLeida.CuerpoDevolucion;
                ArchivoRuta.CuerpoRemito = ConfiguracionEmpresaLeida.CuerpoRemito;
                ArchivoRuta.ImprimirComprobantesMonedaPrincipal = ConfiguracionEmpresaLeida.ImprimirComprobantesMonedaPrincipal;
                ArchivoRuta.ImprimirComprobantesSegundaMoneda = ConfiguracionEmpresaLeida.ImprimirComprobantesSegundaMoneda;
                ArchivoRuta.FormatoImpresion = ConfiguracionEmpresaLeida.FormatoImpresion;
                ArchivoRuta.LeyendaEncabezadoRemito = ConfiguracionEmpresaLeida.LeyendaEncabezadoRemito;
                ArchivoRuta.LeyendaEncabezadoPedido = ConfiguracionEmpresaLeida.LeyendaEncabezadoPedido;
                ArchivoRuta.LeyendaPiePedido = ConfiguracionEmpresaLeida.LeyendaPiePedido;
                ArchivoRuta.LetraPedido = ConfiguracionEmpresaLeida.LetraPedido;                
                ArchivoRuta.LetraRemito = ConfiguracionEmpresaLeida.LetraRemito;
                ArchivoRuta.LetraRecibo = ConfiguracionEmpresaLeida.LetraRecibo;
                ArchivoRuta.CodigoRemito = ConfiguracionEmpresaLeida.CodigoRemito;
                ArchivoRuta.ConsultasOnline = Ruta.ConsultasOnline(ConfiguracionEmpresaLeida.ConsultasOnline);
                // Vendor identity and credentials travel inside the route file together with the
                // numbering counters that follow.
                ArchivoRuta.Vendedor = vendedor.Codigo;
                ArchivoRuta.NombreVendedor = vendedor.Nombre;
                ArchivoRuta.Clave = vendedor.Clave;
                // The route carries the next batch number, one past the vendor's current one: a
                // vendor at batch 41 gets a route for batch 42.
                ArchivoRuta.LoteActual = vendedor.LoteActual + 1;
                // The last used document numbers are copied unchanged so numbering on the device
                // continues from where the vendor left off.
                ArchivoRuta.UltimoNumeroPedido = vendedor.UltimoNumeroPedido;
                ArchivoRuta.UltimoNumeroRecibo = vendedor.UltimoNumeroRecibo;
                ArchivoRuta.UltimoNumeroDevolucion = vendedor.UltimoNumeroDevolucion;
                ArchivoRuta.UltimoNumeroRemitoDevolucion = vendedor.UltimoNumeroRemitoDevolucion;
                ArchivoRuta.UltimoNumeroCotizacion = vendedor.UltimoNumeroCotizacion;
                ArchivoRuta.UltimoNumeroRemito = vendedor.UltimoNumeroRemito;
                ArchivoRuta.UltimoNumeroPedidoInterno = vendedor.UltimoNumeroPedidoInterno;
                ArchivoRuta.UltimoNumeroRemitoInterno = vendedor.UltimoNumeroRemitoInterno;
                ArchivoRuta.PrefijoPedido = vendedor.PrefijoPedido;
                ArchivoRuta.PrefijoRecibo = vendedor.PrefijoRecibo;
                ArchivoRuta.PrefijoRemito = vendedor.PrefijoRemito;
                ArchivoRuta.PrefijoDevolucion = vendedor.PrefijoDevolucion;
                ArchivoRuta.PrefijoRemitoInterno = vendedor.PrefijoRemitoInterno;
                ArchivoRuta.PrefijoPedidoInterno = vendedor.PrefijoPedidoInterno;
                ArchivoRuta.LogHabilitado = vendedor.LogHabilitado;
                ArchivoRuta.AutoBackupHabilitado = vendedor.AutoBackupHabilitado;
                ArchivoRuta.VerListaDePrecios = vendedor.VerListaDePrecios;
                // These same vendor values drive the expiry warning mail sent near the end of the
                // build.
                ArchivoRuta.CAI = vendedor.CAI;
                ArchivoRuta.VencimientoCAI = vendedor.VencimientoCAI;
                ArchivoRuta.DestinoMercaderia = vendedor.DestinoMercaderia;
                ArchivoRuta.DestinoMercaderiaMonedaPrincipal = vendedor.DestinoMercaderiaMonedaPrincipal;
                ArchivoRuta.DestinoMercaderiaSegundaMoneda = vendedor.DestinoMercaderiaSegundaMoneda;
                ArchivoRuta.PermisoCambiarDeposito = vendedor.PermisoCambiarDeposito;
                // Overwrites the company default assigned earlier with the vendor's own value.
                ArchivoRuta.DiasDeVencimiento = vendedor.DiasDeVencimiento;
                // Messages are read explicitly through the desktop connection for this vendor's
                // code.
                ArchivoRuta.Mensajes = Ruta.MensajesVendedor(ConexionOriginal, vendedor.Codigo);
                ArchivoRuta.Token = ConfiguracionEmpresaLeida.TokenMP;
                ArchivoRuta.RefreshToken = ConfiguracionEmpresaLeida.RefreshToken;
                ArchivoRuta.UserId = ConfiguracionEmpresaLeida.UserId;
                ArchivoRuta.ClientId = ConfiguracionEmpresaLeida.ClientId;
                ArchivoRuta.ClientSecret = ConfiguracionEmpresaLeida.ClientSecret;
                ArchivoRuta.FechaToken = ConfiguracionEmpresaLeida.FechaToken;
                ArchivoRuta.Code = ConfiguracionEmpresaLeida.Code;
                ArchivoRuta.ExternalPosId = vendedor.PuntoVentaAsignado;

                Log.Ok();

                Log.Escribir("Guarda el XML en el directorio de la ruta");
                // Both XML saves run before the transaction begins, so a later rollback in the
                // catch handler does not undo them.
                Ruta.Guardar(ArchivoRuta);
                Log.Ok();

                Log.Escribir("Guarda el XML dentro de la base de ruta");
                Ruta.GuardarEnBase();
                Log.Ok();

                Log.Escribir("Inicia la transaccion, para poder deshacer cambios en un error");
                Conexion.Actual = ConexionOriginal;
                // From here until the commit at the end, every desktop write belongs to this
                // transaction; writes to the temporary database are made through another
                // connection and are not covered by it.
                Conexion.Actual.DataBase.BeginTransaction();
                Log.Ok();

                #endregion

                #region GENERAR CLIENTES

                TotalItems = 0;
                Log.Escribir("Generación de clientes");

                Conexion.Actual = ConexionOriginal;
                // Coordinates already stored on the desktop, keyed by trimmed client code; only
                // rows with non-zero latitude are read, and the ContainsKey check keeps the first
                // row when a code repeats.
                Dictionary<string, double[]> DiccCoordenadas = new Dictionary<string, double[]>();
                using (IDataReader DataReader = Conexion.Actual.DataBase.DataReader("SELECT Codigo, Latitud, Longitud FROM Clientes WHERE Latitud <> 0"))
                {
                    while (DataReader.Read())
                    {
                        if (!DiccCoordenadas.ContainsKey(DataReader.GetString(0).Trim()))
                        {
                            DiccCoordenadas.Add(DataReader.GetString(0).Trim(), new double[] { DataReader.GetDouble(1), DataReader.GetDouble(2) });
                        }
                    }
                }

                // WhatsApp numbers already stored on the desktop, keyed by trimmed client code;
                // only non-empty numbers are read and the first row wins for a repeated code.
                Dictionary<string, string> DiccTelefonos = new Dictionary<string, string>();
                using (IDataReader DataReader = Conexion.Actual.DataBase.DataReader("SELECT Codigo, TelefonoWhatsapp FROM Clientes WHERE TelefonoWhatsapp <> ''"))
                {
                    while (DataReader.Read())
                    {
                        if (!DiccTelefonos.ContainsKey(DataReader.GetString(0).Trim()))
                        {
                            DiccTelefonos.Add(DataReader.GetString(0).Trim(), DataReader.GetString(1));
                        }
                    }
                }

                // The ArchivoClientes variable is reused as the input path of every region below,
                // whatever entity it holds.
                string ArchivoClientes = Directorio + "Clientes.txt";

                // Clients have no fallback: without Clientes.txt neither database receives client
                // rows in this region.
                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    Cliente RegistroEntrada = new Cliente();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    // The working copy sits next to the input with "2" appended, e.g.
                    // "Clientes.txt2"; it gets a header line of column names followed by every
                    // input line trimmed, and it is deleted once imported. The same pattern
                    // repeats in every file-based region below.
                    string ArchivoTemporal = ArchivoClientes + "2";
                    // Reader and writer are closed explicitly right after copying, which releases
                    // both files before ImportTxt opens the copy and File.Delete removes it.
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    // The header names the columns by position, so its order must match the field
                    // order of the input lines; DataRowToObject and the indexed lookups below
                    // depend on these exact names.
                    Writer.WriteLine("Idi|Lote|Codigo|Boca|Nombre|Secuencia|ResponsabilidadIva|IdentificacionImpositiva|NumeroIdentificacionImpositiva|CondicionVenta|ListaPrecios|SubListaPrecios|Bonificacion|UltimoPlazoPago|CuentaActiva|CreditoAsignado|CarteraValores|DeudaCuentaCorriente|Domicilio|Localidad|CodigoPostal|Provincia|Telefono|Fax|Deposito|AlertaCliente|Vendedor|Observaciones|TipoCliente|Canal|SubCanal|DiasPromedioPago|Email|TipoBonificacionCliente|DeudaCuentaCorrienteSegundaMoneda|TelefonoWhatsapp|Transporte|Latitud|Longitud");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    // The header line becomes the table's column names, which is what lets the
                    // loop address fields such as FilaActual["Codigo"] and FilaActual["Latitud"].
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    // Counted on the original input file rather than on the header copy, which has
                    // already been deleted.
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    // A single Cliente instance is reused: each row overwrites it through
                    // DataRowToObject and it is then saved twice, first to the desktop and then to
                    // the temporary database.
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        // The connection is reset to the desktop at the top of each iteration
                        // because the previous one ended pointing at the temporary database.
                        Conexion.Actual = ConexionOriginal;
                        // Because | binds tighter than &&, the test reads as code known on the
                        // desktop AND latitude "0" or empty; for row "C01" with Latitud "0" and
                        // desktop coordinates for C01, the file's coordinates are replaced with
                        // the stored pair.
                        if (DiccCoordenadas.ContainsKey(FilaActual["Codigo"].ToString()) && FilaActual["Latitud"].ToString() == "0" | FilaActual["Latitud"].ToString() == "")
                        {
                            FilaActual["Latitud"] = DiccCoordenadas[FilaActual["Codigo"].ToString()][0];
                            FilaActual["Longitud"] = DiccCoordenadas[FilaActual["Codigo"].ToString()][1];
                        }

                        // A phone from the file is kept; the stored number only fills a blank
                        // TelefonoWhatsapp.
                        if (DiccTelefonos.ContainsKey(FilaActual["Codigo"].ToString()) && FilaActual["TelefonoWhatsapp"].ToString() == "")
                        {
                            FilaActual["TelefonoWhatsapp"] = DiccTelefonos[FilaActual["Codigo"].ToString()];
                        }

                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        // The first save runs on the desktop connection inside the open
                        // transaction, the second on the temporary database.
                        RegistroEntrada.Guardar();

                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR DOMICILIOS ENTREGA

                // Delivery addresses follow the clients pattern: rows from DomiciliosEntrega.txt
                // go to both databases, and nothing happens when the file is absent.
                TotalItems = 0;
                Log.Escribir("Generación de domicilios de clientes");

                ArchivoClientes = Directorio + "DomiciliosEntrega.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    DomicilioEntrega RegistroEntrada = new DomicilioEntrega();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    // Six columns, with Cliente and Domicilio identifying the address and
                    // Predeterminado flagging the default one.
                    Writer.WriteLine("Idi|Cliente|Domicilio|Localidad|Predeterminado|Provincia");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        // Each row is saved to the desktop, then the same object is saved again
                        // after switching to the temporary connection.
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();

                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }

                #endregion

                #region GENERAR CONTACTOS

                // Contacts go to the desktop only: the loop never switches to the temporary
                // connection, and there is no fallback when Contactos.txt is missing.
                TotalItems = 0;
                Log.Escribir("Generación de contactos");

                ArchivoClientes = Directorio + "Contactos.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    Cliente.Contacto RegistroEntrada = new Cliente.Contacto();
                    
                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Idi|Lote|Cliente|Nombre|Observaciones|Email|Telefono");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        // Only the desktop save happens for contacts, inside the open transaction.
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR ALERTAS CLIENTE

                // Client alerts come from AlertasCliente.txt when present, saved to both
                // databases; otherwise the desktop table is copied to the temporary database, the
                // fallback pattern repeated by several regions below.
                TotalItems = 0;
                Log.Escribir("Generación de alertas de cliente");

                ArchivoClientes = Directorio + "AlertasCliente.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    AlertaCliente RegistroEntrada = new AlertaCliente();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Codigo|Descripcion");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                else
                {
                    // Fallback: the whole desktop table is loaded into memory, then each row is
                    // saved only to the temporary database, leaving the desktop untouched.
                    Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                    AlertaCliente RegistroEntrada = new AlertaCliente();

                    Log.Escribir("Leer datos de la base de datos desktop");
                    Conexion.Actual = ConexionOriginal;
                    System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                    // The reader is not wrapped in a using block; Load consumes it here and it is
                    // closed and disposed after the copy loop.
                    IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM AlertasCliente");
                    ObjetosImportados.Load(Reader);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Guardar objetos leidos en la ruta");
                    // Switching once before the loop is enough here because nothing inside the
                    // loop changes the connection.
                    Conexion.Actual = ConexionTemporal;
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                    Reader.Close();
                    Reader.Dispose();
                }
                #endregion

                #region GENERAR CONDICIONES VENTA DESKTOP

                // Sales conditions follow the same pattern: file rows to both databases, or
                // desktop rows copied to the temporary database when CondicionesVenta.txt is
                // absent.
                TotalItems = 0;
                Log.Escribir("Generación de condiciones de venta");

                ArchivoClientes = Directorio + "CondicionesVenta.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    CondicionVenta RegistroEntrada = new CondicionVenta();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    // Besides code and description, each condition carries two bonus tables and
                    // two client/product attribute pairs.
                    Writer.WriteLine("Codigo|Descripcion|TablaBonificacion|TablaBonificacion2|AtributoCliente1|AtributoProducto1|AtributoCliente2|AtributoProducto2");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();

                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                else
                {
                    Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                    CondicionVenta RegistroEntrada = new CondicionVenta();

                    Log.Escribir("Leer datos de la base de datos desktop");
                    Conexion.Actual = ConexionOriginal;
                    System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                    IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM CondicionesVenta");
                    ObjetosImportados.Load(Reader);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Guardar objetos leidos en la ruta");
                    Conexion.Actual = ConexionTemporal;
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }

                    Log.Ok();
                    ObjetosImportados.Dispose();
                    Reader.Close();
                    Reader.Dispose();
                }
                #endregion

                #region GENERAR CONDICIONES VENTA CLIENTE

                // Per-client sales conditions come only from CondicionesVentaClientes.txt, saved
                // to both databases, and are limited to the conditions enabled for the vendor.
                TotalItems = 0;
                Log.Escribir("Generación de condiciones de venta por cliente");

                ArchivoClientes = Directorio + "CondicionesVentaClientes.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    CondicionVentaCliente RegistroEntrada = new CondicionVentaCliente();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    // Five columns: Cliente, CondicionVenta and three price list codes (normal,
                    // floor and offer).
                    Writer.WriteLine("Cliente|CondicionVenta|ListaPrecios|ListaPreciosPiso|ListaPreciosOferta");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        // An empty CondicionesVentaHabilitadas keeps every line; otherwise it is a
                        // ';'-separated list and a line is kept only when its second field,
                        // CondicionVenta, matches an entry exactly. With "01;03",
                        // "C01|03|L1|L2|L3" is kept and "C01|02|L1|L2|L3" is dropped.
                        if (vendedor.CondicionesVentaHabilitadas.Length > 0)
                        {
                            var CondicionesVentaHabilitadas = vendedor.CondicionesVentaHabilitadas.Split(';').ToList();
                            // Only while the filter is active, a line with no '|' (a blank line,
                            // for instance) makes index 1 throw IndexOutOfRangeException, which
                            // ends the build in the catch handler. The header line is written
                            // before the loop, so it is never filtered.
                            if (CondicionesVentaHabilitadas.Contains(Linea.Split('|')[1]))
                            {
                                Writer.WriteLine(Linea);
                            }
                        }
                        else
                        {
                            Writer.WriteLine(Linea);
                        }
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();

                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR LISTAS DE PRECIOS

                // Price lists come only from ListasPrecios.txt and go to both databases; there is
                // no desktop fallback.
                TotalItems = 0;
                Log.Escribir("Generación de listas de precios");

                ArchivoClientes = Directorio + "ListasPrecios.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    ListaPrecios RegistroEntrada = new ListaPrecios();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Codigo|Descripcion|Moneda|IncluyeImpuestos");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();

                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR OBSERVACIONES DEVOLUCIONES

                // Return remarks follow the file-or-desktop pattern with both databases fed from
                // the file.
                TotalItems = 0;
                Log.Escribir("Generación de observaciones de devolucion");

                ArchivoClientes = Directorio + "ObservacionesDevolucion.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    ObservacionDevolucion RegistroEntrada = new ObservacionDevolucion();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Codigo|Descripcion");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                else
                {
                    Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                    ObservacionDevolucion RegistroEntrada = new ObservacionDevolucion();

                    Log.Escribir("Leer datos de la base de datos desktop");
                    Conexion.Actual = ConexionOriginal;
                    System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                    IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM ObservacionesDevolucion");
                    ObjetosImportados.Load(Reader);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Guardar objetos leidos en la ruta");
                    Conexion.Actual = ConexionTemporal;
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                    Reader.Close();
                    Reader.Dispose();
                }
                #endregion

                #region GENERAR OBSERVACIONES NO VISITA

                // No-visit remarks use the same pattern; their file carries a third column,
                // TipoMotivo.
                TotalItems = 0;
                Log.Escribir("Generación de observaciones de no visita");

                ArchivoClientes = Directorio + "ObservacionesNoVisita.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    ObservacionNoVisita RegistroEntrada = new ObservacionNoVisita();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Codigo|Descripcion|TipoMotivo");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                else
                {
                    Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                    ObservacionNoVisita RegistroEntrada = new ObservacionNoVisita();

                    Log.Escribir("Leer datos de la base de datos desktop");
                    Conexion.Actual = ConexionOriginal;
                    System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                    IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM ObservacionesNoVisita");
                    ObjetosImportados.Load(Reader);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Guardar objetos leidos en la ruta");
                    Conexion.Actual = ConexionTemporal;
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                    Reader.Close();
                    Reader.Dispose();
                }
                #endregion

                #region GENERAR OBSERVACIONES PEDIDO

                // Order remarks use the same file-or-desktop pattern.
                TotalItems = 0;
                Log.Escribir("Generación de observaciones de pedido");

                ArchivoClientes = Directorio + "ObservacionesPedido.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    ObservacionPedido RegistroEntrada = new ObservacionPedido();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Codigo|Descripcion");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                else
                {
                    Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                    ObservacionPedido RegistroEntrada = new ObservacionPedido();

                    Log.Escribir("Leer datos de la base de datos desktop");
                    Conexion.Actual = ConexionOriginal;
                    System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                    IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM ObservacionesPedido");
                    ObjetosImportados.Load(Reader);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Guardar objetos leidos en la ruta");
                    Conexion.Actual = ConexionTemporal;
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                    Reader.Close();
                    Reader.Dispose();
                }
                #endregion

                #region GENERAR RUBROS PRODUCTO

                // Product categories use the file-or-desktop pattern, with one extra step: when
                // the file is present, colour and text stored on the desktop override the file's
                // values for categories already known there.
                TotalItems = 0;
                Log.Escribir("Generación de rubros de producto");

                ArchivoClientes = Directorio + "RubrosProducto.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");

                    Conexion.Actual = ConexionOriginal;
                    // Read on the desktop before the import; positions 0, 2 and 3 of each row are
                    // taken as the category code, an integer colour and a text, and GetInt32 and
                    // GetString require those types.
                    IDataReader ReaderColores = RubroProducto.Tabla("*");
                    Dictionary<string, string[]> DiccionarioColores = new Dictionary<string, string[]>()
                    ;
                    while (ReaderColores.Read())
                    {
                        // Rows with a null code are skipped; Dictionary.Add throws on a repeated
                        // code, which would end the build in the catch handler.
                        if (!ReaderColores.IsDBNull(0))
                        {
                            // The colour is stored as text so it can be written straight back into
                            // the imported row.
                            DiccionarioColores.Add(ReaderColores.GetString(0), new string[] { ReaderColores.GetInt32(2).ToString(), ReaderColores.GetString(3) });
                        }
                    }
                    ReaderColores.Close();

                    RubroProducto RegistroEntrada = new RubroProducto();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Codigo|Descripcion|Color|Texto");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();

                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();

                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    string[] datosColores;
                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;

                        // For a file row "R1|Bebidas|0|" with desktop entry R1 → colour 255 and
                        // text "X", columns 2 (Color) and 3 (Texto) become "255" and "X" before
                        // saving; rows unknown on the desktop keep the file's values.
                        if (DiccionarioColores.Keys.ToList().Contains(FilaActual[0].ToString()))
                        {
                            datosColores = DiccionarioColores[FilaActual[0].ToString()];
                            FilaActual[2] = datosColores[0];
                            FilaActual[3] = datosColores[1];
                        }

                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();

                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                else
                {
                    Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                    RubroProducto RegistroEntrada = new RubroProducto();

                    Log.Escribir("Leer datos de la base de datos desktop");
                    Conexion.Actual = ConexionOriginal;
                    System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                    IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM RubrosProducto");
                    ObjetosImportados.Load(Reader);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Guardar objetos leidos en la ruta");
                    Conexion.Actual = ConexionTemporal;
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                    Reader.Close();
                    Reader.Dispose();
                }
                #endregion

                #region GENERAR MEDIOS DE PAGO

                // Payment methods use the file-or-desktop pattern; the file has eleven columns
                // including flags such as EsRetencion, CalculaPPC and ControlaLimiteDeCredito.
                TotalItems = 0;
                Log.Escribir("Generación de medios de pago");

                ArchivoClientes = Directorio + "MediosPago.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    MedioPago RegistroEntrada = new MedioPago();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Codigo|Descripcion|EsRetencion|Propiedades|AceptaNegativos|CalculaPPC|FechaPPC|UtilizaListadeBancos|ControlaLimiteDeCredito|Tipo|Moneda");

                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                else
                {
                    Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                    MedioPago RegistroEntrada = new MedioPago();

                    Log.Escribir("Leer datos de la base de datos desktop");
                    Conexion.Actual = ConexionOriginal;
                    System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                    IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM MediosPago");
                    ObjetosImportados.Load(Reader);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Guardar objetos leidos en la ruta");
                    Conexion.Actual = ConexionTemporal;
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                    Reader.Close();
                    Reader.Dispose();
                }
                #endregion

                #region GENERAR TIPOS COMPROBANTE

                // Voucher types use the file-or-desktop pattern with a two-column code and
                // description file.
                TotalItems = 0;
                Log.Escribir("Generación de tipos de comprobante");

                ArchivoClientes = Directorio + "TiposComprobantes.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    TipoComprobante RegistroEntrada = new TipoComprobante();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Codigo|Descripcion");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                else
                {
                    Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                    TipoComprobante RegistroEntrada = new TipoComprobante();

                    Log.Escribir("Leer datos de la base de datos desktop");
                    Conexion.Actual = ConexionOriginal;
                    System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                    IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM TiposComprobantes");
                    ObjetosImportados.Load(Reader);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Guardar objetos leidos en la ruta");
                    Conexion.Actual = ConexionTemporal;
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                    Reader.Close();
                    Reader.Dispose();
                }
                #endregion

                #region GENERAR TIPOS GASTOS

                // Expense types use the same two-column file-or-desktop pattern.
                TotalItems = 0;
                Log.Escribir("Generación de tipos de gasto");

                ArchivoClientes = Directorio + "TiposGasto.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    TipoGasto RegistroEntrada = new TipoGasto();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Codigo|Descripcion");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                else
                {
                    Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                    TipoGasto RegistroEntrada = new TipoGasto();

                    Log.Escribir("Leer datos de la base de datos desktop");
                    Conexion.Actual = ConexionOriginal;
                    System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                    IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM TiposGasto");
                    ObjetosImportados.Load(Reader);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Guardar objetos leidos en la ruta");
                    Conexion.Actual = ConexionTemporal;
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                    Reader.Close();
                    Reader.Dispose();
                }
                #endregion

                #region GENERAR TIPOS VISITA

                // Visit types use the same two-column file-or-desktop pattern.
                TotalItems = 0;
                Log.Escribir("Generación de tipos de visita");

                ArchivoClientes = Directorio + "TiposVisita.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    TipoVisita RegistroEntrada = new TipoVisita();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Codigo|Descripcion");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                else
                {
                    Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                    TipoVisita RegistroEntrada = new TipoVisita();

                    Log.Escribir("Leer datos de la base de datos desktop");
                    Conexion.Actual = ConexionOriginal;
                    System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                    IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM TiposVisita");
                    ObjetosImportados.Load(Reader);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Guardar objetos leidos en la ruta");
                    Conexion.Actual = ConexionTemporal;
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                    Reader.Close();
                    Reader.Dispose();
                }
                #endregion

                #region GENERAR TIPOS CLIENTES

                // Client types use the same two-column file-or-desktop pattern.
                TotalItems = 0;
                Log.Escribir("Generación de tipos de clientes");

                ArchivoClientes = Directorio + "TiposClientes.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    TipoCliente RegistroEntrada = new TipoCliente();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Codigo|Descripcion");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                else
                {
                    Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                    TipoCliente RegistroEntrada = new TipoCliente();

                    Log.Escribir("Leer datos de la base de datos desktop");
                    Conexion.Actual = ConexionOriginal;
                    System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                    IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM TiposClientes");
                    ObjetosImportados.Load(Reader);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Guardar objetos leidos en la ruta");
                    Conexion.Actual = ConexionTemporal;
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                    Reader.Close();
                    Reader.Dispose();
                }
                #endregion

                #region GENERAR PROVINCIAS

                // Provinces use the same two-column file-or-desktop pattern.
                TotalItems = 0;
                Log.Escribir("Generación de provincias");

                ArchivoClientes = Directorio + "Provincias.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    Provincia RegistroEntrada = new Provincia();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Codigo|Descripcion");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                else
                {
                    Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                    Provincia RegistroEntrada = new Provincia();

                    Log.Escribir("Leer datos de la base de datos desktop");
                    Conexion.Actual = ConexionOriginal;
                    System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                    IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM Provincias");
                    ObjetosImportados.Load(Reader);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Guardar objetos leidos en la ruta");
                    Conexion.Actual = ConexionTemporal;
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                    Reader.Close();
                    Reader.Dispose();
                }
                #endregion

                #region GENERAR BANCOS

                // Banks use the same two-column file-or-desktop pattern.
                TotalItems = 0;
                Log.Escribir("Generación de bancos");

                ArchivoClientes = Directorio + "Bancos.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    Banco RegistroEntrada = new Banco();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Codigo|Descripcion");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                else
                {
                    Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                    Banco RegistroEntrada = new Banco();

                    Log.Escribir("Leer datos de la base de datos desktop");
                    Conexion.Actual = ConexionOriginal;
                    System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                    IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM Bancos");
                    ObjetosImportados.Load(Reader);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Guardar objetos leidos en la ruta");
                    Conexion.Actual = ConexionTemporal;
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                    Reader.Close();
                    Reader.Dispose();
                }
                #endregion

                #region GENERAR DESTINOS DEVOLUCION

                // Return destinations use the same two-column file-or-desktop pattern.
                TotalItems = 0;
                Log.Escribir("Generación de destinos de devolucion");

                ArchivoClientes = Directorio + "DestinosDevolucion.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    DestinoDevolucion RegistroEntrada = new DestinoDevolucion();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Codigo|Descripcion");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                else
                {
                    Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                    DestinoDevolucion RegistroEntrada = new DestinoDevolucion();

                    Log.Escribir("Leer datos de la base de datos desktop");
                    Conexion.Actual = ConexionOriginal;
                    System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                    IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM DestinosDevolucion");
                    ObjetosImportados.Load(Reader);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Guardar objetos leidos en la ruta");
                    Conexion.Actual = ConexionTemporal;
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                    Reader.Close();
                    Reader.Dispose();
                }
                #endregion

                #region GENERAR DOCUMENTOS CUENTA CORRIENTE

                // Current-account documents come only from DocumentosCtaCte.txt and go to both
                // databases; the fifteen columns include the debt balance and prompt-payment
                // discount fields.
                TotalItems = 0;
                Log.Escribir("Generación de documentos de cuenta corriente");

                ArchivoClientes = Directorio + "DocumentosCtaCte.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    DocumentoCtaCte RegistroEntrada = new DocumentoCtaCte();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Idi|Numero|TipoComprobante|DescripcionComprobante|Fecha|Vencimiento|Cliente|Sucursal|Importe|SaldoAdeudado|DescuentoProntoPago|VencimientoDescuentoProntoPago|Moneda|CondicionVenta|Observaciones");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();

                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR ESTADISTICAS

                // Sales statistics go to the desktop only: the loop never switches to the
                // temporary connection and there is no fallback.
                TotalItems = 0;
                Log.Escribir("Generación de estadísticas de venta");

                ArchivoClientes = Directorio + "EstadisticasVentas.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    EstadisticaVenta RegistroEntrada = new EstadisticaVenta();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Producto|Inicio|Cliente|Valor|UnidadMedida|Observaciones");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR ULTIMAS COMPRAS

                // Last purchases come only from UltimasCompras.txt and go to both databases, with
                // two prices and two quantities per product and client.
                TotalItems = 0;
                Log.Escribir("Generación de ultimas compras");

                ArchivoClientes = Directorio + "UltimasCompras.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    UltimaCompra RegistroEntrada = new UltimaCompra();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Producto|Cliente|Inicio|Precio1|Precio2|Cantidad1|Cantidad2");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();

                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR CANTIDADES MAXIMAS POR PRODUCTO

                // Maximum quantities per client type and product use the file-or-desktop pattern.
                TotalItems = 0;
                Log.Escribir("Generación de cantidades máximas por producto");

                ArchivoClientes = Directorio + "CantidadesMaximasProductos.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    CantidadesMaximasProducto RegistroEntrada = new CantidadesMaximasProducto();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("TipoCliente|Producto|CantidadMaximaUnidad1|CantidadMaximaUnidad2");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();

                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();                        
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                else
                {
                    Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                    CantidadesMaximasProducto RegistroEntrada = new CantidadesMaximasProducto();

                    Log.Escribir("Leer datos de la base de datos desktop");
                    Conexion.Actual = ConexionOriginal;
                    System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                    IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM CantidadesMaximasProductos");
                    ObjetosImportados.Load(Reader);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Guardar objetos leidos en la ruta");
                    Conexion.Actual = ConexionTemporal;
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                    Reader.Close();
                    Reader.Dispose();
                }
                #endregion

                #region GENERAR DESTINOS DE MERCADERIA

                // Goods destinations use the file-or-desktop pattern; when the file is present,
                // lines are limited to the vendor's enabled depots.
                TotalItems = 0;
                Log.Escribir("Generación de destinos de mercadería");

                ArchivoClientes = Directorio + "DestinosMercaderia.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    DestinoMercaderia RegistroEntrada = new DestinoMercaderia();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Codigo|Nombre|Domicilio|Localidad|Provincia|CUIT");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        // A blank DepositosHabilitados keeps every line; otherwise a line is kept
                        // only when its first field, Codigo, equals one of the ';'-separated
                        // entries, so with "D1;D3" the line "D2|..." is dropped. The list entries
                        // are not trimmed, so they must match the codes exactly.
                        if (vendedor.DepositosHabilitados.Trim().Length > 0)
                        {
                            var DepositosHabilitados = vendedor.DepositosHabilitados.Split(';').ToList();
                            if (DepositosHabilitados.Contains(Linea.Split('|')[0]))
                            {
                                Writer.WriteLine(Linea);
                            }
                        }
                        else
                        {
                            Writer.WriteLine(Linea);
                        }
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();

                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();                        
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                else
                {
                    Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                    DestinoMercaderia RegistroEntrada = new DestinoMercaderia();

                    Log.Escribir("Leer datos de la base de datos desktop");
                    Conexion.Actual = ConexionOriginal;
                    System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                    IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM DestinosMercaderia");
                    ObjetosImportados.Load(Reader);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Guardar objetos leidos en la ruta");
                    Conexion.Actual = ConexionTemporal;
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                    Reader.Close();
                    Reader.Dispose();
                }
                #endregion

                #region GENERAR RECIBOS HISTORICOS

                // Historic receipts go to the desktop only and come only from
                // RecibosHistoricos.txt.
                TotalItems = 0;
                Log.Escribir("Generación de recibos históricos");

                ArchivoClientes = Directorio + "RecibosHistoricos.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    ReciboHistorico RegistroEntrada = new ReciboHistorico();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Idi|Lote|Cliente|Visita|Numero|Inicio|Fin|Anticipo|PieRecibo|Anulado|Impresiones|Observaciones");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR LINEAS RECIBOS IMPUTACIONES HISTORICOS

                // Imputation lines of historic receipts go to the desktop only; the line object is
                // built around a new, empty ReciboHistorico as its parent.
                TotalItems = 0;
                Log.Escribir("Generación de lineas de imputaciones de recibos históricos");

                ArchivoClientes = Directorio + "LineasRecibosImputacionesHistorico.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    ReciboHistorico.LineaReciboImputacionHistorico RegistroEntrada = new ReciboHistorico.LineaReciboImputacionHistorico(new ReciboHistorico());

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Idi|Lote|Recibo|Documento|Importe|Observaciones");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR LINEAS RECIBOS PAGOS HISTORICOS

                // Payment lines of historic receipts follow the same desktop-only pattern with a
                // fresh parent receipt.
                TotalItems = 0;
                Log.Escribir("Generación de lineas de pagos de recibos históricos");

                ArchivoClientes = Directorio + "LineasRecibosPagosHistorico.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    ReciboHistorico.LineaReciboPagoHistorico RegistroEntrada = new ReciboHistorico.LineaReciboPagoHistorico(new ReciboHistorico());

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Idi|Lote|Recibo|MedioPago|Importe|Propiedades|Observaciones");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR PRODUCTOS

                // Products combine the file's rows with one synthetic product line per eligible
                // grouping, and fill missing alternative codes from the desktop.
                TotalItems = 0;
                Log.Escribir("Generación de productos");

                ArchivoClientes = Directorio + "Productos.txt";

                Conexion.Actual = ConexionOriginal;
                // Alternative codes already stored on the desktop, keyed by product code; unlike
                // the client maps, Add is called without a ContainsKey check, so a repeated code
                // throws and ends the build in the catch handler.
                Dictionary<string, string> DiccAlternativos = new Dictionary<string, string>();
                using (IDataReader DataReader = Conexion.Actual.DataBase.DataReader("SELECT Codigo, Alternativos FROM Productos WHERE Alternativos <> ''"))
                {
                    while (DataReader.Read())
                    {
                        DiccAlternativos.Add(DataReader.GetString(0), DataReader.GetString(1));
                    }
                }

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    Producto RegistroEntrada = new Producto();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Codigo|CodigoAlternativo|Descripcion|DescripcionRubroProducto|UnidadMedida1|UnidadMedida2|UnidadMedida3|Unidad2porUnidad1|Unidad3porUnidad1|TasaIva|Bonificacion|BonificacionMaxima|ImpuestoInterno|Stock|UnidadMedidaVenta|Observaciones|TipoBonificacionProducto|Alternativos|Categoria|RequiereDatosAdicionales|ClasificacionAdicional");

                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }

                    #region ARCHIVO ENTRADA

                    // The grouping steps below run on the desktop connection, inside the open
                    // transaction.
                    Conexion.Actual = ConexionOriginal;

                    // SE CONTROLA EL STOCK DE LAS AGRUPACIONES QUE TIENEN CANTIDAD LIMITE
                    AgrupacionProducto.ControlarStockAgrupaciones();

                    // SE OBTIENEN LAS AGRUPACIONES ASOCIADAS AL VENDEDOR
                    Agrupaciones = AgrupacionProducto.VendedorAgrupacionProducto.AgrupacionesPorVendedor(vendedor.Codigo);
                    // Codes of groupings limited to certain vendors; these are written only when
                    // they also appear in the vendor's own list.
                    var AgrupacionesConSegmentacion = AgrupacionProducto.VendedorAgrupacionProducto.AgrupacionesConSegmentacion();

                    // The five requested columns arrive in this order, so GetString(2) is
                    // Categoria, GetString(3) is TipoBonificacionProducto and GetString(4) is
                    // TipoAgrupacion.
                    using (IDataReader ReaderAgrupaciones = AgrupacionProducto.TablaHabilitadasVigentes("Codigo", "Descripcion", "Categoria", "TipoBonificacionProducto", "TipoAgrupacion"))
                    {
                        while (ReaderAgrupaciones.Read())
                        {
                            var Codigo = ReaderAgrupaciones.GetString(0).Trim();

                            // Builds a product line matching the 21-column header: code, empty
                            // alternative code, description, empty category name, "UNIDAD" as
                            // UnidadMedida1, empty fields up to UnidadMedidaVenta set to
                            // "UnidadMedida1", then TipoBonificacionProducto and Categoria in
                            // their positions, with all other fields empty.
                            var Linea = Codigo + "||";
                            Linea += ReaderAgrupaciones.GetString(1) + "|";
                            Linea += "|UNIDAD||||||||||UnidadMedida1||";
                            Linea += ReaderAgrupaciones.GetString(3).Trim() + "||";
                            Linea += ReaderAgrupaciones.GetString(2).Trim() + "||";

                            // A grouping limited to certain vendors is written only if the vendor
                            // has it; any other grouping is written for every vendor. In both
                            // cases app version "3.8" additionally requires a non-blank
                            // TipoAgrupacion, so a segmented grouping the vendor has but with an
                            // empty type is left out for "3.8" and kept for other versions.
                            if (AgrupacionesConSegmentacion.Contains(Codigo))
                            {
                                if (Agrupaciones.Contains(Codigo))
                                {
                                    if (vendedor.VersionAppMovil == "3.8")
                                    {
                                        if (ReaderAgrupaciones.GetString(4).Trim().Length > 0)
                                        {
                                            Writer.WriteLine(Linea);
                                            // The codes recorded here decide later which groupings
                                            // and grouping lines are saved to the temporary
                                            // database.
                                            AgrupacionesDesktop.Add(Codigo);
                                        }
                                    }
                                    else
                                    {
                                        Writer.WriteLine(Linea);
                                        AgrupacionesDesktop.Add(Codigo);
                                    }
                                }
                            }
                            else
                            {
                                if (vendedor.VersionAppMovil == "3.8")
                                {
                                    if (ReaderAgrupaciones.GetString(4).Trim().Length > 0)
                                    {
                                        Writer.WriteLine(Linea);
                                        AgrupacionesDesktop.Add(Codigo);
                                    }
                                }
                                else
                                {
                                    Writer.WriteLine(Linea);
                                    AgrupacionesDesktop.Add(Codigo);
                                }
                            }
                        }
                    }

                    // Every grouping written as a product is reread from the desktop and saved
                    // back there with Modificable set to false.
                    foreach (var Agrupacion in AgrupacionesDesktop)
                    {
                        var AgrupacionDesktop = new AgrupacionProducto();
                        AgrupacionDesktop.Codigo = Agrupacion;
                        AgrupacionDesktop.Leer();
                        AgrupacionDesktop.Modificable = false;
                        AgrupacionDesktop.Guardar();
                    }

                    #endregion

                    // The writer is closed only after the synthetic grouping lines, so they are
                    // imported together with the file's own rows.
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();

                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        // The desktop alternatives fill only a blank Alternativos column; a
                        // non-blank value from the file is kept.
                        if (DiccAlternativos.ContainsKey(FilaActual["Codigo"].ToString()) && FilaActual["Alternativos"].ToString().Trim().Length == 0)
                        {
                            FilaActual["Alternativos"] = DiccAlternativos[FilaActual["Codigo"].ToString()];
                        }

                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();

                        Conexion.Actual = ConexionTemporal;                        
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR PRODUCTOS ESTRELLA

                // Featured products are always taken from the desktop, filtered on this vendor's
                // code, and saved only to the temporary database; the input file path is set only
                // for the item count.
                Log.Escribir("Generación de productos estrella");

                ArchivoClientes = Directorio + "ProductosEstrella.txt";

                Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                ProductoEstrella RegistroEntradaEstrella = new ProductoEstrella();

                Log.Escribir("Leer datos de la base de datos desktop");
                Conexion.Actual = ConexionOriginal;
                System.Data.DataTable ObjetosImportadosEstrella = new System.Data.DataTable();
                // Rows are selected where CodigoVendedor equals the vendor's code, with all
                // columns.
                IDataReader ReaderEstrella = ProductoEstrella.Tabla("CodigoVendedor", new object[] { vendedor.Codigo }, "*");
                ObjetosImportadosEstrella.Load(ReaderEstrella);
                Log.Ok();

                TotalItems = 0;
                TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                Log.Escribir("Guardar objetos leidos en la ruta");
                Conexion.Actual = ConexionTemporal;
                foreach (DataRow FilaActual in ObjetosImportadosEstrella.Rows)
                {
                    TotalItems++;
                    DataBase.DataRowToObject(FilaActual, RegistroEntradaEstrella);
                    RegistroEntradaEstrella.Guardar();
                }
                Log.Ok();
                ObjetosImportadosEstrella.Dispose();
                ReaderEstrella.Close();
                ReaderEstrella.Dispose();
                #endregion

                #region GENERAR PRODUCTOS MAS COMPRADOS

                // Most-bought products come either from ProductosMasComprados.txt, written
                // straight to the desktop table with SQL text, or, without the file and when the
                // configuration asks for it, from counts of past order lines on the desktop.
                TotalItems = 0;
                Log.Escribir("Generación de productos mas comprado");

                ArchivoClientes = Directorio + "ProductosMasComprados.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    ProductoMasComprado RegistroEntrada = new ProductoMasComprado();
                    
                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("IdiCliente|CodigoProducto|Descripcion");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        // A '|' is appended to every data line, so a line carrying only client and
                        // product, such as "17|P01", still yields an empty Descripcion field.
                        Writer.WriteLine(Linea + "|");
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        Conexion.Actual = ConexionOriginal;
                        // Deleting the pair before inserting leaves one row per client and
                        // product: when the file repeats a pair, the last line's description
                        // remains. Values are quoted through TextoSql, and these statements run on
                        // the desktop connection inside the transaction.
                        Conexion.Actual.DataBase.NonQuery("DELETE FROM PRODUCTOSMASCOMPRADOS WHERE IdiCliente = '" + TextoSql(FilaActual[0]) + "' AND CodigoProducto = '" + TextoSql(FilaActual[1]) + "'");
                        Conexion.Actual.DataBase.NonQuery("INSERT INTO PRODUCTOSMASCOMPRADOS (IdiCliente, CodigoProducto, Descripcion) VALUES ('" + TextoSql(FilaActual[0]) + "', '" + TextoSql(FilaActual[1]) + "', '" + TextoSql(FilaActual[2]) + "')");
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                else
                {
                    // Both parts are evaluated because of the non-short-circuit &; the counts are
                    // built only when the option is on and the configured quantity is above 0.
                    if (ConfiguracionEmpresaLeida.IncluirProductosMasComprados & ConfiguracionEmpresaLeida.CantidadProductosMasComprados > 0)
                    {
                        Log.Escribir("Obteniendo información desde la base de datos de PriraZo");
                        Conexion.Actual = ConexionOriginal;
                        // Loads the Idi values of the clients that Cliente.Tabla returns for this
                        // vendor's code on the desktop.
                        IDataReader ReaderIdisClientes = Cliente.Tabla(Cliente.EstadosRuta.Visitado, "Vendedor", vendedor.Codigo, "Idi");
                        System.Data.DataTable TablaIdisClientes = new System.Data.DataTable();
                        TablaIdisClientes.Load(ReaderIdisClientes);
                        ReaderIdisClientes.Close();
                        ReaderIdisClientes.Dispose();

                        for (int j = 0; j < TablaIdisClientes.Rows.Count; j++)
                        {
                            // For each client, counts order lines per product across its visits
                            // and keeps the top N by count; with N = 3 and counts A:5, B:3, C:2,
                            // D:1 the products A, B and C are saved.
                            var Comando = "SELECT TOP " + ConfiguracionEmpresaLeida.CantidadProductosMasComprados + " COUNT(*) Cant, Producto FROM LineasPedidos LP JOIN Pedidos P on LP.Pedido = P.Idi JOIN Visitas V ON P.Visita = V.Idi WHERE Cliente = " + TablaIdisClientes.Rows[j]["Idi"].ToString() + " GROUP BY Producto ORDER BY Cant DESC";
                            System.Data.DataTable TablaProdMasComp = Conexion.Actual.DataBase.DataTable(Comando);
                            foreach (DataRow dr in TablaProdMasComp.Rows)
                            {
                                ProductoMasComprado ProdMasComp = new ProductoMasComprado();
                                ProdMasComp.CodigoProducto = dr[1].ToString();
                                // Only the product code and the client Idi are set; the
                                // description stays at the new object's default.
                                ProdMasComp.IdiCliente = Convert.ToInt32(TablaIdisClientes.Rows[j]["Idi"]);
                                ProdMasComp.Guardar();
                                // The desktop connection is set again after every save, so the
                                // next Guardar also goes to the desktop.
                                Conexion.Actual = ConexionOriginal;
                            }
                        }
                        Log.Ok();
                    }
                }
                #endregion

                #region GENERAR PRECIOS DE PRODUCTOS

                // Product prices come only from PreciosProductos.txt, saved to both databases,
                // together with one extra line per grouping price.
                TotalItems = 0;
                Log.Escribir("Generación de precios de productos");

                ArchivoClientes = Directorio + "PreciosProductos.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Conexion.Actual = ConexionOriginal;
                    // Runs on the desktop before the price file is copied; the grouping prices
                    // read further down come from the diccionarioPreciosAgrupaciones field.
                    CalcularPreciosCombos();

                    Log.Escribir("Archivo TXT de entrada presente");
                    PrecioProducto RegistroEntrada = new PrecioProducto();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    // The 15-column header that both the file lines and the generated grouping
                    // lines must follow.
                    Writer.WriteLine("Lista|SubLista|Producto|PrecioLista1|PrecioLista2|PrecioLista3|PrecioOferta1|PrecioOferta2|PrecioOferta3|EnOferta|DescripcionOferta|PrecioPiso1|PrecioPiso2|PrecioPiso3|Observaciones");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }

                    foreach(var PrecioAgrupacion in diccionarioPreciosAgrupaciones.Keys)
                    {
                        string Linea = string.Empty;
                        string[] cod_subl = PrecioAgrupacion.Split('|');
                        // Each key is split on '|': the first part goes to Lista and the second to
                        // Producto, leaving SubLista empty. Key "L1|AGR5" with value 1234.5
                        // becomes "L1||AGR5|1234.5|0|0|0|0|0|False||0|0|0|", i.e. one list price,
                        // zero for every other price and EnOferta False.
                        Linea += cod_subl[0] + "||" + cod_subl[1] + "|";
                        Linea += diccionarioPreciosAgrupaciones[PrecioAgrupacion].ToString() + "|";
                        Linea += "0|0|0|0|0|False||0|0|0|";
                        Writer.WriteLine(Linea);
                    }

                    Writer.Close();
                    Reader.Close();
                    Log.Ok();

                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();

                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR PRECIOS ESPECIALES DE PRODUCTOS

                // Special prices per client and product come only from
                // PreciosEspecialesProductos.txt and go straight to the desktop table as SQL text;
                // the temporary database is not written.
                TotalItems = 0;
                Log.Escribir("Generación de precios especiales de productos");

                ArchivoClientes = Directorio + "PreciosEspecialesProductos.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    PrecioEspecialProducto RegistroEntrada = new PrecioEspecialProducto();
                    
                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Cliente|Producto|PrecioLista1|PrecioLista2|PrecioLista3|PrecioOferta1|PrecioOferta2|PrecioOferta3|EnOferta|DescripcionOferta|PrecioPiso1|PrecioPiso2|PrecioPiso3|Observaciones");

                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        Conexion.Actual = ConexionOriginal;
                        // Delete-then-insert keeps one row per client and product, holding the
                        // last line read for that pair.
                        Conexion.Actual.DataBase.NonQuery("DELETE FROM PRECIOSESPECIALESPRODUCTOS WHERE Cliente = '" + TextoSql(FilaActual[0]) + "' AND Producto = '" + TextoSql(FilaActual[1]) + "'");
                        // Text columns go through TextoSql and the twelve price columns through
                        // NumeroSql; EnOferta, column 8, is inserted as quoted text. A price that
                        // NumeroSql cannot parse throws FormatException and ends the build in the
                        // catch handler.
                        Conexion.Actual.DataBase.NonQuery("INSERT INTO PRECIOSESPECIALESPRODUCTOS (Cliente, Producto, PrecioLista1, PrecioLista2, PrecioLista3, PrecioOferta1, PrecioOferta2, PrecioOferta3, EnOferta, DescripcionOferta, PrecioPiso1, PrecioPiso2, PrecioPiso3, Observaciones) VALUES ('" + TextoSql(FilaActual[0]) + "', '" + TextoSql(FilaActual[1]) + "', " + NumeroSql(FilaActual[2]) + ", " + NumeroSql(FilaActual[3]) + ", " + NumeroSql(FilaActual[4]) + ", " + NumeroSql(FilaActual[5]) + ", " + NumeroSql(FilaActual[6]) + ", " + NumeroSql(FilaActual[7]) + " , '" + TextoSql(FilaActual[8]) + "', '" + TextoSql(FilaActual[9]) + "', " + NumeroSql(FilaActual[10]) + ", " + NumeroSql(FilaActual[11]) + ", " + NumeroSql(FilaActual[12]) + ", '" + TextoSql(FilaActual[13]) + "')");
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR PRESENTACIONES DE PRODUCTOS

                // Product presentations come only from PresentacionesProductos.txt and go to both
                // databases.
                TotalItems = 0;
                Log.Escribir("Generación de presentaciones de productos");

                ArchivoClientes = Directorio + "PresentacionesProductos.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    PresentacionProducto RegistroEntrada = new PresentacionProducto();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Idi|Descripcion|Producto|UnidadesPorPresentacion");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();

                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR BONIFICACIONES DE PRODUCTO

                // Product bonuses come only from Bonificaciones.txt and go to both databases,
                // keyed by product and client bonus types and quantity.
                TotalItems = 0;
                Log.Escribir("Generación de bonificaciones de productos");

                ArchivoClientes = Directorio + "Bonificaciones.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    Bonificacion RegistroEntrada = new Bonificacion();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("TipoBonificacionProducto|TipoBonificacionCliente|Cantidad|PorcentajeBonificado|CodigoTabla");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();

                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR ENCUESTAS

                // The flag is set to true here and tested before each of the five survey regions;
                // every survey region reads only from the desktop and writes only to the temporary
                // database.
                bool GenerarEncuestas = true;
                if (GenerarEncuestas)
                {
                    TotalItems = 0;
                    Log.Escribir("Generación de encuestas");
                    Encuesta RegistroEntrada = new Encuesta();
                    if (GenerarEncuestas)
                    {
                        Log.Escribir("Leer datos de la base de datos desktop");
                        Conexion.Actual = ConexionOriginal;                        
                        System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                        // The vendor code is passed as the @Vendedor parameter, built from the
                        // Vendedor field of EncuestaVendedor, rather than concatenated into the
                        // SQL.
                        System.Data.IDbDataParameter ParameterEncuestasVendedores = Conexion.Actual.DataBase.ParameterFromField(typeof(EncuestaVendedor), "Vendedor", vendedor.Codigo);
                        // Only surveys assigned to this vendor in EncuestasVendedores are copied.
                        IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM Encuestas WHERE Codigo IN (SELECT Encuesta FROM EncuestasVendedores WHERE Vendedor = @Vendedor)", ParameterEncuestasVendedores);
                        ObjetosImportados.Load(Reader);
                        Log.Ok();

                        TotalItems = 0;
                        TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                        Log.Escribir("Guardar objetos leidos en la ruta");
                        Conexion.Actual = ConexionTemporal;
                        foreach (DataRow FilaActual in ObjetosImportados.Rows)
                        {
                            TotalItems++;
                            DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                            RegistroEntrada.Guardar();
                        }
                        Log.Ok();
                        ObjetosImportados.Dispose();
                        Reader.Close();
                        Reader.Dispose();
                    }
                }
                #endregion

                #region GENERAR SECCIONES DE ENCUESTAS

                if (GenerarEncuestas)
                {
                    TotalItems = 0;
                    Log.Escribir("Generación de secciones de encuestas");
                    Seccion RegistroEntrada = new Seccion();
                    if (GenerarEncuestas)
                    {
                        Log.Escribir("Leer datos de la base de datos desktop");
                        Conexion.Actual = ConexionOriginal;                        
                        System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                        System.Data.IDbDataParameter ParameterEncuestasVendedores = Conexion.Actual.DataBase.ParameterFromField(typeof(EncuestaVendedor), "Vendedor", vendedor.Codigo);
                        // Sections whose survey is assigned to the vendor.
                        IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM Secciones WHERE Encuesta IN (SELECT Encuesta FROM EncuestasVendedores WHERE Vendedor = @Vendedor)", ParameterEncuestasVendedores);
                        ObjetosImportados.Load(Reader);
                        Log.Ok();

                        TotalItems = 0;
                        TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                        Log.Escribir("Guardar objetos leidos en la ruta");
                        Conexion.Actual = ConexionTemporal;
                        foreach (DataRow FilaActual in ObjetosImportados.Rows)
                        {
                            TotalItems++;
                            DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                            RegistroEntrada.Guardar();
                        }
                        Log.Ok();
                        ObjetosImportados.Dispose();
                        Reader.Close();
                        Reader.Dispose();
                    }
                }
                #endregion

                #region GENERAR PREGUNTAS DE ENCUESTAS

                if (GenerarEncuestas)
                {
                    TotalItems = 0;
                    Log.Escribir("Generación de preguntas de encuestas");
                    Pregunta RegistroEntrada = new Pregunta();
                    if (GenerarEncuestas)
                    {
                        Log.Escribir("Leer datos de la base de datos desktop");
                        Conexion.Actual = ConexionOriginal;                        
                        System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                        System.Data.IDbDataParameter ParameterEncuestasVendedores = Conexion.Actual.DataBase.ParameterFromField(typeof(EncuestaVendedor), "Vendedor", vendedor.Codigo);
                        // Questions are reached through their sections, one subquery level deeper
                        // than the sections.
                        IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM Preguntas WHERE Seccion IN (SELECT Numero FROM Secciones WHERE Encuesta IN (SELECT Encuesta FROM EncuestasVendedores WHERE Vendedor = @Vendedor))", ParameterEncuestasVendedores);
                        ObjetosImportados.Load(Reader);
                        Log.Ok();

                        TotalItems = 0;
                        TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                        Log.Escribir("Guardar objetos leidos en la ruta");
                        Conexion.Actual = ConexionTemporal;
                        foreach (DataRow FilaActual in ObjetosImportados.Rows)
                        {
                            TotalItems++;
                            DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                            RegistroEntrada.Guardar();
                        }
                        Log.Ok();
                        ObjetosImportados.Dispose();
                        Reader.Close();
                        Reader.Dispose();
                    }
                }
                #endregion

                #region GENERAR CAMPOS DE PREGUNTAS DE ENCUESTAS

                if (GenerarEncuestas)
                {
                    TotalItems = 0;
                    Log.Escribir("Generación de campos de preguntas de encuestas");
                    CampoPregunta RegistroEntrada = new CampoPregunta();
                    if (GenerarEncuestas)
                    {
                        Log.Escribir("Leer datos de la base de datos desktop");
                        Conexion.Actual = ConexionOriginal;                        
                        System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                        System.Data.IDbDataParameter ParameterEncuestasVendedores = Conexion.Actual.DataBase.ParameterFromField(typeof(EncuestaVendedor), "Vendedor", vendedor.Codigo);
                        // Question fields add one more level: fields of questions of sections of
                        // the vendor's surveys.
                        IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM CamposPreguntas WHERE Pregunta IN (SELECT Numero FROM Preguntas WHERE Seccion IN (SELECT Numero FROM Secciones WHERE Encuesta IN (SELECT Encuesta FROM EncuestasVendedores WHERE Vendedor = @Vendedor)))", ParameterEncuestasVendedores);
                        ObjetosImportados.Load(Reader);
                        Log.Ok();

                        TotalItems = 0;
                        TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                        Log.Escribir("Guardar objetos leidos en la ruta");
                        Conexion.Actual = ConexionTemporal;
                        foreach (DataRow FilaActual in ObjetosImportados.Rows)
                        {
                            TotalItems++;
                            DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                            RegistroEntrada.Guardar();
                        }
                        Log.Ok();
                        ObjetosImportados.Dispose();
                        Reader.Close();
                        Reader.Dispose();
                    }
                }
                #endregion

                #region GENERAR VALORES POSIBLES DE ENCUESTAS

                if (GenerarEncuestas)
                {
                    TotalItems = 0;
                    Log.Escribir("Generación de valores posibles de encuestas");
                    ValorCampo RegistroEntrada = new ValorCampo();
                    if (GenerarEncuestas)
                    {
                        Log.Escribir("Leer datos de la base de datos desktop");
                        Conexion.Actual = ConexionOriginal;                        
                        System.Data.DataTable ObjetosImportados = new System.Data.DataTable();
                        System.Data.IDbDataParameter ParameterEncuestasVendedores = Conexion.Actual.DataBase.ParameterFromField(typeof(EncuestaVendedor), "Vendedor", vendedor.Codigo);
                        // Possible values close the chain of nested subqueries from values down to
                        // the vendor's survey assignments, so only values belonging to the
                        // vendor's surveys are copied.
                        IDataReader Reader = Conexion.Actual.DataBase.DataReader("SELECT * FROM ValoresCampos WHERE CampoPregunta IN (SELECT Numero FROM CamposPreguntas WHERE Pregunta IN (SELECT Numero FROM Preguntas WHERE Seccion IN (SELECT Numero FROM Secciones WHERE Encuesta IN (SELECT Encuesta FROM EncuestasVendedores WHERE Vendedor = @Vendedor))))", ParameterEncuestasVendedores);
                        ObjetosImportados.Load(Reader);
                        Log.Ok();

                        TotalItems = 0;
                        TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                        Log.Escribir("Guardar objetos leidos en la ruta");
                        Conexion.Actual = ConexionTemporal;
                        foreach (DataRow FilaActual in ObjetosImportados.Rows)
                        {
                            TotalItems++;
                            DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                            RegistroEntrada.Guardar();
                        }
                        Log.Ok();
                        ObjetosImportados.Dispose();
                        Reader.Close();
                        Reader.Dispose();
                    }
                }
                #endregion

                #region GENERAR UNIDADES

                // Units are always copied from the desktop table to the temporary database; the
                // path built below is used only for the item count.
                TotalItems = 0;
                Log.Escribir("Generación de unidades");

                ArchivoClientes = Directorio + "Unidades.txt";

                Log.Escribir("Generando unidades...");
                Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                Unidad RegistroEntradaUnidad = new Unidad();

                Log.Escribir("Leer datos de la base de datos desktop");
                Conexion.Actual = ConexionOriginal;
                System.Data.DataTable ObjetosImportadosUnidad = new System.Data.DataTable();
                IDataReader ReaderUnidad = Unidad.Tabla("*");
                ObjetosImportadosUnidad.Load(ReaderUnidad);
                Log.Ok();

                TotalItems = 0;
                TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                Log.Escribir("Guardar objetos leidos en la ruta");
                Conexion.Actual = ConexionTemporal;
                foreach (DataRow FilaActual in ObjetosImportadosUnidad.Rows)
                {
                    TotalItems++;
                    DataBase.DataRowToObject(FilaActual, RegistroEntradaUnidad);
                    RegistroEntradaUnidad.Guardar();
                }
                Log.Ok();
                ObjetosImportadosUnidad.Dispose();
                ReaderUnidad.Close();
                ReaderUnidad.Dispose();

                #endregion

                #region GENERAR UNIDADES PRODUCTOS

                // Units per product follow the same desktop-to-temporary copy, with no input file
                // read.
                TotalItems = 0;
                Log.Escribir("Generación de unidades por producto");

                ArchivoClientes = Directorio + "UnidadesProducto.txt";

                Log.Escribir("Generando unidades por producto...");
                Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                UnidadProducto RegistroEntradaUnidadProducto = new UnidadProducto();

                Log.Escribir("Leer datos de la base de datos desktop");
                Conexion.Actual = ConexionOriginal;
                System.Data.DataTable ObjetosImportadosUnidadProducto = new System.Data.DataTable();
                IDataReader ReaderUnidadProducto = UnidadProducto.Tabla("*");
                ObjetosImportadosUnidadProducto.Load(ReaderUnidadProducto);
                Log.Ok();

                TotalItems = 0;
                TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                Log.Escribir("Guardar objetos leidos en la ruta");
                Conexion.Actual = ConexionTemporal;
                foreach (DataRow FilaActual in ObjetosImportadosUnidadProducto.Rows)
                {
                    TotalItems++;
                    DataBase.DataRowToObject(FilaActual, RegistroEntradaUnidadProducto);
                    RegistroEntradaUnidadProducto.Guardar();
                }
                Log.Ok();
                ObjetosImportadosUnidadProducto.Dispose();
                ReaderUnidadProducto.Close();
                ReaderUnidadProducto.Dispose();
                #endregion

                #region GENERAR TRANSPORTES

                // Transports come only from Transportes.txt and go to both databases.
                TotalItems = 0;
                Log.Escribir("Generación de transportes");

                ArchivoClientes = Directorio + "Transportes.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente, importando y generando transportes");
                    Transporte RegistroEntrada = new Transporte();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Codigo|Descripcion|Domicilio|ResponsabilidadIva|NumeroIdentificacionImpositiva");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();
                   
                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();

                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR OFERTAS

                // Offers are always read from the desktop and saved only to the temporary
                // database.
                TotalItems = 0;
                Log.Escribir("Generación de ofertas");

                ArchivoClientes = Directorio + "Ofertas.txt";

                Log.Escribir("Generando desde base de datos");
                Oferta RegistroEntradaOferta = new Oferta();

                Log.Escribir("Leer datos de la base de datos desktop");
                Conexion.Actual = ConexionOriginal;
                System.Data.DataTable ObjetosImportadosOferta = new System.Data.DataTable();
                // The two validity dates are turned into text with SQL Server CONVERT style 105,
                // which renders dates as dd-mm-yyyy, and keep their column names through the
                // aliases.
                IDataReader ReaderOferta = Oferta.Tabla("Idi", "Descripcion", "Producto", "Importe", "CONVERT(NVARCHAR, VigenciaDesde, 105) VigenciaDesde", "CONVERT(NVARCHAR, VigenciaHasta, 105) VigenciaHasta");
                ObjetosImportadosOferta.Load(ReaderOferta);
                Log.Ok();

                TotalItems = 0;
                TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                Log.Escribir("Guardar objetos leidos en la ruta");
                Conexion.Actual = ConexionTemporal;
                foreach (DataRow FilaActual in ObjetosImportadosOferta.Rows)
                {
                    TotalItems++;
                    DataBase.DataRowToObject(FilaActual, RegistroEntradaOferta);
                    RegistroEntradaOferta.Guardar();
                }
                Log.Ok();
                ObjetosImportadosOferta.Dispose();
                ReaderOferta.Close();
                ReaderOferta.Dispose();
                #endregion

                #region GENERAR OFERTAS CLIENTE

                // Client offers are copied from the full desktop table to the temporary database
                // only.
                TotalItems = 0;
                Log.Escribir("Generación de ofertas de cliente");

                ArchivoClientes = Directorio + "OfertasCliente.txt";

                Log.Escribir("Generando desde base de datos");
                OfertaCliente RegistroEntradaOfertaCliente = new OfertaCliente();

                Log.Escribir("Leer datos de la base de datos desktop");
                Conexion.Actual = ConexionOriginal;
                System.Data.DataTable ObjetosImportadosOfertaCliente = new System.Data.DataTable();
                IDataReader ReaderOfertaCliente = OfertaCliente.Tabla("*");
                ObjetosImportadosOfertaCliente.Load(ReaderOfertaCliente);
                Log.Ok();

                TotalItems = 0;
                TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                Log.Escribir("Guardar objetos leidos en la ruta");
                Conexion.Actual = ConexionTemporal;
                foreach (DataRow FilaActual in ObjetosImportadosOfertaCliente.Rows)
                {
                    TotalItems++;
                    DataBase.DataRowToObject(FilaActual, RegistroEntradaOfertaCliente);
                    RegistroEntradaOfertaCliente.Guardar();
                }
                Log.Ok();
                ObjetosImportadosOfertaCliente.Dispose();
                ReaderOfertaCliente.Close();
                ReaderOfertaCliente.Dispose();
                #endregion

                #region GENERAR AGRUPACIONES DE PRODUCTOS
                // Current enabled groupings are each saved back to the desktop, and also to the
                // temporary database when the products region wrote them as product lines.
                TotalItems = 0;
                Log.Escribir("Generación de agrupaciones de productos");
                ArchivoClientes = Directorio + "AgrupacionesProductos.txt";
                Log.Escribir("Generando desde base de datos");
                AgrupacionProducto RegistroEntradaAgrupacion = new AgrupacionProducto();

                Log.Escribir("Leer datos de la base de datos desktop");
                Conexion.Actual = ConexionOriginal;
                System.Data.DataTable ObjetosImportadosAgrupaciones = new System.Data.DataTable();
                IDataReader ReaderAgrupacionesVigentes = AgrupacionProducto.TablaHabilitadasVigentes("*");
                ObjetosImportadosAgrupaciones.Load(ReaderAgrupacionesVigentes);
                Log.Ok();

                TotalItems = 0;
                Log.Escribir("Guardar objetos leidos en la ruta");
                foreach (DataRow FilaActual in ObjetosImportadosAgrupaciones.Rows)
                {
                    TotalItems++;
                    Conexion.Actual = ConexionOriginal;
                    DataBase.DataRowToObject(FilaActual, RegistroEntradaAgrupacion);
                    RegistroEntradaAgrupacion.Guardar();

                    // Because AgrupacionesDesktop is filled only when Productos.txt exists, no
                    // grouping reaches the temporary database without that file.
                    if (AgrupacionesDesktop.Contains(RegistroEntradaAgrupacion.Codigo))
                    {
                        Conexion.Actual = ConexionTemporal;
                        RegistroEntradaAgrupacion.Guardar();
                    }
                }
                Log.Ok();
                ObjetosImportadosAgrupaciones.Dispose();
                ReaderAgrupacionesVigentes.Close();
                ReaderAgrupacionesVigentes.Dispose();
                #endregion

                #region GENERAR LINEAS DE AGRUPACIONES DE PRODUCTOS
                // Grouping lines follow the same rule, filtered on the grouping each line belongs
                // to.
                TotalItems = 0;
                Log.Escribir("Generación de lineas de agrupaciones de productos");
                ArchivoClientes = Directorio + "LineasAgrupacionesProductos.txt";
                Log.Escribir("Generando desde base de datos");
                AgrupacionProducto.LineaAgrupacionProducto RegistroEntradaLineaAgrupacion = new AgrupacionProducto.LineaAgrupacionProducto();

                Log.Escribir("Leer datos de la base de datos desktop");
                Conexion.Actual = ConexionOriginal;
                System.Data.DataTable ObjetosImportadosLineasAgrupaciones = new System.Data.DataTable();
                IDataReader ReaderLineasAgrupaciones = AgrupacionProducto.LineaAgrupacionProducto.TablaHabilitadasVigentes("*");
                ObjetosImportadosLineasAgrupaciones.Load(ReaderLineasAgrupaciones);
                Log.Ok();

                TotalItems = 0;
                Log.Escribir("Guardar objetos leidos en la ruta");
                foreach (DataRow FilaActual in ObjetosImportadosLineasAgrupaciones.Rows)
                {
                    TotalItems++;
                    Conexion.Actual = ConexionOriginal;
                    DataBase.DataRowToObject(FilaActual, RegistroEntradaLineaAgrupacion);
                    RegistroEntradaLineaAgrupacion.Guardar();

                    if (AgrupacionesDesktop.Contains(RegistroEntradaLineaAgrupacion.Agrupacion))
                    {
                        Conexion.Actual = ConexionTemporal;
                        RegistroEntradaLineaAgrupacion.Guardar();
                    }
                }
                Log.Ok();
                ObjetosImportadosLineasAgrupaciones.Dispose();
                ReaderLineasAgrupaciones.Close();
                ReaderLineasAgrupaciones.Dispose();
                #endregion

                #region GENERAR TIPOS DE AGRUPACION DE PRODUCTOS
                // Grouping types are copied from the desktop to the temporary database only; the
                // loop sets the temporary connection before each save.
                TotalItems = 0;
                Log.Escribir("Generación de tipos de agrupaciones de productos");
                ArchivoClientes = Directorio + "TiposAgrupacionesProductos.txt";
                Log.Escribir("Generando desde base de datos");
                TipoAgrupacionProducto RegistroEntradaTipoAgrupacion = new TipoAgrupacionProducto();

                Log.Escribir("Leer datos de la base de datos desktop");
                Conexion.Actual = ConexionOriginal;
                System.Data.DataTable ObjetosImportadosTiposAgrupaciones = new System.Data.DataTable();
                IDataReader ReaderTiposAgrupaciones = TipoAgrupacionProducto.Tabla("*");
                ObjetosImportadosTiposAgrupaciones.Load(ReaderTiposAgrupaciones);
                Log.Ok();

                TotalItems = 0;
                Log.Escribir("Guardar objetos leidos en la ruta");
                foreach (DataRow FilaActual in ObjetosImportadosTiposAgrupaciones.Rows)
                {
                    TotalItems++;
                    Conexion.Actual = ConexionTemporal;
                    DataBase.DataRowToObject(FilaActual, RegistroEntradaTipoAgrupacion);
                    RegistroEntradaTipoAgrupacion.Guardar();
                }
                Log.Ok();
                ObjetosImportadosTiposAgrupaciones.Dispose();
                ReaderTiposAgrupaciones.Close();
                ReaderTiposAgrupaciones.Dispose();
                #endregion

                #region GENERAR BONIFICACIONES DE AGRUPACIONES DE PRODUCTOS
                // Grouping bonuses are saved back to the desktop and also to the temporary
                // database, with no filter on the groupings written.
                TotalItems = 0;
                Log.Escribir("Generación de bonificaciones de agrupaciones de productos");
                ArchivoClientes = Directorio + "BonificacionesAgrupacionesProductos.txt";
                Log.Escribir("Generando desde base de datos");
                BonificacionAgrupacionProducto RegistroEntradaBonificacionesAgrupacion = new BonificacionAgrupacionProducto();

                Log.Escribir("Leer datos de la base de datos desktop");
                Conexion.Actual = ConexionOriginal;
                System.Data.DataTable ObjetosImportadosBonificacionesAgrupaciones = new System.Data.DataTable();
                IDataReader ReaderBonificacionesAgrupaciones = BonificacionAgrupacionProducto.Tabla("*");
                ObjetosImportadosBonificacionesAgrupaciones.Load(ReaderBonificacionesAgrupaciones);
                Log.Ok();

                TotalItems = 0;
                Log.Escribir("Guardar objetos leidos en la ruta");
                foreach (DataRow FilaActual in ObjetosImportadosBonificacionesAgrupaciones.Rows)
                {
                    TotalItems++;
                    Conexion.Actual = ConexionOriginal;
                    DataBase.DataRowToObject(FilaActual, RegistroEntradaBonificacionesAgrupacion);
                    RegistroEntradaBonificacionesAgrupacion.Guardar();

                    Conexion.Actual = ConexionTemporal;
                    RegistroEntradaBonificacionesAgrupacion.Guardar();
                }
                Log.Ok();
                ObjetosImportadosBonificacionesAgrupaciones.Dispose();
                ReaderBonificacionesAgrupaciones.Close();
                ReaderBonificacionesAgrupaciones.Dispose();
                #endregion

                #region GENERAR CLIENTES ASOCIADOS A AGRUPACIONES DE PRODUCTOS
                // Rebuilds client-to-grouping associations on the desktop from client attributes
                // read from BasCs, then copies those belonging to this vendor's clients to the
                // temporary database.
                TotalItems = 0;
                Log.Escribir("Generación de cliente asociados a agrupaciones de productos");
                ArchivoClientes = Directorio + "ClientesAgrupacionesProductos.txt";
                Log.Escribir("Generando desde base de datos");
                AgrupacionProducto.ClienteAgrupacionProducto RegistroEntradaClienteAgrupacion = new AgrupacionProducto.ClienteAgrupacionProducto();
                Log.Escribir("Leer datos de la base de datos desktop");
                Conexion.Actual = ConexionOriginal;
                System.Data.DataTable ObjetosImportadosClientesAgrupaciones = new System.Data.DataTable();
                // Only the code and the client attribute rule of each current enabled grouping are
                // needed.
                IDataReader ReaderClientesAgrupaciones = AgrupacionProducto.TablaHabilitadasVigentes("Codigo", "AtributoCliente", "ValoresAtributoCliente");
                ObjetosImportadosClientesAgrupaciones.Load(ReaderClientesAgrupaciones);
                Log.Ok();

                Log.Escribir("Borrando asociación clientes - agrupación de productos");
                // Runs on the desktop connection, current since the read above, inside the
                // transaction, clearing the associations before they are rebuilt.
                AgrupacionProducto.ClienteAgrupacionProducto.BorrarAsociaciones();
                Log.Ok();

                Log.Escribir("Buscando clientes del vendedor");
                List<string> ClientesDelVendedor = new List<string>();
                // Client codes are read from the temporary database, which holds this run's
                // clients only; since the temporary tables were cleared at the start and clients
                // are saved there only from Clientes.txt, without that file the list is empty and
                // no association is copied.
                Conexion.Actual = ConexionTemporal;
                using (IDataReader Reader = Cliente.Tabla(Cliente.EstadosRuta.Visitado, "Codigo"))
                {
                    while (Reader.Read())
                    {
                        ClientesDelVendedor.Add(Reader.GetString(0));
                    }
                }
                Log.Ok();
                foreach (DataRow FilaActual in ObjetosImportadosClientesAgrupaciones.Rows)
                {
                    // Groupings without a client attribute get no rebuilt associations, and only
                    // in this case are the BasCs tables queried.
                    if (FilaActual["AtributoCliente"].ToString().Length > 0)
                    {
                        Conexion.Actual = ConexionOriginal;
                        Log.Escribir("Buscando los clientes que son objetivo de la agrupación");
                        // Values are split on ',' without trimming: "A,B" yields "A" and "B",
                        // whereas "A, B" yields "A" and " B", which matches only a stored value
                        // with that leading space.
                        var valoresAtributo = FilaActual["ValoresAtributoCliente"].ToString().Split(',').ToList();
                        // Selects from BasCs.CTACTESATRIB the accounts whose attribute code equals
                        // the grouping's attribute and whose value is in the list, trimming each
                        // account code.
                        var ClientesParaAgrupacion = BasCs.CTACTESATRIB
                            .Where(c => c.CODATR == FilaActual["AtributoCliente"].ToString() &&
                            valoresAtributo.Contains(c.CODATRVAL)).Select(c => c.CODCTACTE.Trim()).ToList();

                        Log.Escribir("Actualizando asociación de clientes - agrupación de productos");
                        foreach (var Cliente in ClientesParaAgrupacion)
                        {
                            // An account outside the vendor's client list is skipped; each match
                            // is saved as a new association on the desktop connection set for this
                            // grouping.
                            if (ClientesDelVendedor.Contains(Cliente))
                            {
                                RegistroEntradaClienteAgrupacion = new AgrupacionProducto.ClienteAgrupacionProducto();
                                RegistroEntradaClienteAgrupacion.Agrupacion = FilaActual["Codigo"].ToString().Trim();
                                RegistroEntradaClienteAgrupacion.Cliente = Cliente.Trim();
                                RegistroEntradaClienteAgrupacion.Guardar();
                            }
                        }
                        Log.Ok();
                    }
                }

                // Reads through whichever connection is current at this point: the desktop one
                // when at least one grouping had a client attribute, otherwise the temporary one
                // still set for the client lookup.
                DataTable ObjetosImportadosClientesAgrupaciones2 = new System.Data.DataTable();
                IDataReader ReaderClientesAgrupaciones2 = AgrupacionProducto.ClienteAgrupacionProducto.Tabla("*");
                ObjetosImportadosClientesAgrupaciones2.Load(ReaderClientesAgrupaciones2);

                TotalItems = 0;
                Log.Escribir("Guardar objetos leidos en la ruta");
                foreach (DataRow FilaActual in ObjetosImportadosClientesAgrupaciones2.Rows)
                {
                    // Only associations whose client belongs to the vendor are copied; the save
                    // happens after switching to the temporary connection.
                    if (ClientesDelVendedor.Contains(FilaActual["Cliente"].ToString()))
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntradaClienteAgrupacion);
                        Conexion.Actual = ConexionTemporal;
                        RegistroEntradaClienteAgrupacion.Guardar();
                    }
                }
                Log.Ok();
                ObjetosImportadosClientesAgrupaciones.Dispose();
                ReaderClientesAgrupaciones.Close();
                ReaderClientesAgrupaciones.Dispose();
                #endregion

                #region GENERAR ESCALAS DE AGRUPACIONES DE PRODUCTOS
                // Grouping scales are saved back to the desktop and also to the temporary
                // database, with no grouping filter.
                TotalItems = 0;
                Log.Escribir("Generación de escalas de agrupaciones de productos");
                ArchivoClientes = Directorio + "EscalasAgrupacionesProductos.txt";
                Log.Escribir("Generando desde base de datos");
                EscalaAgrupacionProducto RegistroEntradaEscalas = new EscalaAgrupacionProducto();

                Log.Escribir("Leer datos de la base de datos desktop");
                Conexion.Actual = ConexionOriginal;
                System.Data.DataTable ObjetosImportadosEscalas = new System.Data.DataTable();
                IDataReader ReaderEscalas = EscalaAgrupacionProducto.Tabla("*");
                ObjetosImportadosEscalas.Load(ReaderEscalas);
                Log.Ok();

                TotalItems = 0;
                Log.Escribir("Guardar objetos leidos en la ruta");
                foreach (DataRow FilaActual in ObjetosImportadosEscalas.Rows)
                {
                    TotalItems++;
                    Conexion.Actual = ConexionOriginal;
                    DataBase.DataRowToObject(FilaActual, RegistroEntradaEscalas);
                    RegistroEntradaEscalas.Guardar();

                    Conexion.Actual = ConexionTemporal;
                    RegistroEntradaEscalas.Guardar();
                }
                Log.Ok();
                ObjetosImportadosEscalas.Dispose();
                ReaderEscalas.Close();
                ReaderEscalas.Dispose();
                #endregion

                #region GENERAR BENEFICIOS DE AGRUPACIONES DE PRODUCTOS
                // Grouping benefits follow the same two-database pattern.
                TotalItems = 0;
                Log.Escribir("Generación de beneficios de agrupaciones de productos");
                ArchivoClientes = Directorio + "BeneficiosAgrupacionesProductos.txt";
                Log.Escribir("Generando desde base de datos");
                BeneficioAgrupacionProducto RegistroEntradaBeneficios = new BeneficioAgrupacionProducto();

                Log.Escribir("Leer datos de la base de datos desktop");
                Conexion.Actual = ConexionOriginal;
                System.Data.DataTable ObjetosImportadosBeneficios = new System.Data.DataTable();
                IDataReader ReaderBeneficios = BeneficioAgrupacionProducto.Tabla("*");
                ObjetosImportadosBeneficios.Load(ReaderBeneficios);
                Log.Ok();

                TotalItems = 0;
                Log.Escribir("Guardar objetos leidos en la ruta");
                foreach (DataRow FilaActual in ObjetosImportadosBeneficios.Rows)
                {
                    TotalItems++;
                    Conexion.Actual = ConexionOriginal;
                    DataBase.DataRowToObject(FilaActual, RegistroEntradaBeneficios);
                    RegistroEntradaBeneficios.Guardar();

                    Conexion.Actual = ConexionTemporal;
                    RegistroEntradaBeneficios.Guardar();
                }
                Log.Ok();
                ObjetosImportadosBeneficios.Dispose();
                ReaderBeneficios.Close();
                ReaderBeneficios.Dispose();
                #endregion

                #region GENERAR COMPETENCIA
                // Competition data is copied from the desktop to the temporary database only.
                TotalItems = 0;
                Log.Escribir("Generación de competencia");
                Log.Escribir("Generando desde base de datos");
                Competencia RegistroEntradaCompetencia = new Competencia();
                Log.Escribir("Leer datos de la base de datos desktop");
                Conexion.Actual = ConexionOriginal;
                System.Data.DataTable ObjetosImportadosCompetencia = new System.Data.DataTable();
                IDataReader ReaderCompetencia = Competencia.Tabla("*");
                ObjetosImportadosCompetencia.Load(ReaderCompetencia);
                Log.Ok();

                TotalItems = 0;
                Log.Escribir("Guardar objetos leidos en la ruta");
                foreach (DataRow FilaActual in ObjetosImportadosCompetencia.Rows)
                {
                    TotalItems++;
                    Conexion.Actual = ConexionTemporal;
                    DataBase.DataRowToObject(FilaActual, RegistroEntradaCompetencia);
                    RegistroEntradaCompetencia.Guardar();
                }
                Log.Ok();
                ObjetosImportadosCompetencia.Dispose();
                ReaderCompetencia.Close();
                ReaderCompetencia.Dispose();
                #endregion

                #region GENERAR PARTIDAS DE PRODUCTOS

                // Product batches come only from PartidasProductos.txt and go to both databases,
                // one row per product, batch and expiry.
                TotalItems = 0;
                Log.Escribir("Generación de partidas de productos");

                ArchivoClientes = Directorio + "PartidasProductos.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    PartidaProducto RegistroEntrada = new PartidaProducto();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Producto|Partida|Vencimiento");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();

                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();

                        Conexion.Actual = ConexionTemporal;
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR ATRIBUTOS DE PRODUCTOS

                // Product attributes go to the desktop only, from AtributosProductos.txt when
                // present.
                TotalItems = 0;
                Log.Escribir("Generación de atributos de productos");

                ArchivoClientes = Directorio + "AtributosProductos.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    AtributoProducto RegistroEntrada = new AtributoProducto();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Producto|Atributo|ValorAtributo");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();

                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR ATRIBUTOS DE CLIENTES

                // Client attributes go to the desktop only, from AtributosClientes.txt when
                // present.
                TotalItems = 0;
                Log.Escribir("Generación de atributos de clientes");

                ArchivoClientes = Directorio + "AtributosClientes.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    AtributoCliente RegistroEntrada = new AtributoCliente();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Cliente|Atributo|ValorAtributo");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();

                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR ATRIBUTOS

                // Attribute definitions go to the desktop only, from Atributos.txt when present.
                TotalItems = 0;
                Log.Escribir("Generación de atributos");

                ArchivoClientes = Directorio + "Atributos.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    Atributo RegistroEntrada = new Atributo();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Codigo|Descripcion");

                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();

                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR VALORES DE ATRIBUTOS

                // Attribute values go to the desktop only, keyed by attribute and code, from
                // ValoresAtributos.txt when present.
                TotalItems = 0;
                Log.Escribir("Generación de valores de atributos");

                ArchivoClientes = Directorio + "ValoresAtributos.txt";

                if (File.Exists(ArchivoClientes))
                {
                    Log.Escribir("Archivo TXT de entrada presente");
                    Atributo.ValorAtributo RegistroEntrada = new Atributo.ValorAtributo();

                    Log.Escribir("Generar archivo con cabecera de columnas");
                    string ArchivoTemporal = ArchivoClientes + "2";
                    StreamReader Reader = new StreamReader(ArchivoClientes);
                    StreamWriter Writer = new StreamWriter(ArchivoTemporal);
                    Writer.WriteLine("Atributo|Codigo|Descripcion");
                    while (!Reader.EndOfStream)
                    {
                        string Linea = Reader.ReadLine();
                        Linea = Linea.Trim();
                        Writer.WriteLine(Linea);
                    }
                    Writer.Close();
                    Reader.Close();
                    Log.Ok();

                    Log.Escribir("Importar datos contenidos en el TXT");
                    System.Data.DataTable ObjetosImportados = TextFile.ImportTxt(ArchivoTemporal, "|");
                    Log.Ok();

                    Log.Escribir("Eliminar el archivo de entrada con cabecera");
                    File.Delete(ArchivoTemporal);
                    Log.Ok();

                    TotalItems = 0;
                    TotalItemsOriginal = CantidadDeItems(ArchivoClientes);

                    Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
                    foreach (DataRow FilaActual in ObjetosImportados.Rows)
                    {
                        TotalItems++;
                        Conexion.Actual = ConexionOriginal;
                        DataBase.DataRowToObject(FilaActual, RegistroEntrada);
                        RegistroEntrada.Guardar();
                    }
                    Log.Ok();
                    ObjetosImportados.Dispose();
                }
                #endregion

                #region GENERAR VALORES PPC TIPO CLIENTE

                // Payment-term values per client type are always copied from the desktop to the
                // temporary database.
                TotalItems = 0;
                Log.Escribir("Generación de valores de ppc por tipo de cliente");

                Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
                PPCTipoCliente RegistroEntradaPPC = new PPCTipoCliente();

                Log.Escribir("Leer datos de la base de datos desktop");
                Conexion.Actual = ConexionOriginal;
                System.Data.DataTable ObjetosImportadosPPC = new System.Data.DataTable();
                IDataReader ReaderPPC = PPCTipoCliente.Tabla("*");
                ObjetosImportadosPPC.Load(ReaderPPC);
                Log.Ok();

                TotalItems = 0;
                Log.Escribir("Guardar objetos leidos en la ruta");
                Conexion.Actual = ConexionTemporal;
                foreach (DataRow FilaActual in ObjetosImportadosPPC.Rows)
                {
                    TotalItems++;
                    DataBase.DataRowToObject(FilaActual, RegistroEntradaPPC);
                    RegistroEntradaPPC.Guardar();
                }
                Log.Ok();
                ObjetosImportadosPPC.Dispose();
                ReaderPPC.Close();
                ReaderPPC.Dispose();

                #endregion

                #region CIERRE DE ESCRITURA

                // BasCs is set only when a BAS server was configured, hence the null check before
                // closing its connection.
                if (BasCs != null)
                {
                    BasCs.Connection.Close();
                }
                Conexion.Actual = ConexionOriginal;
                // The packaging below runs on the desktop connection, after the temporary
                // directory has been prepared.
                PrepararDirectorioTemporal();

                // Android devices get a ".db" package built with the app version, others a ".zip"
                // built with the ANSI date option; both receive the desktop connection and its
                // open transaction, so packaging happens before the commit.
                if (vendedor.UsaAndroid)
                {
                    Conexion.CrearZipAndroidDesdeTablas(Conexion.Actual.DataBase.Connection, Conexion.Actual.PathBaseDatos + ".db", PathTemp, ConfiguracionLeida.PathLogoEmpresa, false, vendedor.VersionAppMovil, Conexion.Actual.DataBase.Transaction);
                }
                else
                {
                    Conexion.CrearZipDesdeTablas(Conexion.Actual.DataBase.Connection, Conexion.Actual.PathBaseDatos + ".zip", PathTemp, ConfiguracionLeida.PathLogoEmpresa, ConfiguracionLeida.UtilizarANSIenFechas, Conexion.Actual.DataBase.Transaction);
                }

                // The temporary database is disconnected only after packaging.
                Conexion.Actual = ConexionTemporal;
                Log.Escribir("Desconecta de la base datos temporal");
                Conexion.Actual.Desconectar();
                Log.Ok();

                // Removes the temporary connection by position, relying on it being entry 1 as
                // added at the start of the build.
                Conexion.Conexiones.RemoveAt(1);

                Conexion.Actual = ConexionOriginal;
                Log.Escribir("Eliminar base de datos de salida");
                // File.Delete does not throw when the file is missing, and clearing the old route
                // file first is needed because File.Move throws when its destination already
                // exists.
                File.Delete(Conexion.Actual.PathBaseDatos);
                Log.Ok();

                Log.Escribir("Renombrar archivo ZIP como archivo de salida");
                // The package is renamed to the exact route database path, dropping the ".db" or
                // ".zip" suffix it was built with.
                if (vendedor.UsaAndroid)
                {
                    File.Move(Conexion.Actual.PathBaseDatos + ".db", Conexion.Actual.PathBaseDatos);
                }
                else
                {
                    File.Move(Conexion.Actual.PathBaseDatos + ".zip", Conexion.Actual.PathBaseDatos);
                }
                Log.Ok();

                // A warning is mailed only when the vendor has a C.A.I., expiry recipients are
                // configured and DiasVencimientoCAI is above 0; it is sent before the commit, so a
                // mail failure is handled by the catch like any other failure.
                if (vendedor.CAI.Trim().Length > 0)
                {
                    if (ConfiguracionEmpresaLeida.ParaVencimientoCAI.Trim().Length > 0)
                    {
                        if (ConfiguracionEmpresaLeida.DiasVencimientoCAI > 0)
                        {
                            // Dates are compared without time: a C.A.I. whose expiry day has
                            // passed gets the expired message.
                            if (DateTime.Now.Date > vendedor.VencimientoCAI.Date)
                            {
                                Log.Escribir("Enviando correo de alerta por vencimiento del C.A.I. del vendedor");
                                string cuerpo_mensaje = "El C.A.I. de remitos asignado al vendedor " + vendedor.Codigo + " - " + vendedor.Nombre + " ha vencido.";
                                var config = ConfiguracionSincronizador.Leer();
                                Correo.EnviarCorreo(config, Correo.Destinatarios.ParaVencimiento, "Aviso de vencimiento de C.A.I. - Vendedor: " + vendedor.Codigo + " - " + vendedor.Nombre, cuerpo_mensaje);
                            }
                            else
                            {
                                // With a 10-day warning window and expiry 7 days ahead, today is
                                // on or after expiry minus 10, so a mail says 7 days remain; 12
                                // days ahead sends nothing, and on the expiry day itself the mail
                                // says 0 days.
                                if (DateTime.Now.Date >= vendedor.VencimientoCAI.AddDays(ConfiguracionEmpresaLeida.DiasVencimientoCAI * -1).Date)
                                {
                                    // Whole days between today and the expiry date, both without
                                    // time.
                                    int DiasParaVencimiento = vendedor.VencimientoCAI.Date.Subtract(DateTime.Now.Date).Days;
                                    Log.Escribir("Enviando correo de alerta por vencimiento del C.A.I. del vendedor");
                                    string cuerpo_mensaje = "Faltan " + DiasParaVencimiento.ToString() + " días para el vencimiento del C.A.I. de remitos asignado al vendedor " + vendedor.Codigo + " - " + vendedor.Nombre + ".";
                                    var config = ConfiguracionSincronizador.Leer();
                                    Correo.EnviarCorreo(config, Correo.Destinatarios.ParaVencimiento, "Aviso de vencimiento de C.A.I. - Vendedor: " + vendedor.Codigo + " - " + vendedor.Nombre, cuerpo_mensaje);
                                }
                            }
                        }
                    }
                }
                #endregion

                #region FIN DE GENERACIÓN

                Log.Escribir("Acepta los cambios realizados en desktop (Commit de la transaccion)");
                Conexion.Actual = ConexionOriginal;
                // Commits every desktop write made since the transaction began; this is the only
                // place the build's desktop changes become permanent.
                Conexion.Actual.DataBase.CommitTransaction();
                Log.Ok();

                #endregion
            }
            catch (Exception ex)
            {                
                Log.Error(ex);

                // Conexion.Actual here is whatever connection was current when the exception
                // occurred, possibly the temporary one. If that connection reports a transaction
                // while closed, the transaction object is only disposed; if it is open, the code
                // switches to the desktop connection and rolls back.
                if (Conexion.Actual.DataBase.InTransaction && !Conexion.Actual.ConexionAbierta)
                {
                    Log.Escribir("en caso de que la conexion este abierta, deshace los cambios realizados");
                    Conexion.Actual.DataBase.Transaction.Dispose();
                    Log.Ok();
                }
                else
                {
                    if (Conexion.Actual.ConexionAbierta)
                    {
                        Log.Escribir("Deshace los cambios realizados (Rollback de la transaccion)");
                        Conexion.Actual = ConexionOriginal;
                        Conexion.Actual.DataBase.RollbackTransaction();
                        Log.Ok();
                    }
                }

                // Clears the transaction reference on the current connection so a later build does
                // not see it.
                Conexion.Actual.DataBase.Transaction = null;

                Log.Escribir("Desconecta de la base de datos de ruta");
                Conexion.Actual = ConexionTemporal;
                // The temporary database is disconnected on failure as well; its entry in
                // Conexiones is not removed on this path.
                Conexion.Actual.Desconectar();
                Log.Ok();

                Conexion.Actual = ConexionOriginal;
                Log.Escribir("SE DISPARA EL ERROR HACIA ARRIBA, POR LO QUE SE VOLVERA A CAPTURAR COMO ERROR)");
                // The exception is raised again so the caller also sees the failed build.
                throw ex;
            }
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling each apostrophe, so "it's"
        /// becomes "it''s". DBNull values give an empty string; a null reference throws
        /// NullReferenceException.
        /// </summary>
        private static string TextoSql(object valor)
        {
            return valor.ToString().Replace("'", "''");
        }

        private static string NumeroSql(object valor)
        {
            // Normalizes a number to invariant SQL text: commas become points, the text is parsed
            // as a decimal and printed invariantly, so "12,5" gives "12.5" and "1e2" gives "100".
            // A value with both separators, such as "1.000,5", or an empty value throws
            // FormatException.
            return decimal.Parse(valor.ToString().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
    }
}
