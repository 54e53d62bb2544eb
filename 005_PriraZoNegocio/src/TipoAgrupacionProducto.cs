using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Kind of product grouping (AgrupacionProducto.TipoAgrupacion holds its Codigo).
    /// RequiereCantidades lets the grouping carry a total price, TablaBonificaciones gives it
    /// scales and benefits, and a Dinamica grouping takes its parts from what the handheld sends.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class TipoAgrupacionProducto : Enumerado
    {
        public const string NombreTabla = "TiposAgrupacionesProductos";

        private bool _RequiereCantidades = false;
        private bool _TablaBonificaciones = false;
        private bool _Dinamica = false;

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool RequiereCantidades { get { return _RequiereCantidades; } set { _RequiereCantidades = value; } }

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool TablaBonificaciones { get { return _TablaBonificaciones; } set { _TablaBonificaciones = value; } }

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool Dinamica { get { return _Dinamica; } set { _Dinamica = value; } }

        /// <summary>
        /// The stored type, or, for a code with no row (a grouping without a type has ""), a type
        /// with that code and every flag off: the callers read its flags straight away.
        /// </summary>
        public static TipoAgrupacionProducto Buscar(string codigo)
        {
            TipoAgrupacionProducto tipo = new TipoAgrupacionProducto();
            tipo.Codigo = codigo ?? "";
            tipo.Leer();
            return tipo;
        }

        /// <summary>
        /// The descriptions, in Descripcion order.
        /// </summary>
        public static string[] Lista()
        {
            return Lista(NombreTabla);
        }

        public static string ObtenerCodigo(string descripcion)
        {
            return ObtenerCodigo(NombreTabla, descripcion);
        }

        public static string ObtenerDescripcion(string codigo)
        {
            return ObtenerDescripcion(NombreTabla, codigo);
        }

        /// <summary>
        /// In Codigo order.
        /// </summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Codigo");
        }
    }
}
