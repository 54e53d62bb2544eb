using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A question of a section (Seccion holds the section's Numero); its fields point at its Numero.
    /// Repetitiva lets the handheld answer it more than once; a question with a
    /// CampoPreguntaDependencia is asked only when that field was answered with ValorDependencia.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Pregunta : Persistido
    {
        public const string NombreTabla = "Preguntas";

        private int _Numero = 0;
        private int _Seccion = 0;
        private string _Texto = "";
        private bool _Repetitiva = false;
        private int _CampoPreguntaDependencia = 0;
        private string _ValorDependencia = "";

        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Numero { get { return _Numero; } set { _Numero = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Seccion { get { return _Seccion; } set { _Seccion = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string Texto { get { return _Texto; } set { _Texto = value; } }

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool Repetitiva { get { return _Repetitiva; } set { _Repetitiva = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int CampoPreguntaDependencia { get { return _CampoPreguntaDependencia; } set { _CampoPreguntaDependencia = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 100)]
        public string ValorDependencia { get { return _ValorDependencia; } set { _ValorDependencia = value; } }

        public static int SiguienteNumero()
        {
            return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COALESCE(MAX(Numero), 0) FROM " + NombreTabla)) + 1;
        }

        public static Pregunta Buscar(int numero)
        {
            Pregunta pregunta = new Pregunta();
            pregunta.Numero = numero;
            if (pregunta.Leer()) return pregunta;
            return null;
        }

        /// <summary>
        /// The questions of a section, in Numero order.
        /// </summary>
        public static IDataReader Tabla(int seccion, params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " WHERE Seccion = @Seccion ORDER BY Numero",
                Conexion.Actual.DataBase.ParameterFromField(typeof(Pregunta), "Seccion", seccion));
        }
    }
}
