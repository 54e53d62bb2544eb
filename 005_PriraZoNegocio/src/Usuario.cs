using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A user of the program. Actual is the user who logged in, null while nobody has; the
    /// reports keep their files in a folder per user only when someone is logged in.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Usuario : Persistido
    {
        public const string NombreTabla = "Usuarios";

        public static Usuario Actual;

        private string _Codigo = "";
        private string _Nombre = "";
        private string _Clave = "";
        private string _Observaciones = "";

        [FieldAttributes(Key = true, dbType = DbType.String, Size = 25)]
        public string Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Clave { get { return _Clave; } set { _Clave = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string Observaciones { get { return _Observaciones; } set { _Observaciones = value; } }

        /// <summary>
        /// Returns null when no user has this code.
        /// </summary>
        public static Usuario Buscar(string codigo)
        {
            Usuario usuario = new Usuario();
            usuario.Codigo = codigo;

            if (usuario.Leer())
                return usuario;

            return null;
        }

        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Codigo");
        }
    }
}
