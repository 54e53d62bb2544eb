using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Client of the PriraZo web service (SOAP, ASP.NET style) that keeps the files exchanged
    /// with the handhelds in folders on a server: routes go up, lots come back. The service
    /// address is the seller's UrlWebService; <c>path</c> names the seller's folder there.
    /// </summary>
    [WebServiceBinding(Name = "ServicioPriraZoSoap", Namespace = EspacioNombres)]
    public class ServicioPriraZo : SoapHttpClientProtocol
    {
        public const string EspacioNombres = "http://tempuri.org/";

        public ServicioPriraZo(string url)
        {
            Url = url;
        }

        /// <summary>Stores <paramref name="datos"/> as <paramref name="nombreArchivo"/> in the folder, replacing a file of that name.</summary>
        [SoapDocumentMethod(EspacioNombres + "SubirArchivo", RequestNamespace = EspacioNombres, ResponseNamespace = EspacioNombres,
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void SubirArchivo(string nombreArchivo, [XmlElement(DataType = "base64Binary")] byte[] datos, string path)
        {
            Invoke("SubirArchivo", new object[] { nombreArchivo, datos, path });
        }

        /// <summary>The content of a file of the folder.</summary>
        [SoapDocumentMethod(EspacioNombres + "BajarArchivo", RequestNamespace = EspacioNombres, ResponseNamespace = EspacioNombres,
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] BajarArchivo(string nombreArchivo, string path)
        {
            return (byte[])Invoke("BajarArchivo", new object[] { nombreArchivo, path })[0];
        }

        /// <summary>The names of the folder's files that match <paramref name="filtro"/> (e.g. "*.sdf").</summary>
        [SoapDocumentMethod(EspacioNombres + "ListarArchivos", RequestNamespace = EspacioNombres, ResponseNamespace = EspacioNombres,
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] ListarArchivos(string path, string filtro)
        {
            return (string[])Invoke("ListarArchivos", new object[] { path, filtro })[0];
        }

        [SoapDocumentMethod(EspacioNombres + "EliminarArchivo", RequestNamespace = EspacioNombres, ResponseNamespace = EspacioNombres,
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void EliminarArchivo(string nombreArchivo, string path)
        {
            Invoke("EliminarArchivo", new object[] { nombreArchivo, path });
        }

        /// <summary>
        /// Runs an online query (<paramref name="consulta"/>, SQL with @Idi, @Cliente and @Usuario) for a
        /// client on the service's query server: the first line holds the column names, each later
        /// line a row, fields split by '|'.
        /// </summary>
        [SoapDocumentMethod(EspacioNombres + "ConsultaOnlineCliente", RequestNamespace = EspacioNombres, ResponseNamespace = EspacioNombres,
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] ConsultaOnlineCliente(string titulo, string consulta, string idi, string cliente, string usuario)
        {
            return (string[])Invoke("ConsultaOnlineCliente", new object[] { titulo, consulta, idi, cliente, usuario })[0];
        }

        /// <summary>As ConsultaOnlineCliente, for a product (@Producto, @CodigoAlternativo, @Usuario).</summary>
        [SoapDocumentMethod(EspacioNombres + "ConsultaOnlineProducto", RequestNamespace = EspacioNombres, ResponseNamespace = EspacioNombres,
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] ConsultaOnlineProducto(string titulo, string consulta, string producto, string codigoAlternativo, string usuario)
        {
            return (string[])Invoke("ConsultaOnlineProducto", new object[] { titulo, consulta, producto, codigoAlternativo, usuario })[0];
        }

        /// <summary>As ConsultaOnlineCliente, for a document (@Sucursal, @Numero, @TipoComprobante, @Usuario).</summary>
        [SoapDocumentMethod(EspacioNombres + "ConsultaOnlineComprobante", RequestNamespace = EspacioNombres, ResponseNamespace = EspacioNombres,
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] ConsultaOnlineComprobante(string titulo, string consulta, string sucursal, string numero, string tipoComprobante, string usuario)
        {
            return (string[])Invoke("ConsultaOnlineComprobante", new object[] { titulo, consulta, sucursal, numero, tipoComprobante, usuario })[0];
        }
    }
}
