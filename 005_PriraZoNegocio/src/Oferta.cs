/*
 * Maps one row of the Ofertas table, keyed by Idi alone, onto Persistido, so Leer, Guardar and
 * Eliminar find the row by that number. Tabla reads every offer with the requested columns.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A product on offer (Ofertas) at a price between two dates; OfertasCliente names the clients it is for.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Oferta : Persistido
    {
        public const string NombreTabla = "Ofertas";

        /// <summary>
        /// The only key column; Guardar with an Idi that is already present updates that offer
        /// instead of adding a new one.
        /// </summary>
        private int _Idi = 0;
        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Idi { get { return _Idi; } set { _Idi = value; } }

        private string _Descripcion = "";
        [FieldAttributes(dbType = DbType.String, Size = 100)]
        public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        private string _Producto = "";
        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string Producto { get { return _Producto; } set { _Producto = value; } }

        private double _Importe = 0;
        [FieldAttributes(dbType = DbType.Double)]
        public double Importe { get { return _Importe; } set { _Importe = value; } }

        /// <summary>
        /// Both dates start at the moment the object is built, time of day included, not at the
        /// start of a day.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.Now;
        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime VigenciaDesde { get { return _VigenciaDesde; } set { _VigenciaDesde = value; } }

        private DateTime _VigenciaHasta = DateTime.Now;
        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime VigenciaHasta { get { return _VigenciaHasta; } set { _VigenciaHasta = value; } }


        /// <summary>
        /// There is no WHERE or ORDER BY, so every row comes back in whatever order the database
        /// picks.
        /// </summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla);
        }
    }
}
