using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>A product as a lot brings it (ProductosTemp).</summary>
    [TableAttributes(TableName = NombreTabla)]
    public class ProductoTemporal : Producto
    {
        public new const string NombreTabla = "ProductosTemp";

        /// <summary>Returns null when the lot holds no product with this code.</summary>
        public static new ProductoTemporal Buscar(string codigo)
        {
            ProductoTemporal producto = new ProductoTemporal();
            producto.Codigo = codigo;
            return producto.Leer() ? producto : null;
        }

        /// <summary>The products of the lot, in code order. Column names go into the SQL as given.</summary>
        public static new IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Codigo");
        }
    }
}
