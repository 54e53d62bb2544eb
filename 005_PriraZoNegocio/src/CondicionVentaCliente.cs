using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A sale condition a client may buy under, with the price list that applies to it. Client
    /// and condition form the key.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class CondicionVentaCliente : Persistido
    {
        public const string NombreTabla = "CondicionesVentaClientes";

        private int _Cliente = 0;
        private string _CondicionVenta = "";
        private string _ListaPrecios = "";

        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Cliente { get { return _Cliente; } set { _Cliente = value; } }

        [FieldAttributes(Key = true, dbType = DbType.String, Size = 10)]
        public string CondicionVenta { get { return _CondicionVenta; } set { _CondicionVenta = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string ListaPrecios { get { return _ListaPrecios; } set { _ListaPrecios = value; } }

        /// <summary>
        /// Returns null when the client has no such condition.
        /// </summary>
        public static CondicionVentaCliente Buscar(int cliente, string condicionVenta)
        {
            CondicionVentaCliente relacion = new CondicionVentaCliente();
            relacion.Cliente = cliente;
            relacion.CondicionVenta = condicionVenta;

            if (relacion.Leer())
                return relacion;

            return null;
        }
    }
}
