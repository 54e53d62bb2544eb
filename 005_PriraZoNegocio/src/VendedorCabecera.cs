using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A seller who works under a head seller (cabecera): one row per dependent seller. With
    /// EnvioLotesCabecera at 1 the dependent's lots are sent and received through the head's
    /// folders.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class VendedorCabecera : Persistido
    {
        public const string NombreTabla = "VendedoresCabecera";

        private string _CodigoDependiente = "";
        private string _CodigoCabecera = "";
        private string _NombreDependiente = "";
        private string _NombreCabecera = "";
        private int _EnvioLotesCabecera = 0;

        [FieldAttributes(Key = true, dbType = DbType.String, Size = 50)]
        public string CodigoDependiente { get { return _CodigoDependiente; } set { _CodigoDependiente = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string CodigoCabecera { get { return _CodigoCabecera; } set { _CodigoCabecera = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string NombreDependiente { get { return _NombreDependiente; } set { _NombreDependiente = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string NombreCabecera { get { return _NombreCabecera; } set { _NombreCabecera = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int EnvioLotesCabecera { get { return _EnvioLotesCabecera; } set { _EnvioLotesCabecera = value; } }

        /// <summary>
        /// Code and name of each head seller, once.
        /// </summary>
        public static IDataReader Cabeceras()
        {
            return Conexion.Actual.EjecutarResultSet("SELECT DISTINCT CodigoCabecera, NombreCabecera FROM " + NombreTabla + " ORDER BY CodigoCabecera");
        }

        /// <summary>
        /// Code, name and EnvioLotesCabecera of each seller under <paramref name="cabecera"/>.
        /// </summary>
        public static IDataReader Dependientes(string cabecera)
        {
            IDbDataParameter parametro = Conexion.Actual.DataBase.ParameterFromField(typeof(VendedorCabecera), "CodigoCabecera", cabecera);
            return Conexion.Actual.EjecutarResultSet("SELECT CodigoDependiente, NombreDependiente, EnvioLotesCabecera FROM " + NombreTabla + " WHERE CodigoCabecera = @CodigoCabecera ORDER BY CodigoDependiente", parametro);
        }

        /// <summary>
        /// The code of the head seller <paramref name="dependiente"/> works under, "" when none.
        /// </summary>
        public static string TieneCabecera(string dependiente)
        {
            IDbDataParameter parametro = Conexion.Actual.DataBase.ParameterFromField(typeof(VendedorCabecera), "CodigoDependiente", dependiente);
            object cabecera = Conexion.Actual.DataBase.Scalar("SELECT CodigoCabecera FROM " + NombreTabla + " WHERE CodigoDependiente = @CodigoDependiente", parametro);
            return cabecera == null || cabecera is DBNull ? "" : cabecera.ToString().Trim();
        }

        /// <summary>
        /// Removes the head seller <paramref name="cabecera"/>: its sellers no longer work under it.
        /// </summary>
        public static void Eliminar(string cabecera)
        {
            IDbDataParameter parametro = Conexion.Actual.DataBase.ParameterFromField(typeof(VendedorCabecera), "CodigoCabecera", cabecera);
            Conexion.Actual.DataBase.NonQuery("DELETE FROM " + NombreTabla + " WHERE CodigoCabecera = @CodigoCabecera", parametro);
        }
    }
}
