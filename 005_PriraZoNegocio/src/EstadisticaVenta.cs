/*
 * Holds one sales figure per product, client and start date. The three columns together form the
 * key, and all reads and writes go through the Persistido base.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A sales figure (EstadisticasVentas) of a product for a client from a date, in a unit of measure.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class EstadisticaVenta : Persistido
    {
        public const string NombreTabla = "EstadisticasVentas";

        private string _Producto = "";
        /// <summary>
        /// First of three key columns: Producto, Cliente and Inicio together identify a row.
        /// </summary>
        [FieldAttributes(Key = true, dbType = DbType.String, Size = 25)]
        public string Producto { get { return _Producto; } set { _Producto = value; } }

        private int _Cliente = 0;
        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Cliente { get { return _Cliente; } set { _Cliente = value; } }

        /// <summary>
        /// Part of the key, and it defaults to the time of construction, so it must be set before
        /// Leer or the lookup will miss.
        /// </summary>
        private DateTime _Inicio = DateTime.Now;
        [FieldAttributes(Key = true, dbType = DbType.DateTime)]
        public DateTime Inicio { get { return _Inicio; } set { _Inicio = value; } }

        private double _Valor = 0;
        [FieldAttributes(dbType = DbType.Double)]
        public double Valor { get { return _Valor; } set { _Valor = value; } }

        /// <summary>
        /// Kept as plain text, unlike LineaDevolucion, which maps its unit through an enum.
        /// </summary>
        private string _UnidadMedida = "";
        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string UnidadMedida { get { return _UnidadMedida; } set { _UnidadMedida = value; } }

        private string _Observaciones = "";
        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string Observaciones { get { return _Observaciones; } set { _Observaciones = value; } }
    }
}
