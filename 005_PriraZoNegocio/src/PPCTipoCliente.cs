/*
 * Maps PPCTipoCliente rows, each giving an integer ValorPPC to one value of one client attribute;
 * persistence comes from Persistido.
 */
using System;
using GallavoDal;
using System.Data;

namespace PriraZo.Negocio
{
    [TableAttributes(TableName = "PPCTipoCliente")]
    public class PPCTipoCliente : Persistido
    {
        public const string NombreTabla = "PPCTipoCliente";

        private string _AtributoCliente = string.Empty;
        private string _ValorAtributo = string.Empty;
        private int _ValorPPC = 0;

        /// <summary>
        /// AtributoCliente and ValorAtributo together form the key, each up to 10 characters, so
        /// one attribute can hold many values, each with its own ValorPPC.
        /// </summary>
        [FieldAttributes(Key = true, dbType = DbType.String, Size = 10)]
        public string AtributoCliente
        {
            get { return _AtributoCliente; }
            set { _AtributoCliente = value; }
        }

        [FieldAttributes(Key = true, dbType = DbType.String, Size = 10)]
        public string ValorAtributo
        {
            get { return _ValorAtributo; }
            set { _ValorAtributo = value; }
        }

        [FieldAttributes(dbType = DbType.Int32)]
        public Int32 ValorPPC
        {
            get { return _ValorPPC; }
            set { _ValorPPC = value; }
        }

        /// <summary>
        /// The query has no ORDER BY, so rows come in whatever order the database returns.
        /// </summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " +
                String.Join(", ", columnas) + " FROM " + PPCTipoCliente.NombreTabla);
        }
    }
}
