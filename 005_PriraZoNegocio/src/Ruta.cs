using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// The route of a seller: its settings and counters (ArchivoRuta) live in an XML file in the
    /// application's folder (Leer, Guardar). To travel inside a route package the XML is also
    /// kept in the database, in the single row of Rutas (GuardarEnBase), from which the receiving
    /// side writes its file again (GenerarDesdeBase).
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Ruta : Persistido
    {
        public const string NombreTabla = "Rutas";
        public const string NombreArchivo = "Ruta.xml";

        /// <summary>
        /// Idi of the one row Rutas holds.
        /// </summary>
        private const int IdiRuta = 1;

        private int _Idi = IdiRuta;
        private string _Xml = "";

        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Idi { get { return _Idi; } set { _Idi = value; } }

        /// <summary>
        /// The route file's text.
        /// </summary>
        [FieldAttributes(dbType = DbType.String)]
        public string Xml { get { return _Xml; } set { _Xml = value; } }

        /// <summary>
        /// The route file of the current connection's application folder.
        /// </summary>
        public static string PathArchivo
        {
            get { return Path.Combine(Conexion.Actual.PathAplicacion, NombreArchivo); }
        }

        /// <summary>
        /// The current route. Where no route file has been written yet (a server that only
        /// receives lots) the route is a new one: lot 0, no numbers used.
        /// </summary>
        public static new ArchivoRuta Leer()
        {
            if (!File.Exists(PathArchivo))
                return new ArchivoRuta();

            using (StreamReader lector = new StreamReader(PathArchivo))
                return (ArchivoRuta)new XmlSerializer(typeof(ArchivoRuta)).Deserialize(lector);
        }

        /// <summary>
        /// Writes the route file, replacing the one there was.
        /// </summary>
        public static void Guardar(ArchivoRuta archivoRuta)
        {
            using (StreamWriter escritor = new StreamWriter(PathArchivo, false))
                new XmlSerializer(typeof(ArchivoRuta)).Serialize(escritor, archivoRuta);
        }

        /// <summary>
        /// Copies the current route into the database, so that a package made from its tables
        /// carries it.
        /// </summary>
        public static void GuardarEnBase()
        {
            StringWriter texto = new StringWriter();
            new XmlSerializer(typeof(ArchivoRuta)).Serialize(texto, Leer());

            Ruta ruta = new Ruta();
            ruta.Xml = texto.ToString();

            // On a server the route's database is the temporary one beside it (<BaseDatos>_Temp, open
            // among the connections while a route is built), whose tables make the package.
            Conexion actual = Conexion.Actual;
            Conexion deRuta = actual.EsServidor ? Conexion.Conexiones.Find(c => c != actual && c.BaseDatos == actual.BaseDatos + "_Temp") : null;
            if (deRuta != null) Conexion.Actual = deRuta;
            try
            {
                ruta.Guardar();
            }
            finally
            {
                Conexion.Actual = actual;
            }
        }

        /// <summary>
        /// Writes the route file from the route kept in the database (after a package has been
        /// loaded into it). Throws when the database holds no route.
        /// </summary>
        public static void GenerarDesdeBase()
        {
            Ruta ruta = new Ruta();

            // Persistido's Leer reads the row; Ruta's own static Leer reads the file.
            if (!((Persistido)ruta).Leer() || ruta.Xml.Trim().Length == 0)
                throw new Exception("La base de datos no contiene una ruta");

            ArchivoRuta archivoRuta;
            using (StringReader texto = new StringReader(ruta.Xml))
                archivoRuta = (ArchivoRuta)new XmlSerializer(typeof(ArchivoRuta)).Deserialize(texto);

            Guardar(archivoRuta);
        }

        /// <summary>
        /// The route's own copy of the online queries of the configuration.
        /// </summary>
        public static List<ConsultaOnline> ConsultasOnline(List<ConsultaOnline> consultas)
        {
            List<ConsultaOnline> copia = new List<ConsultaOnline>();
            foreach (ConsultaOnline consulta in consultas ?? new List<ConsultaOnline>())
                copia.Add(new ConsultaOnline { Titulo = consulta.Titulo, Consulta = consulta.Consulta, TipoParametros = consulta.TipoParametros });
            return copia;
        }

        /// <summary>
        /// The messages written at the desktop for <paramref name="vendedor"/> (those that no lot
        /// brought: Lote below 0), read from <paramref name="conexion"/>'s database.
        /// </summary>
        public static List<MensajeVendedor> MensajesVendedor(Conexion conexion, string vendedor)
        {
            List<MensajeVendedor> mensajes = new List<MensajeVendedor>();
            IDbDataParameter parametro = conexion.DataBase.ParameterFromField(typeof(MensajeVendedor), "Vendedor", vendedor);
            DataTable tabla = conexion.DataBase.DataTable("SELECT * FROM " + MensajeVendedor.NombreTabla + " WHERE Vendedor = @Vendedor AND Lote < 0 ORDER BY Idi", parametro);
            foreach (DataRow fila in tabla.Rows)
            {
                MensajeVendedor mensaje = new MensajeVendedor();
                DataBase.DataRowToObject(fila, mensaje);
                mensajes.Add(mensaje);
            }
            return mensajes;
        }

        /// <summary>
        /// Settings and counters of a route, as the route file holds them.
        /// </summary>
        public class ArchivoRuta
        {
            private int _LoteActual = 0;
            private int _UltimoNumeroPedido = 0;
            private int _UltimoNumeroRecibo = 0;
            private int _UltimoNumeroDevolucion = 0;
            private int _UltimoNumeroRemito = 0;
            private string _FormatoNumeros = "0.00";
            private string _SimboloMoneda = "";
            private string _DescripcionMoneda = "";
            private string _SimboloSegundaMoneda = "";
            private string _DescripcionSegundaMoneda = "";
            private bool _NoRedondearUnidades = false;
            private bool _UtilizarANSIenFechas = false;
            private double _SobreTasaIva = 0;
            private double _AnticipoGastos = 0;

            /// <summary>
            /// Lot the events taken now belong to; generating it moves the route to the next one.
            /// </summary>
            public int LoteActual { get { return _LoteActual; } set { _LoteActual = value; } }

            /// <summary>
            /// Last numbers used for orders, receipts, returns and delivery notes.
            /// </summary>
            public int UltimoNumeroPedido { get { return _UltimoNumeroPedido; } set { _UltimoNumeroPedido = value; } }
            public int UltimoNumeroRecibo { get { return _UltimoNumeroRecibo; } set { _UltimoNumeroRecibo = value; } }
            public int UltimoNumeroDevolucion { get { return _UltimoNumeroDevolucion; } set { _UltimoNumeroDevolucion = value; } }
            public int UltimoNumeroRemito { get { return _UltimoNumeroRemito; } set { _UltimoNumeroRemito = value; } }

            /// <summary>
            /// Format of the amounts and quantities shown, e.g. "###,##0.00".
            /// </summary>
            public string FormatoNumeros { get { return _FormatoNumeros; } set { _FormatoNumeros = value; } }

            /// <summary>
            /// Symbol and name of the main and of the second currency ("" when there is none).
            /// </summary>
            public string SimboloMoneda { get { return _SimboloMoneda; } set { _SimboloMoneda = value; } }
            public string DescripcionMoneda { get { return _DescripcionMoneda; } set { _DescripcionMoneda = value; } }
            public string SimboloSegundaMoneda { get { return _SimboloSegundaMoneda; } set { _SimboloSegundaMoneda = value; } }
            public string DescripcionSegundaMoneda { get { return _DescripcionSegundaMoneda; } set { _DescripcionSegundaMoneda = value; } }

            /// <summary>
            /// Keeps quantities in the second unit as entered instead of rounding them to whole
            /// first units.
            /// </summary>
            public bool NoRedondearUnidades { get { return _NoRedondearUnidades; } set { _NoRedondearUnidades = value; } }

            /// <summary>
            /// Dates go into the package files as yyyyMMdd text.
            /// </summary>
            public bool UtilizarANSIenFechas { get { return _UtilizarANSIenFechas; } set { _UtilizarANSIenFechas = value; } }

            /// <summary>
            /// VAT surcharge, as a percentage, for clients that are SujetoNoCategorizado.
            /// </summary>
            public double SobreTasaIva { get { return _SobreTasaIva; } set { _SobreTasaIva = value; } }

            /// <summary>
            /// Money handed to the seller for expenses.
            /// </summary>
            public double AnticipoGastos { get { return _AnticipoGastos; } set { _AnticipoGastos = value; } }

            /// <summary>
            /// What the handheld does when a control fails.
            /// </summary>
            public enum AccionesControles
            {
                Ninguna,
                Alertar,
                Prohibir
            }

            // The route's settings as the desktop and the synchronizing service fill them from
            // their configuration, the seller and the data entered for the route; the handheld
            // reads them.
            public AccionesControles AccionesCantidadMaxima { get; set; } = AccionesControles.Ninguna;
            public AccionesControles AccionesControlFechasEnCheques { get; set; } = AccionesControles.Ninguna;
            public AccionesControles AccionesControlStockCero { get; set; } = AccionesControles.Ninguna;
            public AccionesControles AccionesLimiteDeCredito { get; set; } = AccionesControles.Ninguna;
            public AccionesControles AccionesPPC { get; set; } = AccionesControles.Ninguna;

            public bool AdvertenciaRepetirProductos { get; set; } = false;
            public bool AplicarComprobantesDiferenteSucursal { get; set; } = false;
            public bool AplicarDiferenteCondicionVenta { get; set; } = false;
            public bool AsociarDescuentosConPPC { get; set; } = false;
            public bool AsociarMonedaCondicionVenta { get; set; } = false;
            public bool AutoBackupHabilitado { get; set; } = false;
            public bool AvisarNecesidadRecibirRuta { get; set; } = false;
            public bool AvisoDeVisita { get; set; } = false;
            public bool BonificacionesAutomaticas { get; set; } = false;
            public bool CalcularPPC { get; set; } = false;
            public bool CantidadesEnNegativo { get; set; } = false;
            public bool CargaManualEcheq { get; set; } = false;
            public bool CierreRealizado { get; set; } = false;
            public bool ControlPagosaCuenta { get; set; } = false;
            public bool ControlaBonificacionPrecioPiso { get; set; } = false;
            public bool ControlarCantidadesMaximas { get; set; } = false;
            public bool ControlarFechasEnCheques { get; set; } = false;
            public bool ControlarLimiteDeCredito { get; set; } = false;
            public bool ControlarPartidas { get; set; } = false;
            public bool ControlarStockCero { get; set; } = false;
            public bool EnviarLoteAlFinalizarLaVisita { get; set; } = false;
            public bool EnvioDeOfertas { get; set; } = false;
            public bool EstadoDeCuenta { get; set; } = false;
            public bool ExigirComprobanteOriginal { get; set; } = false;
            public bool GeolocalizacionFinalizarVisita { get; set; } = false;
            public bool HabilitarSSL { get; set; } = false;
            public bool ImprimirComprobantesMonedaPrincipal { get; set; } = false;
            public bool ImprimirComprobantesSegundaMoneda { get; set; } = false;
            public bool ImprimirDevolucionEnPdfYEnviarPorCorreo { get; set; } = false;
            public bool ImprimirEnPdfInformes { get; set; } = false;
            public bool ImprimirPedidoEnPdfYEnviarPorCorreo { get; set; } = false;
            public bool ImprimirReciboEnPdfYEnviarPorCorreo { get; set; } = false;
            public bool ImprimirRemitoEnPdfYEnviarPorCorreo { get; set; } = false;
            public bool LogHabilitado { get; set; } = false;
            public bool ModificarBonificacionAsignada { get; set; } = false;
            public bool ModuloCobranza { get; set; } = false;
            public bool ModuloDevoluciones { get; set; } = false;
            public bool ModuloFacturacion { get; set; } = false;
            public bool ModuloGastos { get; set; } = false;
            public bool ModuloPedidos { get; set; } = false;
            public bool ModuloRemitos { get; set; } = false;
            public bool MostrarBotonProcesarRuta { get; set; } = false;
            public bool MostrarProductosConPrecio { get; set; } = false;
            public bool MostrarProductosConPrecioDevoluciones { get; set; } = false;
            public bool NoMostrarStock { get; set; } = false;
            public bool PermisoAlterarOrdenRuta { get; set; } = false;
            public bool PermisoAnularRecibosImpresos { get; set; } = false;
            public bool PermisoCambiarCondicionVenta { get; set; } = false;
            public bool PermisoCambiarCotizacion { get; set; } = false;
            public bool PermisoCambiarDeposito { get; set; } = false;
            public bool PermisoCambiarPrecios { get; set; } = false;
            public bool PermisoCrearClientes { get; set; } = false;
            public bool PermisoEfectuarCierreDeActividades { get; set; } = false;
            public bool PermisoEfectuarCierreDelDia { get; set; } = false;
            public bool PermisoEnviarMensajesLabs { get; set; } = false;
            public bool PermisoSobrepasarCredito { get; set; } = false;
            public bool ProhibirCargaRecibo { get; set; } = false;
            public bool SolicitarFechaDeEntrega { get; set; } = false;
            public bool SolicitarTipoVisita { get; set; } = false;
            public bool TomarDescuentosEnAplicacionesParciales { get; set; } = false;
            public bool TransmitirEventosPendientes { get; set; } = false;
            public bool UtilizarEnterosUnidad1 { get; set; } = false;
            public bool UtilizarEnterosUnidad2 { get; set; } = false;
            public bool VerListaDePrecios { get; set; } = false;

            public int DesdeRecargo { get; set; } = 0;
            public int DiasDeVencimiento { get; set; } = 0;
            public int DiasVencimientoCAI { get; set; } = 0;
            public int HastaDescuento { get; set; } = 0;
            public int LimiteCopiasDevolucion { get; set; } = 0;
            public int LimiteCopiasPedido { get; set; } = 0;
            public int LimiteCopiasRecibo { get; set; } = 0;
            public int LimiteDevolucionesCliente { get; set; } = 0;
            public int LimitePedidosCliente { get; set; } = 0;
            public int LimiteRecibosCliente { get; set; } = 0;
            public int PrefijoDevolucion { get; set; } = 0;
            public int PrefijoPedido { get; set; } = 0;
            public int PrefijoPedidoInterno { get; set; } = 0;
            public int PrefijoRecibo { get; set; } = 0;
            public int PrefijoRemito { get; set; } = 0;
            public int PrefijoRemitoInterno { get; set; } = 0;
            public int UltimoNumeroCotizacion { get; set; } = 0;
            public int UltimoNumeroPedidoInterno { get; set; } = 0;
            public int UltimoNumeroRemitoDevolucion { get; set; } = 0;
            public int UltimoNumeroRemitoInterno { get; set; } = 0;
            public int ValorMaximoPPC { get; set; } = 0;

            public double Cotizacion { get; set; } = 0;
            public double KgObjetivoVentas { get; set; } = 0;

            public DateTime FechaControlPPC { get; set; } = DateTime.MinValue;
            public DateTime FechaEntregaPedidos { get; set; } = DateTime.MinValue;
            public DateTime FechaRuta { get; set; } = DateTime.MinValue;
            public DateTime FechaToken { get; set; } = DateTime.MinValue;
            public DateTime VencimientoCAI { get; set; } = DateTime.MinValue;

            public List<string> CompletarNumeroMedioPago { get; set; } = new List<string>();

            public string AsuntoCierreActividad { get; set; } = "";
            public string AsuntoDevolucion { get; set; } = "";
            public string AsuntoPedido { get; set; } = "";
            public string AsuntoRecibo { get; set; } = "";
            public string AsuntoRemito { get; set; } = "";
            public string CAI { get; set; } = "";
            public string CategoriaIVA { get; set; } = "";
            public string CiudadEmpresa { get; set; } = "";
            public string CiudadRegistroPublico { get; set; } = "";
            public string Clave { get; set; } = "";
            public string ClientId { get; set; } = "";
            public string ClientSecret { get; set; } = "";
            public string Code { get; set; } = "";
            public string Codigo { get; set; } = "";
            public string CodigoPostal { get; set; } = "";
            public string CodigoRemito { get; set; } = "";
            public string ConCopiaDevoluciones { get; set; } = "";
            public string ConCopiaPedidos { get; set; } = "";
            public string ConCopiaRecibos { get; set; } = "";
            public string ConCopiaRemitos { get; set; } = "";
            public string ConceptoDefectoPedidos { get; set; } = "";
            public string ConceptoDefectoRemitos { get; set; } = "";
            public string CondicionVentaClientesNuevos { get; set; } = "";
            public string ContraseñaCorreo { get; set; } = "";
            public string CuerpoDevolucion { get; set; } = "";
            public string CuerpoPedido { get; set; } = "";
            public string CuerpoRecibo { get; set; } = "";
            public string CuerpoRemito { get; set; } = "";
            public string CuitEmpresa { get; set; } = "";
            public string DerechoRegistroInspeccion { get; set; } = "";
            public string DestinatariosCierreActividad { get; set; } = "";
            public string DestinatariosRechazoEcheq { get; set; } = "";
            public string DestinoMercaderia { get; set; } = "";
            public string DestinoMercaderiaMonedaPrincipal { get; set; } = "";
            public string DestinoMercaderiaSegundaMoneda { get; set; } = "";
            public string DireccionEmpresa { get; set; } = "";
            public string ExternalPosId { get; set; } = "";
            public string FaxEmpresa { get; set; } = "";
            public string FechaInicioActividades { get; set; } = "";
            public string FormatoDevolucion { get; set; } = "";
            public string FormatoImpresion { get; set; } = "";
            public string HostCorreo { get; set; } = "";
            public string IngresosBrutosEmpresa { get; set; } = "";
            public string LetraPedido { get; set; } = "";
            public string LetraRecibo { get; set; } = "";
            public string LetraRemito { get; set; } = "";
            public string LeyendaEncabezadoDevolucion { get; set; } = "";
            public string LeyendaEncabezadoPedido { get; set; } = "";
            public string LeyendaEncabezadoRecibo { get; set; } = "";
            public string LeyendaEncabezadoRemito { get; set; } = "";
            public string LeyendaPieDevolucion { get; set; } = "";
            public string LeyendaPiePedido { get; set; } = "";
            public string LeyendaPieRemito { get; set; } = "";
            public string LeyendaRecibo { get; set; } = "";
            public string ListaClientesNuevos { get; set; } = "";
            public string MailEmpresa { get; set; } = "";
            public string NombreClasificacionProductos { get; set; } = "";
            public string NombreEmpresa { get; set; } = "";
            public string NombreVendedor { get; set; } = "";
            public string NumeroHabilitadoLabs { get; set; } = "";
            public string Observaciones { get; set; } = "";
            public string PaginaWeb { get; set; } = "";
            public string PuertoCorreo { get; set; } = "";
            public string RefreshToken { get; set; } = "";
            public string RegistroPublico { get; set; } = "";
            public string Sedronar { get; set; } = "";
            public string SubListaClientesNuevos { get; set; } = "";
            public string TelefonoEmpresa { get; set; } = "";
            public string TipoPriraZo { get; set; } = "";
            public string Token { get; set; } = "";
            public string UrlLabs { get; set; } = "";
            public string UrlServicio { get; set; } = "";
            public string UserId { get; set; } = "";
            public string UsuarioCorreo { get; set; } = "";
            public string Vendedor { get; set; } = "";
            public string VersionAppMovil { get; set; } = "";
            /// <summary>The online queries the handheld can send to the web service.</summary>
            public List<ConsultaOnline> ConsultasOnline { get; set; } = new List<ConsultaOnline>();
            /// <summary>The messages for the seller that the handheld shows.</summary>
            public List<MensajeVendedor> Mensajes { get; set; } = new List<MensajeVendedor>();
        }
    }
}
