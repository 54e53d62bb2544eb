/*
 * Persists one client's value for one attribute, keyed by client and attribute code, in
 * AtributosClientes.
 */
using System;
using GallavoDal;

namespace PriraZo.Negocio
{
    [TableAttributes(TableName = NombreTabla)]
    public class AtributoCliente : Persistido
    {
        public const string NombreTabla = "AtributosClientes";
        private string _Cliente = "";
        [FieldAttributes(Key = true, dbType = System.Data.DbType.String, Size = 20)]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }
        /// <summary>
        /// Unlike Cliente, which starts as "", Atributo and ValorAtributo start null on a new
        /// instance.
        /// </summary>
        [FieldAttributes(Key = true, dbType = System.Data.DbType.String, Size = 20)]
        public string Atributo { get; set; }
        [FieldAttributes(dbType = System.Data.DbType.String, Size = 20)]
        public string ValorAtributo { get; set; }
    }
}
