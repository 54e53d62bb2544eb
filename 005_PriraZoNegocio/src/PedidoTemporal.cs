/*
 * Holds an order in temporary tables before it becomes a Pedido. PedidoTemporal maps a PedidosTemp
 * header. Its nested LineaPedidoTemporal maps LineasPedidosTemp lines, which point to a header
 * through the integer Pedido. The further nested DetalleLineaPedidoTemporal maps
 * DetalleLineasPedidosTemp rows, which point to a line through LineaPedido. Each level has Tabla
 * to stream columns, Buscar to load one row by Idi, and Convertir to copy itself into the matching
 * Pedido, Pedido.LineaPedido or Pedido.LineaPedido.DetalleLineaPedido. Only the header gets a new
 * Idi on conversion. Lines and details keep their own Idi and parent numbers, so details still
 * match converted lines, while lines still hold the old header number.
 */
using System;
using GallavoDal;
using System.Data;
using Microsoft.Win32;

namespace PriraZo.Negocio
{
    [TableAttributes(TableName = "PedidosTemp")]
    public class PedidoTemporal : Evento
    {
        public const string NombreTabla = "PedidosTemp";

        private int _Numero = 0;
        /// <summary>
        /// Set when the object is built, so a header that is neither loaded nor set has its
        /// creation time as delivery date.
        /// </summary>
        private DateTime _FechaEntrega = DateTime.Now;
        private string _CondicionVenta = string.Empty;
        private string _ObservacionPedido = string.Empty;
        private string _Comentario = string.Empty;
        private int _Impresiones = 0;
        private int _Prefijo = 0;
        private string _PieFactura = string.Empty;
        private bool _Anulado = false;
        private double _SuperaLimiteDeCredito = 0.0;
        /// <summary>
        /// Starts at -1 rather than 0 until it is set or loaded.
        /// </summary>
        private int _DomicilioEntrega = -1;
        private string _Moneda = string.Empty;
        private string _DestinoMercaderia = "";
        private string _Transporte = "";
        private string _ObservacionTransporte = "";
        private bool _EsCotizacion = false;
        private string _Concepto = "";

        /// <summary>
        /// Used by Buscar: the base constructor receives the Idi of an existing row, which Leer
        /// then fills.
        /// </summary>
        internal PedidoTemporal(Int32 idi)
            : base(idi)
        {
        }

        /// <summary>
        /// Builds a new header for the given Visita; the base class also receives the table name,
        /// as in the parameterless constructor.
        /// </summary>
        public PedidoTemporal(Visita visita)
            : base(visita, NombreTabla)
        {
        }

        public PedidoTemporal()
            : base(NombreTabla)
        {

        }

        [FieldAttributes(dbType = DbType.Int32)]
        public Int32 Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        /// <summary>
        /// Fixed to TiposEvento.Pedido, so a temporary header reports the same event type as a real
        /// order. It has no column attribute, and Convertir does not copy it.
        /// </summary>
        public override TiposEvento Tipo
        {
            get { return TiposEvento.Pedido; }
        }

        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime FechaEntrega
        {
            get { return _FechaEntrega; }
            set { _FechaEntrega = value; }
        }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string CondicionVenta
        {
            get { return _CondicionVenta; }
            set { _CondicionVenta = value; }
        }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string ObservacionPedido
        {
            get { return _ObservacionPedido; }
            set { _ObservacionPedido = value; }
        }

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string Comentario
        {
            get { return _Comentario; }
            set { _Comentario = value; }
        }

        [FieldAttributes(dbType = DbType.Int32)]
        public Int32 Impresiones
        {
            get { return _Impresiones; }
            set { _Impresiones = value; }
        }

        [FieldAttributes(dbType = DbType.Int32)]
        public Int32 Prefijo
        {
            get { return _Prefijo; }
            set { _Prefijo = value; }
        }

        [FieldAttributes(dbType = DbType.String, Size = 250)]
        public string PieFactura
        {
            get { return _PieFactura; }
            set { _PieFactura = value; }
        }

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool Anulado
        {
            get { return _Anulado; }
            set { _Anulado = value; }
        }

        // campo con desvio del limite de credito del cliente
        [FieldAttributes(dbType = DbType.Double)]
        public double SuperaLimiteDeCredito
        {
            get { return _SuperaLimiteDeCredito; }
            set { _SuperaLimiteDeCredito = value; }
        }

        [FieldAttributes(dbType = DbType.Int32)]
        public Int32 DomicilioEntrega
        {
            get { return _DomicilioEntrega; }
            set { _DomicilioEntrega = value; }
        }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Moneda
        {
            get { return _Moneda; }
            set { _Moneda = value; }
        }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string DestinoMercaderia
        {
            get { return _DestinoMercaderia; }
            set { _DestinoMercaderia = value; }
        }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string Transporte
        {
            get { return _Transporte; }
            set { _Transporte = value; }
        }

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string ObservacionTransporte
        {
            get { return _ObservacionTransporte; }
            set { _ObservacionTransporte = value; }
        }

        [FieldAttributes(dbType = DbType.Boolean, Size = 255)]
        public Boolean EsCotizacion
        {
            get { return _EsCotizacion; }
            set { _EsCotizacion = value; }
        }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        /// <summary>
        /// Streams the chosen columns of every header ordered by Numero. The columns are joined
        /// with ", " into the select list, and the reader is left open for the caller.
        /// </summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " +
                String.Join(", ", columnas) + " FROM " + PedidoTemporal.NombreTabla + " ORDER BY Numero");
        }

        /// <summary>
        /// Returns null when Leer finds no PedidosTemp row with that Idi.
        /// </summary>
        public static PedidoTemporal Buscar(Int32 idi)
        {
            PedidoTemporal pedido = new PedidoTemporal(idi);

            if (pedido.Leer())
                return pedido;
            else
                return null;
        }

        /// <summary>
        /// Copies the base values (Lote, Observaciones, Inicio, Fin, Visita) and each field
        /// declared in this class onto a new Pedido. It does not copy this header's Idi but draws a
        /// fresh one for the Pedidos table. Lines are not converted here; each one goes through its
        /// own Convertir.
        /// </summary>
        public Pedido Convertir()
        {
            //Crear nuevo pedido y devolverlo
            Pedido nuevo = new Pedido();
            nuevo.Lote = Lote;
            nuevo.Observaciones = Observaciones;

            // Because the temporary Idi is dropped here, lines whose Pedido holds it no longer
            // point at the converted header until that number is set again.
            nuevo.Idi = Conexion.Actual.SiguienteIdi("Pedidos");
            nuevo.Fin = Fin;
            nuevo.Inicio = Inicio;
            nuevo.Anulado = Anulado;
            nuevo.Comentario = Comentario;
            nuevo.CondicionVenta = CondicionVenta;
            nuevo.DestinoMercaderia = DestinoMercaderia;
            nuevo.DomicilioEntrega = DomicilioEntrega;
            nuevo.FechaEntrega = FechaEntrega;
            nuevo.Impresiones = Impresiones;
            nuevo.Moneda = Moneda;
            nuevo.Numero = Numero;
            nuevo.ObservacionPedido = ObservacionPedido;
            nuevo.ObservacionTransporte = ObservacionTransporte;
            nuevo.PieFactura = PieFactura;
            nuevo.Prefijo = Prefijo;
            nuevo.SuperaLimiteDeCredito = SuperaLimiteDeCredito;
            nuevo.Transporte = Transporte;
            nuevo.Visita = Visita;
            nuevo.EsCotizacion = EsCotizacion;
            nuevo.Concepto = Concepto;
            return nuevo;
        }

        /// <summary>
        /// Nested inside PedidoTemporal, so outside code names it
        /// PedidoTemporal.LineaPedidoTemporal. It derives from Modificable rather than Evento, and
        /// it is tied to its header only by the integer Pedido.
        /// </summary>
        [TableAttributes(TableName = "LineasPedidosTemp")]
        public class LineaPedidoTemporal : Modificable
        {
            public const string NombreTabla = "LineasPedidosTemp";

            private Int32 _Pedido = 0;
            private string _Producto = string.Empty;
            private double _Cantidad = 0.0;
            private double _PrecioProducto = 0;
            /// <summary>
            /// The initializer spells out the namespace because, inside this class, the simple name
            /// Producto in an expression binds to the string property, not to the Producto type.
            /// </summary>
            private Producto.UnidadesMedida _UnidadMedida = PriraZo.Negocio.Producto.UnidadesMedida.Desconocida;
            private string _DescripcionUnidadMedida = string.Empty;
            private double _TotalLinea = 0;
            private double _Bonificacion = 0;

            private double _Bonificacion2 = 0;
            private string _DescripcionProducto = string.Empty;
            private Int32 _Presentacion = 0;
            private string _ObservacionDevolucion = "";
            private double _BonificacionAutomatica = 0.0;

            /// <summary>
            /// Used by Buscar to load an existing line by its Idi.
            /// </summary>
            internal LineaPedidoTemporal(Int32 idi)
                : base(idi)
            {
            }

            /// <summary>
            /// Takes the Idi of a real Pedido, not of a PedidoTemporal, as the header link, and
            /// copies it once at construction.
            /// </summary>
            public LineaPedidoTemporal(Pedido pedido)
                : base(NombreTabla)
            {
                Pedido = pedido.Idi;
            }

            public LineaPedidoTemporal()
                : base(NombreTabla)
            {
            }

            [FieldAttributes(dbType = DbType.Int32)]
            public Int32 Pedido
            {
                get { return _Pedido; }
                set { _Pedido = value; }
            }

            [FieldAttributes(dbType = System.Data.DbType.String, Size = 20)]
            public string Producto
            {
                get { return _Producto; }
                set { _Producto = value; }
            }

            [FieldAttributes(dbType = DbType.Double)]
            public double Cantidad
            {
                get { return _Cantidad; }
                set { _Cantidad = value; }
            }

            [FieldAttributes(dbType = DbType.Double)]
            public double PrecioProducto
            {
                get { return _PrecioProducto; }
                set { _PrecioProducto = value; }
            }

            /// <summary>
            /// Not mapped to a column: the enum is stored through UnidadMedida_INTERNA, which
            /// shares the same backing field.
            /// </summary>
            public Producto.UnidadesMedida UnidadMedida
            {
                get { return _UnidadMedida; }
                set { _UnidadMedida = value; }
            }

            /// <summary>
            /// Persists the unit as its enum name in the column UnidadMedida. The setter parses
            /// without regard to case, so "desconocida" reads back as Desconocida. A numeric string
            /// is taken as that underlying value even when no member has it.
            /// </summary>
            [FieldAttributes(dbType = DbType.String, Size = 25, ColumnName = "UnidadMedida")]
            public string UnidadMedida_INTERNA
            {
                get { return _UnidadMedida.ToString(); }
                set
                {
                    try
                    {
                        _UnidadMedida = (Producto.UnidadesMedida)Enum.Parse(typeof(Producto.UnidadesMedida), value, true);
                    }
                    catch
                    {
                        // A null, empty or unknown name does not throw out of the setter; the unit
                        // falls back to Desconocida, so such a column value loads as an unknown
                        // unit.
                        _UnidadMedida = PriraZo.Negocio.Producto.UnidadesMedida.Desconocida;
                    }
                }
            }

            [FieldAttributes(dbType = DbType.String, Size = 10)]
            public string DescripcionUnidadMedida
            {
                get { return _DescripcionUnidadMedida; }
                set { _DescripcionUnidadMedida = value; }
            }

            [FieldAttributes(dbType = DbType.Double)]
            public double TotalLinea
            {
                get { return _TotalLinea; }
                set { _TotalLinea = value; }
            }

            [FieldAttributes(dbType = DbType.Double)]
            public double Bonificacion
            {
                get { return _Bonificacion; }
                set { _Bonificacion = value; }
            }

            [FieldAttributes(dbType = DbType.Double)]
            public double Bonificacion2
            {
                get { return _Bonificacion2; }
                set { _Bonificacion2 = value; }
            }

            [FieldAttributes(dbType = DbType.String, Size = 50)]
            public string DescripcionProducto
            {
                get { return _DescripcionProducto; }
                set { _DescripcionProducto = value; }
            }
            [FieldAttributes(dbType = DbType.Int32)]
            public Int32 Presentacion
            {
                get { return _Presentacion; }
                set { _Presentacion = value; }
            }
            [FieldAttributes(dbType = DbType.String, Size = 10)]
            public string ObservacionDevolucion
            {
                get { return _ObservacionDevolucion; }
                set { _ObservacionDevolucion = value; }
            }
            [FieldAttributes(dbType = DbType.Double)]
            public double BonificacionAutomatica
            {
                get { return _BonificacionAutomatica; }
                set { _BonificacionAutomatica = value; }
            }

            /// <summary>
            /// Reads the lines of all temporary orders, ordered by Idi; there is no filter on
            /// Pedido, so rows of different headers come mixed.
            /// </summary>
            public static IDataReader Tabla(params string[] columnas)
            {
                return Conexion.Actual.EjecutarResultSet("SELECT " +
                    String.Join(", ", columnas) + " FROM " + LineaPedidoTemporal.NombreTabla + " ORDER BY Idi");
            }

            /// <summary>
            /// Returns null when no LineasPedidosTemp row has that Idi.
            /// </summary>
            public static LineaPedidoTemporal Buscar(Int32 idi)
            {
                LineaPedidoTemporal lineaPedido = new LineaPedidoTemporal(idi);

                if (lineaPedido.Leer())
                    return lineaPedido;
                else
                    return null;
            }

            /// <summary>
            /// Copies the base values and every line field onto a Pedido.LineaPedido, keeping this
            /// line's Idi and its Pedido number unchanged. PedidoTemporal.Convertir gives the
            /// header a new Idi, so Pedido here still holds the temporary header's number until the
            /// caller sets it.
            /// </summary>
            public Pedido.LineaPedido Convertir()
            {
                Pedido.LineaPedido nuevo = new Pedido.LineaPedido();

                nuevo.Lote = Lote;
                nuevo.Observaciones = Observaciones;
                nuevo.Idi = Idi;
                nuevo.Bonificacion = Bonificacion;
                nuevo.Bonificacion2 = Bonificacion2;
                nuevo.BonificacionAutomatica = BonificacionAutomatica;
                nuevo.Cantidad = Cantidad;
                nuevo.DescripcionProducto = DescripcionProducto;
                nuevo.DescripcionUnidadMedida = DescripcionUnidadMedida;
                nuevo.ObservacionDevolucion = ObservacionDevolucion;
                nuevo.Pedido = Pedido;
                nuevo.PrecioProducto = PrecioProducto;
                nuevo.Presentacion = Presentacion;
                nuevo.Producto = Producto;
                nuevo.TotalLinea = TotalLinea;
                nuevo.UnidadMedida = UnidadMedida;
                nuevo.UnidadMedida_INTERNA = UnidadMedida_INTERNA;
                return nuevo;
            }

            /// <summary>
            /// Nested inside LineaPedidoTemporal and tied to it only by the integer LineaPedido.
            /// </summary>
            [TableAttributes(TableName = "DetalleLineasPedidosTemp")]
            public class DetalleLineaPedidoTemporal : Modificable
            {
                public const string NombreTabla = "DetalleLineasPedidosTemp";

                private Int32 _LineaPedido = 0;
                /// <summary>
                /// Defaults to the time of construction until it is set or loaded.
                /// </summary>
                private DateTime _Fecha = DateTime.Now;
                private string _NumeroFormulario = string.Empty;
                private string _Colegio = string.Empty;
                private string _RazonSocial = string.Empty;

                internal DetalleLineaPedidoTemporal(Int32 idi)
                    : base(idi)
                {
                }

                /// <summary>
                /// Copies the line's Idi as the link when the detail is built; a later change to
                /// that line's Idi is not followed.
                /// </summary>
                public DetalleLineaPedidoTemporal(LineaPedidoTemporal lineaPedido)
                    : base(NombreTabla)
                {
                    LineaPedido = lineaPedido.Idi;
                }

                public DetalleLineaPedidoTemporal()
                    : base(NombreTabla)
                {

                }

                [FieldAttributes(dbType = DbType.Int32)]
                public Int32 LineaPedido
                {
                    get { return _LineaPedido; }
                    set { _LineaPedido = value; }
                }

                [FieldAttributes(dbType = DbType.DateTime)]
                public DateTime Fecha
                {
                    get { return _Fecha; }
                    set { _Fecha = value; }
                }

                [FieldAttributes(dbType = DbType.String, Size = 100)]
                public string NumeroFormulario
                {
                    get { return _NumeroFormulario; }
                    set { _NumeroFormulario = value; }
                }

                [FieldAttributes(dbType = DbType.String, Size = 25)]
                public string Colegio
                {
                    get { return _Colegio; }
                    set { _Colegio = value; }
                }

                [FieldAttributes(dbType = DbType.String, Size = 50)]
                public string RazonSocial
                {
                    get { return _RazonSocial; }
                    set { _RazonSocial = value; }
                }

                /// <summary>
                /// Streams the details of all lines, ordered by Idi, with no filter on LineaPedido.
                /// </summary>
                public static IDataReader Tabla(params string[] columnas)
                {
                    return Conexion.Actual.EjecutarResultSet("SELECT " +
                        String.Join(", ", columnas) + " FROM " + DetalleLineaPedidoTemporal.NombreTabla + " ORDER BY Idi");
                }

                /// <summary>
                /// Returns null when Leer finds no row with that Idi.
                /// </summary>
                public static DetalleLineaPedidoTemporal Buscar(Int32 idi)
                {
                    DetalleLineaPedidoTemporal dlpt = new DetalleLineaPedidoTemporal(idi);

                    if (dlpt.Leer())
                        return dlpt;
                    else
                        return null;
                }

                /// <summary>
                /// Copies every detail field and keeps Idi and LineaPedido as they are.
                /// LineaPedidoTemporal.Convertir also keeps the line's Idi, so the copied
                /// LineaPedido still matches the converted line.
                /// </summary>
                public Pedido.LineaPedido.DetalleLineaPedido Convertir()
                {
                    Pedido.LineaPedido.DetalleLineaPedido nuevo = new Pedido.LineaPedido.DetalleLineaPedido();
                    nuevo.Lote = Lote;
                    nuevo.Observaciones = Observaciones;
                    nuevo.Idi = Idi;
                    nuevo.Colegio = Colegio;
                    nuevo.Fecha = Fecha;
                    nuevo.LineaPedido = LineaPedido;
                    nuevo.NumeroFormulario = NumeroFormulario;
                    nuevo.RazonSocial = RazonSocial;

                    return nuevo;
                }
            }
        }
    }
}
