using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using PriraZo.Desktop;
using PriraZo.Negocio;

namespace PriraZo.Datos
{
    /// <summary>
    /// The desktop's client of the MercadoPago API (Properties.Settings.UrlApiMercadoPago): the
    /// OAuth token of the company's account and the branches (stores) and points of sale (POS) that
    /// the sellers' handhelds charge at. What is created in the API is also kept in the PriraZo
    /// database (SucursalesMercadoPago, PuntosVentaMercadoPago, sql/MercadoPago.sql), which the
    /// settings screen lists.
    /// </summary>
    public static class MercadoPago
    {
        /// <summary>An access token given by the OAuth flow lasts 180 days.</summary>
        public const int DiasVigenciaToken = 180;

        private static string UrlApi
        {
            get
            {
                string url = PriraZo.Desktop.Properties.Settings.Default.UrlApiMercadoPago;
                return url.EndsWith("/") ? url : url + "/";
            }
        }

        #region Token

        /// <summary>Access and refresh token for an authorization code; null when the API refuses it.</summary>
        public static string[] CrearToken(string clientId, string clientSecret, string code)
        {
            return PedirToken(new Dictionary<string, object> { { "client_id", clientId }, { "client_secret", clientSecret }, { "code", code }, { "grant_type", "authorization_code" } });
        }

        /// <summary>A new access and refresh token for the refresh token; null when the API refuses it.</summary>
        public static string[] RefreshToken(string clientId, string clientSecret, string code, string refreshToken)
        {
            return PedirToken(new Dictionary<string, object> { { "client_id", clientId }, { "client_secret", clientSecret }, { "refresh_token", refreshToken }, { "grant_type", "refresh_token" } });
        }

        /// <summary>True while the token, issued on <paramref name="fechaToken"/>, is still in force.</summary>
        public static bool ComprobarVencimientoToken(string token, string refreshToken, DateTime fechaToken)
        {
            return !string.IsNullOrEmpty(token) && DateTime.Today < fechaToken.AddDays(DiasVigenciaToken);
        }

        private static string[] PedirToken(Dictionary<string, object> datos)
        {
            Dictionary<string, object> respuesta;
            if (Enviar("POST", "oauth/token", null, datos, out respuesta) != HttpStatusCode.OK) return null;
            return new string[] { (string)respuesta["access_token"], (string)respuesta["refresh_token"] };
        }

        #endregion

        #region Sucursales

        /// <summary>Creates the branch (store) in the account of <paramref name="userId"/>.</summary>
        public static bool CrearSucursal(string nombre, string codigoExterno, string userId, string token, string calle, string numero)
        {
            Dictionary<string, object> ubicacion = new Dictionary<string, object> { { "street_name", calle }, { "street_number", numero } };
            Dictionary<string, object> respuesta;
            return Enviar("POST", "users/" + userId + "/stores", token, new Dictionary<string, object> { { "name", nombre }, { "external_id", codigoExterno }, { "location", ubicacion } }, out respuesta) == HttpStatusCode.Created;
        }

        /// <summary>Records a branch created in the API.</summary>
        public static void CargarSucursales(string nombre, string codigoExterno, string calle, string numero)
        {
            Base().NonQuery("INSERT INTO SucursalesMercadoPago (CodigoExterno, Nombre, Calle, Numero) VALUES (@CodigoExterno, @Nombre, @Calle, @Numero)",
                Parametro("CodigoExterno", codigoExterno), Parametro("Nombre", nombre), Parametro("Calle", calle), Parametro("Numero", numero));
        }

        /// <summary>The recorded branches: CodigoExterno, Nombre, Calle, Numero.</summary>
        public static DataTable ObtenerSucursales()
        {
            return Base().DataTable("SELECT CodigoExterno, Nombre, Calle, Numero FROM SucursalesMercadoPago ORDER BY Nombre");
        }

        /// <summary>Deletes the branch in the API (with the saved account and token) and its record.</summary>
        public static void EliminarSucursal(string codigoExterno)
        {
            ConfiguracionDesktop configuracion = ConfiguracionDesktop.Leer();
            string ruta = "users/" + configuracion.UserId + "/stores";
            string id = BuscarId(ruta + "/search?external_id=" + Uri.EscapeDataString(codigoExterno), configuracion.TokenMP);
            if (id != null)
                Eliminar(ruta + "/" + id, configuracion.TokenMP);
            Base().NonQuery("DELETE FROM SucursalesMercadoPago WHERE CodigoExterno = @CodigoExterno", Parametro("CodigoExterno", codigoExterno));
        }

        #endregion

        #region Puntos de venta

        /// <summary>Creates the point of sale (POS) in the branch whose external code is <paramref name="sucursal"/>.</summary>
        public static bool CrearPuntoVenta(string nombre, string sucursal, string codigoExterno, string token)
        {
            Dictionary<string, object> respuesta;
            return Enviar("POST", "pos", token, new Dictionary<string, object> { { "name", nombre }, { "fixed_amount", true }, { "external_store_id", sucursal }, { "external_id", codigoExterno } }, out respuesta) == HttpStatusCode.Created;
        }

        /// <summary>Records a point of sale created in the API.</summary>
        public static void CargarPuntosDeVenta(string nombre, string sucursal, string codigoExterno)
        {
            Base().NonQuery("INSERT INTO PuntosVentaMercadoPago (CodigoExterno, Nombre, Sucursal) VALUES (@CodigoExterno, @Nombre, @Sucursal)",
                Parametro("CodigoExterno", codigoExterno), Parametro("Nombre", nombre), Parametro("Sucursal", sucursal));
        }

        /// <summary>
        /// The recorded points of sale of branch <paramref name="sucursal"/> (all when null): CodigoExterno,
        /// Nombre and the branch's name (as Nombre1).
        /// </summary>
        public static DataTable ObtenerPuntosDeVenta(string sucursal)
        {
            string sql = "SELECT P.CodigoExterno, P.Nombre, S.Nombre FROM PuntosVentaMercadoPago P INNER JOIN SucursalesMercadoPago S ON S.CodigoExterno = P.Sucursal";
            if (sucursal == null)
                return Base().DataTable(sql + " ORDER BY P.Nombre");
            return Base().DataTable(sql + " WHERE P.Sucursal = @Sucursal ORDER BY P.Nombre", Parametro("Sucursal", sucursal));
        }

        /// <summary>Deletes the point of sale in the API (with the saved token) and its record.</summary>
        public static void EliminarPuntoVenta(string codigoExterno)
        {
            ConfiguracionDesktop configuracion = ConfiguracionDesktop.Leer();
            string id = BuscarId("pos?external_id=" + Uri.EscapeDataString(codigoExterno), configuracion.TokenMP);
            if (id != null)
                Eliminar("pos/" + id, configuracion.TokenMP);
            Base().NonQuery("DELETE FROM PuntosVentaMercadoPago WHERE CodigoExterno = @CodigoExterno", Parametro("CodigoExterno", codigoExterno));
        }

        #endregion

        #region HTTP

        private static GallavoDal.DataBase Base()
        {
            Conexion conexion = Conexion.Conexiones[0];
            if (!conexion.ConexionAbierta) conexion.Conectar();
            return conexion.DataBase;
        }

        private static IDbDataParameter Parametro(string nombre, string valor)
        {
            return Base().Parameter(nombre, DbType.String, valor);
        }

        /// <summary>The id of the first result of a search; null when nothing matches.</summary>
        private static string BuscarId(string ruta, string token)
        {
            Dictionary<string, object> respuesta;
            if (Enviar("GET", ruta, token, null, out respuesta) != HttpStatusCode.OK) return null;
            ArrayList resultados = respuesta.ContainsKey("results") ? respuesta["results"] as ArrayList : null;
            if (resultados == null || resultados.Count == 0) return null;
            return Convert.ToString(((Dictionary<string, object>)resultados[0])["id"]);
        }

        private static void Eliminar(string ruta, string token)
        {
            Dictionary<string, object> respuesta;
            HttpStatusCode estado = Enviar("DELETE", ruta, token, null, out respuesta);
            if (estado != HttpStatusCode.OK && estado != HttpStatusCode.NoContent)
                throw new Exception("MercadoPago no eliminó " + ruta + " (" + (int)estado + ").");
        }

        /// <summary>Sends a JSON request; returns the status and the JSON object answered (empty when none).</summary>
        private static HttpStatusCode Enviar(string metodo, string ruta, string token, Dictionary<string, object> datos, out Dictionary<string, object> respuesta)
        {
            JavaScriptSerializer json = new JavaScriptSerializer();
            HttpWebRequest pedido = (HttpWebRequest)WebRequest.Create(UrlApi + ruta);
            pedido.Method = metodo;
            pedido.Accept = "application/json";
            if (!string.IsNullOrEmpty(token)) pedido.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
            if (datos != null)
            {
                byte[] cuerpo = Encoding.UTF8.GetBytes(json.Serialize(datos));
                pedido.ContentType = "application/json";
                pedido.ContentLength = cuerpo.Length;
                using (Stream salida = pedido.GetRequestStream()) salida.Write(cuerpo, 0, cuerpo.Length);
            }
            HttpWebResponse contestacion;
            try
            {
                contestacion = (HttpWebResponse)pedido.GetResponse();
            }
            catch (WebException error) when (error.Response != null)
            {
                contestacion = (HttpWebResponse)error.Response;
            }
            using (contestacion)
            using (StreamReader lector = new StreamReader(contestacion.GetResponseStream(), Encoding.UTF8))
            {
                string texto = lector.ReadToEnd();
                respuesta = texto.Trim().StartsWith("{") ? json.Deserialize<Dictionary<string, object>>(texto) : new Dictionary<string, object>();
                return contestacion.StatusCode;
            }
        }

        #endregion
    }
}
