/*
 * Stores the values a question's field offers, one row per value, keyed by its own Numero and tied
 * to the field through CampoPregunta. SiguienteNumero picks the key for a new value, Buscar loads
 * one value by that key, and Tabla lists the values of a single field.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A value offered by a question's field (CampoPregunta holds the field's Numero).
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class ValorCampo : Persistido
    {
        public const string NombreTabla = "ValoresCampos";

        private int _Numero = 0;
        private int _CampoPregunta = 0;
        private string _Valor = "";

        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Numero { get { return _Numero; } set { _Numero = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int CampoPregunta { get { return _CampoPregunta; } set { _CampoPregunta = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 100)]
        public string Valor { get { return _Valor; } set { _Valor = value; } }

        /// <summary>
        /// Numbers run across the whole table, not per field. With values 1, 2 and 7 stored, the
        /// next is 8 whichever field gets it, and COALESCE turns an empty table into 0 + 1 = 1.
        /// </summary>
        public static int SiguienteNumero()
        {
            return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COALESCE(MAX(Numero), 0) FROM " + NombreTabla)) + 1;
        }

        public static ValorCampo Buscar(int numero)
        {
            ValorCampo valor = new ValorCampo();
            valor.Numero = numero;
            // Leer finds the row by the Numero just set; when it reports false, null is returned
            // instead.
            if (valor.Leer()) return valor;
            return null;
        }

        /// <summary>
        /// The values of a field, in Numero order.
        /// </summary>
        public static IDataReader Tabla(int campoPregunta, params string[] columnas)
        {
            // CampoPregunta is bound as a parameter built from that property's field description,
            // not pasted into the SQL text.
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " WHERE CampoPregunta = @CampoPregunta ORDER BY Numero",
                Conexion.Actual.DataBase.ParameterFromField(typeof(ValorCampo), "CampoPregunta", campoPregunta));
        }
    }
}
