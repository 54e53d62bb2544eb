/*
 * Maps the ProductosMasComprados table, where each row links a client, by its integer IdiCliente,
 * to a product code and a description. The client and the product together form the key.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A product among those a client buys most (ProductosMasComprados), which the handheld offers first.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class ProductoMasComprado : Persistido
    {
        public const string NombreTabla = "ProductosMasComprados";

        private int _IdiCliente = 0;
        /// <summary>
        /// Because this is a key together with CodigoProducto, a client holds each product at most
        /// once, while many clients can list the same product.
        /// </summary>
        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int IdiCliente { get { return _IdiCliente; } set { _IdiCliente = value; } }

        private string _CodigoProducto = "";
        [FieldAttributes(Key = true, dbType = DbType.String, Size = 25)]
        public string CodigoProducto { get { return _CodigoProducto; } set { _CodigoProducto = value; } }

        private string _Descripcion = "";
        [FieldAttributes(dbType = DbType.String, Size = 100)]
        public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }
    }
}
