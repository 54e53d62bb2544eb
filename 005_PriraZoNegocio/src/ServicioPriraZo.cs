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
    }
}
