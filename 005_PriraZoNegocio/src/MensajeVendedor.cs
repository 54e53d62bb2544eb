using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A message shown to a seller on the handheld: one row per seller. Messages written on the
    /// desktop have Lote -1; those that come back from a handheld carry their lot. Estado and
    /// MostrarEn are stored by name.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class MensajeVendedor : Persistido
    {
        public const string NombreTabla = "MensajesVendedores";

        /// <summary>
        /// Where the handheld shows the message; Vacio is "not chosen".
        /// </summary>
        public enum Eventos
        {
            Vacio,
            InicioRuta,
            InicioVisita,
            FinVisita,
            FinRuta
        }

        /// <summary>
        /// How important the message is.
        /// </summary>
        public enum Estados
        {
            Normal,
            Importante,
            Urgente
        }

        private int _Idi = 0;
        private string _Descripcion = "";
        private string _Texto = "";
        private Estados _Estado = Estados.Normal;
        private Eventos _MostrarEn = Eventos.Vacio;
        private string _Vendedor = "";
        private int _Lote = -1;

        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Idi { get { return _Idi; } set { _Idi = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string Texto { get { return _Texto; } set { _Texto = value; } }

        [FieldAttributes(ColumnName = "Estado", dbType = DbType.String, Size = 20)]
        public string NombreEstado
        {
            get { return _Estado.ToString(); }
            set { _Estado = value.Length == 0 ? Estados.Normal : (Estados)Enum.Parse(typeof(Estados), value, true); }
        }

        [FieldAttributes(ColumnName = "MostrarEn", dbType = DbType.String, Size = 20)]
        public string NombreMostrarEn
        {
            get { return _MostrarEn.ToString(); }
            set { _MostrarEn = value.Length == 0 ? Eventos.Vacio : (Eventos)Enum.Parse(typeof(Eventos), value, true); }
        }

        [FieldAttributes(Key = true, dbType = DbType.String, Size = 50)]
        public string Vendedor { get { return _Vendedor; } set { _Vendedor = value; } }

        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Lote { get { return _Lote; } set { _Lote = value; } }

        public Estados Estado { get { return _Estado; } set { _Estado = value; } }

        public Eventos MostrarEn { get { return _MostrarEn; } set { _MostrarEn = value; } }

        /// <summary>
        /// Saves the row; a message not yet numbered (Idi 0) takes the next Idi first.
        /// </summary>
        public new bool Guardar()
        {
            if (Idi == 0)
                Idi = Conexion.Actual.SiguienteIdi(NombreTabla);
            return base.Guardar();
        }

        /// <summary>
        /// The description when a desktop message already has it, "" when none does.
        /// </summary>
        public static string ComprobarDescripcion(string descripcion)
        {
            IDbDataParameter parametro = Conexion.Actual.DataBase.ParameterFromField(typeof(MensajeVendedor), "Descripcion", descripcion);
            object existente = Conexion.Actual.DataBase.Scalar("SELECT MAX(Descripcion) FROM " + NombreTabla + " WHERE Descripcion = @Descripcion AND Lote < 0", parametro);
            return existente == null || existente is DBNull ? "" : existente.ToString();
        }

        /// <summary>
        /// Deletes the desktop message <paramref name="descripcion"/>: its row for every seller.
        /// </summary>
        public static void Eliminar(string descripcion)
        {
            IDbDataParameter parametro = Conexion.Actual.DataBase.ParameterFromField(typeof(MensajeVendedor), "Descripcion", descripcion);
            Conexion.Actual.DataBase.NonQuery("DELETE FROM " + NombreTabla + " WHERE Descripcion = @Descripcion AND Lote < 0", parametro);
        }
    }
}
