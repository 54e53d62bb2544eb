using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A report that a user may see: Reporte names it, Usuario holds the user's Codigo.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class ReporteUsuario : Persistido
    {
        public const string NombreTabla = "ReportesUsuarios";

        private int _Idi = 0;
        private string _Reporte = "";
        private string _Usuario = "";

        public ReporteUsuario()
        {
        }

        public ReporteUsuario(int idi)
        {
            _Idi = idi;
        }

        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Idi { get { return _Idi; } set { _Idi = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Reporte { get { return _Reporte; } set { _Reporte = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string Usuario { get { return _Usuario; } set { _Usuario = value; } }

        /// <summary>
        /// Returns null when there is no row with this Idi.
        /// </summary>
        public static ReporteUsuario Buscar(int idi)
        {
            ReporteUsuario reporte = new ReporteUsuario(idi);

            if (reporte.Leer())
                return reporte;

            return null;
        }

        /// <summary>
        /// The user's rows, in Idi order.
        /// </summary>
        public static IDataReader TablaPorUsuario(Conexion conexion, string usuario, params string[] columnas)
        {
            IDbDataParameter parametro = conexion.DataBase.ParameterFromField(typeof(ReporteUsuario), "Usuario", usuario);
            return conexion.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " WHERE Usuario = @Usuario ORDER BY Idi", parametro);
        }
    }
}
