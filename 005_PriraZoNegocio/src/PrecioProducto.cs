/*
 * Persisted price row for one product within a list and sub-list. The row has three numbered tiers
 * each of list, offer and floor price, plus an offer flag and description. It is mapped to
 * PreciosProductos through table and field attributes and exposed through IPrecio. Buscar fills
 * only the three key fields and calls the inherited Leer. It returns the loaded row, or null when
 * Leer reports failure.
 */
using System;
using System.Linq;
using GallavoDal;
using System.Data;

namespace PriraZo.Negocio
{
    [TableAttributes(TableName = NombreTabla)]
    public class PrecioProducto : Persistido, IPrecio
    {
        public const string NombreTabla = "PreciosProductos";
       

        private string _Lista = "";
        private string _SubLista = "";
        private string _Producto = "";
        private string _Observaciones = "";
        private double _PrecioLista1    = 0;
        private double _PrecioLista2    = 0;
        private double _PrecioLista3    = 0;
        private double _PrecioOferta1   = 0;
        private double _PrecioOferta2   = 0;
        private double _PrecioOferta3   = 0;
        private bool _EnOferta = false;
        private string _DescripcionOferta = "";
        private double _PrecioPiso1 = 0;
        private double _PrecioPiso2 = 0;
        private double _PrecioPiso3 = 0;

        /// <summary>
        /// Lista, SubLista and Producto together form the key; a row is identified only by all
        /// three.
        /// </summary>
        [FieldAttributes(Key = true, dbType = DbType.String, Size = 10)]
        public string Lista { get { return _Lista; } set { _Lista = value; } }

        [FieldAttributes(Key = true, dbType = DbType.String, Size = 10)]
        public string SubLista { get { return _SubLista; } set { _SubLista = value; } }

        [FieldAttributes(Key = true, dbType = DbType.String, Size = 20)]
        public string Producto { get { return _Producto; } set { _Producto = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string Observaciones { get { return _Observaciones; } set { _Observaciones = value; } }


        /// <summary>
        /// The list, offer and floor groups each come in tiers 1 to 3, stored as separate columns.
        /// </summary>
        [FieldAttributes(dbType = DbType.Double)]
        public double PrecioLista1 { get { return _PrecioLista1; } set { _PrecioLista1 = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double PrecioLista2 { get { return _PrecioLista2; } set { _PrecioLista2 = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double PrecioLista3 { get { return _PrecioLista3; } set { _PrecioLista3 = value; } }
        

        [FieldAttributes(dbType = DbType.Double)]
        public double PrecioOferta1 { get { return _PrecioOferta1; } set { _PrecioOferta1 = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double PrecioOferta2 { get { return _PrecioOferta2; } set { _PrecioOferta2 = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double PrecioOferta3 { get { return _PrecioOferta3; } set { _PrecioOferta3 = value; } }


        /// <summary>
        /// EnOferta and DescripcionOferta are plain stored values; nothing here ties them to the
        /// offer prices.
        /// </summary>
        [FieldAttributes(dbType = DbType.Boolean)]
        public bool EnOferta { get { return _EnOferta; } set { _EnOferta = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string DescripcionOferta { get { return _DescripcionOferta; } set { _DescripcionOferta = value; } }


        [FieldAttributes(dbType = DbType.Double)]
        public double PrecioPiso1 { get { return _PrecioPiso1; } set { _PrecioPiso1 = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double PrecioPiso2 { get { return _PrecioPiso2; } set { _PrecioPiso2 = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double PrecioPiso3 { get { return _PrecioPiso3; } set { _PrecioPiso3 = value; } }

        /// <summary>
        /// Column names are joined with commas into the text; with no columns the query has nothing
        /// between SELECT and FROM.
        /// </summary>
        public static new IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + PrecioProducto.NombreTabla);
        }

        /// <summary>
        /// The argument order is producto, lista, subLista, which differs from the order the key
        /// properties are declared in, so callers must not swap them.
        /// </summary>
        public static PrecioProducto Buscar(string producto, string lista, string subLista)
        {
            PrecioProducto p = new PrecioProducto();

            // The backing fields are set directly because only the key is needed before reading.
            p._Producto = producto;
            p._Lista = lista;
            p._SubLista = subLista;

            // Leer loads the row matching the three key values; on false the half-filled instance
            // is discarded.
            if(p.Leer())
            {
                return p;
            }
            return null;
        }
    }
}
