/*
 * Holds one client's special prices for one product, a row of PreciosEspecialesProductos. Cliente
 * and Producto together form the key, so Persistido's Leer, Guardar and Eliminar act on at most
 * one row per client and product. Guardar updates that row when the pair exists and inserts it
 * otherwise. The row carries three numbered slots each for list, offer and floor prices, plus an
 * offer flag, its description and free observations.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A client's own price of a product (PreciosEspecialesProductos), in place of its list's.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class PrecioEspecialProducto : Persistido
    {
        public const string NombreTabla = "PreciosEspecialesProductos";

        /// <summary>
        /// Key together with Producto: an int client number paired with a product code of up to 25
        /// characters, so both must be set before Leer or Eliminar.
        /// </summary>
        private int _Cliente = 0;
        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Cliente { get { return _Cliente; } set { _Cliente = value; } }

        private string _Producto = "";
        [FieldAttributes(Key = true, dbType = DbType.String, Size = 25)]
        public string Producto { get { return _Producto; } set { _Producto = value; } }

        /// <summary>
        /// Every price starts at 0, so a saved row whose slots were never set stores 0 in them, not
        /// null.
        /// </summary>
        private double _PrecioLista1 = 0;
        [FieldAttributes(dbType = DbType.Double)]
        public double PrecioLista1 { get { return _PrecioLista1; } set { _PrecioLista1 = value; } }

        private double _PrecioLista2 = 0;
        [FieldAttributes(dbType = DbType.Double)]
        public double PrecioLista2 { get { return _PrecioLista2; } set { _PrecioLista2 = value; } }

        private double _PrecioLista3 = 0;
        [FieldAttributes(dbType = DbType.Double)]
        public double PrecioLista3 { get { return _PrecioLista3; } set { _PrecioLista3 = value; } }

        private double _PrecioOferta1 = 0;
        [FieldAttributes(dbType = DbType.Double)]
        public double PrecioOferta1 { get { return _PrecioOferta1; } set { _PrecioOferta1 = value; } }

        private double _PrecioOferta2 = 0;
        [FieldAttributes(dbType = DbType.Double)]
        public double PrecioOferta2 { get { return _PrecioOferta2; } set { _PrecioOferta2 = value; } }

        private double _PrecioOferta3 = 0;
        [FieldAttributes(dbType = DbType.Double)]
        public double PrecioOferta3 { get { return _PrecioOferta3; } set { _PrecioOferta3 = value; } }

        /// <summary>
        /// Stored on its own: saving writes the PrecioOferta slots whatever this flag holds.
        /// </summary>
        private bool _EnOferta = false;
        [FieldAttributes(dbType = DbType.Boolean)]
        public bool EnOferta { get { return _EnOferta; } set { _EnOferta = value; } }

        private string _DescripcionOferta = "";
        [FieldAttributes(dbType = DbType.String, Size = 100)]
        public string DescripcionOferta { get { return _DescripcionOferta; } set { _DescripcionOferta = value; } }

        private double _PrecioPiso1 = 0;
        [FieldAttributes(dbType = DbType.Double)]
        public double PrecioPiso1 { get { return _PrecioPiso1; } set { _PrecioPiso1 = value; } }

        private double _PrecioPiso2 = 0;
        [FieldAttributes(dbType = DbType.Double)]
        public double PrecioPiso2 { get { return _PrecioPiso2; } set { _PrecioPiso2 = value; } }

        private double _PrecioPiso3 = 0;
        [FieldAttributes(dbType = DbType.Double)]
        public double PrecioPiso3 { get { return _PrecioPiso3; } set { _PrecioPiso3 = value; } }

        /// <summary>
        /// Up to 255 characters in the column; on update Guardar writes it along with every other
        /// non-key field.
        /// </summary>
        private string _Observaciones = "";
        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string Observaciones { get { return _Observaciones; } set { _Observaciones = value; } }
    }
}
