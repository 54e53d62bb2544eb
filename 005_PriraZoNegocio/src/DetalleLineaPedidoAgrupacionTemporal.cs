/*
 * Temporary counterpart of DetalleLineaPedidoAgrupacion, stored in
 * DetalleLineasPedidosAgrupacionesTemp with the same fields, constructors and queries. Buscar
 * loads one row by Idi or returns null, and the Tabla overloads read all rows or those of one
 * order line in Idi order. Convertir copies a temporary row into a new permanent-table object
 * without saving either. The caller decides when and whether to persist the copy.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GallavoDal;


namespace PriraZo.Negocio
{
    [TableAttributes(TableName = NombreTabla)]
    public class DetalleLineaPedidoAgrupacionTemporal : Modificable
    {
        public const string NombreTabla = "DetalleLineasPedidosAgrupacionesTemp";

        #region Datos

        internal DetalleLineaPedidoAgrupacionTemporal(Int32 idi)
            : base(idi)
        {
        }

        public DetalleLineaPedidoAgrupacionTemporal()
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
        /// Returns null when the temporary table has no row with this Idi.
        /// </summary>
        public static DetalleLineaPedidoAgrupacionTemporal Buscar(Int32 idi)
        {
            DetalleLineaPedidoAgrupacionTemporal DetalleLineaPedidoAgrupacionTemporal = new DetalleLineaPedidoAgrupacionTemporal(idi);
            if (DetalleLineaPedidoAgrupacionTemporal.Leer())
            {
                return DetalleLineaPedidoAgrupacionTemporal;
            }
            return null;
        }

        public static IDataReader Tabla(params string[] columnas)
        {
            // The caller owns the reader and must close it. The rows are in Idi order.
            return Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM DetalleLineasPedidosAgrupacionesTemp ORDER BY Idi");
        }
        
        /// <summary>
        /// Uses the public constructor, so the base is bound to the permanent table, then
        /// overwrites Idi with this row's value. The copy therefore keeps the temporary row's
        /// number. Lote and Observaciones come from the base class along with the line fields.
        /// Nothing is written to the database here, and the temporary row is left unchanged.
        /// </summary>
        public DetalleLineaPedidoAgrupacion Convertir()
        {
            return new DetalleLineaPedidoAgrupacion()
            {             
                Lote = this.Lote,
                Observaciones=this.Observaciones,
                Idi=this.Idi,
                Bonificacion=this.Bonificacion,
                Cantidad = this.Cantidad,
                LineaPedido=this.LineaPedido,
                Producto = this.Producto,
                Bonificacion2 = this.Bonificacion2
            };
        }

        /// <summary>
        /// Same query as the permanent class but on the temporary table. The parameter is typed
        /// from Pedido.LineaPedido, and the rows are copied into a DataTable.
        /// </summary>
        public static DataTable Tabla(int lineaPedido, params string[] columnas)
        {
            IDbDataParameter pLineaPedido = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido.LineaPedido), "LineaPedido", lineaPedido);
            IDataReader reader = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM DetalleLineasPedidosAgrupacionesTemp WHERE LineaPedido = @LineaPedido ORDER BY Idi", pLineaPedido);
            DataTable tabla = new DataTable();
            tabla.Load(reader);
            return tabla;
        }
    }
}
