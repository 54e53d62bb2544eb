/*
 * Maps delivery notes and their lines to the Remitos and LineasRemitos tables. A Remito is an
 * Evento whose Tipo is always TiposEvento.Remito; it carries its number, prefix, warehouse,
 * concept, package count and the order it fulfils. A note's number can be turned back into an Idi
 * for a given seller through IdiPorNumero. Each LineaRemito points to its header by the header's
 * Idi in the Remito column, and to the order line it serves through LineaPedido.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A delivery note made during a visit (Remitos), for an order (Pedido holds its Idi; Destino
    /// the order's "prefix-number" when the order came in another lot), with its lines.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Remito : Evento
    {
        public const string NombreTabla = "Remitos";

        private int _Numero = 0;
        private int _Impresiones = 0;
        private string _Deposito = "";
        private bool _Anulado = false;
        private int _Prefijo = 0;
        private string _Concepto = "";
        /// <summary>
        /// Pedido holds the order's Idi. Destino, a string of up to 50 characters, holds the
        /// order's "prefix-number", such as "3-1045", when the order came in another lot.
        /// </summary>
        private int _Pedido = 0;
        private string _Destino = "";
        private int _CantidadBultos = 0;

        /// <summary>
        /// The internal constructor builds a note for an Idi that already exists and is reachable
        /// only from this assembly. The public constructor passes just the table name to Evento,
        /// and unlike Recibo there is no constructor that takes a Visita.
        /// </summary>
        internal Remito(int idi) : base(idi) { }
        public Remito() : base(NombreTabla) { }

        /// <summary>
        /// Tipo is constant for every Remito, whatever its fields hold.
        /// </summary>
        public override TiposEvento Tipo
        {
            get { return TiposEvento.Remito; }
        }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Numero { get { return _Numero; } set { _Numero = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Impresiones { get { return _Impresiones; } set { _Impresiones = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Deposito { get { return _Deposito; } set { _Deposito = value; } }

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool Anulado { get { return _Anulado; } set { _Anulado = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Prefijo { get { return _Prefijo; } set { _Prefijo = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string Concepto { get { return _Concepto; } set { _Concepto = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Pedido { get { return _Pedido; } set { _Pedido = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Destino { get { return _Destino; } set { _Destino = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int CantidadBultos { get { return _CantidadBultos; } set { _CantidadBultos = value; } }

        /// <summary>Idi of the delivery note with this number made by this seller, 0 when there is none.</summary>
        public static int ObtenerIdi(string numero, string vendedor)
        {
            // The number arrives as text, although Numero is an int column. IdiPorNumero, which
            // Recibo also uses, looks the note up by table name, number and seller and returns 0
            // when nothing matches.
            return IdiPorNumero(NombreTabla, numero, vendedor);
        }

        /// <summary>A line of a delivery note (LineasRemitos): a product delivered for an order line.</summary>
        [TableAttributes(TableName = NombreTabla)]
        public class LineaRemito : Modificable
        {
            public const string NombreTabla = "LineasRemitos";

            /// <summary>
            /// Holds the header's Idi. No constructor takes a Remito, so whoever builds a line must
            /// set this field, whereas Recibo's lines copy the Idi at construction.
            /// </summary>
            private int _Remito = 0;
            /// <summary>
            /// The product's code is stored as text, with its description kept in its own column on
            /// the line.
            /// </summary>
            private string _Producto = "";
            private string _DescripcionProducto = "";
            /// <summary>
            /// Both quantities are doubles, so fractional amounts such as 2.5 fit. Nothing here
            /// ties CantidadPendiente to Cantidad.
            /// </summary>
            private double _Cantidad = 0;
            private double _CantidadPendiente = 0;
            /// <summary>
            /// The unit (up to 25 characters) and its description (up to 50) are stored as separate
            /// columns on each line.
            /// </summary>
            private string _UnidadMedida = "";
            private string _DescripcionUnidadMedida = "";
            /// <summary>
            /// LineaPedido points at the order line this delivery serves.
            /// </summary>
            private int _LineaPedido = 0;
            /// <summary>
            /// Like the other string fields, Partida starts as "" rather than null, so reading it
            /// before it is set gives an empty string.
            /// </summary>
            private string _Partida = "";

            internal LineaRemito(int idi) : base(idi) { }
            public LineaRemito() : base(NombreTabla) { }

            [FieldAttributes(dbType = DbType.Int32)]
            public int Remito { get { return _Remito; } set { _Remito = value; } }

            [FieldAttributes(dbType = DbType.String, Size = 25)]
            public string Producto { get { return _Producto; } set { _Producto = value; } }

            [FieldAttributes(dbType = DbType.String, Size = 100)]
            public string DescripcionProducto { get { return _DescripcionProducto; } set { _DescripcionProducto = value; } }

            [FieldAttributes(dbType = DbType.Double)]
            public double Cantidad { get { return _Cantidad; } set { _Cantidad = value; } }

            [FieldAttributes(dbType = DbType.Double)]
            public double CantidadPendiente { get { return _CantidadPendiente; } set { _CantidadPendiente = value; } }

            [FieldAttributes(dbType = DbType.String, Size = 25)]
            public string UnidadMedida { get { return _UnidadMedida; } set { _UnidadMedida = value; } }

            [FieldAttributes(dbType = DbType.String, Size = 50)]
            public string DescripcionUnidadMedida { get { return _DescripcionUnidadMedida; } set { _DescripcionUnidadMedida = value; } }

            [FieldAttributes(dbType = DbType.Int32)]
            public int LineaPedido { get { return _LineaPedido; } set { _LineaPedido = value; } }

            [FieldAttributes(dbType = DbType.String, Size = 25)]
            public string Partida { get { return _Partida; } set { _Partida = value; } }
        }
    }
}
