/*
 * Maps PresentacionesProductos rows, each holding a product code, a description and a count of
 * units per presentation, onto Persistido objects keyed by an integer Idi. Buscar loads one row by
 * Idi. The two Tabla overloads stream columns for all rows or for one product, and ObtenerIdi
 * finds the key from a product code and a description.
 */
using System;
using GallavoDal;
using System.Data;
namespace PriraZo.Negocio
{
    [TableAttributes(TableName = "PresentacionesProductos")]
    public class PresentacionProducto : Persistido
    {
        public const string NombreTabla = "PresentacionesProductos";

        private Int32 _Idi = 0;
        private string _Descripcion = "";
        private string _Producto = "";
        private double _UnidadesPorPresentacion = 0;

        public PresentacionProducto()
        {

        }
        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public Int32 Idi
        {
            get { return _Idi; }
            set { _Idi = value; }
        }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [FieldAttributes(dbType = DbType.String, Size = 20)]
        public string Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }

        [FieldAttributes(dbType = DbType.Double)]
        public double UnidadesPorPresentacion
        {
            get { return _UnidadesPorPresentacion; }
            set { _UnidadesPorPresentacion = value; }
        }

        /// <summary>
        /// The key is written straight to the private field and Leer loads the rest; null is
        /// returned when no row has that Idi.
        /// </summary>
        public static PresentacionProducto Buscar(Int32 idi)
        {
            PresentacionProducto presentacionProducto = new PresentacionProducto();
            presentacionProducto._Idi = idi;

            if (presentacionProducto.Leer())
                return presentacionProducto;
            else
                return null;
        }

        /// <summary>
        /// Orders by Idi and leaves the reader open for the caller.
        /// </summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " +
                String.Join(", ", columnas) + " FROM " + PresentacionProducto.NombreTabla + " ORDER BY Idi");
        }

        /// <summary>
        /// The product filter is a parameter, but the column list is still concatenated into the
        /// SQL as given. The columns come as an array, so that column names alone call the
        /// unfiltered Tabla.
        /// </summary>
        public static IDataReader Tabla(string producto, string[] columnas)
        {
            // The parameter is built from the mapped Producto field and bound to @Producto. Unlike
            // the unfiltered overload, this query has no ORDER BY.
            IDbDataParameter parametroProducto = Conexion.Actual.DataBase.ParameterFromField(typeof(PresentacionProducto), "Producto", producto);
            return Conexion.Actual.EjecutarResultSet("SELECT " +
                String.Join(", ", columnas) + " FROM " + PresentacionProducto.NombreTabla + " WHERE Producto = @Producto", parametroProducto);
        }

        /// <summary>
        /// Mind the argument order: descripcion comes first, then codigo, and codigo is matched
        /// against the Producto column. The result is the Idi of a row holding both values.
        /// </summary>
        public static int ObtenerIdi(string descripcion, string codigo)
        {
            IDbDataParameter parametroProducto = Conexion.Actual.DataBase.ParameterFromField(typeof(PresentacionProducto), "Producto", codigo);
            IDbDataParameter parametroDescripcion = Conexion.Actual.DataBase.ParameterFromField(typeof(PresentacionProducto), "Descripcion", descripcion);
            try
            {
                return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT Idi FROM PresentacionesProductos WHERE Producto = @Producto AND Descripcion = @Descripcion", parametroProducto, parametroDescripcion).ToString());
            }
            catch
            {
                // Any failure gives -1. That covers a query that throws, a null result whose
                // ToString throws, and a DBNull result whose empty string Convert.ToInt32 cannot
                // parse.
                return -1;
            }
        }
        
    }
}
