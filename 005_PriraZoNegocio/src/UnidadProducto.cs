using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A unit (Unidades) in which a product is sold, with how many of the product's first unit it holds.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class UnidadProducto : Persistido
    {
        public const string NombreTabla = "UnidadesProductos";

        private string _Producto = "";
        [FieldAttributes(Key = true, dbType = DbType.String, Size = 25)]
        public string Producto { get { return _Producto; } set { _Producto = value; } }

        private int _Unidad = 0;
        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Unidad { get { return _Unidad; } set { _Unidad = value; } }

        private double _Cantidad = 0;
        [FieldAttributes(dbType = DbType.Double)]
        public double Cantidad { get { return _Cantidad; } set { _Cantidad = value; } }


        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla);
        }
    }
}
