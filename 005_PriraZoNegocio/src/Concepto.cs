using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Concepts of the orders, delivery notes and returns (Pedido.Concepto, Remito.Concepto); the
    /// desktop's settings offer their codes as the default of each.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Concepto : Enumerado
    {
        public const string NombreTabla = "Conceptos";

        /// <summary>The caller closes the reader.</summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM " + NombreTabla);
        }
    }
}
