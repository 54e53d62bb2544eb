using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A unit of measure, numbered by Idi; the routes carry the table to the handhelds.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Unidad : Persistido
    {
        public const string NombreTabla = "Unidades";

        private int _Idi = 0;
        private string _Descripcion = "";

        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Idi { get { return _Idi; } set { _Idi = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        /// <summary>
        /// The Idi a new unit takes: one past the highest.
        /// </summary>
        public static int NuevoIdi()
        {
            return Conexion.Actual.SiguienteIdi(NombreTabla);
        }

        /// <summary>
        /// In Descripcion order.
        /// </summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Descripcion");
        }
    }
}
