/*
 * Maps a return and its lines to two tables through the GallavoDal field attributes: Devolucion
 * rows live in Devoluciones, and each nested LineaDevolucion row lives in LineasDevoluciones. The
 * line's Devolucion column holds the return's Idi, and that column is the only link between the
 * two. Records are loaded through Buscar, which builds an instance around an Idi and lets Leer
 * fill it, or through the Tabla readers. The unit totals are never stored: each read of
 * TotalUnidadMedida1 or TotalUnidadMedida2 sums the saved lines in the database, so it sees lines
 * saved after the return was loaded.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A return of goods taken during a visit, stored in Devoluciones with its lines in
    /// LineasDevoluciones. DevolucionTemporal carries the same fields and converts into this
    /// class.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Devolucion : Evento
    {
        /// <summary>
        /// Used by the TableAttributes above, by the table-taking base constructors and by the SQL
        /// of Tabla and ObtenerIdi.
        /// </summary>
        public const string NombreTabla = "Devoluciones";

        private int _Numero = 0;
        private int _Impresiones = 0;
        private string _IdentificadorPrecinto = string.Empty;
        private bool _Anulada = false;
        private int _Prefijo = 0;
        private string _CAI = string.Empty;
        /// <summary>
        /// Starts at the moment the object is built, not at DateTime.MinValue, so an unread return
        /// already carries a CAI expiry of now.
        /// </summary>
        private DateTime _VencimientoCAI = DateTime.Now;
        private string _DestinoMercaderia = "";
        private int _NumeroRemito = 0;

        /// <summary>
        /// Used by Buscar: only the Idi is set here, and the other fields keep their defaults until
        /// Leer succeeds.
        /// </summary>
        internal Devolucion(int idi) : base(idi) { }
        /// <summary>
        /// The visit goes to the Evento base together with the table name, and the base handles it
        /// from there.
        /// </summary>
        public Devolucion(Visita visita) : base(visita, NombreTabla) { }
        public Devolucion() : base(NombreTabla) { }

        /// <summary>
        /// The SQL in this file names columns exactly as these properties are named, for example
        /// CantidadUnidadMedida1 in SumaLineas.
        /// </summary>
        [FieldAttributes(dbType = DbType.Int32)]
        public int Numero { get { return _Numero; } set { _Numero = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Impresiones { get { return _Impresiones; } set { _Impresiones = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string IdentificadorPrecinto { get { return _IdentificadorPrecinto; } set { _IdentificadorPrecinto = value; } }

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool Anulada { get { return _Anulada; } set { _Anulada = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Prefijo { get { return _Prefijo; } set { _Prefijo = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 14)]
        public string CAI { get { return _CAI; } set { _CAI = value; } }

        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime VencimientoCAI { get { return _VencimientoCAI; } set { _VencimientoCAI = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string DestinoMercaderia { get { return _DestinoMercaderia; } set { _DestinoMercaderia = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int NumeroRemito { get { return _NumeroRemito; } set { _NumeroRemito = value; } }

        /// <summary>
        /// Fixed per class, so every instance reports Devolucion whatever its fields hold.
        /// </summary>
        public override TiposEvento Tipo
        {
            get { return TiposEvento.Devolucion; }
        }

        /// <summary>
        /// Sum of the lines' quantities in the product's first unit; 0 for a return without lines.
        /// </summary>
        public double TotalUnidadMedida1
        {
            // Runs a query on every get, so reading it inside a loop costs one round trip each
            // time.
            get { return SumaLineas("CantidadUnidadMedida1"); }
        }

        /// <summary>
        /// Sum of the lines' quantities in the second unit.
        /// </summary>
        public double TotalUnidadMedida2
        {
            get { return SumaLineas("CantidadUnidadMedida2"); }
        }

        /// <summary>
        /// Adds up one column over this return's saved lines, matching them through the Devolucion
        /// column against Idi; columna is put into the SQL as text, and its callers pass fixed
        /// column names.
        /// </summary>
        private double SumaLineas(string columna)
        {
            // The parameter takes its type and size from LineaDevolucion's Devolucion field, so it
            // matches the column it is compared with.
            IDbDataParameter parametro = Conexion.Actual.DataBase.ParameterFromField(typeof(LineaDevolucion), "Devolucion", Idi);

            object total = Conexion.Actual.DataBase.Scalar("SELECT SUM(" + columna + ") FROM " + LineaDevolucion.NombreTabla + " WHERE Devolucion = @Devolucion", parametro);

            // SUM over no rows gives NULL, so a return without lines yields 0; otherwise, for
            // lines of 2.5 and 4, the result is 6.5.
            return total == null || total == DBNull.Value ? 0 : Convert.ToDouble(total);
        }

        /// <summary>
        /// Returns an open reader over every return, ordered by Numero; the caller must read and
        /// dispose it.
        /// </summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Numero");
        }

        /// <summary>
        /// Returns null when no return has this Idi.
        /// </summary>
        public static Devolucion Buscar(int idi)
        {
            // Leer reports whether a row with this Idi was found; when it is not, the half-filled
            // instance is dropped and null is returned.
            Devolucion devolucion = new Devolucion(idi);

            if (devolucion.Leer())
                return devolucion;

            return null;
        }

        /// <summary>
        /// Idi of the return with this number taken by this seller, 0 when there is none.
        /// </summary>
        public static int ObtenerIdi(string numero, string vendedor)
        {
            // The base does the lookup; this class only supplies which table to search.
            return IdiPorNumero(NombreTabla, numero, vendedor);
        }

        /// <summary>
        /// One returned product of a return.
        /// </summary>
        [TableAttributes(TableName = NombreTabla)]
        public class LineaDevolucion : Modificable
        {
            /// <summary>
            /// Shadows the outer NombreTabla inside LineaDevolucion, so the attribute and the
            /// queries below use LineasDevoluciones.
            /// </summary>
            public const string NombreTabla = "LineasDevoluciones";

            private int _Devolucion = 0;
            private string _Producto = string.Empty;
            private double _CantidadUnidadMedida1 = 0;
            private double _CantidadUnidadMedida2 = 0;
            private string _DescripcionProducto = string.Empty;
            /// <summary>
            /// Starts as Desconocida, which is also what unreadable stored text turns into.
            /// </summary>
            private Producto.UnidadesMedida _UnidadMedida = PriraZo.Negocio.Producto.UnidadesMedida.Desconocida;
            private string _DescripcionUnidadMedida = string.Empty;
            private bool _Retorno = false;
            private string _ObservacionDevolucion = string.Empty;
            private string _Destino = string.Empty;
            private DateTime _FechaVencimiento = DateTime.Now;
            private double _PorcentajeDescuento = 0;
            private string _Partida = string.Empty;
            private int _IdiUnidad = 0;
            private string _Unidad = string.Empty;
            private string _ComprobanteOriginal = string.Empty;

            internal LineaDevolucion(int idi) : base(idi) { }

            /// <summary>
            /// The return's Idi is copied, so the return must already have it.
            /// </summary>
            public LineaDevolucion(Devolucion devolucion) : base(NombreTabla)
            {
                // Copied once, when the line is built: if the return's Idi changes later, the line
                // keeps the old value.
                Devolucion = devolucion.Idi;
            }

            public LineaDevolucion() : base(NombreTabla) { }

            [FieldAttributes(dbType = DbType.Int32)]
            public int Devolucion { get { return _Devolucion; } set { _Devolucion = value; } }

            [FieldAttributes(dbType = DbType.String, Size = 20)]
            public string Producto { get { return _Producto; } set { _Producto = value; } }

            [FieldAttributes(dbType = DbType.Double)]
            public double CantidadUnidadMedida1 { get { return _CantidadUnidadMedida1; } set { _CantidadUnidadMedida1 = value; } }

            [FieldAttributes(dbType = DbType.Double)]
            public double CantidadUnidadMedida2 { get { return _CantidadUnidadMedida2; } set { _CantidadUnidadMedida2 = value; } }

            [FieldAttributes(dbType = DbType.String, Size = 50)]
            public string DescripcionProducto { get { return _DescripcionProducto; } set { _DescripcionProducto = value; } }

            /// <summary>
            /// Has no FieldAttributes, so the mapper never touches it directly; it is persisted
            /// through UnidadMedida_INTERNA, which shares its field.
            /// </summary>
            public Producto.UnidadesMedida UnidadMedida { get { return _UnidadMedida; } set { _UnidadMedida = value; } }

            /// <summary>
            /// The unit as its member name, in the UnidadMedida column. Unknown text reads back as
            /// Desconocida.
            /// </summary>
            [FieldAttributes(dbType = DbType.String, Size = 25, ColumnName = "UnidadMedida")]
            public string UnidadMedida_INTERNA
            {
                // Stores the enum member's name, so Desconocida is written as the text
                // "Desconocida".
                get { return _UnidadMedida.ToString(); }
                set
                {
                    // Parsing ignores case, so "desconocida" reads back as Desconocida; null or
                    // unknown text makes Enum.Parse throw, and the catch turns that into
                    // Desconocida.
                    try { _UnidadMedida = (Producto.UnidadesMedida)Enum.Parse(typeof(Producto.UnidadesMedida), value, true); }
                    catch { _UnidadMedida = PriraZo.Negocio.Producto.UnidadesMedida.Desconocida; }
                }
            }

            [FieldAttributes(dbType = DbType.String, Size = 10)]
            public string DescripcionUnidadMedida { get { return _DescripcionUnidadMedida; } set { _DescripcionUnidadMedida = value; } }

            [FieldAttributes(dbType = DbType.Boolean)]
            public bool Retorno { get { return _Retorno; } set { _Retorno = value; } }

            [FieldAttributes(dbType = DbType.String, Size = 10)]
            public string ObservacionDevolucion { get { return _ObservacionDevolucion; } set { _ObservacionDevolucion = value; } }

            [FieldAttributes(dbType = DbType.String, Size = 25)]
            public string Destino { get { return _Destino; } set { _Destino = value; } }

            [FieldAttributes(dbType = DbType.DateTime)]
            public DateTime FechaVencimiento { get { return _FechaVencimiento; } set { _FechaVencimiento = value; } }

            [FieldAttributes(dbType = DbType.Double)]
            public double PorcentajeDescuento { get { return _PorcentajeDescuento; } set { _PorcentajeDescuento = value; } }

            [FieldAttributes(dbType = DbType.String, Size = 25)]
            public string Partida { get { return _Partida; } set { _Partida = value; } }

            [FieldAttributes(dbType = DbType.Int32)]
            public int IdiUnidad { get { return _IdiUnidad; } set { _IdiUnidad = value; } }

            [FieldAttributes(dbType = DbType.String, Size = 50)]
            public string Unidad { get { return _Unidad; } set { _Unidad = value; } }

            [FieldAttributes(dbType = DbType.String, Size = 20)]
            public string ComprobanteOriginal { get { return _ComprobanteOriginal; } set { _ComprobanteOriginal = value; } }

            public static IDataReader Tabla(params string[] columnas)
            {
                // Lines of every return together, ordered by Idi; use the overload below to read a
                // single return's lines.
                return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Idi");
            }

            /// <summary>
            /// The lines of one return, in Idi order.
            /// </summary>
            public static IDataReader Tabla(int devolucion, params string[] columnas)
            {
                // Typed from the Devolucion field, as in SumaLineas.
                IDbDataParameter parametro = Conexion.Actual.DataBase.ParameterFromField(typeof(LineaDevolucion), "Devolucion", devolucion);

                return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " WHERE Devolucion = @Devolucion ORDER BY Idi", parametro);
            }

            /// <summary>
            /// Returns null when no line has this Idi.
            /// </summary>
            public static LineaDevolucion Buscar(int idi)
            {
                // Same pattern as Devolucion.Buscar: build around the Idi, then keep the instance
                // only when Leer finds the row.
                LineaDevolucion linea = new LineaDevolucion(idi);

                if (linea.Leer())
                    return linea;

                return null;
            }
        }
    }
}
