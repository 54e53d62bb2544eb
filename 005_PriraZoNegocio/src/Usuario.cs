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

        [FieldAttributes(Key = true, dbType = DbType.String, Size = 25)]
        public string Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }
    }
}
