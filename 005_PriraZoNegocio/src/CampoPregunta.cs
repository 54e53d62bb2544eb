using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A field of a question (Pregunta holds the question's Numero; the handheld answers up to five).
    /// TipoDato is what the field takes; its ValorCampo rows are the values offered, and
    /// PermiteIngresarValor lets the seller type one that is not among them.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class CampoPregunta : Persistido
    {
        public const string NombreTabla = "CamposPreguntas";

        private int _Numero = 0;
        private int _Pregunta = 0;
        private string _Texto = "";
        private string _TipoDato = "";
        private bool _PermiteIngresarValor = false;

        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Numero { get { return _Numero; } set { _Numero = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Pregunta { get { return _Pregunta; } set { _Pregunta = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 100)]
        public string Texto { get { return _Texto; } set { _Texto = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 20)]
        public string TipoDato { get { return _TipoDato; } set { _TipoDato = value; } }

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool PermiteIngresarValor { get { return _PermiteIngresarValor; } set { _PermiteIngresarValor = value; } }

        public static int SiguienteNumero()
        {
            return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COALESCE(MAX(Numero), 0) FROM " + NombreTabla)) + 1;
        }

        public static CampoPregunta Buscar(int numero)
        {
            CampoPregunta campo = new CampoPregunta();
            campo.Numero = numero;
            if (campo.Leer()) return campo;
            return null;
        }

        /// <summary>
        /// The fields of a question, in Numero order.
        /// </summary>
        public static IDataReader Tabla(int pregunta, params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " WHERE Pregunta = @Pregunta ORDER BY Numero",
                Conexion.Actual.DataBase.ParameterFromField(typeof(CampoPregunta), "Pregunta", pregunta));
        }
    }
}
