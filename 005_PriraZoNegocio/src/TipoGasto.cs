/*
 * Gives expense kinds a list of descriptions and a two-way translation between code and
 * description. Each member is a one-line call that passes TiposGasto to the inherited table-based
 * routine of the same name.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Kinds of the sellers' expenses (Gastos.TipoGasto holds its Codigo).
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class TipoGasto : Enumerado
    {
        public const string NombreTabla = "TiposGasto";

        public static string[] Lista()
        {
            return Lista(NombreTabla);
        }

        /// <summary>
        /// The inverse of ObtenerDescripcion: turns a description, such as one chosen from Lista,
        /// back into its code.
        /// </summary>
        public static string ObtenerCodigo(string descripcion)
        {
            return ObtenerCodigo(NombreTabla, descripcion);
        }

        public static string ObtenerDescripcion(string codigo)
        {
            return ObtenerDescripcion(NombreTabla, codigo);
        }
    }
}
