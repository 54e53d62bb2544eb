/*
 * Lookup list stored in the DestinosDevolucion table. Every method here either delegates to the
 * shared Enumerado helpers with this table name or reads the table directly.
 */
using System;
using GallavoDal;
using System.Data;

namespace PriraZo.Negocio
{
    [TableAttributes(TableName = NombreTabla)]
    public class DestinoDevolucion : Enumerado
    {
        public const string NombreTabla = "DestinosDevolucion";

        public static string[] Lista()
        {
            return  Enumerado.Lista(NombreTabla);
        }

        public static string ObtenerDescripcion(string codigo)
        {
            return Enumerado.ObtenerDescripcion(NombreTabla, codigo);
        }

        public static string ObtenerCodigo(string descripcion)
        {
            return Enumerado.ObtenerCodigo(NombreTabla, descripcion);
        }

        /// <summary>
        /// Column names are joined into the SELECT text as given, with no ordering. The caller owns
        /// the returned reader and must close it.
        /// </summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM DestinosDevolucion");
        }
    }
}
