using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A section of a survey (Encuesta holds the survey's Codigo); its questions point at its Numero.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Seccion : Persistido
    {
        public const string NombreTabla = "Secciones";

        private int _Numero = 0;
        private string _Encuesta = "";
        private string _Texto = "";

        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Numero { get { return _Numero; } set { _Numero = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string Encuesta { get { return _Encuesta; } set { _Encuesta = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 100)]
        public string Texto { get { return _Texto; } set { _Texto = value; } }

        /// <summary>
        /// The highest stored Numero plus one (1 for an empty table).
        /// </summary>
        public static int SiguienteNumero()
        {
            return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COALESCE(MAX(Numero), 0) FROM " + NombreTabla)) + 1;
        }

        /// <summary>
        /// Returns null when no section has that Numero.
        /// </summary>
        public static Seccion Buscar(int numero)
        {
            Seccion seccion = new Seccion();
            seccion.Numero = numero;
            if (seccion.Leer()) return seccion;
            return null;
        }

        /// <summary>
        /// The sections of a survey, in Numero order (the order they were saved in).
        /// </summary>
        public static IDataReader Tabla(string encuesta, params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " WHERE Encuesta = @Encuesta ORDER BY Numero",
                Conexion.Actual.DataBase.ParameterFromField(typeof(Seccion), "Encuesta", encuesta));
        }
    }
}
