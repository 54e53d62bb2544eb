/*
 * Holds every desktop setting as a public property, serialized whole by XmlSerializer and kept on
 * disk only in encrypted form. Leer decrypts the stored file into a plain XML file beside it,
 * deserializes that file and deletes it. Guardar writes the plain file, has Seguridad encrypt it
 * into the stored file, and deletes it, so the plain copy exists only while one of these methods
 * runs. All three file paths are recomputed on every access from the desktop paths file. The
 * module flags and ConfiguracionCorreo derive their answers from the properties of a loaded
 * configuration.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    /// <summary>
    /// The desktop's general configuration: the PriraZo, ERP (BAS) and ERP intake (ICR) servers, the
    /// company's data, what the handhelds' routes carry, the services' timing, mail and the payment
    /// service's credentials. Kept as XML encrypted with Seguridad (like the services' settings) in
    /// the shared data folder (PathDatosAplicacion.PathDatosCompartido, the program's folder while
    /// none is set), with the key in PriraZoDesktop.sec beside it.
    /// </summary>
    public class ConfiguracionDesktop
    {
        /// <summary>
        /// Ninguna is the zero value, so in a new configuration, or in a file missing one of these
        /// elements, that control stays at Ninguna; XmlSerializer stores the member names as text,
        /// so a renamed member no longer matches saved files.
        /// </summary>
        public enum AccionesControles
        {
            Ninguna,
            Alertar,
            Prohibir
        }

        #region Archivos

        /// <summary>
        /// Reads the desktop paths file on every access, with no caching, so a shared data folder
        /// set there takes effect at once. A missing file, or a null or empty PathDatosCompartido,
        /// falls back to the program's base directory, so the three files always sit together in
        /// one folder.
        /// </summary>
        private static string PathConfiguraciones
        {
            get
            {
                string carpeta = null;
                if (File.Exists(PathDatosAplicacion.PathArchivoDesktop))
                    carpeta = PathDatosAplicacion.Leer(PathDatosAplicacion.PathArchivoDesktop).PathDatosCompartido;
                return string.IsNullOrEmpty(carpeta) ? AppDomain.CurrentDomain.BaseDirectory : carpeta;
            }
        }

        /// <summary>
        /// The plain XML file, which exists only briefly while Leer or Guardar runs.
        /// </summary>
        public static string PathArchivoConfiguracionDesktop
        {
            get { return Path.Combine(PathConfiguraciones, "ConfiguracionDesktop.iwpc"); }
        }

        public static string PathArchivoConfiguracionDesktopEncriptado
        {
            get { return Path.Combine(PathConfiguraciones, "ConfiguracionDesktop.sec"); }
        }

        /// <summary>
        /// Key file handed to Seguridad by both Leer and Guardar.
        /// </summary>
        public static string PathArchivoClavesEncriptacion
        {
            get { return Path.Combine(PathConfiguraciones, "PriraZoDesktop.sec"); }
        }

        #endregion

        #region Datos

        /// <summary>
        /// String settings start as "" rather than null, so a new configuration writes each of them
        /// as an element; BaseDatos alone starts as "PriraZo".
        /// </summary>
        public string Servidor { get; set; } = "";
        public string BaseDatos { get; set; } = "PriraZo";
        public string Usuario { get; set; } = "";
        public string Contraseña { get; set; } = "";
        public string UrlServicio { get; set; } = "";
        public string NombreEmpresa { get; set; } = "";
        public string DireccionEmpresa { get; set; } = "";
        public string CiudadEmpresa { get; set; } = "";
        public string CuitEmpresa { get; set; } = "";
        public string IngresosBrutosEmpresa { get; set; } = "";
        public string CategoriaIVA { get; set; } = "";
        public string FechaInicioActividades { get; set; } = "";
        public double SobreTasaIva { get; set; }
        public double Cotizacion { get; set; }
        public string PathLogoEmpresa { get; set; } = "";
        public string TelefonoEmpresa { get; set; } = "";
        public string MailEmpresa { get; set; } = "";
        public string DerechoRegistroInspeccion { get; set; } = "";
        public string Sedronar { get; set; } = "";
        public string CodigoPostal { get; set; } = "";
        public string PaginaWeb { get; set; } = "";
        public string RegistroPublico { get; set; } = "";
        public string FaxEmpresa { get; set; } = "";
        public string CiudadRegistroPublico { get; set; } = "";
        public string ListaClientesNuevos { get; set; } = "";
        public string SubListaClientesNuevos { get; set; } = "";
        public string CondicionVentaClientesNuevos { get; set; } = "";
        /// <summary>
        /// Ints without an initializer, like these limits, start at 0. XmlSerializer runs the
        /// initializers first and then overwrites only the elements present in the file, so a
        /// property with no element keeps its initial value after Leer.
        /// </summary>
        public int LimitePedidosCliente { get; set; }
        public int LimiteRecibosCliente { get; set; }
        public int LimiteDevolucionesCliente { get; set; }
        public int CantidadDecimales { get; set; }
        public bool AgregarSeparadorDeMiles { get; set; }
        public string SimboloMoneda { get; set; } = "";
        public string DescripcionMoneda { get; set; } = "";
        public string SimboloSegundaMoneda { get; set; } = "";
        public string DescripcionSegundaMoneda { get; set; } = "";
        public bool AsociarMonedaCondicionVenta { get; set; }
        public bool UtilizarANSIenFechas { get; set; }
        public bool GeneraRutaDiaSiguiente { get; set; }
        public string FechaDeEntregaPedidos { get; set; } = "";
        public bool UtilizarEnterosUnidad1 { get; set; }
        public bool UtilizarEnterosUnidad2 { get; set; }
        public bool NoRedondearUnidades { get; set; }
        public bool NoMostrarStock { get; set; }
        public bool IncluirProductosMasComprados { get; set; }
        public int CantidadProductosMasComprados { get; set; }
        public string NombreClasificacionProductos { get; set; } = "";
        public string ConceptoDefectoPedidos { get; set; } = "";
        public string ConceptoDefectoRemitos { get; set; } = "";
        public string ListaValorizaciones { get; set; } = "";
        public string ConceptoDefectoDevoluciones { get; set; } = "";
        public bool AdvertenciaRepetirProductos { get; set; }
        public bool SolicitarFechaDeEntrega { get; set; }
        public bool SolicitarTipoVisita { get; set; }
        public bool CantidadesEnNegativo { get; set; }
        public bool BonificacionesAutomaticas { get; set; }
        public bool ModificarBonificacionAsignada { get; set; }
        public bool MostrarProductosConPrecio { get; set; }
        public bool MostrarProductosConPrecioDevoluciones { get; set; }
        public bool MostrarBotonProcesarRuta { get; set; }
        public bool AplicarComprobantesDiferenteSucursal { get; set; }
        public bool TomarDescuentosEnAplicacionesParciales { get; set; }
        public bool UtilizarServicioSincronizador { get; set; }
        public bool ControlarPartidas { get; set; }
        public bool ExigirComprobanteOriginal { get; set; }
        public bool AvisarNecesidadRecibirRuta { get; set; }
        public bool AplicarDiferenteCondicionVenta { get; set; }
        public bool GeolocalizacionFinalizarVisita { get; set; }
        public bool ControlaBonificacionPrecioPiso { get; set; }
        public bool CargaManualEcheq { get; set; }
        public bool ControlarCantidadesMaximas { get; set; }
        /// <summary>
        /// Each Controlar flag is paired with an AccionesControles value that picks the control's
        /// action; both are stored whatever the flag holds.
        /// </summary>
        public AccionesControles AccionesCantidadMaxima { get; set; }
        public bool ControlarLimiteDeCredito { get; set; }
        public AccionesControles AccionesLimiteDeCredito { get; set; }
        public bool ControlarFechasEnCheques { get; set; }
        public AccionesControles AccionesControlFechasEnCheques { get; set; }
        public bool ControlarStockCero { get; set; }
        public AccionesControles AccionesControlStockCero { get; set; }
        public bool CalcularPPC { get; set; }
        public AccionesControles AccionesPPC { get; set; }
        public bool AsociarDescuentosConPPC { get; set; }
        public int HastaDescuento { get; set; }
        public int DesdeRecargo { get; set; }
        public bool ProhibirCargaRecibo { get; set; }
        public int ValorMaximoPPC { get; set; }
        /// <summary>
        /// DateTime.Today is taken when the object is constructed, so a file lacking this element
        /// yields the date on which it was read, not a fixed date; HoraInicio behaves the same way.
        /// </summary>
        public DateTime FechaControlPPC { get; set; } = DateTime.Today;
        public bool ControlPagosaCuenta { get; set; }
        public int LimiteCopiasPedido { get; set; }
        public int LimiteCopiasRecibo { get; set; }
        public int LimiteCopiasDevolucion { get; set; }
        public string LeyendaRecibo { get; set; } = "";
        public string LeyendaEncabezadoRecibo { get; set; } = "";
        public string LeyendaEncabezadoDevolucion { get; set; } = "";
        public string LeyendaPieRemito { get; set; } = "";
        public string FormatoDevolucion { get; set; } = "";
        public int DiasVencimientoCAI { get; set; }
        public bool ImprimirComprobantesMonedaPrincipal { get; set; }
        public bool ImprimirComprobantesSegundaMoneda { get; set; }
        public string FormatoImpresion { get; set; } = "";
        public string LeyendaEncabezadoRemito { get; set; } = "";
        public string LeyendaEncabezadoPedido { get; set; } = "";
        public string LeyendaPiePedido { get; set; } = "";
        public string LetraPedido { get; set; } = "";
        public string LetraRemito { get; set; } = "";
        public string LetraRecibo { get; set; } = "";
        public string CodigoRemito { get; set; } = "";
        public string LeyendaPieDevolucion { get; set; } = "";
        public bool ArchivosSalidaLogitudFija { get; set; }
        public bool ArchivosSalidaZip { get; set; }
        /// <summary>
        /// ModuloHabilitado joins this seed with each module name, so changing the seed changes the
        /// text checked for every licence below.
        /// </summary>
        public string SemillaLicencia { get; set; } = "";
        /// <summary>
        /// Each licence is stored as entered; an empty licence leaves its module disabled without
        /// any check.
        /// </summary>
        public string LicenciaCobranza { get; set; } = "";
        public string LicenciaDevoluciones { get; set; } = "";
        public string LicenciaFacturacion { get; set; } = "";
        public string LicenciaGastos { get; set; } = "";
        public string LicenciaPedidos { get; set; } = "";
        public string LicenciaPromociones { get; set; } = "";
        public string LicenciaRemitos { get; set; } = "";
        public bool UsaRutasDiscv { get; set; }
        public bool VersionSuperior371 { get; set; }
        public string PathDiscv { get; set; } = "";
        public string PathEmpresaDiscv { get; set; } = "";
        public string PuntoVentaDefecto { get; set; } = "";
        public string CodigoSeleccionProductos { get; set; } = "";
        public string SegundaUnidadDiscv { get; set; } = "";
        public bool VersionSuperior431 { get; set; }
        public bool VersionSuperior460 { get; set; }
        /// <summary>
        /// BAS and, further down, ICR each keep their own server, database, user, password and
        /// authentication flag, stored in the same XML as everything else.
        /// </summary>
        public string ServidorBAS { get; set; } = "";
        public string BaseDatosBAS { get; set; } = "";
        public string UsuarioBAS { get; set; } = "";
        public string ContraseñaBAS { get; set; } = "";
        public bool AutenticacionSQLBAS { get; set; }
        public DateTime HoraInicio { get; set; } = DateTime.Today;
        public int IntervaloEjecucionServicioExportador { get; set; }
        /// <summary>
        /// Stored as the day's name in text, starting at "Lunes"; nothing here checks it against a
        /// list of days.
        /// </summary>
        public string DiaGeneracion { get; set; } = "Lunes";
        public bool TomarVendedorDesdeComentario { get; set; }
        public string AtributoCategoriaProducto { get; set; } = "";
        public string CategoriaRequiereDatosAdicionales { get; set; } = "";
        public string AtributoClasificacionProductos { get; set; } = "";
        public string TablaBonificacionesMaxima { get; set; } = "";
        public string CodigoItemTexto { get; set; } = "";
        public bool OrdenarPedidosPorRecurso { get; set; }
        public bool ObservacionEnAgrupacionesProductos { get; set; }
        public string CodigoItemCotizaciones { get; set; } = "";
        public string CodigoTablaMoneda { get; set; } = "";
        public bool OrdenCompraDesdeComentario { get; set; }
        public string ServidorICR { get; set; } = "";
        public string BaseDatosICR { get; set; } = "";
        public string UsuarioICR { get; set; } = "";
        public string ContraseñaICR { get; set; } = "";
        public bool AutenticacionSQLICR { get; set; }
        public int IntervaloEjecucionServicioImportador { get; set; }
        public short EmpresaICR { get; set; }
        public short SucursalICR { get; set; }
        public int TablaRetGanancias { get; set; }
        public int TablaRetIva { get; set; }
        public int TablaRetSuss { get; set; }
        public int TablaRetIibb { get; set; }
        public string CuentaBancaria { get; set; } = "";
        /// <summary>
        /// Two separate mail setups are kept: HostCorreo through HabilitarSSL, with the port as a
        /// string, and HostSMTP through HabilitaSSL, with an int port; ConfiguracionCorreo reads
        /// only the second.
        /// </summary>
        public string HostCorreo { get; set; } = "";
        public string UsuarioCorreo { get; set; } = "";
        public string ContraseñaCorreo { get; set; } = "";
        public string PuertoCorreo { get; set; } = "";
        public string RemitenteCorreo { get; set; } = "";
        public bool HabilitarSSL { get; set; }
        public string DestinatariosRechazoEcheq { get; set; } = "";
        public string ParaGeneracion { get; set; } = "";
        public string CCGeneracion { get; set; } = "";
        public string CCOGeneracion { get; set; } = "";
        public string ParaProcesamiento { get; set; } = "";
        public string CCProcesamiento { get; set; } = "";
        public string CCOProcesamiento { get; set; } = "";
        public string ParaVencimientoCAI { get; set; } = "";
        public string CCVencimientoCAI { get; set; } = "";
        public string CCOVencimientoCAI { get; set; } = "";
        public string HostSMTP { get; set; } = "";
        public string Remitente { get; set; } = "";
        public string UsuarioCorreoSMTP { get; set; } = "";
        public string ContraseñaCorreoSMTP { get; set; } = "";
        public string NombreMostrar { get; set; } = "";
        /// <summary>
        /// 25 is the standard SMTP port, and a file without this element keeps it.
        /// </summary>
        public int PuertoSMTP { get; set; } = 25;
        public bool HabilitaSSL { get; set; }
        public bool ImprimirEnPdfInformes { get; set; }
        public bool ImprimirPedidoEnPdfYEnviarPorCorreo { get; set; }
        public bool ImprimirReciboEnPdfYEnviarPorCorreo { get; set; }
        public bool ImprimirDevolucionEnPdfYEnviarPorCorreo { get; set; }
        public bool ImprimirRemitoEnPdfYEnviarPorCorreo { get; set; }
        public string ConCopiaPedidos { get; set; } = "";
        public string ConCopiaRecibos { get; set; } = "";
        public string ConCopiaDevoluciones { get; set; } = "";
        public string ConCopiaRemitos { get; set; } = "";
        public string AsuntoPedido { get; set; } = "";
        public string AsuntoRecibo { get; set; } = "";
        public string AsuntoDevolucion { get; set; } = "";
        public string AsuntoRemito { get; set; } = "";
        public string CuerpoPedido { get; set; } = "";
        public string CuerpoRecibo { get; set; } = "";
        public string CuerpoDevolucion { get; set; } = "";
        public string CuerpoRemito { get; set; } = "";
        public string DestinatariosCierreActividad { get; set; } = "";
        public string AsuntoCierreActividad { get; set; } = "";
        public string ServidorConsulta { get; set; } = "";
        public string BaseConsulta { get; set; } = "";
        public string UsuarioConsulta { get; set; } = "";
        public string ContraseñaConsulta { get; set; } = "";
        /// <summary>
        /// These lists start empty, not null, in a new configuration.
        /// </summary>
        public List<ConsultaOnline> ConsultasOnline { get; set; } = new List<ConsultaOnline>();
        public List<GrupoCorreo> GruposCorreo { get; set; } = new List<GrupoCorreo>();
        /// <summary>
        /// Credentials of the payment service, saved with the rest; FechaToken starts at
        /// DateTime.MinValue and keeps it until a token date is stored.
        /// </summary>
        public string UserId { get; set; } = "";
        public string ClientId { get; set; } = "";
        public string ClientSecret { get; set; } = "";
        public string Code { get; set; } = "";
        public string TokenMP { get; set; } = "";
        public string RefreshToken { get; set; } = "";
        public DateTime FechaToken { get; set; } = DateTime.MinValue;
        public string AtributosProducto { get; set; } = "";
        public List<string> CompletarNumeroMedioPago { get; set; } = new List<string>();
        public int DiasDeVencimiento { get; set; }

        #endregion

        #region Módulos

        // A module of the handheld is enabled by its licence code, issued for this machine's seed
        // (SemillaLicencia) by the maker; Seguridad.ComprobarHash returns true when it is NOT confirmed.
        private bool ModuloHabilitado(string modulo, string licencia)
        {
            // The module is enabled only when the licence is non-empty and ComprobarHash, given
            // the seed and the module name joined by '|', returns false; for seed "S1" and module
            // "Pedidos" the text checked is "S1|Pedidos". The && skips ComprobarHash entirely when
            // the licence is empty.
            return licencia.Length > 0 && !Seguridad.ComprobarHash(SemillaLicencia + "|" + modulo, licencia);
        }

        /// <summary>
        /// Computed on every read from the licences above and never serialized; each read with a
        /// non-empty licence runs a fresh ComprobarHash call.
        /// </summary>
        [XmlIgnore]
        public bool ModuloCobranzaHabilitado { get { return ModuloHabilitado("Cobranza", LicenciaCobranza); } }
        [XmlIgnore]
        public bool ModuloDevolucionesHabilitado { get { return ModuloHabilitado("Devoluciones", LicenciaDevoluciones); } }
        [XmlIgnore]
        public bool ModuloFacturacionHabilitado { get { return ModuloHabilitado("Facturacion", LicenciaFacturacion); } }
        [XmlIgnore]
        public bool ModuloGastosHabilitado { get { return ModuloHabilitado("Gastos", LicenciaGastos); } }
        [XmlIgnore]
        public bool ModuloPedidosHabilitado { get { return ModuloHabilitado("Pedidos", LicenciaPedidos); } }
        [XmlIgnore]
        public bool ModuloRemitosHabilitado { get { return ModuloHabilitado("Remitos", LicenciaRemitos); } }

        #endregion

        #region Lectura y Escritura

        /// <summary>Throws when the configuration has not been saved yet.</summary>
        public static ConfiguracionDesktop Leer()
        {
            // Checked first, so a configuration that was never saved gives an exception whose
            // message names the expected path.
            if (!File.Exists(PathArchivoConfiguracionDesktopEncriptado))
                throw new Exception("No existe el archivo de configuración (" + PathArchivoConfiguracionDesktopEncriptado + ").");
            // Decrypted into the plain file beside it, which is read and deleted.
            Seguridad.Desencriptar(PathArchivoConfiguracionDesktopEncriptado, PathArchivoConfiguracionDesktop, PathArchivoClavesEncriptacion);
            // The try starts only after decryption, so the finally deletes the plain file whether
            // deserialization succeeds or throws; the using closes the reader before the finally's
            // delete runs, because the inner dispose completes first.
            try
            {
                using (StreamReader lector = new StreamReader(PathArchivoConfiguracionDesktop))
                    return (ConfiguracionDesktop)new XmlSerializer(typeof(ConfiguracionDesktop)).Deserialize(lector);
            }
            finally
            {
                File.Delete(PathArchivoConfiguracionDesktop);
            }
        }

        public static void Guardar(ConfiguracionDesktop configuracion)
        {
            // false overwrites any earlier plain file instead of appending, and the using closes
            // the writer before Encriptar reads the file.
            using (StreamWriter escritor = new StreamWriter(PathArchivoConfiguracionDesktop, false))
                new XmlSerializer(typeof(ConfiguracionDesktop)).Serialize(escritor, configuracion);
            // The finally removes the plain XML even when encryption throws; the exception still
            // reaches the caller.
            try
            {
                Seguridad.Encriptar(PathArchivoConfiguracionDesktop, PathArchivoConfiguracionDesktopEncriptado, PathArchivoClavesEncriptacion);
            }
            finally
            {
                File.Delete(PathArchivoConfiguracionDesktop);
            }
        }

        /// <summary>The mail server and the route generation's recipients, for Correo.</summary>
        public static Correo.ParametrosCorreo ConfiguracionCorreo()
        {
            // Reads the configuration from disk on every call, so it throws as Leer does when
            // nothing has been saved yet.
            ConfiguracionDesktop configuracion = Leer();
            // Only the route generation recipients and the second mail setup are passed on;
            // UsuarioCorreo and ContraseñaCorreo receive the SMTP fields, not the configuration's
            // properties of the same names.
            return new Correo.ParametrosCorreo
            {
                Para = configuracion.ParaGeneracion,
                CC = configuracion.CCGeneracion,
                CCO = configuracion.CCOGeneracion,
                HostSMTP = configuracion.HostSMTP,
                Remitente = configuracion.Remitente,
                UsuarioCorreo = configuracion.UsuarioCorreoSMTP,
                ContraseñaCorreo = configuracion.ContraseñaCorreoSMTP,
                NombreMostrar = configuracion.NombreMostrar,
                PuertoSmtp = configuracion.PuertoSMTP,
                HabilitaSSL = configuracion.HabilitaSSL
            };
        }

        #endregion
    }
}
