// Stands in for the MercadoPago API that the desktop's PriraZo.Datos.MercadoPago calls: an HTTP server on
// 127.0.0.1 (port from the first argument, default 8091) that issues OAuth tokens for an authorization code
// or a refresh token, and keeps, per account, the stores and points of sale created through it (in memory,
// for as long as it runs). Requests other than the token need "Authorization: Bearer <a token it issued>".
//   POST   /oauth/token                      {client_id, client_secret, code | refresh_token, grant_type}
//   POST   /users/{user}/stores              {name, external_id, location{street_name, street_number}}
//   GET    /users/{user}/stores/search?external_id=
//   DELETE /users/{user}/stores/{id}
//   POST   /pos                              {name, fixed_amount, external_store_id, external_id}
//   GET    /pos?external_id=
//   DELETE /pos/{id}
// Usage: mono MercadoPagoStandIn.exe [port]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace MercadoPagoStandIn
{
    static class Program
    {
        static readonly JavaScriptSerializer Json = new JavaScriptSerializer();
        static readonly Dictionary<string, string> Tokens = new Dictionary<string, string>();          // access token -> client
        static readonly Dictionary<string, string> Refrescos = new Dictionary<string, string>();       // refresh token -> client
        static readonly List<Dictionary<string, object>> Tiendas = new List<Dictionary<string, object>>();
        static readonly List<Dictionary<string, object>> Cajas = new List<Dictionary<string, object>>();
        static long ultimoId = 1000;

        static void Main(string[] args)
        {
            string puerto = args.Length > 0 ? args[0] : "8091";
            HttpListener servidor = new HttpListener();
            servidor.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
            servidor.Start();
            Console.WriteLine("MercadoPago stand-in on 127.0.0.1:" + puerto);
            while (true)
            {
                HttpListenerContext contexto = servidor.GetContext();
                try
                {
                    lock (Tokens) Atender(contexto);
                }
                catch (Exception error)
                {
                    Responder(contexto, 500, new Dictionary<string, object> { { "message", error.Message } });
                }
            }
        }

        static void Atender(HttpListenerContext contexto)
        {
            HttpListenerRequest pedido = contexto.Request;
            string[] ruta = pedido.Url.AbsolutePath.Trim('/').Split('/');
            Dictionary<string, object> datos = LeerCuerpo(pedido);
            if (pedido.HttpMethod == "POST" && pedido.Url.AbsolutePath == "/oauth/token")
            {
                Token(contexto, datos);
                return;
            }
            string autorizacion = pedido.Headers["Authorization"] ?? "";
            if (!autorizacion.StartsWith("Bearer ") || !Tokens.ContainsKey(autorizacion.Substring(7)))
            {
                Responder(contexto, 401, Error("invalid_token"));
                return;
            }
            string externo = pedido.QueryString["external_id"];
            if (ruta.Length >= 3 && ruta[0] == "users" && ruta[2] == "stores")
            {
                string usuario = ruta[1];
                List<Dictionary<string, object>> propias = Tiendas.Where(t => (string)t["user_id"] == usuario).ToList();
                if (pedido.HttpMethod == "POST" && ruta.Length == 3)
                {
                    if (Texto(datos, "name") == "" || Texto(datos, "external_id") == "")
                        Responder(contexto, 400, Error("name and external_id are required"));
                    else if (propias.Any(t => (string)t["external_id"] == Texto(datos, "external_id")))
                        Responder(contexto, 400, Error("external_id already exists"));
                    else
                    {
                        datos["id"] = ++ultimoId;
                        datos["user_id"] = usuario;
                        Tiendas.Add(datos);
                        Responder(contexto, 201, datos);
                    }
                }
                else if (pedido.HttpMethod == "GET" && ruta.Length == 4 && ruta[3] == "search")
                    Responder(contexto, 200, Resultados(propias.Where(t => externo == null || (string)t["external_id"] == externo)));
                else if (pedido.HttpMethod == "DELETE" && ruta.Length == 4)
                    Borrar(contexto, Tiendas, propias.FirstOrDefault(t => Convert.ToString(t["id"]) == ruta[3]));
                else
                    Responder(contexto, 404, Error("not_found"));
            }
            else if (ruta[0] == "pos")
            {
                if (pedido.HttpMethod == "POST" && ruta.Length == 1)
                {
                    if (Texto(datos, "name") == "" || Texto(datos, "external_id") == "")
                        Responder(contexto, 400, Error("name and external_id are required"));
                    else if (!Tiendas.Any(t => (string)t["external_id"] == Texto(datos, "external_store_id")))
                        Responder(contexto, 400, Error("store not found"));
                    else if (Cajas.Any(c => (string)c["external_id"] == Texto(datos, "external_id")))
                        Responder(contexto, 400, Error("external_id already exists"));
                    else
                    {
                        datos["id"] = ++ultimoId;
                        Cajas.Add(datos);
                        Responder(contexto, 201, datos);
                    }
                }
                else if (pedido.HttpMethod == "GET" && ruta.Length == 1)
                    Responder(contexto, 200, Resultados(Cajas.Where(c => externo == null || (string)c["external_id"] == externo)));
                else if (pedido.HttpMethod == "DELETE" && ruta.Length == 2)
                    Borrar(contexto, Cajas, Cajas.FirstOrDefault(c => Convert.ToString(c["id"]) == ruta[1]));
                else
                    Responder(contexto, 404, Error("not_found"));
            }
            else
                Responder(contexto, 404, Error("not_found"));
        }

        /// <summary>Issues a token pair for an authorization code, or a new pair for a refresh token it issued.</summary>
        static void Token(HttpListenerContext contexto, Dictionary<string, object> datos)
        {
            string cliente = Texto(datos, "client_id");
            bool valido;
            // Any non-empty client id, secret and code are accepted, with nothing checked against
            // an application or an issued code, unlike MercadoPago, which validates them.
            if (Texto(datos, "grant_type") == "authorization_code")
                valido = cliente != "" && Texto(datos, "client_secret") != "" && Texto(datos, "code") != "";
            else if (Texto(datos, "grant_type") == "refresh_token")
            {
                string anterior;
                valido = Refrescos.TryGetValue(Texto(datos, "refresh_token"), out anterior) && anterior == cliente;
                if (valido) Refrescos.Remove(Texto(datos, "refresh_token"));
            }
            else
                valido = false;
            if (!valido)
            {
                Responder(contexto, 400, Error("invalid_grant"));
                return;
            }
            string acceso = "APP_USR-" + Guid.NewGuid().ToString("N");
            string refresco = "TG-" + Guid.NewGuid().ToString("N");
            Tokens[acceso] = cliente;
            Refrescos[refresco] = cliente;
            // The reply carries only these four fields, whereas MercadoPago also returns the user
            // id, scope and public key; and these tokens stay valid for as long as this server
            // runs, whatever expires_in announces.
            Responder(contexto, 200, new Dictionary<string, object> { { "access_token", acceso }, { "token_type", "bearer" }, { "expires_in", 15552000 }, { "refresh_token", refresco } });
        }

        static void Borrar(HttpListenerContext contexto, List<Dictionary<string, object>> lista, Dictionary<string, object> elemento)
        {
            if (elemento == null)
            {
                Responder(contexto, 404, Error("not_found"));
                return;
            }
            lista.Remove(elemento);
            Responder(contexto, 200, elemento);
        }

        static Dictionary<string, object> Resultados(IEnumerable<Dictionary<string, object>> elementos)
        {
            List<Dictionary<string, object>> lista = elementos.ToList();
            // The paging object holds only the total, where MercadoPago's also holds the offset
            // and limit; every match comes back in one page.
            return new Dictionary<string, object> { { "paging", new Dictionary<string, object> { { "total", lista.Count } } }, { "results", lista } };
        }

        static Dictionary<string, object> Error(string mensaje)
        {
            // Errors here carry only message and error, without the status and cause fields that
            // MercadoPago's error bodies include.
            return new Dictionary<string, object> { { "message", mensaje }, { "error", mensaje } };
        }

        static string Texto(Dictionary<string, object> datos, string clave)
        {
            object valor;
            return datos.TryGetValue(clave, out valor) && valor != null ? Convert.ToString(valor) : "";
        }

        static Dictionary<string, object> LeerCuerpo(HttpListenerRequest pedido)
        {
            if (!pedido.HasEntityBody) return new Dictionary<string, object>();
            using (StreamReader lector = new StreamReader(pedido.InputStream, Encoding.UTF8))
            {
                string texto = lector.ReadToEnd();
                return texto.Trim().Length == 0 ? new Dictionary<string, object>() : Json.Deserialize<Dictionary<string, object>>(texto);
            }
        }

        static void Responder(HttpListenerContext contexto, int estado, object cuerpo)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(Json.Serialize(cuerpo));
            contexto.Response.StatusCode = estado;
            contexto.Response.ContentType = "application/json";
            contexto.Response.ContentLength64 = bytes.Length;
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }
    }
}
