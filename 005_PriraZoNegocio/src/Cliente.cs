/*
 * Maps rows of Clientes onto a route client's properties, and rows of Contactos onto the nested
 * Contacto, through FieldAttributes; reading a single record goes through the inherited Leer. The
 * static helpers query the table directly: Buscar loads one client by Idi, BuscarIdi resolves a
 * code and branch to an Idi, and the Tabla overloads build a SELECT whose route-state condition
 * comes from FiltroEstado and whose rows come back ordered by Secuencia, Idi. The Tabla overloads
 * hand back open readers, while Codigos and ClientesConPedidos drain and close their own. The two
 * enum properties reach the database only as their member names, through string shadow properties
 * that fall back to the first member when the stored text does not parse.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Client of a route, stored in Clientes. Secuencia is the client's place in the route, -1 for
    /// a client outside the route. Clients created on the handheld get a negative Idi from
    /// NuevoIdi and an empty Codigo until the ERP assigns one.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Cliente : Modificable
    {
        /// <summary>
        /// Used both by TableAttributes and by every SQL string built below, so renaming the table
        /// means changing only this value.
        /// </summary>
        public const string NombreTabla = "Clientes";

        /// <summary>
        /// Stored as the member name (ResponsabilidadIva column), which is what Pedido parses back
        /// and what the ERP connectors write.
        /// </summary>
        public enum ResponsabilidadesIva
        {
            /// <summary>
            /// Default of a new client and the value the setter of ResponsabilidadIva_INTERNA falls
            /// back to when the column text is not a member name.
            /// </summary>
            Desconocido,
            ConsumidorFinal,
            Exento,
            Exportacion,
            Monotributista,
            NoResponsable,
            ResponsableInscripto,
            ResponsableNoInscripto,
            SujetoNoCategorizado,
            Inscripto,
            MonotributistaPequenioContribuyente,
            Extranjero,
            NoCategorizado
        }

        /// <summary>
        /// Persisted as the member name through IdentificacionImpositiva_INTERNA, like
        /// ResponsabilidadesIva.
        /// </summary>
        public enum IdentificacionesImpositivas
        {
            /// <summary>
            /// Default of a new client and fallback when the stored text does not parse.
            /// </summary>
            NoIdentificado,
            CUIT,
            DNI,
            LC,
            LE,
            PasaporteExtranjeroNoResidente,
            Residente
        }

        /// <summary>
        /// Filters of Tabla and Informes.CantidadClientes: in the route (Secuencia &gt; -1), out of
        /// it (Secuencia = -1), in the route with no visit yet, or with a visit; Interc: the clients
        /// that came through the interchange with the ERP (they hold its code).
        /// </summary>
        public enum EstadosRuta
        {
            /// <summary>
            /// Adds no condition: FiltroEstado returns an empty string for it.
            /// </summary>
            Todos,
            EnRuta,
            FueraDeRuta,
            /// <summary>
            /// Needs both conditions: a client out of route (-1) with no visit counts neither as
            /// PorVisitar nor as Visitado.
            /// </summary>
            PorVisitar,
            /// <summary>
            /// Only checks Visitas, so a client out of the route that has a visit is still returned
            /// here.
            /// </summary>
            Visitado,
            /// <summary>
            /// Handheld-created clients keep an empty Codigo until the ERP gives them one, so they
            /// drop out of this filter.
            /// </summary>
            Interc
        }

        private string _Codigo = "";
        private string _Boca = "";
        private string _Nombre = "";
        /// <summary>
        /// Starts at -1, so a client built with the public constructor is out of the route until
        /// Secuencia is set.
        /// </summary>
        private int _Secuencia = -1;
        private string _AlertaCliente = "";
        private string _Deposito = "";
        private double _Bonificacion = 0;
        private string _CodigoPostal = "";
        private string _Domicilio = "";
        private string _Localidad = "";
        private string _Provincia = "";
        private string _Telefono = "";
        private string _Fax = "";
        private bool _CuentaActiva = false;
        private ResponsabilidadesIva _ResponsabilidadIva = ResponsabilidadesIva.Desconocido;
        private string _NumeroIdentificacionImpositiva = "";
        private IdentificacionesImpositivas _IdentificacionImpositiva = IdentificacionesImpositivas.NoIdentificado;
        private double _CreditoAsignado = 0;
        private double _CarteraValores = 0;
        private double _DeudaCuentaCorriente = 0;
        private double _DeudaCuentaCorrienteSegundaMoneda = 0;
        private string _UltimoPlazoPago = "";
        private string _CondicionVenta = "";
        private string _ListaPrecios = "";
        private string _SubListaPrecios = "";
        private string _Vendedor = "";

        /// <summary>
        /// Buscar builds through this the instance it then reads with Leer.
        /// </summary>
        internal Cliente(int idi) : base(idi) { }
        /// <summary>
        /// Passes the table name to the base, for a client that does not exist yet.
        /// </summary>
        public Cliente() : base(NombreTabla) { }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string Boca { get { return _Boca; } set { _Boca = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }

        /// <summary>
        /// Place of the client in the route; -1 for a client outside it.
        /// </summary>
        [FieldAttributes(dbType = DbType.Int32)]
        public int Secuencia { get { return _Secuencia; } set { _Secuencia = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string AlertaCliente { get { return _AlertaCliente; } set { _AlertaCliente = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Deposito { get { return _Deposito; } set { _Deposito = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double Bonificacion { get { return _Bonificacion; } set { _Bonificacion = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string CodigoPostal { get { return _CodigoPostal; } set { _CodigoPostal = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Domicilio { get { return _Domicilio; } set { _Domicilio = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Localidad { get { return _Localidad; } set { _Localidad = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Provincia { get { return _Provincia; } set { _Provincia = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Telefono { get { return _Telefono; } set { _Telefono = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Fax { get { return _Fax; } set { _Fax = value; } }

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool CuentaActiva { get { return _CuentaActiva; } set { _CuentaActiva = value; } }

        /// <summary>
        /// Carries no FieldAttributes, so it is not a column itself; the value is stored through
        /// ResponsabilidadIva_INTERNA.
        /// </summary>
        public ResponsabilidadesIva ResponsabilidadIva { get { return _ResponsabilidadIva; } set { _ResponsabilidadIva = value; } }

        /// <summary>
        /// Shadow of ResponsabilidadIva bound to the ResponsabilidadIva column; the mapper reads
        /// and writes this string, not the enum.
        /// </summary>
        [FieldAttributes(dbType = DbType.String, Size = 25, ColumnName = "ResponsabilidadIva")]
        public string ResponsabilidadIva_INTERNA
        {
            get { return _ResponsabilidadIva.ToString(); }
            set
            {
                // Parsing ignores case, so "responsableinscripto" gives ResponsableInscripto; a
                // numeric string parses by position, so "6" also gives ResponsableInscripto. Null
                // or an unknown name throws, and the catch turns it into Desconocido instead of
                // failing the read.
                try { _ResponsabilidadIva = (ResponsabilidadesIva)Enum.Parse(typeof(ResponsabilidadesIva), value, true); }
                catch { _ResponsabilidadIva = ResponsabilidadesIva.Desconocido; }
            }
        }

        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string NumeroIdentificacionImpositiva { get { return _NumeroIdentificacionImpositiva; } set { _NumeroIdentificacionImpositiva = value; } }

        /// <summary>
        /// Not a column itself; stored through IdentificacionImpositiva_INTERNA.
        /// </summary>
        public IdentificacionesImpositivas IdentificacionImpositiva { get { return _IdentificacionImpositiva; } set { _IdentificacionImpositiva = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 25, ColumnName = "IdentificacionImpositiva")]
        public string IdentificacionImpositiva_INTERNA
        {
            get { return _IdentificacionImpositiva.ToString(); }
            set
            {
                // Same rule as ResponsabilidadIva_INTERNA: "dni" gives DNI, and null or an unknown
                // name leaves NoIdentificado.
                try { _IdentificacionImpositiva = (IdentificacionesImpositivas)Enum.Parse(typeof(IdentificacionesImpositivas), value, true); }
                catch { _IdentificacionImpositiva = IdentificacionesImpositivas.NoIdentificado; }
            }
        }

        [FieldAttributes(dbType = DbType.Double)]
        public double CreditoAsignado { get { return _CreditoAsignado; } set { _CreditoAsignado = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double CarteraValores { get { return _CarteraValores; } set { _CarteraValores = value; } }

        /// <summary>
        /// Balance owed on the current account, in the main and in the second currency.
        /// </summary>
        [FieldAttributes(dbType = DbType.Double)]
        public double DeudaCuentaCorriente { get { return _DeudaCuentaCorriente; } set { _DeudaCuentaCorriente = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double DeudaCuentaCorrienteSegundaMoneda { get { return _DeudaCuentaCorrienteSegundaMoneda; } set { _DeudaCuentaCorrienteSegundaMoneda = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string UltimoPlazoPago { get { return _UltimoPlazoPago; } set { _UltimoPlazoPago = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string CondicionVenta { get { return _CondicionVenta; } set { _CondicionVenta = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string ListaPrecios { get { return _ListaPrecios; } set { _ListaPrecios = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string SubListaPrecios { get { return _SubListaPrecios; } set { _SubListaPrecios = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Vendedor { get { return _Vendedor; } set { _Vendedor = value; } }

        private string _TipoCliente = "";
        private string _Canal = "";
        private string _SubCanal = "";
        private int _DiasPromedioPago = 0;
        private string _Email = "";
        private string _TipoBonificacionCliente = "";
        private string _TelefonoWhatsapp = "";
        private string _Transporte = "";
        /// <summary>
        /// Latitud and Longitud start at 0 for a client whose position was never stored.
        /// </summary>
        private double _Latitud = 0;
        private double _Longitud = 0;

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string TipoCliente { get { return _TipoCliente; } set { _TipoCliente = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string Canal { get { return _Canal; } set { _Canal = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string SubCanal { get { return _SubCanal; } set { _SubCanal = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int DiasPromedioPago { get { return _DiasPromedioPago; } set { _DiasPromedioPago = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 100)]
        public string Email { get { return _Email; } set { _Email = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string TipoBonificacionCliente { get { return _TipoBonificacionCliente; } set { _TipoBonificacionCliente = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string TelefonoWhatsapp { get { return _TelefonoWhatsapp; } set { _TelefonoWhatsapp = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string Transporte { get { return _Transporte; } set { _Transporte = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double Latitud { get { return _Latitud; } set { _Latitud = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double Longitud { get { return _Longitud; } set { _Longitud = value; } }

        /// <summary>
        /// Negative Idi for a client created on the handheld: minus the seconds from 2000-01-01 to
        /// its creation. Later creations give lower numbers, so the clients created between two
        /// dates lie BETWEEN NuevoIdi(hasta) AND NuevoIdi(desde), as Informes queries them.
        /// </summary>
        public static int NuevoIdi(DateTime creacion)
        {
            // Worked example: 2000-01-02 00:00 is 86400 seconds after the base date, giving
            // -86400. A date before 2000 gives a positive number. Convert.ToInt32 rounds
            // fractional seconds to the nearest integer and throws OverflowException once the span
            // passes Int32.MaxValue seconds, about 68 years. Two clients created within the same
            // second get the same Idi.
            return -Convert.ToInt32((creacion - new DateTime(2000, 1, 1)).TotalSeconds);
        }

        public static Cliente Buscar(int idi)
        {
            Cliente cliente = new Cliente(idi);

            // Leer decides existence: when it finds no row, the caller gets null rather than an
            // empty client.
            if (cliente.Leer())
                return cliente;

            return null;
        }

        /// <summary>
        /// Idi of the client with this code and branch (Boca), 0 when there is none.
        /// </summary>
        public static int BuscarIdi(string codigo, string boca)
        {
            // The parameters take their type and size from the Codigo and Boca field attributes,
            // and the query below relies on them being named @Codigo and @Boca.
            IDbDataParameter parametroCodigo = Conexion.Actual.DataBase.ParameterFromField(typeof(Cliente), "Codigo", codigo);
            IDbDataParameter parametroBoca = Conexion.Actual.DataBase.ParameterFromField(typeof(Cliente), "Boca", boca);

            // The query has no ORDER BY, so if several rows share code and branch, which Idi comes
            // back is not fixed.
            object idi = Conexion.Actual.DataBase.Scalar("SELECT Idi FROM " + NombreTabla + " WHERE Codigo = @Codigo AND Boca = @Boca", parametroCodigo, parametroBoca);

            // No row gives null and a NULL Idi gives DBNull; both become 0.
            return idi == null || idi == DBNull.Value ? 0 : Convert.ToInt32(idi);
        }

        /// <summary>
        /// Codes of the seller's clients, in route order.
        /// </summary>
        public static List<string> ListaPorVendedor(string vendedor)
        {
            return Codigos(Tabla(EstadosRuta.Todos, "Vendedor", vendedor, "Codigo"));
        }

        /// <summary>
        /// Codes of all the clients.
        /// </summary>
        public static List<string> Todos()
        {
            return Codigos(Tabla("Codigo"));
        }

        /// <summary>
        /// Reads column 0 of each row as a string, so the reader must have been opened with the
        /// code as its first column; it closes the reader after the last row.
        /// </summary>
        private static List<string> Codigos(IDataReader lector)
        {
            List<string> codigos = new List<string>();

            while (lector.Read())
                codigos.Add(lector.GetString(0));

            lector.Close();

            return codigos;
        }

        public static IDataReader Tabla(params string[] columnas)
        {
            return Tabla(EstadosRuta.Todos, columnas);
        }

        /// <summary>
        /// Clients in the given route state, in route order. Columns are joined into the SQL as
        /// given.
        /// </summary>
        public static IDataReader Tabla(EstadosRuta estado, params string[] columnas)
        {
            // Example: Tabla(EstadosRuta.EnRuta, "Idi", "Nombre") runs "SELECT Idi, Nombre FROM
            // Clientes WHERE Secuencia > -1 ORDER BY Secuencia, Idi". Clients out of route (-1)
            // sort first, and Idi breaks ties among them. The caller owns the open reader and must
            // close it.
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla +
                FiltroEstado(estado, " WHERE ") + " ORDER BY Secuencia, Idi");
        }

        /// <summary>
        /// As Tabla(estado, columnas), restricted to the clients whose campoFiltrar equals
        /// valorFiltrar (e.g. "Vendedor" and a seller's code). The first column is a parameter of its
        /// own, so that Tabla(estado, "Idi", "Nombre") still asks for two columns.
        /// </summary>
        public static IDataReader Tabla(EstadosRuta estado, string campoFiltrar, string valorFiltrar, string columna, params string[] columnas)
        {
            // campoFiltrar serves both as the property name the parameter is built from and as the
            // column name in the WHERE, so it must name a mapped field.
            IDbDataParameter parametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Cliente), campoFiltrar, valorFiltrar);

            // The state condition is joined with " AND " because the WHERE is already open.
            // Example: Tabla(EnRuta, "Vendedor", v, "Codigo") selects Codigo from Clientes where
            // Vendedor equals the parameter and Secuencia > -1, ordered by Secuencia, Idi.
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", new[] { columna }.Concat(columnas)) + " FROM " + NombreTabla +
                " WHERE " + campoFiltrar + " = " + parametro.ParameterName + FiltroEstado(estado, " AND ") + " ORDER BY Secuencia, Idi", parametro);
        }

        private static string FiltroEstado(EstadosRuta estado, string union)
        {
            switch (estado)
            {
                case EstadosRuta.EnRuta:
                    return union + "Secuencia > -1";
                case EstadosRuta.FueraDeRuta:
                    return union + "Secuencia = -1";
                case EstadosRuta.PorVisitar:
                    return union + "Idi NOT IN (SELECT Cliente FROM Visitas) AND Secuencia > -1";
                case EstadosRuta.Visitado:
                    return union + "Idi IN (SELECT Cliente FROM Visitas)";
                case EstadosRuta.Interc:
                    // Compares with the empty string, which is what handheld-created clients hold
                    // in Codigo.
                    return union + "Codigo <> ''";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Idis of the clients with at least one visit that holds an order.
        /// </summary>
        public static List<int> ClientesConPedidos()
        {
            List<int> clientes = new List<int>();

            // The inner query picks the visits that appear in Pedidos; DISTINCT returns each
            // client once however many such visits or orders it has.
            IDataReader lector = Conexion.Actual.EjecutarResultSet("SELECT DISTINCT Cliente FROM Visitas WHERE Idi IN (SELECT Visita FROM Pedidos)");

            // Column 0 is Visitas.Cliente, read as an Int32.
            while (lector.Read())
                clientes.Add(lector.GetInt32(0));

            lector.Close();

            return clientes;
        }

        /// <summary>
        /// A contact person of a client (Contactos), with the mail and phone to reach them.
        /// </summary>
        [TableAttributes(TableName = NombreTabla)]
        public class Contacto : Modificable
        {
            /// <summary>
            /// Shadows the outer NombreTabla inside Contacto, so the constructor's base call uses
            /// "Contactos".
            /// </summary>
            public const string NombreTabla = "Contactos";

            private int _Cliente = 0;
            private string _Nombre = "";
            private string _Email = "";
            private string _Telefono = "";

            /// <summary>
            /// Passes Contactos to the base for a contact that does not exist yet.
            /// </summary>
            public Contacto() : base(NombreTabla) { }

            [FieldAttributes(dbType = DbType.Int32)]
            public int Cliente { get { return _Cliente; } set { _Cliente = value; } }

            [FieldAttributes(dbType = DbType.String, Size = 50)]
            public string Nombre { get { return _Nombre; } set { _Nombre = value; } }

            [FieldAttributes(dbType = DbType.String, Size = 50)]
            public string Email { get { return _Email; } set { _Email = value; } }

            [FieldAttributes(dbType = DbType.String, Size = 30)]
            public string Telefono { get { return _Telefono; } set { _Telefono = value; } }
        }
    }
}
