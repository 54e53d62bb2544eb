/*
 * Exposes the AlertasCliente code table through the inherited Enumerado helpers. It lists codes,
 * converts between code and description, and reads chosen columns.
 */
using System.Linq;

using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    [TableAttributes(TableName = NombreTabla)]
    public class AlertaCliente : Enumerado
    {
        public const string NombreTabla = "AlertasCliente";


        public static string[] Lista()
        {
            return Lista(NombreTabla);
        }
        public static string ObtenerDescripcion(string codigo)
        {
            return ObtenerDescripcion(NombreTabla, codigo);
        }

        public static string ObtenerCodigo(string descripcion)
        {
            return ObtenerCodigo(NombreTabla, descripcion);
        }

        public static IDataReader Tabla(params string[] columnas)
        {

            // Column names are joined into the SELECT as given. The caller owns and must dispose
            // the returned reader.
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) +
                                                     " FROM " + NombreTabla,
                                                     new IDbDataParameter[] { });
        }
      
    }
}
