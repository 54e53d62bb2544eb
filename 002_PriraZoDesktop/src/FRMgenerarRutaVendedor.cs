/*
 * Collects the data for one salesperson's route (codes, dates, sales target, expense advance,
 * permissions and enabled modules) and either sends it at once on a BackgroundWorker or queues it
 * in the caller's pending list to be sent later. The Load handler fills the controls from the
 * salesperson record and the desktop configuration. It also subscribes to the synchronizer's
 * events, which report progress through the worker into the status list. CargarDatosRuta is the
 * one place that turns the controls into a DatosRuta, and both generate buttons go through it.
 * RutaGenerada links the worker result, the queue button and the closing prompt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriraZo.Negocio;
using static ServicioSincronizador.ServicioSincronizador;
using System.Net.Mail;
using System.Net.Sockets;

namespace PriraZo.Desktop
{
    public partial class FRMgenerarRutaVendedor : Form
    {
        /// <summary>
        /// Null when the form is opened without a salesperson; then "Generar ruta ahora" is
        /// disabled and queued routes get an empty salesperson code.
        /// </summary>
        Vendedor VendedorActual;
        /// <summary>
        /// The constructor replaces this with the caller's list, so routes added by
        /// BTNgenerarRutaAlFinal_Click land in the list the caller passed in.
        /// </summary>
        List<FRMgeneradorAutomatico.RutaPendiente> RutasGenerar = new List<FRMgeneradorAutomatico.RutaPendiente>();
        /// <summary>
        /// Taken on the UI thread just before the worker starts, so the work uses the values as
        /// they were at click time.
        /// </summary>
        SincronizadorDesktop.DatosRuta DatosRutaIngresados;

        /// <summary>
        /// Set by a successful transmission or by queueing; when true, closing the form skips the
        /// confirmation prompt.
        /// </summary>
        public bool RutaGenerada = false;
        
        SincronizadorDesktop MiSincronizador = new SincronizadorDesktop();
        /// <summary>
        /// Created anew on each "Generar ruta ahora" click and null before that. The synchronizer
        /// event handlers report through it, so those events must only be raised while a worker is
        /// running.
        /// </summary>
        private BackgroundWorker BKWsincronizacion = null;

        public FRMgenerarRutaVendedor(string vendedor, List<FRMgeneradorAutomatico.RutaPendiente> rutasGenerar)
        {
            InitializeComponent();

            // A code is looked up with Vendedor.Buscar; a null argument leaves the form in the
            // no-salesperson mode.
            if (vendedor != null)
                VendedorActual = Vendedor.Buscar(vendedor);
            else
                VendedorActual = null;

            this.RutasGenerar = rutasGenerar;
        }

        private void FRMgenerarRutaVendedor_Load(object sender, EventArgs e)
        {
            if (VendedorActual != null)
            {
                this.Text = "Datos de la Ruta para el vendedor: " + VendedorActual.Codigo + "  (" + VendedorActual.Nombre + ")";
            }
            else
            {
                this.Text = "Datos de las Rutas para los vendedores";
                BTNgenerarRutaAhora.Enabled = false;
            }

            // No permissions radio is checked by the designer, so this raises
            // RBTpermisos_CheckedChanged and loads the salesperson's permissions and modules into
            // the disabled groups before the module rules below run.
            RBTpermisosVendedor.Checked = true;

            ConfiguracionDesktop configuracion = ConfiguracionDesktop.Leer();
            // With the route-list option the code is chosen from a read-only list fetched for the
            // salesperson; otherwise it is typed freely.
            if (configuracion.UsaRutasDiscv)
            {
                TXTcodigo.Visible = false;
                CMBcodigo.Visible = true;

                CMBcodigo.Items.Clear();
                if (VendedorActual != null)
                    foreach (string codigo in SincronizadorDesktop.ConectorDiscv.RutasVendedor(VendedorActual.Codigo))
                    {
                        CMBcodigo.Items.Add(codigo);
                    }

                if (CMBcodigo.Items.Count > 0)
                    CMBcodigo.SelectedIndex = 0;
                else
                {
                    // Makes the form visible first, so the warning appears over it while Load is
                    // still running.
                    this.Show();
                    MessageBox.Show("No se ha podido obtener la lista de Rutas del Vendedor en Discovery. No será posible generar Ruta para este Vendedor.", "Rutas no encontradas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BTNgenerarRutaAhora.Enabled = false;
                    BTNgenerarRutaAlFinal.Enabled = false;                    
                }
            }
            else
            {               
                TXTcodigo.Visible = true;
                CMBcodigo.Visible = false;
            }
                                    
            if (VendedorActual != null)
            {
                // NumericUpDown rejects values outside 0 to 99999999, so the stored target must
                // fall in that range.
                NUDkgObjetivoVentas.Value = Convert.ToDecimal(VendedorActual.KgObjetivoVentas);
            }
            else
            {
                NUDkgObjetivoVentas.Value = 0;
            }

            // A module the configuration turns off is unchecked and locked here, after the
            // permissions handler has already run for the salesperson.
            if (!configuracion.ModuloCobranzaHabilitado)
            {
                CHKmoduloCobranzas.Checked = false;
                CHKmoduloCobranzas.Enabled = false;
            }

            if (!configuracion.ModuloDevolucionesHabilitado)
            {
                CHKmoduloDevoluciones.Checked = false;
                CHKmoduloDevoluciones.Enabled = false;
            }

            if (!configuracion.ModuloFacturacionHabilitado)
            {
                CHKmoduloFacturacion.Checked = false;
                CHKmoduloFacturacion.Enabled = false;
            }


            if (!configuracion.ModuloGastosHabilitado)
            {
                CHKmoduloGastos.Checked = false;
                CHKmoduloGastos.Enabled = false;
            }

            if (!configuracion.ModuloPedidosHabilitado)
            {
                CHKmoduloPedidos.Checked = false;
                CHKmoduloPedidos.Enabled = false;
            }

            DTPfecha.Value = DateTime.Now;

            // The synchronizer raises these events during generation; both handlers forward them
            // to the worker so the status list is only touched on the UI thread.
            MiSincronizador.Mensaje += new SincronizadorDesktop.OnMensaje(MiSincronizador_Mensaje);
            MiSincronizador.Progreso += new SincronizadorDesktop.OnProgreso(MiSincronizador_Progreso);
        }

        private void BTNcerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Const
        /// <summary>
        /// Used as the ProgressPercentage of ReportProgress to tell message kinds apart, not as a
        /// percentage: 0 appends a line, 1 updates a counter line.
        /// </summary>
        const int Separador = 0;
        const int Log = 1;
        #endregion
        #region Metodos abstractos
        public void MiSincronizador_Mensaje(string mensaje)
        {
            // A plain message goes to the UI thread to be added as a new line in LSTestado.
            BKWsincronizacion.ReportProgress(Separador, mensaje);
        }

        public void MiSincronizador_Progreso(string mensaje, int cantidad, int total)
        {
            // Packs the three values as "text|count|total"; ProgressChanged splits on '|', so the
            // text should not itself contain '|'.
            BKWsincronizacion.ReportProgress(Log, mensaje + "|" + cantidad.ToString() + "|" + total.ToString());
        }
        #endregion
        #region Metodos publicos

        /// <summary>
        /// Builds a new DatosRuta from the current controls each time it is called. PermisosPorRuta
        /// is left unset here and only BTNgenerarRutaAlFinal_Click fills it.
        /// </summary>
        public SincronizadorDesktop.DatosRuta CargarDatosRuta()
        {
            SincronizadorDesktop.DatosRuta DatosGenerar = new SincronizadorDesktop.DatosRuta();

            DatosGenerar.AnticipoGastos = Convert.ToDouble(NUDanticipoGastos.Value);

            // Only the text before the first '-' is kept: "R12-Centro" gives "R12", and a text
            // with no '-' is used whole.
            if (ConfiguracionDesktop.Leer().UsaRutasDiscv)
                DatosGenerar.Codigo = CMBcodigo.Text.IndexOf('-') >= 0 ? CMBcodigo.Text.Substring(0, CMBcodigo.Text.IndexOf('-')) : CMBcodigo.Text;
            else
                DatosGenerar.Codigo = TXTcodigo.Text;

            DatosGenerar.FechaEntregaPedidos = DTPfechaEntregaPedidos.Value;
            DatosGenerar.FechaRuta = DTPfecha.Value;
            DatosGenerar.KgObjetivoVentas = Convert.ToDouble(NUDkgObjetivoVentas.Value);
            DatosGenerar.Observaciones = TXTobservaciones.Text;
            DatosGenerar.PermisoAlterarOrdenRuta = CHKpermisoAlterarOrdenRuta.Checked;
            DatosGenerar.PermisoCambiarCondicionVenta = CHKpermisoCambiarCondicionVenta.Checked;
            DatosGenerar.PermisoCambiarPrecios = CHKpermisoCambiarPrecios.Checked;
            DatosGenerar.PermisoCrearClientes = CHKpermisoCrearClientes.Checked;
            DatosGenerar.PermisoSobrepasarCredito = CHKpermisoSobrepasarCredito.Checked;
            DatosGenerar.PermisoCambiarCotizacion = CHKpermisoCambiarCotizacion.Checked;
            DatosGenerar.PermisoAnularRecibosImpresos = CHKanularRecibosImpresos.Checked;
            DatosGenerar.PermisoEnviarMensajesLabs = CHKenviarMensajesLabs.Checked;
            // These four values come only from the salesperson record and stay at their defaults
            // when there is none.
            if (VendedorActual != null)
            {
                DatosGenerar.NumeroHabilitadoLabs = VendedorActual.NumeroHabilitadoLabs;
                DatosGenerar.AvisoDeVisita = VendedorActual.AvisoDeVisita;
                DatosGenerar.EnvioDeOfertas = VendedorActual.EnvioDeOfertas;
                DatosGenerar.EstadoDeCuenta = VendedorActual.EstadoDeCuenta;
            }
            DatosGenerar.ModuloCobranza = CHKmoduloCobranzas.Checked;
            DatosGenerar.ModuloDevoluciones = CHKmoduloDevoluciones.Checked;
            DatosGenerar.ModuloFacturacion = CHKmoduloFacturacion.Checked;
            DatosGenerar.ModuloGastos = CHKmoduloGastos.Checked;
            DatosGenerar.ModuloPedidos = CHKmoduloPedidos.Checked;
            DatosGenerar.ModuloRemitos = CHKmoduloRemitos.Checked;

            return DatosGenerar;
        }

        #endregion
        #region Eventos Click

        private void BTNgenerarRutaAhora_Click(object sender, EventArgs e)
        {
            DatosRutaIngresados = CargarDatosRuta();

            // RunWorkerAsync throws if the worker is busy; a fresh worker per click avoids reusing
            // a running one.
            BKWsincronizacion = new BackgroundWorker();
            BKWsincronizacion.WorkerReportsProgress = true;
            BKWsincronizacion.WorkerSupportsCancellation = true;
            BKWsincronizacion.DoWork += new DoWorkEventHandler(BKWsincronizacion_DoWork);
            BKWsincronizacion.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BKWsincronizacion_RunWorkerCompleted);
            BKWsincronizacion.ProgressChanged += new ProgressChangedEventHandler(BKWsincronizacion_ProgressChanged);
            BKWsincronizacion.RunWorkerAsync();
        }
        #endregion
        #region Eventos Background

        private void BKWsincronizacion_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            switch (e.ProgressPercentage)
            {
                // Appends the line and selects it, so the list scrolls to the newest entry;
                // Refresh repaints at once.
                case Separador: LSTestado.Items.Add(e.UserState as string);
                    LSTestado.SelectedIndex = LSTestado.Items.Count - 1;
                    this.Refresh();
                    break;
                case Log: string[] Argumentos = (e.UserState as string).Split(new char[] { '|' });
                    string Mensaje = Argumentos[0];
                    int Cantidad = Convert.ToInt32(Argumentos[1]);
                    int Total = Convert.ToInt32(Argumentos[2]);

                    // A progress message whose prefix matches the last line rewrites that line in
                    // place. For example, ("Clientes: ", 3, 10) turns "Clientes: 2 de 10" into
                    // "Clientes: 3 de 10", and a total of 0 shows just "Clientes: 3".
                    if (LSTestado.Items.Count > 0 && LSTestado.Items[LSTestado.Items.Count - 1].ToString().StartsWith(Mensaje))
                    {
                        if (Total == 0)
                            LSTestado.Items[LSTestado.Items.Count - 1] = Mensaje + Cantidad.ToString();
                        else
                            LSTestado.Items[LSTestado.Items.Count - 1] = Mensaje + Cantidad.ToString() + " de " + Total.ToString();
                    }
                    else
                    {
                        // With no matching line, the text is sent back as a plain message, so it
                        // is appended on a later ProgressChanged call.
                        if (Total == 0)
                            MiSincronizador_Mensaje(Mensaje + Cantidad.ToString());
                        else
                            MiSincronizador_Mensaje(Mensaje + Cantidad.ToString() + " de " + Total.ToString());
                    }

                    break;
            }
        }

        private void BKWsincronizacion_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The outcome is read from RutaGenerada rather than e.Error, because DoWork catches
            // every exception itself.
            if (RutaGenerada)
            {
                MessageBox.Show("Ruta enviada con exito!", "Generar Ruta", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Se produjo un error al generar la Ruta, la misma no ha sido enviada.", "Generar Ruta", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on the worker thread; the radio button chosen on the second tab picks the
        /// transmission method, and its boolean result becomes RutaGenerada.
        /// </summary>
        private void BKWsincronizacion_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (RBTftp.Checked)
                {
                    RutaGenerada = MiSincronizador.GenerarRutaFtp(VendedorActual, DatosRutaIngresados);
                }
                else if (RBTactiveSync.Checked)
                {
                    // ActiveSync is the only method called with an extra flag, passed here as
                    // true.
                    RutaGenerada = MiSincronizador.GenerarRutaActiveSync(VendedorActual, DatosRutaIngresados, true);
                }
                else if (RBTwebService.Checked)
                {
                    RutaGenerada = MiSincronizador.GenerarRutaWebService(VendedorActual, DatosRutaIngresados);
                }
            }
            catch (Exception ex)
            {
                // Picks the wording for the mail from the same radio buttons that chose the method
                // above.
                string modoAcceso = string.Empty;

                if (RBTftp.Checked)
                {
                    modoAcceso = "en el FTP";
                }
                else if (RBTactiveSync.Checked)
                {
                    modoAcceso = "a través de active sinc";
                }
                else if (RBTwebService.Checked)
                {
                    modoAcceso = "en el servicio web";
                }

                // A failed transmission is reported by mail and not rethrown. The result message
                // is still shown, on the UI thread, when the work completes.
                Correo.EnviarCorreo(ConfiguracionDesktop.ConfiguracionCorreo(), "ERROR en la generación de ruta", "Error al generar la ruta " + modoAcceso + " para el vendedor: " +
                    VendedorActual.Codigo.Trim() + " - " + VendedorActual.Nombre.Trim() + ". " + ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Shared by all three transmission radios: queueing for later is not offered in ActiveSync
        /// mode.
        /// </summary>
        private void RBT_CheckedChanged(object sender, EventArgs e)
        {
            BTNgenerarRutaAlFinal.Enabled = !RBTactiveSync.Checked;
        }

        private void BTNgenerarRutaAlFinal_Click(object sender, EventArgs e)
        {
            SincronizadorDesktop.DatosRuta DatosGenerar = CargarDatosRuta();

            DatosGenerar.PermisosPorRuta = RBTpermisosRuta.Checked;

            // Since queueing is disabled under ActiveSync, only FTP and web service need mapping,
            // with web service as the starting value.
            ModosTransmision modoTransmision = ModosTransmision.WebService;

            if (RBTftp.Checked)
                modoTransmision = ModosTransmision.ServidorFtp;
            else if (RBTwebService.Checked)
                modoTransmision = ModosTransmision.WebService;

            // The pending entry keeps the route data, the salesperson code (empty when there is
            // none) and the transmission mode for later generation.
            if (VendedorActual != null)
                RutasGenerar.Add(new FRMgeneradorAutomatico.RutaPendiente(DatosGenerar, VendedorActual.Codigo, modoTransmision));
            else
                RutasGenerar.Add(new FRMgeneradorAutomatico.RutaPendiente(DatosGenerar, string.Empty, modoTransmision));

            // Counts as generated so the closing prompt is skipped for a queued route.
            this.RutaGenerada = true;
            this.Close();
        }

        private void FRMgenerarRutaVendedor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing without sending or queueing asks for confirmation, and answering No cancels
            // the close.
            if (!this.RutaGenerada)
                if (MessageBox.Show("La Ruta no ha sido generada o elegida para generarse posteriormente. Esta seguro de que desea cerrar esta ventana sin generar la Ruta?", "Generar Ruta", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.No)
                    e.Cancel = true;
        }

        /// <summary>
        /// Raised by both permission radios, for the one being unchecked and the one being checked,
        /// so each branch tests Checked rather than the sender.
        /// </summary>
        private void RBTpermisos_CheckedChanged(object sender, EventArgs e)
        {
            // In salesperson mode the groups are read-only and mirror the salesperson record. A
            // module is checked only if the configuration enables it and the salesperson has it.
            if (RBTpermisosVendedor.Checked)
            {
                GBpermisos.Enabled = false;
                GBmodulos.Enabled = false;

                if (VendedorActual != null)
                {               
                    CHKpermisoAlterarOrdenRuta.Checked = VendedorActual.PermisoAlterarOrdenRuta;
                    CHKpermisoCambiarCondicionVenta.Checked = VendedorActual.PermisoCambiarCondicionVenta;
                    CHKpermisoCambiarPrecios.Checked = VendedorActual.PermisoCambiarPrecios;
                    CHKpermisoCrearClientes.Checked = VendedorActual.PermisoCrearClientes;
                    CHKpermisoSobrepasarCredito.Checked = VendedorActual.PermisoSobrepasarCredito;
                    CHKpermisoCambiarCotizacion.Checked = VendedorActual.PermisoCambiarCotizacion;
                    CHKanularRecibosImpresos.Checked = VendedorActual.PermisoAnularRecibosImpresos;
                    CHKenviarMensajesLabs.Checked = VendedorActual.PermisoEnviarMensajesLabs;
                    
                    ConfiguracionDesktop configuracion = ConfiguracionDesktop.Leer();
                    CHKmoduloCobranzas.Checked = configuracion.ModuloCobranzaHabilitado && VendedorActual.ModuloCobranza;
                    CHKmoduloDevoluciones.Checked = configuracion.ModuloDevolucionesHabilitado && VendedorActual.ModuloDevoluciones;
                    CHKmoduloFacturacion.Checked = configuracion.ModuloFacturacionHabilitado && VendedorActual.ModuloFacturacion; 
                    CHKmoduloGastos.Checked = configuracion.ModuloGastosHabilitado && VendedorActual.ModuloGastos;
                    CHKmoduloPedidos.Checked = configuracion.ModuloPedidosHabilitado && VendedorActual.ModuloPedidos;
                    CHKmoduloRemitos.Checked = configuracion.ModuloRemitosHabilitado && VendedorActual.ModuloRemitos;
                }
                else
                {
                    // With no salesperson, the shown permission and module boxes are cleared
                    // instead.
                    CHKpermisoAlterarOrdenRuta.Checked = false;
                    CHKpermisoCambiarCondicionVenta.Checked = false;
                    CHKpermisoCambiarPrecios.Checked = false;
                    CHKpermisoCrearClientes.Checked = false;
                    CHKpermisoSobrepasarCredito.Checked = false;
                    CHKpermisoCambiarCotizacion.Checked = false;
                    CHKanularRecibosImpresos.Checked = false;
    
                    CHKmoduloCobranzas.Checked = false;
                    CHKmoduloDevoluciones.Checked = false;
                    CHKmoduloFacturacion.Checked = false;
                    CHKmoduloGastos.Checked = false;
                    CHKmoduloPedidos.Checked = false;
                }
            }
            else if (RBTpermisosRuta.Checked)      
            {
                // Route mode unlocks both groups and keeps the current checks as the starting
                // point for editing.
                GBpermisos.Enabled = true;
                GBmodulos.Enabled = true;
            }
        }

    }
}
