/*
 * Persisted detail row in DetalleLineasPedidosAgrupaciones, tying a product, a quantity and two
 * discounts to an order line. The base Modificable handles storage. The internal constructor
 * targets an existing Idi for loading, and the public one hands the table name to the base. Buscar
 * returns a loaded row or null. The two Tabla overloads read either the whole table or just the
 * rows of one order line, ordered by Idi.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GallavoDal;


namespace PriraZo.Negocio
{
    [TableAttributes(TableName = NombreTabla)]
    public class DetalleLineaPedidoAgrupacion : Modificable
    {
        public const string NombreTabla = "DetalleLineasPedidosAgrupaciones";

        #region Datos

        internal DetalleLineaPedidoAgrupacion(Int32 idi)
            : base(idi)
        {
        }

        public DetalleLineaPedidoAgrupacion()
            : base(NombreTabla)
        {
        }

        private Int32 _LineaPedido = 0;
        [FieldAttributes(dbType = DbType.Int32)]
        public Int32 LineaPedido
        {
            get { return _LineaPedido; }
            set { _LineaPedido = value; }
        }

        private String _Producto = String.Empty;
        [FieldAttributes(dbType = DbType.String, Size = 20)]
        public String Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }

        private double _Cantidad = 0;
        [FieldAttributes(dbType = DbType.Double)]
        public double Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; }
        }

        private double _Bonificacion = 0;
        [FieldAttributes(dbType = DbType.Double)]
        public double Bonificacion
        {
            get { return _Bonificacion; }
            set { _Bonificacion = value; }
        }

        private double _Bonificacion2 = 0;
        [FieldAttributes(dbType = DbType.Double)]
        public double Bonificacion2
        {
            get { return _Bonificacion2; }
            set { _Bonificacion2 = value; }
        }

        #endregion

        /// <summary>
        /// Loads through the base Leer and returns null when no row has this Idi.
        /// </summary>
        public static DetalleLineaPedidoAgrupacion Buscar(Int32 idi)
        {
            DetalleLineaPedidoAgrupacion DetalleLineaPedidoAgrupacion = new DetalleLineaPedidoAgrupacion(idi);
            if (DetalleLineaPedidoAgrupacion.Leer())
            {
                return DetalleLineaPedidoAgrupacion;
            }
            return null;
        }

        /// <summary>
        /// With no column names the statement has nothing between SELECT and FROM, and the database
        /// rejects it. The caller must close the returned reader.
        /// </summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM DetalleLineasPedidosAgrupaciones ORDER BY Idi");
        }

        /// <summary>
        /// The parameter takes its type from the LineaPedido field of Pedido.LineaPedido. The whole
        /// result is copied into a DataTable, so callers get a detached copy instead of a live
        /// reader.
        /// </summary>
        public static DataTable Tabla(int lineaPedido, params string[] columnas)
        {
            IDbDataParameter pLineaPedido = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido.LineaPedido), "LineaPedido", lineaPedido);
            IDataReader reader = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM DetalleLineasPedidosAgrupaciones WHERE LineaPedido = @LineaPedido ORDER BY Idi",pLineaPedido);
            DataTable tabla = new DataTable();
            tabla.Load(reader);
            return tabla;
        }        
    }
}
