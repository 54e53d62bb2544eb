/*
 * Persists rows of the DependenciasCampos table, each linking a field, a value and another field.
 * A row says that when CampoDependencia holds ValorCampo, CampoIgnorado is to be ignored. Besides
 * key lookup through Buscar, two static queries read the table from opposite ends.
 * EvaluarDependencias goes from a field and its value to the fields to ignore, and Dependencias
 * goes from an ignored field back to the fields and values that cause it. SiguienteNumero supplies
 * the next Idi for a new row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using GallavoDal;

namespace PriraZo.Negocio
{
    [TableAttributes(TableName = NombreTabla)]
    public class DependenciaCampo : Persistido
    {        
        public const string NombreTabla = "DependenciasCampos";

        #region Datos

        private int _Idi = 0;
        [FieldAttributes(Key=true, dbType = DbType.Int32)]
        public int Idi
        {
            get { return _Idi; }
            set { _Idi = value; }
        }

        private int _CampoIgnorado = 0;
        [FieldAttributes(dbType = DbType.Int32)]
        public int CampoIgnorado
        {
            get { return _CampoIgnorado; }
            set { _CampoIgnorado = value; }
        }

        private int _CampoDependencia = 0;
        [FieldAttributes(dbType = DbType.Int32)]
        public int CampoDependencia
        {
            get { return _CampoDependencia; }
            set { _CampoDependencia = value; }
        }

        private string _ValorCampo = "";
        [FieldAttributes(dbType = DbType.String, Size=255)]
        public string ValorCampo
        {
            get { return _ValorCampo; }
            set { _ValorCampo = value; }
        }
        #endregion

        /// <summary>
        /// Returns the highest Idi plus one. For example, a maximum of 7 gives 8. On an empty table
        /// MAX yields NULL, the conversion fails, the catch keeps 0, and the result is 1. A
        /// database error also yields 1.
        /// </summary>
        public static int SiguienteNumero()
        {
            int numero = 0;
            try
            {
                numero = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT MAX(Idi) FROM DependenciasCampos"));
            }
            catch
            {
            }
            numero++;
            return numero;
        }

        /// <summary>
        /// Puts the key on a blank instance and lets the base class Leer fill it. Returns null when
        /// no row has that Idi.
        /// </summary>
        public static DependenciaCampo Buscar(int idi)
        {
            DependenciaCampo DependenciaCampo = new DependenciaCampo();
            DependenciaCampo.Idi = idi;
            if (DependenciaCampo.Leer())
            {
                return DependenciaCampo;
            }
            return null;
        }

        /// <summary>
        /// Evalua que dependencias coinciden con el campo y valor pasado, retornado los campos ignorados
        /// </summary>
        public static List<int> EvaluarDependencias(int campoEvaluado, string valorCampo)
        {
            List<int> camposIgnorados = new List<int>();
            // The parameter name given here has to match the @ placeholder in the query text
            // below, character for character.
            IDbDataParameter pCampoDependencia = Conexion.Actual.DataBase.ParameterFromField(typeof(DependenciaCampo), "CampoDependecia", campoEvaluado);
            IDataReader reader = Conexion.Actual.EjecutarResultSet("SELECT CampoIgnorado, ValorCampo FROM DependenciasCampos WHERE CampoDependencia = @CampoDependecia ORDER BY Idi", pCampoDependencia);
            while (reader.Read())
            {
                // The value is filtered here rather than in SQL, with an ordinal, case-sensitive
                // comparison, so "S" does not match "s".
                if (reader.GetString(1) == valorCampo)
                {
                    camposIgnorados.Add(reader.GetInt32(0));
                }
            }
            reader.Close();
            reader.Dispose();
            // Ignored fields come back in Idi order. The same field can appear more than once if
            // several rows match.
            return camposIgnorados;
        }

        /// <summary>
        /// Devuelve una lista de arreglos con los campos y valores que dependen del campo pasado que se ignora
        /// </summary>
        public static List<string[]> Dependencias(int campoActual)
        {
            // Each entry is a two-element array: the dependency field number as text, then the
            // value that triggers it. For example, {"12", "S"} means field 12 equal to "S" makes
            // campoActual ignored.
            List<string[]> dependencias = new List<string[]>();
            IDbDataParameter pCampoIgnorado = Conexion.Actual.DataBase.ParameterFromField(typeof(DependenciaCampo), "CampoIgnorado", campoActual);
            IDataReader reader = Conexion.Actual.EjecutarResultSet("SELECT CampoDependencia, ValorCampo FROM DependenciasCampos WHERE CampoIgnorado = @CampoIgnorado ORDER BY Idi", pCampoIgnorado);
            while (reader.Read())
            {
                dependencias.Add(new string[] { reader.GetInt32(0).ToString(), reader.GetString(1) });
            }
            reader.Close();
            reader.Dispose();
            return dependencias;
        }
    }
}
