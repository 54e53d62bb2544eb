/*
 * Persisted record of a goods destination in DestinosMercaderia, keyed by a code of up to 10
 * characters, with name, address, locality, province and tax number. Buscar loads one by code
 * through the base Leer, and Tabla streams chosen columns ordered by code. ObtenerNombre and
 * ObtenerCodigo translate between code and name, returning an empty string when anything goes
 * wrong.
 */
using System;
using GallavoDal;
using System.Data;

namespace PriraZo.Negocio
{
    [TableAttributes(TableName = NombreTabla)]
    public class DestinoMercaderia : Persistido 
    {
        public const string NombreTabla = "DestinosMercaderia";

        private string _Codigo = "";
        [FieldAttributes(Key = true, dbType = DbType.String, Size= 10)]
        public string Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private string _Nombre = "";
        [FieldAttributes( dbType = DbType.String, Size=50)]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private string _Domicilio = "";
        [FieldAttributes(dbType = DbType.String, Size=50)]
        public string Domicilio
        {
            get { return _Domicilio; }
            set { _Domicilio = value; }
        }

        private string _Localidad = "";
        [FieldAttributes(dbType = DbType.String, Size=50)]
        public string Localidad
        {
            get { return _Localidad; }
            set { _Localidad = value; }
        }

        private string _Provincia = "";
        [FieldAttributes(dbType = DbType.String, Size=50)]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        private string _CUIT = "";
        [FieldAttributes(dbType = DbType.String, Size=15)]
        public string CUIT
        {
            get { return _CUIT; }
            set { _CUIT = value; }
        }

        /// <summary>
        /// Sets the key on a blank instance and lets the base Leer fill the rest. Returns null when
        /// no row has that code.
        /// </summary>
        public static DestinoMercaderia Buscar(string codigo)
        {
            DestinoMercaderia destinoMercaderia = new DestinoMercaderia();
            destinoMercaderia._Codigo = codigo;
            if (destinoMercaderia.Leer())
            {
                return destinoMercaderia;
            }            
            return null;            
        }

        public static IDataReader Tabla(params string[] columnas)
        {
            // Rows come sorted by Codigo. The reader is left open for the caller to close.
            return Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM DestinosMercaderia ORDER BY Codigo");
        }

        
        /// <summary>
        /// Any failure in the query or in turning its result into text gives an empty string, so a
        /// missing code and a database error look the same.
        /// </summary>
        public static string ObtenerNombre(string codigo)
        {
            IDbDataParameter pParametros = Conexion.Actual.DataBase.ParameterFromField(typeof(DestinoMercaderia), "Codigo", codigo);
            try
            {
                return Conexion.Actual.DataBase.Scalar("SELECT Nombre FROM DestinosMercaderia WHERE Codigo = @Codigo", pParametros).ToString();
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Unlike ObtenerNombre, building the parameter is inside the try here, so failures there
        /// also become an empty string. Convert.ToString turns a null or DBNull result into an
        /// empty string as well.
        /// </summary>
        public static string ObtenerCodigo(string nombre)
        {
            try
            {
                IDbDataParameter pParametros = Conexion.Actual.DataBase.ParameterFromField(typeof(DestinoMercaderia), "Nombre", nombre);
                return Convert.ToString(Conexion.Actual.DataBase.Scalar("SELECT Codigo FROM DestinosMercaderia WHERE Nombre = @Nombre", pParametros));
            }
            catch
            {
                return "";
            }
        }
    }
}
