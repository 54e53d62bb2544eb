using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A menu item of the desktop's main window that a user may open: Menu holds the item's Name,
    /// Usuario the user's Codigo.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class MenuUsuario : Persistido
    {
        public const string NombreTabla = "MenuesUsuarios";

        private int _Idi = 0;
        private string _Menu = "";
        private string _Usuario = "";

        public MenuUsuario()
        {
        }

        public MenuUsuario(int idi)
        {
            _Idi = idi;
        }

        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Idi { get { return _Idi; } set { _Idi = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Menu { get { return _Menu; } set { _Menu = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string Usuario { get { return _Usuario; } set { _Usuario = value; } }

        /// <summary>
        /// Returns null when there is no row with this Idi.
        /// </summary>
        public static MenuUsuario Buscar(int idi)
        {
            MenuUsuario menu = new MenuUsuario(idi);

            if (menu.Leer())
                return menu;

            return null;
        }

        /// <summary>
        /// The user's rows, in Idi order.
        /// </summary>
        public static IDataReader TablaPorUsuario(Conexion conexion, string usuario, params string[] columnas)
        {
            IDbDataParameter parametro = conexion.DataBase.ParameterFromField(typeof(MenuUsuario), "Usuario", usuario);
            return conexion.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " WHERE Usuario = @Usuario ORDER BY Idi", parametro);
        }
    }
}
