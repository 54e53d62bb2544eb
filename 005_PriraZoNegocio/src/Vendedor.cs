/*
 * Holds one seller as a row of Vendedores: a key code and a name, then a long run of
 * auto-properties, each tagged with the column type and size it is stored under. Buscar loads one
 * seller by code, and Tabla streams chosen columns of all sellers in Codigo order. Every property
 * starts at an empty string, false, 0 or DateTime.MinValue. A new seller saved before its settings
 * are filled in stores those values.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A seller, stored in Vendedores under its Codigo; visits, clients and expenses name their
    /// seller by this code.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Vendedor : Persistido
    {
        public const string NombreTabla = "Vendedores";

        /// <summary>
        /// Codigo and Nombre keep explicit backing fields, unlike the settings below, and both
        /// start as empty strings.
        /// </summary>
        private string _Codigo = "";
        private string _Nombre = "";

        /// <summary>
        /// Codigo is the only column marked Key, so it alone identifies the row that Leer reads in
        /// Buscar. It allows up to 50 characters.
        /// </summary>
        [FieldAttributes(Key = true, dbType = DbType.String, Size = 50)]
        public string Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }

        // The seller's settings for the routes the desktop and the synchronizing service make for
        // the seller: the exchange folders (FTP or web service), the modules and permissions, the
        // numbering and the lot the seller's handheld is in.
        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string CAI { get; set; } = "";

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Clave { get; set; } = "";

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string ClaveFTP { get; set; } = "";

        /// <summary>
        /// DestinoMercaderia and its main-currency and second-currency variants are three
        /// independent columns; nothing in this class keeps them in step.
        /// </summary>
        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string DestinoMercaderia { get; set; } = "";

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string DestinoMercaderiaMonedaPrincipal { get; set; } = "";

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string DestinoMercaderiaSegundaMoneda { get; set; } = "";

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string NumeroHabilitadoLabs { get; set; } = "";

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string PuntoVentaAsignado { get; set; } = "";

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string UsuarioFTP { get; set; } = "";

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string VersionAppMovil { get; set; } = "";

        /// <summary>
        /// CondicionesVentaHabilitadas and DepositosHabilitados are single text columns of up to
        /// 255 characters. Whatever set of conditions or warehouses they hold must fit in one
        /// string of that length.
        /// </summary>
        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string CondicionesVentaHabilitadas { get; set; } = "";

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string DepositosHabilitados { get; set; } = "";

        /// <summary>
        /// The four paths, the FTP server and UrlWebService get 255 characters each, room for full
        /// folder paths and addresses.
        /// </summary>
        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string PathEntrada { get; set; } = "";

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string PathFTP { get; set; } = "";

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string PathSalida { get; set; } = "";

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string PathWebService { get; set; } = "";

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string ServidorFTP { get; set; } = "";

        /// <summary>
        /// UrlWebService is the address a ServicioPriraZo client is built with, and PathWebService
        /// is the folder argument its file calls carry.
        /// </summary>
        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string UrlWebService { get; set; } = "";

        /// <summary>
        /// Every Boolean setting, from AutoBackupHabilitado to VerListaDePrecios, defaults to
        /// false. A seller saved without them therefore has every module and permission switched
        /// off.
        /// </summary>
        [FieldAttributes(dbType = DbType.Boolean)]
        public bool AutoBackupHabilitado { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool AvisoDeVisita { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool DirectoriosEnFTP { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool EnviarLoteAlFinalizarLaVisita { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool EnvioDeOfertas { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool EstadoDeCuenta { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool LogHabilitado { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool ModoPasivoFTP { get; set; } = false;

        /// <summary>
        /// There is one flag per module (Cobranza, Devoluciones, Facturacion, Gastos, Pedidos and
        /// Remitos), and each is set independently of the others.
        /// </summary>
        [FieldAttributes(dbType = DbType.Boolean)]
        public bool ModuloCobranza { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool ModuloDevoluciones { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool ModuloFacturacion { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool ModuloGastos { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool ModuloPedidos { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool ModuloRemitos { get; set; } = false;

        /// <summary>
        /// The Permiso flags are separate columns from the module flags above; nothing in this
        /// class ties a permission to its module.
        /// </summary>
        [FieldAttributes(dbType = DbType.Boolean)]
        public bool PermisoAlterarOrdenRuta { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool PermisoAnularRecibosImpresos { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool PermisoCambiarCondicionVenta { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool PermisoCambiarCotizacion { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool PermisoCambiarDeposito { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool PermisoCambiarPrecios { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool PermisoCrearClientes { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool PermisoEfectuarCierreDeActividades { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool PermisoEfectuarCierreDelDia { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool PermisoEnviarMensajesLabs { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool PermisoSobrepasarCredito { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool TransmitirEventosPendientes { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool UsaAndroid { get; set; } = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool VerListaDePrecios { get; set; } = false;

        /// <summary>
        /// Every Int32 setting, from DiasDeVencimiento to UltimoNumeroRemitoInterno, starts at 0.
        /// </summary>
        [FieldAttributes(dbType = DbType.Int32)]
        public int DiasDeVencimiento { get; set; } = 0;

        [FieldAttributes(dbType = DbType.Int32)]
        public int LoteActual { get; set; } = 0;

        /// <summary>
        /// Six prefixes pair by name with six of the eight UltimoNumero counters below: Devolucion,
        /// Pedido, PedidoInterno, Recibo, Remito and RemitoInterno. UltimoNumeroCotizacion and
        /// UltimoNumeroRemitoDevolucion have no prefix of their own.
        /// </summary>
        [FieldAttributes(dbType = DbType.Int32)]
        public int PrefijoDevolucion { get; set; } = 0;

        [FieldAttributes(dbType = DbType.Int32)]
        public int PrefijoPedido { get; set; } = 0;

        [FieldAttributes(dbType = DbType.Int32)]
        public int PrefijoPedidoInterno { get; set; } = 0;

        [FieldAttributes(dbType = DbType.Int32)]
        public int PrefijoRecibo { get; set; } = 0;

        [FieldAttributes(dbType = DbType.Int32)]
        public int PrefijoRemito { get; set; } = 0;

        [FieldAttributes(dbType = DbType.Int32)]
        public int PrefijoRemitoInterno { get; set; } = 0;

        [FieldAttributes(dbType = DbType.Int32)]
        public int UltimoNumeroCotizacion { get; set; } = 0;

        [FieldAttributes(dbType = DbType.Int32)]
        public int UltimoNumeroDevolucion { get; set; } = 0;

        [FieldAttributes(dbType = DbType.Int32)]
        public int UltimoNumeroPedido { get; set; } = 0;

        [FieldAttributes(dbType = DbType.Int32)]
        public int UltimoNumeroPedidoInterno { get; set; } = 0;

        [FieldAttributes(dbType = DbType.Int32)]
        public int UltimoNumeroRecibo { get; set; } = 0;

        [FieldAttributes(dbType = DbType.Int32)]
        public int UltimoNumeroRemito { get; set; } = 0;

        [FieldAttributes(dbType = DbType.Int32)]
        public int UltimoNumeroRemitoDevolucion { get; set; } = 0;

        [FieldAttributes(dbType = DbType.Int32)]
        public int UltimoNumeroRemitoInterno { get; set; } = 0;

        /// <summary>
        /// This is a Double, so the sales target keeps fractional kilograms such as 1250.5.
        /// </summary>
        [FieldAttributes(dbType = DbType.Double)]
        public double KgObjetivoVentas { get; set; } = 0;

        /// <summary>
        /// A DateTime cannot be null, so an expiry that was never set reads as DateTime.MinValue. A
        /// check for a missing expiry has to compare with that value.
        /// </summary>
        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime VencimientoCAI { get; set; } = DateTime.MinValue;

        /// <summary>
        /// Returns null when no seller has this code.
        /// </summary>
        public static Vendedor Buscar(string codigo)
        {
            // Only the key is filled before Leer, which looks the row up by Codigo. On a miss, the
            // half-built object is dropped rather than returned with its defaults.
            Vendedor vendedor = new Vendedor();
            vendedor.Codigo = codigo;

            if (vendedor.Leer())
                return vendedor;

            return null;
        }

        public static IDataReader Tabla(params string[] columnas)
        {
            // Column names are joined into the SQL as given, so Tabla("Codigo", "Nombre") runs
            // SELECT Codigo, Nombre FROM Vendedores ORDER BY Codigo. At least one name is needed,
            // because none would leave nothing between SELECT and FROM.
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Codigo");
        }
    }
}
