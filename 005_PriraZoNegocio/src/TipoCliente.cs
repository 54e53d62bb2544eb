/*
 * Maps client-kind codes to their descriptions by handing the TiposClientes table name to the
 * inherited table-based lookup.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Kind of client (TiposClientes).
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class TipoCliente : Enumerado
    {
        public const string NombreTabla = "TiposClientes";

        public static string ObtenerDescripcion(string codigo)
        {
            // Passing NombreTabla lets one base routine serve every Enumerado table.
            return ObtenerDescripcion(NombreTabla, codigo);
        }
    }
}
