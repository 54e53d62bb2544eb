/*
 * Moves the sellers' documents from the PriraZo database into the ERP's intake queue, one lot at a
 * time. Importar reads every order, receipt and return, drops the (seller, lot) pairs already
 * recorded in GALLAVO_ArchivosProcesados, and hands each remaining lot to ImportarLote.
 * ImportarLote has Armar build one pipe-separated body per document, and Armar calls Numerar to
 * take the document's number from the seller's talonario. The bodies are inserted into ENTRADA;
 * then the advanced talonarios and the lot record are saved. Each lot succeeds or fails on its
 * own, and the collected report is mailed when something failed or was imported.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace ServicioImportador
{
    /// <summary>
    /// Puts the orders, receipts and returns that the sellers' lots left in the PriraZo database into the ERP's
    /// intake queue (ENTRADA of the ICR database), each as a sales document in the layout FRMnotasCreditoProntoPago
    /// uses, numbered from the seller's talonario in Bas Cs. A lot whose documents all went in is recorded in
    /// GALLAVO_ArchivosProcesados and is not taken again; the outcome of a run goes out as the processing mail.
    /// </summary>
    public class Importador
    {
        /// <summary>The label FRMnotasCreditoProntoPago gives the sales documents it puts into ENTRADA.</summary>
        public const string Etiqueta = "Factura venta";

        /// <summary>The kind of document each GALLAVO_VendedoresTalonarios row numbers.</summary>
        public const string ComprobantePedido = "PE", ComprobanteRecibo = "RC", ComprobanteDevolucion = "DV";

        /// <summary>
        /// Keeps quantities and amounts formatted with a dot as the decimal separator, whatever the
        /// culture of the machine running the service.
        /// </summary>
        static readonly CultureInfo Invariante = CultureInfo.InvariantCulture;

        /// <summary>
        /// Read by every connection-string property and by the import options (seller from comment,
        /// line order, 4.60 version, company and branch, default return concept, mail settings).
        /// </summary>
        readonly ConfiguracionServicio configuracion;

        public Importador(ConfiguracionServicio configuracion)
        {
            this.configuracion = configuracion;
        }

        /// <summary>A document header read from the PriraZo database, with its visit's client and seller.</summary>
        public class Documento
        {
            public string Comprobante { get; set; }
            public int Idi { get; set; }
            public int Lote { get; set; }
            public DateTime Inicio { get; set; }
            public int Cliente { get; set; }
            public string Vendedor { get; set; }
            public string CondicionVenta { get; set; }
            public string Comentario { get; set; }
            public string Concepto { get; set; }
        }

        public class LineaDevolucion
        {
            public string Producto { get; set; }
            public double CantidadUnidadMedida1 { get; set; }
            public double PorcentajeDescuento { get; set; }
            public string ComprobanteOriginal { get; set; }
        }

        public class Imputacion
        {
            public string TipoComprobante { get; set; }
            public string Sucursal { get; set; }
            public string Numero { get; set; }
            public double Importe { get; set; }
        }

        class Item
        {
            public string Codigo;
            public double Cantidad, Neto, Tasa;
            /// <summary>
            /// Tax amount from the net and the rate in percent: Neto 100 with Tasa 21 gives 21.
            /// </summary>
            public double Iva { get { return Neto * Tasa / 100; } }
        }

        /// <summary>
        /// With autenticacionSQL the user and password go into the string; otherwise Windows
        /// integrated security is used and they are ignored.
        /// </summary>
        public static string CadenaConexion(string servidor, string baseDatos, string usuario, string contraseña, bool autenticacionSQL)
        {
            return autenticacionSQL
                ? string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3}", servidor, baseDatos, usuario, contraseña)
                : string.Format("Data Source={0};Initial Catalog={1};Integrated Security=SSPI", servidor, baseDatos);
        }

        /// <summary>
        /// The PriraZo connection always uses SQL authentication, unlike Bas Cs and ICR, whose mode
        /// comes from the configuration.
        /// </summary>
        string CadenaPriraZo { get { return CadenaConexion(configuracion.Servidor, configuracion.BaseDatos, configuracion.Usuario, configuracion.Contraseña, true); } }
        string CadenaBas { get { return CadenaConexion(configuracion.ServidorBAS, configuracion.BaseDatosBAS, configuracion.UsuarioBAS, configuracion.ContraseñaBAS, configuracion.AutenticacionSQLBAS); } }
        string CadenaIcr { get { return CadenaConexion(configuracion.ServidorICR, configuracion.BaseDatosICR, configuracion.UsuarioICR, configuracion.ContraseñaICR, configuracion.AutenticacionSQLICR); } }

        /// <summary>Imports every lot not yet processed; returns how many documents went into ENTRADA.</summary>
        public int Importar()
        {
            var informe = new StringBuilder();
            int documentos = 0;
            bool fallo = false;
            try
            {
                Log.Escribir("Importando los documentos de los vendedores");
                using (var priraZo = new PriraZoDataContext(CadenaPriraZo))
                {
                    List<GALLAVO_ArchivosProcesados> procesados;
                    using (var bas = new BasCsDataContext(CadenaBas))
                    {
                        // Read once, before the lots are walked; lots recorded while this run goes
                        // on are not seen by the filter below, which runs in memory over this
                        // list.
                        procesados = bas.GALLAVO_ArchivosProcesados.ToList();
                    }
                    // Documentos returns a list, so the filter and grouping run in memory; GroupBy
                    // keeps the source order inside each group, so a lot's orders come first, then
                    // its receipts, then its returns, each by Idi.
                    var lotes = Documentos(priraZo)
                        .Where(d => !procesados.Any(p => p.Vendedor == d.Vendedor && p.Lote == d.Lote))
                        .GroupBy(d => new { d.Vendedor, d.Lote })
                        .OrderBy(g => g.Key.Vendedor).ThenBy(g => g.Key.Lote);
                    foreach (var lote in lotes)
                    {
                        try
                        {
                            // A failing lot throws before anything of it is saved, so it is not
                            // marked as processed and is taken again on the next run.
                            var cuerpos = ImportarLote(priraZo, lote.Key.Vendedor, lote.Key.Lote, lote.ToList());
                            documentos += cuerpos.Count;
                            informe.AppendLine(string.Format("Vendedor {0}, lote {1}: {2} documentos importados.", lote.Key.Vendedor, lote.Key.Lote, cuerpos.Count));
                            // Each body's first line is its header (items and applications follow
                            // after "\r\n"), so the report lists one header per document.
                            cuerpos.ForEach(c => informe.AppendLine(c.Split('\r')[0]));
                        }
                        catch (Exception ex)
                        {
                            fallo = true;
                            Log.Error(ex);
                            informe.AppendLine(string.Format("Vendedor {0}, lote {1}: no se importó. {2}", lote.Key.Vendedor, lote.Key.Lote, ex.Message));
                        }
                    }
                }
                Log.Ok();
            }
            catch (Exception ex)
            {
                // Reached when the run cannot start at all, for instance when PriraZo or the
                // processed-lot table cannot be read; no lot is reported then.
                fallo = true;
                Log.Error(ex);
                informe.AppendLine("No se pudo realizar la importación. " + ex.Message);
            }
            // A run with no new documents and no failure sends no mail.
            if (fallo || documentos > 0)
            {
                EnviarCorreoProcesamiento((fallo ? "Importación con errores" : "Importación realizada") + " - PriraZo Bas Cs", informe.ToString());
            }
            return documentos;
        }

        static List<Documento> Documentos(PriraZoDataContext priraZo)
        {
            var documentos = new List<Documento>();
            // The receipt and return queries select no CondicionVenta, Comentario or Concepto, so
            // those properties stay null for them; Leer fills in Comprobante, which no query
            // returns.
            documentos.AddRange(Leer(priraZo, ComprobantePedido,
                "SELECT p.Idi, p.Lote, p.Inicio, v.Cliente, v.Vendedor, p.CondicionVenta, p.Comentario, p.Concepto " +
                "FROM Pedidos p INNER JOIN Visitas v ON v.Idi = p.Visita WHERE p.Anulado = 0 AND p.EsCotizacion = 0 ORDER BY p.Idi"));
            documentos.AddRange(Leer(priraZo, ComprobanteRecibo,
                "SELECT r.Idi, r.Lote, r.Inicio, v.Cliente, v.Vendedor " +
                "FROM Recibos r INNER JOIN Visitas v ON v.Idi = r.Visita WHERE r.Anulado = 0 ORDER BY r.Idi"));
            documentos.AddRange(Leer(priraZo, ComprobanteDevolucion,
                "SELECT d.Idi, d.Lote, d.Inicio, v.Cliente, v.Vendedor " +
                "FROM Devoluciones d INNER JOIN Visitas v ON v.Idi = d.Visita WHERE d.Anulada = 0 ORDER BY d.Idi"));
            return documentos;
        }

        static IEnumerable<Documento> Leer(PriraZoDataContext priraZo, string comprobante, string consulta)
        {
            // ExecuteQuery fills each Documento by matching the result's column names to its
            // property names.
            var leidos = priraZo.ExecuteQuery<Documento>(consulta).ToList();
            leidos.ForEach(d => d.Comprobante = comprobante);
            return leidos;
        }

        /// <summary>
        /// Builds every document of the lot (taking its number from the talonario), puts them into ENTRADA, then
        /// stores the advanced talonarios and the lot as processed. Nothing is stored when a document fails.
        /// </summary>
        List<string> ImportarLote(PriraZoDataContext priraZo, string vendedor, int lote, List<Documento> documentos)
        {
            // bas460 is null unless the 4.60 version is configured; both Bas Cs contexts use the
            // same connection string, and a null resource in using is simply not disposed.
            using (var bas = new BasCsDataContext(CadenaBas))
            using (var bas460 = configuracion.VersionSuperior460 ? new BasCs460DataContext(CadenaBas) : null)
            using (var icr = new ICRDataContext(CadenaIcr))
            {
                // Every body is built, and every number taken, before anything is submitted, so an
                // exception in Armar or Numerar leaves ENTRADA, the talonarios and the lot record
                // untouched.
                var cuerpos = documentos.Select(d => Armar(priraZo, bas, bas460, d)).ToList();
                icr.ENTRADA.InsertAllOnSubmit(cuerpos.Select(c => new ENTRADA
                {
                    CODEMP = configuracion.EmpresaICR,
                    CODSUC = configuracion.SucursalICR,
                    ETIQUETA = Etiqueta,
                    CUERPO = c,
                    FECHAENVIO = DateTime.Now
                }));
                // Submit order: ENTRADA first, then the 4.60 ranges advanced by Numerar, then bas,
                // which stores the advanced pre-4.60 talonarios together with the processed-lot
                // record.
                icr.SubmitChanges();
                if (bas460 != null)
                {
                    bas460.SubmitChanges();
                }
                bas.GALLAVO_ArchivosProcesados.InsertOnSubmit(new GALLAVO_ArchivosProcesados { Vendedor = vendedor, Lote = lote, Fecha = DateTime.Now });
                bas.SubmitChanges();
                return cuerpos;
            }
        }

        string Armar(PriraZoDataContext priraZo, BasCsDataContext bas, BasCs460DataContext bas460, Documento documento)
        {
            // The client comes from the visit's client Idi; its price list and sub-list are only
            // used to price returns.
            var cliente = priraZo.Clientes.Where(c => c.Idi == documento.Cliente)
                .Select(c => new { c.Codigo, c.ListaPrecios, c.SubListaPrecios }).FirstOrDefault();
            if (cliente == null)
            {
                throw new InvalidOperationException("No existe el cliente " + documento.Cliente + " de la visita.");
            }
            string codigoCliente = cliente.Codigo.Trim();
            // The code is trimmed before the lookup, so trailing spaces in the PriraZo code do not
            // prevent a match on the ERP's customer account (prefix 'C').
            var cuenta = bas.CTACTES.Where(c => c.CUEPREFI == 'C' && c.CODCTACTE == codigoCliente)
                .Select(c => new { c.CODTRAT, c.CODCONDI }).FirstOrDefault();
            if (cuenta == null)
            {
                throw new InvalidOperationException("El cliente " + codigoCliente + " no existe en Bas Cs.");
            }
            // The IVA category comes from the tax treatment of the account, read from the 4.60
            // mapping when that version is configured; no matching row gives '\0', which becomes
            // an empty category below.
            char iva = bas460 == null
                ? bas.TRATIMP.Where(t => t.CODTRAT == cuenta.CODTRAT).Select(t => t.IVA).FirstOrDefault()
                : bas460.TRATIMP.Where(t => t.CODTRAT == cuenta.CODTRAT).Select(t => t.IVA).FirstOrDefault();
            string categoriaIva = iva == '\0' ? string.Empty : iva.ToString();

            string vendedor = documento.Vendedor;
            // Receipts and returns carry the account's sale condition; orders replace it with
            // their own further down.
            string condicionVenta = (cuenta.CODCONDI ?? string.Empty).Trim();
            string concepto = null;
            var items = new List<Item>();
            var aplicaciones = new List<string>();
            double total = 0;

            if (documento.Comprobante == ComprobantePedido)
            {
                // With this option a non-blank order comment names the seller whose talonario
                // numbers the order and who appears in the body.
                if (configuracion.TomarVendedorDesdeComentario && !string.IsNullOrWhiteSpace(documento.Comentario))
                {
                    vendedor = documento.Comentario.Trim();
                }
                condicionVenta = documento.CondicionVenta;
                concepto = documento.Concepto;
                var lineas = priraZo.LineasPedidos.Where(l => l.Pedido == documento.Idi);
                lineas = configuracion.OrdenarPedidosPorRecurso ? lineas.OrderBy(l => l.Producto) : lineas.OrderBy(l => l.Idi);
                foreach (var linea in lineas.Select(l => new { l.Producto, l.Cantidad, l.TotalLinea }).ToList())
                {
                    // The line's total is taken as the net amount; the tax is added on top from
                    // the product's rate.
                    items.Add(new Item { Codigo = linea.Producto, Cantidad = linea.Cantidad, Neto = linea.TotalLinea, Tasa = TasaIva(priraZo, linea.Producto) });
                }
            }
            else if (documento.Comprobante == ComprobanteDevolucion)
            {
                concepto = configuracion.ConceptoDefectoDevoluciones;
                // A missing price list reads as false, so its prices are then treated as net.
                bool incluyeImpuestos = priraZo.ListasPrecios.Where(l => l.Codigo == cliente.ListaPrecios).Select(l => l.IncluyeImpuestos).FirstOrDefault();
                var lineas = priraZo.ExecuteQuery<LineaDevolucion>(
                    "SELECT Producto, CantidadUnidadMedida1, PorcentajeDescuento, ComprobanteOriginal FROM LineasDevoluciones WHERE Devolucion = {0} ORDER BY Idi",
                    documento.Idi).ToList();
                foreach (var linea in lineas)
                {
                    var precios = priraZo.PreciosProductos
                        .Where(p => p.Lista == cliente.ListaPrecios && p.SubLista == cliente.SubListaPrecios && p.Producto == linea.Producto)
                        .Select(p => (double?)p.PrecioLista1).ToList();
                    // Only the first price found is used; having none fails the document and with
                    // it the whole lot.
                    if (precios.Count == 0)
                    {
                        throw new InvalidOperationException("El producto " + linea.Producto + " no tiene precio en la lista " + cliente.ListaPrecios + " del cliente " + codigoCliente + ".");
                    }
                    double tasa = TasaIva(priraZo, linea.Producto);
                    // Gross prices are brought back to net: 121 at a 21 rate gives 121 / 1.21 =
                    // 100.
                    double precio = incluyeImpuestos ? precios[0].Value / (1 + tasa / 100) : precios[0].Value;
                    var item = new Item { Codigo = linea.Producto, Cantidad = linea.CantidadUnidadMedida1, Tasa = tasa };
                    // Discount applied on quantity times price: 100 × 3 × (1 − 10/100) = 270 net,
                    // whose Iva at 21 is 56.70.
                    item.Neto = precio * item.Cantidad * (1 - linea.PorcentajeDescuento / 100);
                    items.Add(item);
                }
                // Each original invoice the returned goods came from is applied with what is credited against it.
                foreach (var original in lineas.Select((l, i) => new { l.ComprobanteOriginal, Item = items[i] })
                    .Where(o => !string.IsNullOrWhiteSpace(o.ComprobanteOriginal)).GroupBy(o => o.ComprobanteOriginal.Trim()))
                {
                    // Items were added one per line in the same order, so items[i] is the item of
                    // line i; the original is split on '-' into type, prefix and number, and a key
                    // with fewer than three parts throws and fails the lot.
                    string[] partes = original.Key.Split('-');
                    aplicaciones.Add(Aplicacion(partes[0], partes[1], partes[2], original.Sum(o => o.Item.Neto + o.Item.Iva)));
                }
            }
            else
            {
                // A receipt has no items: its total is the sum of its payments, 0 when it has
                // none, and each imputation becomes an APL line with the imputed amount.
                total = priraZo.ExecuteQuery<double?>("SELECT SUM(Importe) FROM LineasRecibosPagos WHERE Recibo = {0}", documento.Idi).FirstOrDefault() ?? 0;
                foreach (var imputacion in priraZo.ExecuteQuery<Imputacion>(
                    "SELECT d.TipoComprobante, d.Sucursal, d.Numero, i.Importe FROM LineasRecibosImputaciones i " +
                    "INNER JOIN DocumentosCtaCte d ON d.Idi = i.Documento WHERE i.Recibo = {0} ORDER BY i.Idi", documento.Idi).ToList())
                {
                    aplicaciones.Add(Aplicacion(imputacion.TipoComprobante, imputacion.Sucursal, imputacion.Numero, imputacion.Importe));
                }
            }

            int prefijo;
            // Numbering comes after the lines are read, so a document with an unknown client,
            // price or product fails without taking a number; receipts pass a null concept, so any
            // of the seller's receipt talonarios matches.
            int numero = Numerar(bas, bas460, vendedor, documento.Comprobante, concepto, out prefijo);

            double neto = items.Sum(i => i.Neto), impuestos = items.Sum(i => i.Iva);
            // Receipts keep the payment total; orders and returns total net plus tax, so a 270 net
            // with 56.70 tax gives 326.70.
            if (documento.Comprobante != ComprobanteRecibo)
            {
                total = neto + impuestos;
            }

            var cuerpo = new StringBuilder();
            // Header fields are separated by '|', and the empty fields between them are kept as
            // consecutive separators, so each value stays in the position the intake layout
            // expects.
            cuerpo.Append(documento.Inicio.ToString("dd/MM/yyyy") + "|");
            cuerpo.Append(documento.Comprobante + "|");
            cuerpo.Append(prefijo + "|");
            cuerpo.Append(numero + "|");
            cuerpo.Append(codigoCliente + "||");
            cuerpo.Append(vendedor + "|");
            cuerpo.Append("C|");
            cuerpo.Append(condicionVenta + "|");
            cuerpo.Append(categoriaIva + "|");
            cuerpo.Append(Importe(neto) + "|");
            cuerpo.Append(Importe(impuestos) + "||||");
            cuerpo.Append(Importe(total) + "|");
            cuerpo.Append("|");
            cuerpo.Append("L|");
            foreach (var item in items)
            {
                // As in FRMnotasCreditoProntoPago: for category "I" the unit price and amount are net, otherwise gross.
                double importe = categoriaIva == "I" ? item.Neto : item.Neto + item.Iva;
                // Each item goes on its own line after the header, so only the first line of the
                // body is the header that Importar reports.
                cuerpo.Append("\r\nITEM|");
                cuerpo.Append(item.Codigo + "|");
                // Up to four decimals without trailing zeros: 3 gives "3", 2.5 gives "2.5".
                cuerpo.Append(item.Cantidad.ToString("0.####", Invariante) + "|||||");
                // Unit price derived from the line amount; a zero quantity gives 0 instead of
                // dividing by zero.
                cuerpo.Append(Importe(item.Cantidad == 0 ? 0 : importe / item.Cantidad) + "||");
                cuerpo.Append(Importe(importe) + "|");
                cuerpo.Append(Importe(item.Neto) + "|");
                cuerpo.Append(Importe(item.Iva) + "|||||");
                cuerpo.Append(Importe(item.Tasa) + "||||||||||||||");
            }
            // Applications follow all the items, one APL line each.
            foreach (var aplicacion in aplicaciones)
            {
                cuerpo.Append("\r\n" + aplicacion);
            }
            return cuerpo.ToString();
        }

        static string Aplicacion(string tipo, string prefijo, string numero, double importe)
        {
            // The parts are trimmed, and an empty field sits between the number and the amount.
            return "APL|" + tipo.Trim() + "|" + prefijo.Trim() + "|" + numero.Trim() + "||" + Importe(importe) + "|";
        }

        /// <summary>
        /// Always two decimals with a dot: 56.7 gives "56.70".
        /// </summary>
        static string Importe(double valor)
        {
            return valor.ToString("0.00", Invariante);
        }

        static double TasaIva(PriraZoDataContext priraZo, string producto)
        {
            // A product not found in PriraZo gives a rate of 0, so its lines carry no tax.
            return priraZo.Productos.Where(p => p.Codigo == producto).Select(p => p.TasaIva).FirstOrDefault();
        }

        /// <summary>
        /// The seller's talonario for this kind of document (and concept, when the document has one) gives the
        /// prefix; the number is the talonario's next one, which is advanced (from its current range in 4.60).
        /// </summary>
        int Numerar(BasCsDataContext bas, BasCs460DataContext bas460, string vendedor, string comprobante, string concepto, out int prefijo)
        {
            // Without a concept, any row of the seller for that kind of document matches, and the
            // first one the query returns is used.
            bool sinConcepto = string.IsNullOrEmpty(concepto);
            // The ICR company also selects the talonario, so numbering and ENTRADA rows share one
            // company.
            short empresa = configuracion.EmpresaICR;
            if (bas460 == null)
            {
                var asignado = bas.GALLAVO_VendedoresTalonarios
                    .Where(t => t.CodigoVendedor == vendedor && t.Comprobante == comprobante && (sinConcepto || t.Concepto == concepto))
                    .Select(t => new { t.Talonario, t.Prefijo }).FirstOrDefault();
                if (asignado == null)
                {
                    throw SinTalonario(vendedor, comprobante, concepto);
                }
                // Within one context the tracked talonario is returned again, still carrying the
                // increment of the previous document, so the documents of a lot get consecutive
                // numbers.
                var talonario = bas.TALONARIOs.FirstOrDefault(t => t.CODEMP == empresa && t.TALONARIO1 == asignado.Talonario);
                if (talonario == null)
                {
                    throw new InvalidOperationException("No existe el talonario " + asignado.Talonario + " de la empresa " + empresa + ".");
                }
                prefijo = asignado.Prefijo;
                // Post-increment: with PROXIMO 120 the document is numbered 120 and the talonario
                // is left at 121, which bas.SubmitChanges in ImportarLote stores.
                return talonario.PROXIMO++;
            }
            else
            {
                var asignado = bas460.GALLAVO_VendedoresTalonarios
                    .Where(t => t.CodigoVendedor == vendedor && t.Comprobante == comprobante && (sinConcepto || t.Concepto == concepto))
                    .Select(t => new { t.Talonario, t.Prefijo }).FirstOrDefault();
                if (asignado == null)
                {
                    throw SinTalonario(vendedor, comprobante, concepto);
                }
                DateTime hoy = DateTime.Now;
                // A range counts only when it has started and is not used up; when several
                // qualify, the one that started most recently is chosen.
                var rango = bas460.TALONARIOsRANGOS
                    .Where(r => r.CODEMP == empresa && r.TALONARIO1 == asignado.Talonario && r.DESDEVENC <= hoy && r.PROXIMO <= r.HASTA)
                    .OrderByDescending(r => r.DESDEVENC).FirstOrDefault();
                if (rango == null)
                {
                    throw new InvalidOperationException("El talonario " + asignado.Talonario + " de la empresa " + empresa + " no tiene un rango vigente.");
                }
                prefijo = asignado.Prefijo;
                // The range, not the talonario, is advanced here; bas460.SubmitChanges in
                // ImportarLote stores it.
                return rango.PROXIMO++;
            }
        }

        /// <summary>
        /// Returns the exception so that each caller can throw it; the concept is named only when
        /// the document has one.
        /// </summary>
        static Exception SinTalonario(string vendedor, string comprobante, string concepto)
        {
            return new InvalidOperationException("El vendedor " + vendedor + " no tiene talonario asignado para el comprobante " + comprobante +
                (string.IsNullOrEmpty(concepto) ? "" : " con el concepto " + concepto) + ".");
        }

        void EnviarCorreoProcesamiento(string asunto, string cuerpo)
        {
            // Recipients, SMTP host, port, SSL and credentials all come from the configuration; no
            // blind copy is sent.
            PriraZo.Negocio.Correo.EnviarCorreo(new PriraZo.Negocio.Correo.ParametrosCorreo
            {
                Para = configuracion.ParaProcesamiento,
                CC = configuracion.CCProcesamiento,
                CCO = string.Empty,
                HostSMTP = configuracion.HostSMTP,
                PuertoSmtp = configuracion.PuertoSMTP,
                HabilitaSSL = configuracion.HabilitaSSL,
                UsuarioCorreo = configuracion.UsuarioCorreoSMTP,
                ContraseñaCorreo = configuracion.ContraseñaCorreoSMTP,
                Remitente = configuracion.Remitente,
                NombreMostrar = configuracion.NombreMostrar
            }, asunto, cuerpo);
        }
    }
}
