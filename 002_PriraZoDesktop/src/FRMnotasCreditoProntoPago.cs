/*
 * Lists invoices with a prompt-payment discount from the Bas database over a date range, lets the
 * user tick some, and turns each ticked one into a credit-note message inserted into ICR's entrada
 * table. Load reads the configuration, opens the Bas connection and makes it Conexion.Actual, and
 * every query helper here runs against whatever Conexion.Actual is at that moment. Generating a
 * note builds the text from Bas lookups, switches Actual to ICR for the insert, then switches back
 * to Bas to record the invoice as applied so later searches hide it. The ICR connection is opened
 * on each Generar click, and both connections are closed when the form closes.
 */
using PriraZo.Negocio;
using System;
using System.Data;
using System.Windows.Forms;

namespace PriraZo.Desktop
{
    public partial class FRMnotasCreditoProntoPago : Form
    {
        #region Constructor
        public FRMnotasCreditoProntoPago()
        {
            InitializeComponent();
        }
        #endregion

        #region Atributos
        /// <summary>
        /// Read once in Load; supplies server, database, user and password for both connections
        /// plus the company and branch codes written with each entrada row.
        /// </summary>
        private ConfiguracionDesktop configuracionLeida;
        /// <summary>
        /// Opened in Load; searches, lookups and the applied-invoice table all go through it while
        /// it is Conexion.Actual.
        /// </summary>
        private Conexion conexionBas;
        /// <summary>
        /// Replaced by a new instance each time ConexionICR runs, which happens on every Generar
        /// click.
        /// </summary>
        private Conexion conexionICR;
        #endregion

        #region Eventos

        /// <summary>
        /// Rebuilds the grid from the stored procedure for the chosen range, skipping invoices
        /// already recorded as applied. Rows are cleared first so a second search does not append
        /// to the first one's results.
        /// </summary>
        private void BTNbuscar_Click(object sender, EventArgs e)
        {
            var dt = new System.Data.DataTable();

            DGVdatosPP.Rows.Clear();

            Log.Escribir("Obteniendo los datos de los comprobantes con descuento por pronto pago");

            this.Cursor = Cursors.WaitCursor;

            var fechaDesdeParameter = Conexion.Actual.DataBase.Parameter("FechaDesde",
                                                                        DbType.DateTime,
                                                                        DTPfechaDesde.Value.Date);

            // The end is pushed to 23:59:59 of the chosen day so invoices from anywhere in that
            // last day fall in range; the start keeps midnight through .Date.
            var fechaHastaParameter = Conexion.Actual.DataBase.Parameter("FechaHasta",
                                                                          DbType.DateTime,
                                                                          DTPfechaHasta.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59));

            string consulta = "exec sp_gallavo_prirazo_dtospp @FechaDesde, @FechaHasta";

            // The result is loaded fully into a DataTable and the reader disposed before the grid
            // loop, whose ComprobanteYaAplicado calls open further readers on Conexion.Actual.
            using (var reader = Conexion.Actual.DataBase.DataReader(consulta, new[] { fechaDesdeParameter, fechaHastaParameter }))
            {
                dt.Load(reader);
            }

            Log.Ok();

            // An empty result shows a warning, but a result whose rows were all already applied
            // just leaves the grid empty with no message.
            if (dt.Rows.Count > 0)
            {
                Log.Escribir("Llenando la grilla con los datos obtenidos");

                foreach (DataRow fila in dt.Rows)
                {

                    // The invoice text is split into type, prefix and number, and those are
                    // matched against GALLAVO_Aplicaciones_NotasCredito. Invoices already recorded
                    // there are left out of the grid.
                    if (!ComprobanteYaAplicado(fila[2].ToString()))
                    {
                        DGVdatosPP.Rows.Add("false", fila[0].ToString(), fila[1].ToString(), fila[2].ToString(), Convert.ToDouble(fila[3]).ToString("0.00"), fila[4].ToString(), fila[5].ToString(), fila[6].ToString(), fila[7].ToString(), fila[8].ToString());
                    }

                }

                Log.Ok();
            }
            else
            {
                MessageBox.Show("No se encontraron datos de acuerdo a la fecha ingresada", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Requires a prefix, then for each ticked row builds the note, inserts it in ICR and
        /// records the invoice as applied, in that order. Rows are gathered in procesadas and
        /// removed in finally because removing them inside the foreach would change the collection
        /// being enumerated; rows finished before an exception are still removed.
        /// </summary>
        private void BTNgenerar_Click(object sender, EventArgs e)
        {
            bool sePaso = false;
            var procesadas = new System.Collections.Generic.List<DataGridViewRow>();

            try
            {
                if (TXTprefijo.Text.Length > 0)
                {
                    this.Cursor = Cursors.WaitCursor;

                    Log.Escribir("Comenzando a procesar los comprobantes seleccionados");

                    // Errors opening ICR are logged inside ConexionICR and not rethrown, so the
                    // loop still starts.
                    ConexionICR();

                    foreach (DataGridViewRow fila in DGVdatosPP.Rows)
                    {
                        // Handles both the initial string "false" and the bool values set by the
                        // select and clear buttons.
                        if (Convert.ToBoolean(fila.Cells[0].Value))
                        {
                            sePaso = true;
                            // ArmarNotaCredito must run first because its lookups use
                            // Conexion.Actual, which is Bas here; InsertarEnEntrada then makes ICR
                            // current, and RegistrarComprobanteAplicado makes Bas current again
                            // before the next row.
                            InsertarEnEntrada(ArmarNotaCredito(fila));
                            
                            RegistrarComprobanteAplicado(fila);
                            procesadas.Add(fila);
                        }
                    }

                    if (sePaso)
                    {
                        Log.Escribir("Las notas de crédito se generaron correctamente");

                        MessageBox.Show("Las notas de crédito se generaron correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        Log.Escribir("No se ha seleccionado ninguna fila");

                        MessageBox.Show("No se ha seleccionado ninguna fila", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    MessageBox.Show("Debe ingresar el prefijo a utilizar", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the loop at the failing row; it is logged and no message box
                // is shown.
                Log.Error(ex);
            }
            finally
            {
                foreach (var procesada in procesadas)
                {
                    DGVdatosPP.Rows.Remove(procesada);
                }

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the pipe-separated message for one grid row as three CRLF-joined lines: a header,
        /// an ITEM line for the service code typed in TXTservicio, and an APL line naming the
        /// invoice being credited.
        /// </summary>
        string ArmarNotaCredito(DataGridViewRow filaActual)
        {
            System.Text.StringBuilder FacturaVenta = new System.Text.StringBuilder();
            System.Text.StringBuilder OtrosTributos = new System.Text.StringBuilder();
            System.Text.StringBuilder ItemComprobante = new System.Text.StringBuilder();

            double NeteoFactura = 0, NeteoGravado = 0, NeteoIva = 0;
            // Rate looked up for the service code; when no row is found it is 0, which makes
            // NeteoFactura equal the full discount and NeteoGravado zero.
            double jaiva = (double)ObtenerTasaIva(TXTservicio.Text);
            double importe = Convert.ToDouble(filaActual.Cells[4].Value);
            // The client code is the text before the first '-' in the Cliente cell, trimmed.
            string condicionIVa = ObtenerCategoriaIVA(filaActual.Cells[1].Value.ToString().Split('-')[0].Trim());
            
            Log.Escribir("Calculando los importes de comprobante");

            //CALCULANDO LOS IMPORTES DE NETEO
            NeteoFactura = importe / (1 + jaiva / 100);
            // Worked example: a discount of 121 at rate 21 gives NeteoFactura 121 / 1.21 = 100,
            // NeteoGravado 121 - 100 = 21, and NeteoIva 121.
            NeteoGravado = importe - NeteoFactura;
                        
            NeteoIva = importe;

            Log.Escribir("Armando mensaje de nota de crédito para ICR");

            //ARMAR LA FACTURA DE VENTA
            FacturaVenta.Append(DateTime.Now.ToString("dd/MM/yyyy") + "|");
            // Invoices whose type part is "FA" map to "CA"; every other type maps to "CB".
            FacturaVenta.Append(ObtenerTipoComprobante(filaActual.Cells[3].Value.ToString()) + "|");
            FacturaVenta.Append(TXTprefijo.Text + "|");
            FacturaVenta.Append("|");
            // Client code, followed by an empty field.
            FacturaVenta.Append(filaActual.Cells[1].Value.ToString().Split('-')[0].Trim() + "||");
            FacturaVenta.Append(filaActual.Cells[5].Value.ToString() + "|");
            FacturaVenta.Append("C|");
            // Looked up in transac on Conexion.Actual; empty when the invoice has no matching row.
            FacturaVenta.Append(ObtenerCondicionVenta(filaActual.Cells[3].Value.ToString()) + "|");//CONDICION DE VENTA
            FacturaVenta.Append(condicionIVa + "|");
            // The "0.00" format never adds thousands separators, so the Replace only turns a
            // culture decimal comma into a dot, e.g. 100,00 becomes 100.00.
            FacturaVenta.Append("" + NeteoFactura.ToString("0.00").Replace(",", ".") + "|");
            FacturaVenta.Append("" + NeteoGravado.ToString("0.00").Replace(",", ".") + "||||");
            FacturaVenta.Append("" + NeteoIva.ToString("0.00").Replace(",", ".") + "|");
            FacturaVenta.Append("|");
            FacturaVenta.Append("L|");
            
            //ARMAR EL SERVICIO
            ItemComprobante.Append("ITEM|");
            ItemComprobante.Append(TXTservicio.Text + "|");
            ItemComprobante.Append("1|||||");
            // Only a client category of exactly "I" puts the net amount in these two fields; any
            // other value, including empty when the client has no row, puts the full amount.
            if (condicionIVa == "I")
            {
                ItemComprobante.Append(NeteoFactura.ToString("0.00").Replace(",", ".") + "||");
                ItemComprobante.Append(NeteoFactura.ToString("0.00").Replace(",", ".") + "|");
            }
            else
            {
                ItemComprobante.Append(NeteoIva.ToString("0.00").Replace(",", ".") + "||");
                ItemComprobante.Append(NeteoIva.ToString("0.00").Replace(",", ".") + "|");
            }
            ItemComprobante.Append(NeteoFactura.ToString("0.00").Replace(",", ".") + "|");
            ItemComprobante.Append(NeteoGravado.ToString("0.00").Replace(",", ".") + "|||||");
            ItemComprobante.Append("" + jaiva.ToString("0.00").Replace(",", ".") + "||||||||||||||");

            //APLICAR LA FACTURA
            string[] comprobante = filaActual.Cells[3].Value.ToString().Split('-');
            // The Comprobante cell is split on '-' into type, prefix and number; it needs at least
            // three parts or the indexing below throws.
            OtrosTributos.Append("APL|");
            OtrosTributos.Append("" + comprobante[0] + "|");
            OtrosTributos.Append("" + comprobante[1] + "|");
            OtrosTributos.Append("" + comprobante[2] + "|");
            OtrosTributos.Append("|");
            // The APL line carries the full discount, not the net amount.
            OtrosTributos.Append(importe.ToString("0.00").Replace(",", ".") + "|");

            Log.Ok();

            return FacturaVenta.ToString() + "\r\n" + ItemComprobante + "\r\n" + OtrosTributos.ToString();
        }

        /// <summary>
        /// Ticks every row in the grid with a bool true.
        /// </summary>
        private void BTNseleccionarTodo_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow fila in DGVdatosPP.Rows)
            {
                DataGridViewCheckBoxCell celda = (DataGridViewCheckBoxCell)fila.Cells[0];
                celda.Value = true;
            }
        }

        /// <summary>
        /// Unticks every row in the grid with a bool false.
        /// </summary>
        private void BTNborrarSeleccion_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow fila in DGVdatosPP.Rows)
            {
                DataGridViewCheckBoxCell celda = (DataGridViewCheckBoxCell)fila.Cells[0];
                celda.Value = false;
            }
        }

        /// <summary>
        /// Bas has to be current before any search, since BTNbuscar and every lookup helper use
        /// Conexion.Actual. ConexionBasCs only logs a connection failure, so the form still opens.
        /// </summary>
        private void FRMnotasCreditoProntoPago_Load(object sender, EventArgs e)
        {
            configuracionLeida = ConfiguracionDesktop.Leer();

            ConexionBasCs();

            Conexion.Actual = conexionBas;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Makes ICR current and writes one row into entrada with the fixed label 'Factura venta'
        /// and the configured company and branch. On success ICR stays current; on failure Bas is
        /// made current again before rethrowing so later lookups do not run against ICR.
        /// </summary>
        private void InsertarEnEntrada(string cuerpo)
        {
            try
            {
                Conexion.Actual = conexionICR;

                Log.Escribir("Insertando nota de crédito en la tabla entrada de ICR");
             
                var sql = "insert into entrada (codemp, codsuc, etiqueta, cuerpo) values (@Empresa, @Sucursal, 'Factura venta', @Cuerpo)";

                var empresaParameter = Conexion.Actual.DataBase.Parameter("Empresa", DbType.String, configuracionLeida.EmpresaICR.ToString());
                var sucursalParameter = Conexion.Actual.DataBase.Parameter("Sucursal", DbType.String, configuracionLeida.SucursalICR.ToString());
                var cuerpoParameter = Conexion.Actual.DataBase.Parameter("Cuerpo", DbType.String, cuerpo);

                Conexion.Actual.DataBase.NonQuery(sql, new[] { empresaParameter, sucursalParameter, cuerpoParameter });

                Log.Ok();
            }
            catch (Exception er)
            {
                Log.Error(er);
                Conexion.Actual = conexionBas;
                throw;
            }
        }

        /// <summary>
        /// Switches back to Bas and stores the invoice's type, prefix and number with the current
        /// time, which are the three values ComprobanteYaAplicado later matches on.
        /// </summary>
        private void RegistrarComprobanteAplicado(DataGridViewRow filaActual)
        {
            Conexion.Actual = conexionBas;

            Log.Escribir("Registrando comprobante aplicado");

            string[] comprobante = filaActual.Cells[3].Value.ToString().Split('-');

            var sql = "insert into GALLAVO_Aplicaciones_NotasCredito (fecha, tipocomprobante, prefijo, numero) values ('" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "', @TipoComprobante, @Prefijo, @Numero)";

            var tipoParameter = Conexion.Actual.DataBase.Parameter("TipoComprobante", DbType.String, comprobante[0]);
            var prefijoParameter = Conexion.Actual.DataBase.Parameter("Prefijo", DbType.String, comprobante[1]);
            var numeroParameter = Conexion.Actual.DataBase.Parameter("Numero", DbType.String, comprobante[2]);

            Conexion.Actual.DataBase.NonQuery(sql, new[] { tipoParameter, prefijoParameter, numeroParameter });

            Log.Ok();

        }

        /// <summary>
        /// Returns true when the applied-invoice table already has a row with the same type, prefix
        /// and number. It runs on Conexion.Actual, so Bas must be current, and the input must have
        /// at least three '-' parts.
        /// </summary>
        private bool ComprobanteYaAplicado(string comprobante)
        {
            bool existe = false;

            Log.Escribir("Controlando si el comprobante " + comprobante + " fue aplicado anteriormente");

            string[] partes = comprobante.Split('-');

            var sql = "select numero from GALLAVO_Aplicaciones_NotasCredito where TipoComprobante = @TipoComprobante and prefijo = @Prefijo and numero = @Numero";

            var tipoParameter = Conexion.Actual.DataBase.Parameter("TipoComprobante", DbType.String, partes[0]);
            var prefijoParameter = Conexion.Actual.DataBase.Parameter("Prefijo", DbType.String, partes[1]);
            var numeroParameter = Conexion.Actual.DataBase.Parameter("Numero", DbType.String, partes[2]);

            using (var d = Conexion.Actual.DataBase.DataReader(sql, new[] { tipoParameter, prefijoParameter, numeroParameter }))
            {
                if (d.Read())
                {
                    existe = true;
                }
            }

            Log.Ok();
            return existe;
            
        }

        /// <summary>
        /// Only the first '-' part is examined, so any text starting "FA-" yields "CA" and anything
        /// else, including an unknown type, yields "CB".
        /// </summary>
        private string ObtenerTipoComprobante(string datosComprobante)
        {
            string comprobante = string.Empty;

            string[] cmp = datosComprobante.Split('-');

            if (cmp[0] == "FA")
            {
                comprobante = "CA";
            }
            else
            {
                comprobante = "CB";
            }
            return comprobante;
        }

        /// <summary>
        /// Reads the sale condition code from the first transac row matching prefix, number and
        /// type; returns empty when none matches.
        /// </summary>
        private string ObtenerCondicionVenta(string comprobante)
        {
            string condicion = string.Empty;

            string[] CMP = comprobante.Split('-');

            var sql = "select CODCONDI from transac where prefijo = @Prefijo and numero = @Numero and CODCMP = @CodigoComprobante";

            var prefijoParameter = Conexion.Actual.DataBase.Parameter("Prefijo", DbType.String, CMP[1]);
            var numeroParameter = Conexion.Actual.DataBase.Parameter("Numero", DbType.String, CMP[2]);
            var codigoParameter = Conexion.Actual.DataBase.Parameter("CodigoComprobante", DbType.String, CMP[0]);

            using (var d = Conexion.Actual.DataBase.DataReader(sql, new[] { prefijoParameter, numeroParameter, codigoParameter }))
            {
                if (d.Read())
                {
                    condicion = d.GetString(0);
                }
            }
            return condicion;
        }

        /// <summary>
        /// Reads the client's IVA category through its tax treatment, joining ctactes to tratimp
        /// and filtering on cueprefi 'C'; returns empty when no row matches.
        /// </summary>
        private string ObtenerCategoriaIVA(string cliente)
        {
            string categoria = string.Empty;

            Log.Escribir("Buscando la condición de IVA del cliente");

            var sql = "select iva from ctactes c join tratimp t on  c.codtrat = t.codtrat where codctacte = @Cliente AND cueprefi = 'C'";

            var clienteParameter = Conexion.Actual.DataBase.Parameter("Cliente", DbType.String, cliente);

            using (var dr = Conexion.Actual.DataBase.DataReader(sql, new[] { clienteParameter }))
            {
                if (dr.Read())
                {
                    categoria = dr.GetString(0);
                }
            }
            return categoria;
        }

        /// <summary>
        /// Reads the sale IVA rate of the item's tax table from the first matching row; returns 0
        /// when the item is not found.
        /// </summary>
        private decimal ObtenerTasaIva(string servicio)
        {
            decimal tasaIva = 0;

            var sql = "select tasaivaven from items it join IMPUESTOS im on it.CODTABIMP = im.CODTABIMP where CODITM = @Servicio";

            var servicioParameter = Conexion.Actual.DataBase.Parameter("Servicio", DbType.String, servicio);

            using (var dr = Conexion.Actual.DataBase.DataReader(sql, new[] { servicioParameter }))
            {
                if (dr.Read())
                {
                    tasaIva = dr.GetDecimal(0);
                }
            }
            return tasaIva;
        }

        /// <summary>
        /// Builds and opens the Bas connection from configuracionLeida, which Load reads
        /// beforehand; failures are logged and not rethrown.
        /// </summary>
        private void ConexionBasCs()
        {
            try
            {
                Log.Escribir("Iniciando la conexion a la base de datos de Bas Cs");
                conexionBas = new Conexion();
                conexionBas.Servidor = configuracionLeida.ServidorBAS;
                conexionBas.BaseDatos = configuracionLeida.BaseDatosBAS;
                conexionBas.Usuario = configuracionLeida.UsuarioBAS;
                conexionBas.Contraseña = configuracionLeida.ContraseñaBAS;

                conexionBas.TipoConexion = Conexion.TiposConexion.SQLServer;
                conexionBas.Inicializar();
                conexionBas.Conectar();

                Log.Ok();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Builds and opens a new ICR connection from configuracionLeida on each call, replacing
        /// conexionICR; failures are logged and not rethrown.
        /// </summary>
        private void ConexionICR()
        {
            try
            {
                Log.Escribir("Iniciando la conexion a la base de datos de ICR");

                conexionICR = new Conexion();
                conexionICR.Servidor = configuracionLeida.ServidorICR;
                conexionICR.BaseDatos = configuracionLeida.BaseDatosICR;
                conexionICR.Usuario = configuracionLeida.UsuarioICR;
                conexionICR.Contraseña = configuracionLeida.ContraseñaICR;

                conexionICR.TipoConexion = Conexion.TiposConexion.SQLServer;
                conexionICR.Inicializar();
                conexionICR.Conectar();

                Log.Ok();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #endregion

        /// <summary>
        /// Disconnects whichever of the two connections was created; a form closed without
        /// generating anything has no ICR instance.
        /// </summary>
        private void FRMnotasCreditoProntoPago_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (conexionBas != null)
            {
                conexionBas.Desconectar();
            }

            if (conexionICR != null)
            {
                conexionICR.Desconectar();
            }

            // Load made Bas the current connection; the program's own (PriraZo) is current again.
            Conexion.Actual = Conexion.Conexiones[0];
        }
    }
}
