/*
 * Binds the shared Enumerado lookups to the ObservacionesDevolucion table by passing NombreTabla.
 * These lookups are the list, code to description and description to code. Lista and Tabla use new
 * to hide the base statics of the same name.
 */
using System;
using System.Data;
using System.Linq;
using GallavoDal;

namespace PriraZo.Negocio
{
    [TableAttributes(TableName = NombreTabla)]
    public class ObservacionDevolucion : Enumerado
    {
        public const string NombreTabla = "ObservacionesDevolucion";

		public static new String[] Lista()
		{
			return Enumerado.Lista(ObservacionDevolucion.NombreTabla);
		}
		public static String ObtenerDescripcion(String codigo)
		{
			return Enumerado.ObtenerDescripcion(ObservacionDevolucion.NombreTabla, codigo);
		}
		public static String ObtenerCodigo(String descripcion)
		{
			return Enumerado.ObtenerCodigo(ObservacionDevolucion.NombreTabla, descripcion);
		}

		/// <summary>
		/// Column names are joined with commas into the text; with no columns the query has nothing
		/// between SELECT and FROM.
		/// </summary>
		public static new IDataReader Tabla(params String[] columnas)
		{
			return Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM " + ObservacionDevolucion.NombreTabla);
		}
    }
}
