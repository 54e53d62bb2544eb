/*
 * Maps the CondicionesVenta table as an Enumerado and adds six text columns: two discount table
 * names, two client attributes and two product attributes. Lista and ObtenerCodigo hand
 * NombreTabla to the inherited helpers of the same names, so both lookups run against this table.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Sale condition (CondicionesVenta) with the discount tables and the client and product attributes they apply to.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class CondicionVenta : Enumerado
    {
        /// <summary>
        /// TableAttributes reads this name, and Conexion.TablasMapeadas finds the table through it,
        /// so renaming it changes the table that CrearBaseDatos creates and the one the lookups
        /// query.
        /// </summary>
        public const string NombreTabla = "CondicionesVenta";

        /// <summary>The descriptions, for the desktop's settings (which list the codes through ObtenerCodigo).</summary>
        public static string[] Lista()
        {
            return Lista(NombreTabla);
        }

        public static string ObtenerCodigo(string descripcion)
        {
            return ObtenerCodigo(NombreTabla, descripcion);
        }

        /// <summary>
        /// Conexion.TipoColumna turns a String field of Size 25 into NVARCHAR(25), on a server
        /// database and on the handheld file alike, so longer values do not fit the column.
        /// </summary>
        private string _TablaBonificacion = "";
        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string TablaBonificacion { get { return _TablaBonificacion; } set { _TablaBonificacion = value; } }

        private string _TablaBonificacion2 = "";
        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string TablaBonificacion2 { get { return _TablaBonificacion2; } set { _TablaBonificacion2 = value; } }

        private string _AtributoCliente1 = "";
        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string AtributoCliente1 { get { return _AtributoCliente1; } set { _AtributoCliente1 = value; } }

        private string _AtributoProducto1 = "";
        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string AtributoProducto1 { get { return _AtributoProducto1; } set { _AtributoProducto1 = value; } }

        private string _AtributoCliente2 = "";
        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string AtributoCliente2 { get { return _AtributoCliente2; } set { _AtributoCliente2 = value; } }

        private string _AtributoProducto2 = "";
        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string AtributoProducto2 { get { return _AtributoProducto2; } set { _AtributoProducto2 = value; } }
    }
}
