using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Product categories (Productos.DescripcionRubroProducto shows its Descripcion). Color (an
    /// ARGB value) and Texto are how the handheld shows the category; the routes keep them when
    /// the ERP's file brings the categories again.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class RubroProducto : Enumerado
    {
        public const string NombreTabla = "RubrosProducto";

        private int _Color = 0;
        private string _Texto = "";

        [FieldAttributes(dbType = DbType.Int32)]
        public int Color { get { return _Color; } set { _Color = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Texto { get { return _Texto; } set { _Texto = value; } }

        public static string[] Lista()
        {
            return Lista(NombreTabla);
        }

        public static string ObtenerCodigo(string descripcion)
        {
            return ObtenerCodigo(NombreTabla, descripcion);
        }

        public static string ObtenerDescripcion(string codigo)
        {
            return ObtenerDescripcion(NombreTabla, codigo);
        }

        /// <summary>
        /// In Codigo order.
        /// </summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Codigo");
        }
    }
}
