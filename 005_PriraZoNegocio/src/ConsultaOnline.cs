/*
 * Plain data holder for a stored query: a title, the query text, and which kind of parameter it
 * takes (client, product or voucher). It defaults to empty strings and Cliente, and has no
 * behaviour of its own.
 */
using System.Xml.Serialization;

namespace PriraZo.Negocio
{
    public class ConsultaOnline
    {
        /// <summary>
        /// The explicit numbers keep each member's value fixed even if the members are reordered.
        /// </summary>
        public enum TiposParametros
        {
            Cliente = 0,
            Producto = 1,
            Comprobante = 2
        }
        private string _Titulo = "";
        public string Titulo
        {
            get { return _Titulo; }
            set { _Titulo = value; }
        }

        private string _Consulta = "";
        public string Consulta
        {
            get { return _Consulta; }
            set { _Consulta = value; }
        }

        private TiposParametros _TipoParametros = TiposParametros.Cliente;
        public TiposParametros TipoParametros
        {
            get { return _TipoParametros; }
            set { _TipoParametros = value; }
        }

    }
}
