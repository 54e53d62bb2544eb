// Stand-in for the PriraZo web service's online queries (ConsultaOnlineCliente, ConsultaOnlineProducto,
// ConsultaOnlineComprobante): runs the query text the caller sends, with its parameters, on the query server
// that <folder>/ConfiguracionConsultas.cfg names (the XML of PriraZo.Negocio.ConfiguracionConsultas:
// ServidorConsulta, BaseConsulta, UsuarioConsulta, ContraseñaConsulta), through SqlClient. The answer: a line
// of column names, then one line per row, fields joined by '|'.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Xml.Linq;

namespace ServicioPriraZoStandIn
{
    static class Consultas
    {
        /// <summary>The parameters each operation hands to the query, as the SOAP elements that carry them.</summary>
        static readonly Dictionary<string, string[][]> Parametros = new Dictionary<string, string[][]>
        {
            { "ConsultaOnlineCliente", new[] { new[] { "@Idi", "idi" }, new[] { "@Cliente", "cliente" }, new[] { "@Usuario", "usuario" } } },
            { "ConsultaOnlineProducto", new[] { new[] { "@Producto", "producto" }, new[] { "@CodigoAlternativo", "codigoAlternativo" }, new[] { "@Usuario", "usuario" } } },
            { "ConsultaOnlineComprobante", new[] { new[] { "@Sucursal", "sucursal" }, new[] { "@Numero", "numero" }, new[] { "@TipoComprobante", "tipoComprobante" }, new[] { "@Usuario", "usuario" } } },
        };

        public static bool Atiende(string operacion) { return Parametros.ContainsKey(operacion); }

        public static string[] Ejecutar(string raiz, string operacion, Func<string, string> parametro)
        {
            string archivo = Path.Combine(raiz, "ConfiguracionConsultas.cfg");
            if (!File.Exists(archivo)) throw new InvalidOperationException("No se encuentra la configuración de consultas (" + archivo + ")");
            XElement configuracion = XDocument.Load(archivo).Root;
            Func<string, string> valor = n => (string)configuracion.Element(n) ?? "";
            string conexion = "Data Source=" + valor("ServidorConsulta") + ";Initial Catalog=" + valor("BaseConsulta") +
                ";User ID=" + valor("UsuarioConsulta") + ";Password=" + valor("ContraseñaConsulta");
            List<string> lineas = new List<string>();
            using (SqlConnection sql = new SqlConnection(conexion))
            using (SqlCommand comando = new SqlCommand(parametro("consulta"), sql))
            {
                foreach (string[] p in Parametros[operacion])
                    if (comando.CommandText.IndexOf(p[0], StringComparison.OrdinalIgnoreCase) >= 0)
                        comando.Parameters.AddWithValue(p[0], parametro(p[1]));
                sql.Open();
                using (SqlDataReader lector = comando.ExecuteReader())
                {
                    string[] campos = new string[lector.FieldCount];
                    for (int i = 0; i < campos.Length; i++) campos[i] = lector.GetName(i);
                    lineas.Add(string.Join("|", campos));
                    while (lector.Read())
                    {
                        for (int i = 0; i < campos.Length; i++) campos[i] = Convert.ToString(lector.GetValue(i)).Trim();
                        lineas.Add(string.Join("|", campos));
                    }
                }
            }
            return lineas.ToArray();
        }
    }
}
