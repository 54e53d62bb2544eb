/*
 * Event handlers for the desktop configuration form, in two groups. Most handlers show, hide,
 * resize or enable dependent controls when a checkbox changes, and a few keep checkboxes mutually
 * exclusive. The rest manage Mercado Pago data: they generate a token pair, create and delete
 * branches and points of sale, and reload the grids after each change. Before any create call, the
 * stored token is checked and, if needed, refreshed and saved through ActualizarToken. Saving goes
 * through ConfiguracionDesktop.Guardar, which also updates the shared
 * FRMprincipal.configuracionLeida. Branches must exist first, because the point-of-sale branch
 * combo is only filled from ObtenerSucursales when its tab is entered.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PriraZo.Negocio;
using PriraZo.Datos;
using System.Drawing.Imaging;


namespace PriraZo.Desktop
{
    public partial class FRMconfiguracionDesktop : Form
    {
        /// <summary>
        /// Only toggles the quantity-actions panel; the checkbox state itself is read elsewhere.
        /// </summary>
        private void CKBaccionesCantidadMaxima_CheckedChanged(object sender, EventArgs e)
        {
            if (CKBaccionesCantidadMaxima.Checked)
            {
                this.PNLaccionesCantidades.Show();
            }
            else
            {
                this.PNLaccionesCantidades.Hide();
            }
        }

        private void CHKcontrolarLimiteDeCredito_CheckedChanged(object sender, EventArgs e)
        {
            if (CHKcontrolarLimiteDeCredito.Checked)
            {
                this.PNLaccionesControlLimiteDeCredito.Show();
            }
            else
            {
                this.PNLaccionesControlLimiteDeCredito.Hide();
            }
        }

        private void CHKcontrolarFechasCheques_CheckedChanged(object sender, EventArgs e)
        {
            if (CHKcontrolarFechasCheques.Checked)
            {
                this.PNLaccionesControlarFechasCheques.Show();
            }
            else
            {
                this.PNLaccionesControlarFechasCheques.Hide();
            }
        }

        /// <summary>
        /// Reads RDBremito.Checked rather than the sender, so it behaves the same whichever radio
        /// button in the group raised the event.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (RDBremito.Checked)
            {
                NUDdiasVencimientoCAI.Visible = true;
                LBLavisar.Visible = true;
            }
            else
            {
                NUDdiasVencimientoCAI.Visible = false;
                LBLavisar.Visible = false;
            }
        }

        /// <summary>
        /// The four PDF handlers share one pattern: when checked, the six copy, subject and body
        /// controls are shown and the group grows to 200 pixels. When unchecked, they are hidden
        /// and the group collapses to 42, so controls below it shift up.
        /// </summary>
        private void CHKimprimirPedidoEnPDF_CheckedChanged(object sender, EventArgs e)
        {
            if (CHKimprimirPedidoEnPDF.Checked)
            {
                this.LBLconCopiaPedido.Show();
                this.TXTconCopiaPedido.Show();
                this.LBLasuntoPedido.Show();
                this.TXTasuntoPedido.Show();
                this.LBLcuerpoPedido.Show();
                this.TXTcuerpoPedido.Show();
                // The group has to grow so the text boxes just shown are not clipped by its
                // bounds.
                this.GPBpedidos.Height = 200;
            }
            else
            {
                this.LBLconCopiaPedido.Hide();
                this.TXTconCopiaPedido.Hide();
                this.LBLasuntoPedido.Hide();
                this.TXTasuntoPedido.Hide();
                this.LBLcuerpoPedido.Hide();
                this.TXTcuerpoPedido.Hide();
                this.GPBpedidos.Height = 42;
            }
        }

        private void CHKimprimirReciboEnPDF_CheckedChanged(object sender, EventArgs e)
        {
            if (CHKimprimirReciboEnPDF.Checked)
            {
                this.LBLconCopiaRecibo.Show();
                this.TXTconCopiaRecibo.Show();
                this.LBLasuntoRecibo.Show();
                this.TXTasuntoRecibo.Show();
                this.LBLcuerpoRecibo.Show();
                this.TXTcuerpoRecibo.Show();
                this.GPBrecibos.Height = 200;
            }
            else
            {
                this.LBLconCopiaRecibo.Hide();
                this.TXTconCopiaRecibo.Hide();
                this.LBLasuntoRecibo.Hide();
                this.TXTasuntoRecibo.Hide();
                this.LBLcuerpoRecibo.Hide();
                this.TXTcuerpoRecibo.Hide();
                this.GPBrecibos.Height = 42;
            }
        }

        private void CHKimprimirDevolucionEnPDF_CheckedChanged(object sender, EventArgs e)
        {
            if (CHKimprimirDevolucionEnPDF.Checked)
            {
                this.LBLconCopiaDevolucion.Show();
                this.TXTconCopiaDevolucion.Show();
                this.LBLasuntoDevolucion.Show();
                this.TXTasuntoDevolucion.Show();
                this.LBLcuerpoDevolucion.Show();
                this.TXTcuerpoDevolucion.Show();
                this.GPBdevoluciones.Height = 200;
            }
            else
            {
                this.LBLconCopiaDevolucion.Hide();
                this.TXTconCopiaDevolucion.Hide();
                this.LBLasuntoDevolucion.Hide();
                this.TXTasuntoDevolucion.Hide();
                this.LBLcuerpoDevolucion.Hide();
                this.TXTcuerpoDevolucion.Hide();
                this.GPBdevoluciones.Height = 42;
            }
        }

        private void CHKimprimirRemitoEnPDF_CheckedChanged(object sender, EventArgs e)
        {
            if (CHKimprimirRemitoEnPDF.Checked)
            {
                this.LBLconCopiaRemito.Show();
                this.TXTconCopiaRemito.Show();
                this.LBLasuntoRemito.Show();
                this.TXTasuntoRemito.Show();
                this.LBLcuerpoRemito.Show();
                this.TXTcuerpoRemito.Show();
                this.GPBremitos.Height = 200;
            }
            else
            {
                this.LBLconCopiaRemito.Hide();
                this.TXTconCopiaRemito.Hide();
                this.LBLasuntoRemito.Hide();
                this.TXTasuntoRemito.Hide();
                this.LBLcuerpoRemito.Hide();
                this.TXTcuerpoRemito.Hide();
                this.GPBremitos.Height = 42;
            }
        }

        /// <summary>
        /// This handler, its twin for unit 2 and CHKnoRedondearUnidades_CheckedChanged keep the
        /// decimal options exclusive of the no-rounding option. Setting Checked to false raises the
        /// other box's CheckedChanged, but each handler only acts when its own box is checked. For
        /// example, checking unit 1 clears no-rounding, whose handler then does nothing, so the
        /// boxes never loop.
        /// </summary>
        private void CKBdecimalesUnidad1_CheckedChanged(object sender, EventArgs e)
        {
            if (CKBdecimalesUnidad1.Checked)
            {
                this.CHKnoRedondearUnidades.Checked = false;
            }
        }

        private void CKBdecimalesUnidad2_CheckedChanged(object sender, EventArgs e)
        {
            if (CKBdecimalesUnidad2.Checked)
            {
                this.CHKnoRedondearUnidades.Checked = false;
            }
        }

        /// <summary>
        /// Clears both decimal options. Their handlers then see an unchecked box and do nothing.
        /// </summary>
        private void CHKnoRedondearUnidades_CheckedChanged(object sender, EventArgs e)
        {
            if (CHKnoRedondearUnidades.Checked)
            {
                this.CKBdecimalesUnidad1.Checked = false;
                this.CKBdecimalesUnidad2.Checked = false;
            }
        }

        /// <summary>
        /// The box is unchecked before it is disabled, so its value cannot stay true while the user
        /// cannot change it. Unchecking CHKbonificaciones re-enables it but leaves it unchecked.
        /// </summary>
        private void CHKbonificaciones_CheckedChanged(object sender, EventArgs e)
        {
            if (CHKbonificaciones.Checked == true)
            {
                this.CHKmodificarBonificacionAsignada.Checked = false;
                this.CHKmodificarBonificacionAsignada.Enabled = false;
            }
            else
            {
                this.CHKmodificarBonificacionAsignada.Enabled = true;
            }
        }

        private void CHKdescuentoAsociadoPPC_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CHKdescuentoAsociadoPPC.Checked)
            {
                this.GPBcondicionesPPC.Visible = true;
            }
            else
            {
                this.GPBcondicionesPPC.Visible = false;
            }
        }

        private void CHKcontrolarStock_CheckedChanged(object sender, EventArgs e)
        {
            if (CHKcontrolarStock.Checked)
            {
                this.PNLaccionesControlarStock.Show();
            }
            else
            {
                this.PNLaccionesControlarStock.Hide();
            }
        }

        /// <summary>
        /// All four text fields must be non-empty. Whatever the outcome, the inputs are cleared and
        /// the branch grid is reloaded and shown afterwards, even after a validation message.
        /// </summary>
        private void btnGuardarSuc_Click(object sender, EventArgs e)
        {
            if (tbxNombreSuc.Text != "" && tbxCodigoExternoSuc.Text != "" && tbxCalle.Text != "" && tbxNumeroDireccion.Text != "") 
            {
                try
                {
                    bool guardado;
                    // When the check returns false, a new pair is requested. tokens[0] is stored
                    // as the access token and tokens[1] as the refresh token.
                    if (!MercadoPago.ComprobarVencimientoToken(ConfiguracionDesktopLeida.TokenMP, ConfiguracionDesktopLeida.RefreshToken, ConfiguracionDesktopLeida.FechaToken))
                    {
                        string[] tokens = MercadoPago.RefreshToken(ConfiguracionDesktopLeida.ClientId, ConfiguracionDesktopLeida.ClientSecret, ConfiguracionDesktopLeida.Code, ConfiguracionDesktopLeida.RefreshToken);
                        ActualizarToken(tokens[0], tokens[1]);
                        // Re-reading is what makes ConfiguracionDesktopLeida hold the values
                        // ActualizarToken just saved, so CrearSucursal below receives the new
                        // TokenMP rather than the one read before the refresh.
                        ConfiguracionDesktopLeida = ConfiguracionDesktop.Leer();
                    }
                    guardado = MercadoPago.CrearSucursal(tbxNombreSuc.Text, tbxCodigoExternoSuc.Text, ConfiguracionDesktopLeida.UserId, ConfiguracionDesktopLeida.TokenMP, tbxCalle.Text, tbxNumeroDireccion.Text);
                    if (guardado)
                    {
                        // The branch is recorded through CargarSucursales only after CrearSucursal
                        // reports success, so a failed remote create leaves nothing new for
                        // ObtenerSucursales to return.
                        MercadoPago.CargarSucursales(tbxNombreSuc.Text, tbxCodigoExternoSuc.Text, tbxCalle.Text, tbxNumeroDireccion.Text);
                        MessageBox.Show("Sucursal guardada con éxito.", "Notificación", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Error al guardar la sucursal.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the token check, refresh or create calls all land here, with
                    // the exception text appended to the message.
                    MessageBox.Show("Error al guardar la sucursal." + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Faltan completar campos.", "Notificación", MessageBoxButtons.OK);
            }
            this.tbxNombreSuc.Clear();
            this.tbxCodigoExternoSuc.Clear();
            this.tbxCalle.Clear();
            this.tbxNumeroDireccion.Clear();

            DataTable dtSuc = new DataTable();
            // The returned table must contain a CodigoExterno column, or the header rename below
            // throws.
            dtSuc = MercadoPago.ObtenerSucursales();
            this.dgvSucursales.DataSource = dtSuc;
            this.dgvSucursales.AllowUserToAddRows = false;
            this.dgvSucursales.Columns["CodigoExterno"].HeaderText = "Codigo";
            this.btnEliminarSuc.Visible = true;
            this.dgvSucursales.Visible = true;
        }

        /// <summary>
        /// Same flow as btnGuardarSuc_Click. The branch comes from the combo, whose ValueMember is
        /// set to CodigoExterno in tabPuntosVenta_Enter, so SelectedValue is the selected branch's
        /// external code.
        /// </summary>
        private void btnGuardarPuntosVenta_Click(object sender, EventArgs e)
        {
            // SelectedItem is null after tabPuntosVenta_Enter and after each save, because both
            // set SelectedIndex to -1. The user must therefore pick a branch every time.
            if (cbxSucursal.SelectedItem != null && tbxNombrePuntoVenta.Text != "" && tbxCodigoExternoPuntoVenta.Text != "")
            {
                try
                {
                    bool guardado;
                    if (!MercadoPago.ComprobarVencimientoToken(ConfiguracionDesktopLeida.TokenMP, ConfiguracionDesktopLeida.RefreshToken, ConfiguracionDesktopLeida.FechaToken))
                    {
                        string[] tokens = MercadoPago.RefreshToken(ConfiguracionDesktopLeida.ClientId, ConfiguracionDesktopLeida.ClientSecret, ConfiguracionDesktopLeida.Code, ConfiguracionDesktopLeida.RefreshToken);
                        ActualizarToken(tokens[0], tokens[1]);
                        ConfiguracionDesktopLeida = ConfiguracionDesktop.Leer();
                    }
                    guardado = MercadoPago.CrearPuntoVenta(tbxNombrePuntoVenta.Text, cbxSucursal.SelectedValue.ToString(), tbxCodigoExternoPuntoVenta.Text, ConfiguracionDesktopLeida.TokenMP);
                    if(guardado)
                    {
                        MercadoPago.CargarPuntosDeVenta(this.tbxNombrePuntoVenta.Text, cbxSucursal.SelectedValue.ToString(), this.tbxCodigoExternoPuntoVenta.Text);
                        MessageBox.Show("Punto de venta cargado con éxito.", "Notificación", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Error al guardar el punto de venta.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al guardar el punto de venta. " + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Faltan completar campos.", "Notificación", MessageBoxButtons.OK);
            }
            this.tbxNombrePuntoVenta.Clear();
            this.tbxCodigoExternoPuntoVenta.Clear();
            // Resetting the index forces a fresh branch choice for the next point of sale.
            this.cbxSucursal.SelectedIndex = -1;        
            
            DataTable dtPV = new DataTable(); 
            // Passing null is the call every grid reload here uses to list points of sale. The
            // table is expected to have CodigoExterno and Nombre1 columns, because both headers
            // are renamed.
            dtPV = MercadoPago.ObtenerPuntosDeVenta(null);
            this.dgvPuntosVenta.DataSource = dtPV;
            this.dgvPuntosVenta.AllowUserToAddRows = false;
            this.dgvPuntosVenta.Columns["CodigoExterno"].HeaderText = "Codigo";
            this.dgvPuntosVenta.Columns["Nombre1"].HeaderText = "Sucursal";
            this.btnEliminarPuntoVenta.Visible = true;
            this.dgvPuntosVenta.Visible = true;
        }

        /// <summary>
        /// tbxUserId is required here although CrearToken only receives the client id, secret and
        /// code.
        /// </summary>
        private void btnGenerarToken_Click(object sender, EventArgs e)
        {
            if (this.tbxUserId.Text != "" && this.tbxClientId.Text != "" && this.tbxClientSecret.Text != "" && this.tbxCode.Text != "")
            {
                try
                {
                    // A null result is reported as an error. Otherwise element 0 fills the token
                    // box and element 1 the refresh-token box.
                    string[] token = MercadoPago.CrearToken(this.tbxClientId.Text, this.tbxClientSecret.Text, this.tbxCode.Text);
                    if (token != null)
                    {
                        tbxToken.Text = token[0];
                        tbxRefreshToken.Text = token[1];
                        // Only the form field fechaToken and the two text boxes are updated.
                        // Nothing in this handler saves the new token.
                        fechaToken = DateTime.Today;
                    }
                    else
                    {
                        MessageBox.Show("Error al generar el token.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al generar el token. " + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Se deben completar todos los campos para poder generar el token.", "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Rebinds the branch combo each time the tab is entered, so branches created on the other
        /// tab appear. If no branch exists, the combo keeps its previous data source.
        /// </summary>
        private void tabPuntosVenta_Enter(object sender, EventArgs e)
        {
            DataTable dt =  new DataTable();
            dt = MercadoPago.ObtenerSucursales();
            if (dt.Rows.Count > 0)
            {
                this.cbxSucursal.DataSource = dt;
                this.cbxSucursal.ValueMember = "CodigoExterno";
                this.cbxSucursal.DisplayMember = "Nombre";
                // Clears the selection that binding would otherwise make on the first row.
                this.cbxSucursal.SelectedIndex = -1;
            } 
        }

        /// <summary>
        /// Writes the new pair and today's date into the shared configuration and saves it. The
        /// same object is then reassigned to FRMprincipal.configuracionLeida.
        /// </summary>
        private void ActualizarToken(string token, string refreshToken)
        {
            ConfiguracionDesktop config = FRMprincipal.configuracionLeida;
            config.TokenMP = token;
            config.RefreshToken = refreshToken;
            // DateTime.Today records only the date, with time at midnight, as the token date that
            // ComprobarVencimientoToken is later given.
            config.FechaToken = DateTime.Today;
            ConfiguracionDesktop.Guardar(config);
            FRMprincipal.configuracionLeida = config;
        }

        /// <summary>
        /// Deletes each selected row by its CodigoExterno value. Both grids are then reloaded,
        /// because point-of-sale rows show their branch and so may change after branches are
        /// removed.
        /// </summary>
        private void btnEliminarSuc_Click(object sender, EventArgs e)
        {
            if (this.dgvSucursales.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in dgvSucursales.SelectedRows)
                {
                    MercadoPago.EliminarSucursal(row.Cells["CodigoExterno"].Value.ToString());
                }
                DataTable dtSuc = new DataTable();
                dtSuc = MercadoPago.ObtenerSucursales();
                // When no branches remain, the grid is unbound and hidden, together with its
                // delete button, so the next delete click cannot find stale rows.
                if (dtSuc.Rows.Count > 0)
                {
                    this.dgvSucursales.DataSource = dtSuc;
                    this.dgvSucursales.AllowUserToAddRows = false;
                    this.dgvSucursales.Columns["CodigoExterno"].HeaderText = "Codigo";
                    this.btnEliminarSuc.Visible = true;
                }
                else
                {
                    this.btnEliminarSuc.Visible = false;
                    this.dgvSucursales.DataSource = null;
                    this.dgvSucursales.Visible = false;
                }

                // The point-of-sale grid follows the same empty or non-empty rule as the branch
                // grid above.
                DataTable dtPV = new DataTable();
                dtPV = MercadoPago.ObtenerPuntosDeVenta(null);
                if (dtPV.Rows.Count > 0)
                {
                    this.dgvPuntosVenta.DataSource = dtPV;
                    this.dgvPuntosVenta.AllowUserToAddRows = false;
                    this.dgvPuntosVenta.Columns["CodigoExterno"].HeaderText = "Codigo";
                    this.dgvPuntosVenta.Columns["Nombre1"].HeaderText = "Sucursal";
                    this.btnEliminarPuntoVenta.Visible = true;
                }
                else
                {
                    this.btnEliminarPuntoVenta.Visible = false;
                    this.dgvPuntosVenta.DataSource = null;
                    this.dgvPuntosVenta.Visible = false;
                }
            }
            else
            {
                MessageBox.Show("Se debe seleccionar al menos una sucursal para eliminar.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Deletes each selected point of sale by CodigoExterno, then reloads the grid. The grid
        /// and its delete button are hidden when the list comes back empty.
        /// </summary>
        private void btnEliminarPuntoVenta_Click(object sender, EventArgs e)
        {
            if (this.dgvPuntosVenta.SelectedRows.Count > 0)
            {
              foreach (DataGridViewRow row in dgvPuntosVenta.SelectedRows)
               {
                   MercadoPago.EliminarPuntoVenta(row.Cells["CodigoExterno"].Value.ToString());
               }
               DataTable dtPV = new DataTable();
               dtPV = MercadoPago.ObtenerPuntosDeVenta(null);
               if (dtPV.Rows.Count > 0)
               {
                   this.dgvPuntosVenta.DataSource = dtPV;
                   this.dgvPuntosVenta.AllowUserToAddRows = false;
                   this.dgvPuntosVenta.Columns["CodigoExterno"].HeaderText = "Codigo";
                   this.dgvPuntosVenta.Columns["Nombre1"].HeaderText = "Sucursal";
                   this.btnEliminarPuntoVenta.Visible = true;
               } 
               else
               {
                   this.btnEliminarPuntoVenta.Visible = false;
                   this.dgvPuntosVenta.DataSource = null;
                   this.dgvPuntosVenta.Visible = false;
               }
           }
            else
            {
                MessageBox.Show("Se debe seleccionar al menos un punto de venta para eliminar.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Only shows the clear button. Hiding it is left to btnBorrarDatosMP_Click.
        /// </summary>
        private void tbxToken_TextChanged(object sender, EventArgs e)
        {
            if (this.tbxToken.Text != "")
            {
                btnBorrarDatosMP.Visible = true;
            }
        }

        /// <summary>
        /// Clears the Mercado Pago text boxes and saves a freshly read configuration with every
        /// credential blanked and FechaToken set to DateTime.MinValue.
        /// FRMprincipal.configuracionLeida and ConfiguracionDesktopLeida are not changed here.
        /// </summary>
        private void btnBorrarDatosMP_Click(object sender, EventArgs e)
        {
            this.tbxUserId.Clear();
            this.tbxClientId.Clear();
            this.tbxClientSecret.Clear();
            this.tbxCode.Clear();
            // Clearing the token box raises tbxToken_TextChanged with empty text, which does
            // nothing, so hiding the button at the end is not undone.
            this.tbxToken.Clear();
            this.tbxRefreshToken.Clear();
            ConfiguracionDesktop config = ConfiguracionDesktop.Leer();
            config.UserId = "";
            config.ClientId = "";
            config.ClientSecret = "";
            config.Code = "";
            config.TokenMP = "";
            config.RefreshToken = "";
            config.FechaToken = DateTime.MinValue;
            ConfiguracionDesktop.Guardar(config);
            btnBorrarDatosMP.Visible = false;
        }

        /// <summary>
        /// Opens the per-client-type settings form as a modal dialog, so this form waits until that
        /// form is closed.
        /// </summary>
        private void BTNppcTipoCliente_Click(object sender, EventArgs e)
        {
            FRMppcPorTipoCliente FRM = new FRMppcPorTipoCliente();
            FRM.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets Form
        /// release the remaining resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
