/*
 * Exposes the Bancos code table through the Enumerado helpers. It adds a persisted CuentaPropia
 * flag and static helpers to list codes, convert between code and description, and read chosen
 * columns.
 */
using System;
using System.Linq;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    [TableAttributes(TableName = NombreTabla)]
    public class Banco : Enumerado
    {
        public const string NombreTabla = "Bancos";
        //DATOS

        private bool _CuentaPropia = false;
        /// <summary>
        /// CuentaPropia is stored as a boolean column and defaults to false for new instances.
        /// </summary>
        [FieldAttributes(dbType=DbType.Boolean)]
        public bool CuentaPropia
        {
            get { return _CuentaPropia; }
            set { _CuentaPropia = value; }
        }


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

            // The caller owns and must dispose the returned reader.
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) +
                                                     " FROM " + NombreTabla,
                                                     new IDbDataParameter[] { });
        }
       
    }
}
