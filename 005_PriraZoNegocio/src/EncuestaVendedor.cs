using System;
using System.Collections.Generic;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A survey that goes to a seller: the routes built for the seller carry the surveys of its
    /// rows. The pair Encuesta and Vendedor is the key.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class EncuestaVendedor : Persistido
    {
        public const string NombreTabla = "EncuestasVendedores";

        private string _Encuesta = "";
        private string _Vendedor = "";

        [FieldAttributes(Key = true, dbType = DbType.String, Size = 10)]
        public string Encuesta { get { return _Encuesta; } set { _Encuesta = value; } }

        [FieldAttributes(Key = true, dbType = DbType.String, Size = 50)]
        public string Vendedor { get { return _Vendedor; } set { _Vendedor = value; } }

        /// <summary>
        /// The codes of the sellers the survey goes to.
        /// </summary>
        public static List<string> VendedoresPorEncuesta(string encuesta)
        {
            List<string> vendedores = new List<string>();
            using (IDataReader reader = Conexion.Actual.EjecutarResultSet("SELECT Vendedor FROM " + NombreTabla + " WHERE Encuesta = @Encuesta ORDER BY Vendedor",
                       Conexion.Actual.DataBase.ParameterFromField(typeof(EncuestaVendedor), "Encuesta", encuesta)))
                while (reader.Read())
                    vendedores.Add(reader.GetString(0).Trim());
            return vendedores;
        }

        /// <summary>
        /// Removes every seller of the survey.
        /// </summary>
        public static void BorrarAsociacion(string encuesta)
        {
            Conexion.Actual.DataBase.NonQuery("DELETE FROM " + NombreTabla + " WHERE Encuesta = @Encuesta",
                new IDbDataParameter[] { Conexion.Actual.DataBase.ParameterFromField(typeof(EncuestaVendedor), "Encuesta", encuesta) });
        }
    }
}
