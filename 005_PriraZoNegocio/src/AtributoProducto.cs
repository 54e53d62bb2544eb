/*
 * Persists one product's value for one attribute, keyed by product and attribute code, in
 * AtributosProductos. All three properties start null.
 */
using System;
using GallavoDal;

namespace PriraZo.Negocio
{
    [TableAttributes(TableName = NombreTabla)]
    public class AtributoProducto : Persistido
    {
        public const string NombreTabla = "AtributosProductos";
        [FieldAttributes(Key = true, dbType = System.Data.DbType.String, Size = 20)]
        public string Producto { get; set; }
        [FieldAttributes(Key = true, dbType = System.Data.DbType.String, Size = 20)]
        public string Atributo { get; set; }
        [FieldAttributes(dbType = System.Data.DbType.String, Size = 20)]
        public string ValorAtributo { get; set; }
    }
}
