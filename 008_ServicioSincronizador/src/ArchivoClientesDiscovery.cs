using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ServicioSincronizador
{
    /// <summary>
    /// The route's clients input file from the Discovery clients, for the service's and the desktop's route builds;
    /// a class of its own, so that the desktop does not start the service's statics (which read its PathDatos.cfg).
    /// </summary>
    public static class ArchivoClientesDiscovery
    {
        /// <summary>
        /// Writes the route's Clientes.txt in <paramref name="pathEntrada"/> from the Discovery
        /// clients, one '|' delimited line each in the column order GenerarRuta reads it.
        /// </summary>
        public static void Generar(List<PriraZo.Discovery.Clientes.Cliente> clientes, string pathEntrada)
        {
            if (!Directory.Exists(pathEntrada))
                Directory.CreateDirectory(pathEntrada);
            using (StreamWriter escritor = new StreamWriter(pathEntrada + "Clientes.txt", false))
            {
                foreach (PriraZo.Discovery.Clientes.Cliente c in clientes)
                {
                    // Idi|Lote|Codigo|Boca|Nombre|Secuencia|ResponsabilidadIva|IdentificacionImpositiva|NumeroIdentificacionImpositiva|
                    // CondicionVenta|ListaPrecios|SubListaPrecios|Bonificacion|UltimoPlazoPago|CuentaActiva|CreditoAsignado|CarteraValores|
                    // DeudaCuentaCorriente|Domicilio|Localidad|CodigoPostal|Provincia|Telefono|Fax|Deposito|AlertaCliente|Vendedor|
                    // Observaciones|TipoCliente|Canal|SubCanal|DiasPromedioPago|Email|TipoBonificacionCliente|
                    // DeudaCuentaCorrienteSegundaMoneda|TelefonoWhatsapp|Transporte|Latitud|Longitud
                    // cli_bon (Bonificacion) is the client's one-letter bonus type, which 004 writes as TipoBonificacionCliente.
                    string[] campos = {
                        c.Idi, "0", c.Codigo, "", c.Nombre, c.Secuencia, c.CategoriaIVA, c.IDimpositiva, c.NumeroIdentifiacionImpositiva,
                        c.CondicionVta, c.ListaPrecios, "", "", "", c.Activo, c.CreditoMax, c.CarteraValores,
                        c.SaldoML, c.Domicilio, c.Localidad, c.CodigoPostal, c.Provincia, c.Telefono, "", c.Deposito, "", c.Vendedor,
                        c.Motivo, c.Tipo, "", "", "", c.Email, c.Bonificacion,
                        c.SaldoME, "", c.Transporte, "", "" };
                    escritor.WriteLine(string.Join("|", campos.Select(v => (v ?? "").Replace("|", " ").Trim())));
                }
            }
        }
    }
}
