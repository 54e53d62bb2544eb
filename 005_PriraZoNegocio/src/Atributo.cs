/*
 * Reads the Atributos code table and the values defined for each attribute. Atributo resolves
 * attribute descriptions and returns an attribute's values as a code and description table. The
 * nested ValorAtributo maps ValoresAtributos, where each row belongs to one attribute, and looks
 * up one value's description.
 */
using System;
using System.Data;
using System.Linq;
using GallavoDal;

namespace PriraZo.Negocio
{
    [TableAttributes(TableName = NombreTabla)]
    public class Atributo : Enumerado
    {
        public const string NombreTabla = "Atributos";


        public static string ObtenerDescripcion(string codigo)
        {
            return ObtenerDescripcion(NombreTabla, codigo);
        }

        public static DataTable Valores(string atributo)
        {
            DataTable resultado = new DataTable();
            string sql = "select Codigo, Descripcion from ValoresAtributos where Atributo = @Atributo";
            IDbDataParameter prmAtributo = Conexion.Actual.CrearParametro(typeof(Atributo), "Atributo", atributo);
            // The using block disposes the reader once Load has copied every row into the
            // DataTable. An unknown attribute yields an empty table with the two columns.
            using (IDataReader reader = Conexion.Actual.DataBase.DataReader(sql, prmAtributo))
            {
                resultado.Load(reader);
            }

            return resultado;
        }

        /// <summary>
        /// Atributo is marked as a key field. The queries below identify a value by its attribute
        /// together with its Codigo.
        /// </summary>
        [TableAttributes(TableName = ValorAtributo.NombreTabla)]
        public class ValorAtributo : Enumerado
        {
            public const string NombreTabla = "ValoresAtributos";

            private string _Atributo;
            [FieldAttributes(Key = true, dbType = DbType.String, Size = 20)]
            public string Atributo
            {
                get { return _Atributo; }
                set { _Atributo = value; }
            }

            public static string DescripcionValor(string atributo, string valor)
            {
                string resultado = string.Empty;

                string sql = "select Descripcion from ValoresAtributos where Atributo = @Atributo and Codigo = @Valor";
                IDbDataParameter prmAtributo = Conexion.Actual.CrearParametro(typeof(Atributo), "Atributo", atributo);
                IDbDataParameter prmValor = Conexion.Actual.CrearParametro(typeof(Atributo), "Valor", valor);

                object lectura = Conexion.Actual.DataBase.Scalar(sql, prmAtributo, prmValor);
                // When no row matches, the empty string is returned instead of null.
                if (lectura != null)
                {
                    resultado = lectura.ToString();
                }

                return resultado;
            }
        }
    }
}
