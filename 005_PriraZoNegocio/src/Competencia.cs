/*
 * Maps competitors to the Competencias table and lists them through Conexion.Actual.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Competitor (Competencias) whose prices a price survey records.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Competencia : Enumerado
    {
        public const string NombreTabla = "Competencias";


        public static IDataReader Tabla(params string[] columnas)
        {
            // Column names are joined as given, with no filter or ORDER BY, so rows come in the
            // database's own order; the caller closes the reader.
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla);
        }
    }
}
