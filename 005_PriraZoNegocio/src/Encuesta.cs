using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A survey the handheld asks at a visit: its sections (Seccion) hold questions (Pregunta),
    /// whose fields (CampoPregunta) offer values (ValorCampo). The sellers it goes to are its
    /// EncuestaVendedor rows.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Encuesta : Persistido
    {
        public const string NombreTabla = "Encuestas";

        private string _Codigo = "";
        private string _Nombre = "";
        private bool _Obligatoria = false;

        [FieldAttributes(Key = true, dbType = DbType.String, Size = 10)]
        public string Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool Obligatoria { get { return _Obligatoria; } set { _Obligatoria = value; } }

        /// <summary>
        /// Returns null when no survey has that code.
        /// </summary>
        public static Encuesta Buscar(string codigo)
        {
            Encuesta encuesta = new Encuesta();
            encuesta.Codigo = codigo;
            if (encuesta.Leer()) return encuesta;
            return null;
        }

        /// <summary>
        /// The survey's name, or "" when there is none with that code.
        /// </summary>
        public static string ObtenerNombre(string codigo)
        {
            Encuesta encuesta = Buscar(codigo ?? "");
            return encuesta == null ? "" : encuesta.Nombre;
        }

        /// <summary>
        /// In Codigo order.
        /// </summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Codigo");
        }

        /// <summary>
        /// Deletes the survey with its sections, questions, fields, values and seller rows.
        /// </summary>
        public new bool Eliminar()
        {
            string secciones = "SELECT Numero FROM Secciones WHERE Encuesta = @Encuesta";
            string preguntas = "SELECT Numero FROM Preguntas WHERE Seccion IN (" + secciones + ")";
            string campos = "SELECT Numero FROM CamposPreguntas WHERE Pregunta IN (" + preguntas + ")";
            foreach (string sql in new string[] {
                "DELETE FROM ValoresCampos WHERE CampoPregunta IN (" + campos + ")",
                "DELETE FROM CamposPreguntas WHERE Pregunta IN (" + preguntas + ")",
                "DELETE FROM Preguntas WHERE Seccion IN (" + secciones + ")",
                "DELETE FROM Secciones WHERE Encuesta = @Encuesta",
                "DELETE FROM EncuestasVendedores WHERE Encuesta = @Encuesta" })
                Conexion.Actual.DataBase.NonQuery(sql, new IDbDataParameter[] { Conexion.Actual.DataBase.ParameterFromField(typeof(Encuesta), "Encuesta", Codigo) });
            return base.Eliminar();
        }
    }
}
