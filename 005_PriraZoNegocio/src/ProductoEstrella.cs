/*
 * Maps the ProductosEstrella table, where each row pairs a seller's code with a product code and a
 * note. Its Tabla reads the rows whose chosen column matches any of a list of values, through a
 * single parameterized IN query.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A product a seller is asked to push (ProductosEstrella).
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class ProductoEstrella : Persistido
    {
        public const string NombreTabla = "ProductosEstrella";

        private string _CodigoVendedor = "";
        /// <summary>
        /// CodigoVendedor and CodigoProducto are both marked Key, so a row is identified by the
        /// pair, and one product can appear under several sellers.
        /// </summary>
        [FieldAttributes(Key = true, dbType = DbType.String, Size = 25)]
        public string CodigoVendedor { get { return _CodigoVendedor; } set { _CodigoVendedor = value; } }

        private string _CodigoProducto = "";
        [FieldAttributes(Key = true, dbType = DbType.String, Size = 25)]
        public string CodigoProducto { get { return _CodigoProducto; } set { _CodigoProducto = value; } }

        private string _Observaciones = "";
        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string Observaciones { get { return _Observaciones; } set { _Observaciones = value; } }


        /// <summary>The rows whose <paramref name="campo"/> is one of <paramref name="valores"/>.</summary>
        public static IDataReader Tabla(string campo, object[] valores, params string[] columnas)
        {
            // Each value gets its own parameter, named after the column plus its index and typed
            // from the value itself. For example, campo "CodigoVendedor" with two values gives
            // CodigoVendedor0 and CodigoVendedor1.
            IDbDataParameter[] parametros = new IDbDataParameter[valores.Length];
            for (int i = 0; i < valores.Length; i++)
                parametros[i] = Conexion.Actual.DataBase.Parameter(campo + i, DataBase.DbTypeFromValue(valores[i]), valores[i]);
            // The IN list is built from the names the parameters report, so it matches the values
            // one to one. campo and columnas go into the SQL text as given.
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla +
                " WHERE " + campo + " IN (" + string.Join(", ", Array.ConvertAll(parametros, p => p.ParameterName)) + ")", parametros);
        }
    }
}
