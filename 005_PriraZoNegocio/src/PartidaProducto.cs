/*
 * Maps PartidasProductos rows onto Persistido objects. Each row is identified by a product code
 * together with a batch code and carries an expiry date. Tabla streams chosen columns of all rows,
 * and Buscar loads a single row by its two-part key.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    [TableAttributes(TableName = "PartidasProductos")]
    public class PartidaProducto : Persistido
    {
        public const string NombreTabla = "PartidasProductos";

        private string _Producto = "";
        private string _Partida = string.Empty;
        /// <summary>
        /// DateTime.MinValue stays in place until a row is loaded or the date is set.
        /// </summary>
        private DateTime _Vencimiento = DateTime.MinValue;

        [FieldAttributes(Key = true, dbType = DbType.String, Size = 20)]
        public string Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }

        [FieldAttributes(Key=true, dbType = DbType.String, Size = 20)]
        public string Partida
        {
            get { return _Partida; }
            set { _Partida = value; }
        }

        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime Vencimiento
        {
            get { return _Vencimiento; }
            set { _Vencimiento = value; }
        }

        /// <summary>
        /// Orders by the key columns Producto and Partida.
        /// </summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " +
                String.Join(", ", columnas) + " FROM " + PartidaProducto.NombreTabla + " ORDER BY Producto, Partida");
        }

        /// <summary>
        /// Both key parts are written straight to the private fields, and Leer fills the rest from
        /// the database. When no row matches, null is returned instead of a half-filled object.
        /// </summary>
        public static PartidaProducto Buscar(string producto, string partida)
        {
            PartidaProducto partidaProducto = new PartidaProducto();
            partidaProducto._Producto = producto;
            partidaProducto._Partida = partida;
            if (partidaProducto.Leer())
                return partidaProducto;
            else
                return null; 
        }
    }
}
