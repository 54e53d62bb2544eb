/*
 * Lists the sellers under the current user, lets routes be queued and removed, and on start runs
 * Generar over the checked sellers. vendedoresUsuario and CLBvendedores are filled together, so a
 * checked index maps to a seller code. RutasGenerar is shared with the route dialog, and LSTrutas
 * is rebuilt from it after each change. Messages from the synchroniser and from Generar all go to
 * LSTestado through Sincronizador_Mensaje.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraZo.Negocio;
using static ServicioSincronizador.ServicioSincronizador;

namespace PriraZo.Desktop
{
    /// <summary>
    /// The synchroniser run from the desktop, for the sellers chosen: it processes the lots their
    /// handhelds left (FTP, web service, or the Pocket PC in its cradle), then builds and sends the
    /// routes queued for them with FRMgenerarRutaVendedor ("generar al final").
    /// </summary>
    public partial class FRMgeneradorAutomatico : Form
    {
        /// <summary>A route queued to be built and sent at the end of the run, for a seller (or, with no code, for every seller of the run).</summary>
        public class RutaPendiente
        {
            public SincronizadorDesktop.DatosRuta DatosRuta;
            /// <summary>
            /// An empty code stands for every seller of the run; ToString and Generar both read its
            /// Length.
            /// </summary>
            public string Vendedor;
            public ModosTransmision ModoTransmision;

            public RutaPendiente(SincronizadorDesktop.DatosRuta datosRuta, string vendedor, ModosTransmision modoTransmision)
            {
                DatosRuta = datosRuta;
                Vendedor = vendedor;
                ModoTransmision = modoTransmision;
            }

            public override string ToString()
            {
                return (Vendedor.Length > 0 ? Vendedor : "<Todos los vendedores>") + " - Ruta " + DatosRuta.Codigo + " del " +
                    DatosRuta.FechaRuta.ToShortDateString() + " (" + (ModoTransmision == ModosTransmision.ServidorFtp ? "FTP" : "Web Service") + ")";
            }
        }

        /// <summary>
        /// The route dialog adds to this list; its order is the order of LSTrutas, so removing by
        /// the selected index works only because MostrarRutas redraws after every change.
        /// </summary>
        readonly List<RutaPendiente> RutasGenerar = new List<RutaPendiente>();
        readonly SincronizadorDesktop Sincronizador = new SincronizadorDesktop();
        /// <summary>
        /// Parallel to the CLBvendedores items: item i of the list box is the code at index i here.
        /// </summary>
        List<string> vendedoresUsuario = new List<string>();

        public FRMgeneradorAutomatico()
        {
            InitializeComponent();
            // Subscribed once, so every message the synchroniser raises during Generar reaches the
            // status list.
            Sincronizador.Mensaje += new SincronizadorDesktop.OnMensaje(Sincronizador_Mensaje);
        }

        private void FRMgeneradorAutomatico_Load(object sender, EventArgs e)
        {
            foreach (string codigo in Jerarquia.HijosJerarquia(Conexion.Actual, Usuario.Actual))
            {
                Vendedor vendedor = Vendedor.Buscar(codigo);
                // A missing seller or a code returned twice is skipped, so both lists stay
                // parallel.
                if (vendedor != null && !vendedoresUsuario.Contains(vendedor.Codigo))
                {
                    vendedoresUsuario.Add(vendedor.Codigo);
                    CLBvendedores.Items.Add(vendedor.Codigo + "  (" + vendedor.Nombre + ")");
                }
            }
        }

        void Sincronizador_Mensaje(string mensaje)
        {
            LSTestado.Items.Add(mensaje);
            // Selecting the last line scrolls to it, and Refresh repaints at once because Generar
            // runs on the UI thread and no paint message is handled until it returns.
            LSTestado.SelectedIndex = LSTestado.Items.Count - 1;
            LSTestado.Refresh();
        }

        /// <summary>The route for the seller selected (or for all of them when none is) is queued by the route screen.</summary>
        private void BTNagregarRuta_Click(object sender, EventArgs e)
        {
            string vendedor = CLBvendedores.SelectedIndex >= 0 ? vendedoresUsuario[CLBvendedores.SelectedIndex] : null;
            using (FRMgenerarRutaVendedor frm = new FRMgenerarRutaVendedor(vendedor, RutasGenerar))
                frm.ShowDialog(this);
            // Redrawn after the dialog closes, whether or not it queued a route.
            MostrarRutas();
        }

        private void BTNquitarRuta_Click(object sender, EventArgs e)
        {
            // With no route selected nothing is removed.
            if (LSTrutas.SelectedIndex >= 0)
                RutasGenerar.RemoveAt(LSTrutas.SelectedIndex);
            MostrarRutas();
        }

        void MostrarRutas()
        {
            LSTrutas.Items.Clear();
            foreach (RutaPendiente ruta in RutasGenerar)
                LSTrutas.Items.Add(ruta.ToString());
        }

        private void BTNiniciar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Only the checked sellers are passed; with none checked, Generar writes only "Proceso
            // finalizado".
            Generar(CLBvendedores.CheckedIndices.Cast<int>().Select(i => vendedoresUsuario[i]).ToList());
            Cursor.Current = Cursors.Default;
        }

        /// <summary>The run for <paramref name="vendedores"/>: each one's lots, then the routes queued for it. One seller's error does not stop the others.</summary>
        public void Generar(List<string> vendedores)
        {
            // The data paths are read once and given to every lot of every seller.
            PathDatosAplicacion pathDatos = PathDatosAplicacion.Leer(PathDatosAplicacion.PathArchivoDesktop);
            foreach (string codigo in vendedores)
            {
                Vendedor vendedor = Vendedor.Buscar(codigo);
                Sincronizador_Mensaje("Vendedor " + vendedor.Codigo + " (" + vendedor.Nombre + ")");
                try
                {
                    if (CHKprocesarLotes.Checked)
                    {
                        // A channel is polled only when the seller has it set: an FTP server or a
                        // web service URL. The cradle is polled only when CHKactiveSync is ticked.
                        if (vendedor.ServidorFTP.Trim().Length > 0)
                            foreach (int lote in Sincronizador.LotesPresentesFtp(vendedor))
                                Sincronizador.ProcesarLoteFtp(lote, vendedor, pathDatos);
                        if (vendedor.UrlWebService.Trim().Length > 0)
                            foreach (int lote in Sincronizador.LotesPresentesWebService(vendedor))
                                Sincronizador.ProcesarLoteWebService(lote, vendedor, pathDatos);
                        if (CHKactiveSync.Checked)
                            foreach (int lote in Sincronizador.LotesPresentesActiveSync(vendedor))
                                Sincronizador.ProcesarLoteActiveSync(lote, vendedor, pathDatos);
                    }
                    // Routes are sent even when lots are not processed; a route with no seller
                    // goes to each seller of the run, so with three sellers checked it is
                    // generated three times.
                    foreach (RutaPendiente ruta in RutasGenerar.Where(r => r.Vendedor.Length == 0 || r.Vendedor == vendedor.Codigo))
                    {
                        // Only ServidorFtp uses FTP; any other mode goes through the web service,
                        // as in ToString.
                        if (ruta.ModoTransmision == ModosTransmision.ServidorFtp)
                            Sincronizador.GenerarRutaFtp(vendedor, ruta.DatosRuta);
                        else
                            Sincronizador.GenerarRutaWebService(vendedor, ruta.DatosRuta);
                    }
                }
                catch (Exception ex)
                {
                    // The catch is inside the loop, so a failure skips the rest of that seller's
                    // lots and routes, and the run goes on with the next seller.
                    Log.Error(ex);
                    Sincronizador_Mensaje("Error en el vendedor " + vendedor.Codigo + ": " + ex.Message);
                }
            }
            Sincronizador_Mensaje("Proceso finalizado");
        }

        private void BTNcerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
