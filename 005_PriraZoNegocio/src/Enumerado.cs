using System;
using System.Collections.Generic;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A code table: Codigo (key) and Descripcion. The static helpers take the table name, which
    /// each derived class passes from its own static members.
    /// </summary>
    public abstract class Enumerado : Persistido
    {
        private string _Codigo = "";
        private string _Descripcion = "";

        [FieldAttributes(Key = true, dbType = DbType.String, Size = 25)]
        public string Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 100)]
        public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        /// <summary>The descriptions of the table, in description order.</summary>
        public static string[] Lista(string tabla)
        {
            List<string> lista = new List<string>();
            using (IDataReader reader = Conexion.Actual.EjecutarResultSet("SELECT Descripcion FROM [" + tabla + "] ORDER BY Descripcion"))
                while (reader.Read())
                    lista.Add(reader.IsDBNull(0) ? "" : reader.GetValue(0).ToString());
            return lista.ToArray();
        }

        /// <summary>The description of <paramref name="codigo"/>, "" when the code is not in the table.</summary>
        public static string ObtenerDescripcion(string tabla, string codigo)
        {
            return Buscar("SELECT Descripcion FROM [" + tabla + "] WHERE Codigo = @Codigo",
                          Conexion.Actual.DataBase.Parameter("Codigo", DbType.String, codigo ?? ""));
        }

        /// <summary>The code of the first row with description <paramref name="descripcion"/>, "" when there is none.</summary>
        public static string ObtenerCodigo(string tabla, string descripcion)
        {
            return Buscar("SELECT Codigo FROM [" + tabla + "] WHERE Descripcion = @Descripcion ORDER BY Codigo",
                          Conexion.Actual.DataBase.Parameter("Descripcion", DbType.String, descripcion ?? ""));
        }

        private static string Buscar(string sql, IDbDataParameter parametro)
        {
            using (IDataReader reader = Conexion.Actual.EjecutarResultSet(sql, parametro))
                return reader.Read() && !reader.IsDBNull(0) ? reader.GetValue(0).ToString() : "";
        }
    }
}
