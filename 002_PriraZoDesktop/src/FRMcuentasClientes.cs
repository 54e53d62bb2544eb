/*
 * Lets a user link a customer to one account in the main currency and/or one in the second
 * currency, stored as GALLAVO_CuentasCliente rows, and lists the existing links. Load builds a
 * connection string from ConfiguracionDesktop, opens the static data context BasCs and fills the
 * list view, so it must run before any other handler, since they all query through BasCs. Search
 * fills the customer list, and picking a customer fills the two account lists. Save inserts a new
 * link, or updates the one that Modify loaded into cuentaClienteModificada. Delete removes the
 * link whose customer code is in the selected row's first column.
 */
using PriraZo.Negocio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PriraZo.Desktop
{
    public partial class FRMcuentasClientes : Form
    {
        /// <summary>
        /// Static, so every instance of the form shares it; it is assigned in Load and its change
        /// tracking carries pending inserts and updates between handlers.
        /// </summary>
        public static BasCsDataContext BasCs;
        /// <summary>
        /// Customer code cut from the selected customer entry (text before the first '-'); Save
        /// uses it only when inserting a new link.
        /// </summary>
        private string codigoCliente = string.Empty;
        /// <summary>
        /// Raw "code - name" text of the picked account, or empty when none was picked; parsed into
        /// an int during Save.
        /// </summary>
        private string cuentaPrimeraMoneda = string.Empty;
        private string cuentaSegundaMoneda = string.Empty;
        /// <summary>
        /// Non-null only from a Modify until a successful update; while set, Save updates this
        /// tracked row instead of inserting one.
        /// </summary>
        private GALLAVO_CuentasCliente cuentaClienteModificada = null;

        public FRMcuentasClientes()
        {
            InitializeComponent();
        }

        private void BTNbuscar_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text does nothing, so the previous results stay.
            if (this.TXTbusqueda.Text.Trim().Length > 0)
            {
                this.LSBclientes.Items.Clear();
                // Matches the untrimmed search text inside either the code or the name, restricted
                // to rows whose CUEPREFI is 67.
                var clientesBuscados = (from c in BasCs.CTACTES where (c.CODCTACTE.Contains(this.TXTbusqueda.Text) | c.NOMBRE.Contains(this.TXTbusqueda.Text)) & c.CUEPREFI == 67 select new { Codigo = c.CODCTACTE, Nombre = c.NOMBRE });

                foreach (var cliente in clientesBuscados)
                {
                    // The "code - name" layout is what the selection handler parses to recover the
                    // code.
                    this.LSBclientes.Items.Add(cliente.Codigo.Trim() + " - " + cliente.Nombre.Trim());
                }
            }
        }

        private void FRMcuentasClientes_Load(object sender, EventArgs e)
        {
            // Makes the first entry of Conexion.Conexiones the current one before the
            // configuration is read.
            Conexion.Actual = Conexion.Conexiones[0];
            ConfiguracionDesktop config = ConfiguracionDesktop.Leer();
            string conectionString = string.Empty;

            // Chooses SQL login credentials when enabled, otherwise Windows integrated security.
            if (config.AutenticacionSQLBAS)
            {
                conectionString = string.Format("Data Source = {0} ; Initial Catalog = {1} ; User ID = {2}; Password = {3}; Asynchronous Processing = True; Connection Timeout = 60", config.ServidorBAS, config.BaseDatosBAS, config.UsuarioBAS, config.ContraseñaBAS);
            }
            else
            {
                conectionString = string.Format("Data Source = {0}; Initial Catalog = {1}; Integrated Security = SSPI; Asynchronous Processing = True; Connection Timeout = 60", config.ServidorBAS, config.BaseDatosBAS);
            }

            BasCs = new BasCsDataContext(conectionString);
            // Opened once here and left open for the handlers that follow.
            BasCs.Connection.Open();

            var cuentasClientes = from t in BasCs.GALLAVO_CuentasCliente select t;

            foreach (var cuentaCliente in cuentasClientes)
            {
                // A stored -1 means no account in that currency and is shown as an empty cell.
                this.LSVcuentasClientes.Items.Add(new ListViewItem(new string[] { cuentaCliente.Cliente, cuentaCliente.CuentaPrimeraMoneda != -1 ? cuentaCliente.CuentaPrimeraMoneda.ToString() : "", cuentaCliente.CuentaSegundaMoneda != -1 ? cuentaCliente.CuentaSegundaMoneda.ToString() : "" }));
            }

            this.LBLmoneda.Text = "Cuentas en " + config.DescripcionMoneda;
            // The second label stays empty when no second-currency description is configured.
            this.LBLsegundaMoneda.Text = config.DescripcionSegundaMoneda.Trim().Length > 0 ? "Cuentas en " + config.DescripcionSegundaMoneda : "";
        }

        private void LSBclientes_SelectedIndexChanged(object sender, EventArgs e)
        {
            LSBmoneda.Items.Clear();
            LSBsegundaMoneda.Items.Clear();
            // Clearing the customer list (a new search, or after Save) leaves no customer selected.
            if (LSBclientes.SelectedIndex < 0)
                return;

            this.codigoCliente = LSBclientes.Items[LSBclientes.SelectedIndex].ToString();
            // For example "C001 - Ana" gives "C001".
            this.codigoCliente = this.codigoCliente.Substring(0, this.codigoCliente.IndexOf('-')).Trim();

            // Main-currency accounts are those joined accounts whose CODTAB is null; the next
            // query takes the non-null ones for the second currency.
            var cuentasEnMoneda = from cc in BasCs.CTACTESCUEN
                                  join c in BasCs.CUENTAS on cc.CODCUE equals c.CODCUE
                                  where cc.CODCTACTE == this.codigoCliente & c.CODTAB == null
                                  select new { Cuenta = c.CODCUE, Nombre = c.NOMBRE };

            foreach (var cuentaEnMoneda in cuentasEnMoneda)
            {
                LSBmoneda.Items.Add(cuentaEnMoneda.Cuenta.ToString().Trim() + " - " + cuentaEnMoneda.Nombre.Trim());
            }

            var cuentasEnSegundaMoneda = from cc in BasCs.CTACTESCUEN
                                         join c in BasCs.CUENTAS on cc.CODCUE equals c.CODCUE
                                         where cc.CODCTACTE == this.codigoCliente & c.CODTAB != null
                                         select new { Cuenta = c.CODCUE, Nombre = c.NOMBRE };

            foreach (var cuentaEnSegundaMoneda in cuentasEnSegundaMoneda)
            {
                LSBsegundaMoneda.Items.Add(cuentaEnSegundaMoneda.Cuenta.ToString().Trim() + " - " + cuentaEnSegundaMoneda.Nombre.Trim());
            }
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is saved unless at least one account is picked; a currency left unpicked
                // is stored as -1.
                if (LSBmoneda.SelectedIndex > -1 | LSBsegundaMoneda.SelectedIndex > -1)
                {
                    if (cuentaClienteModificada == null)
                    {
                        GALLAVO_CuentasCliente cuentaCliente = new GALLAVO_CuentasCliente();
                        cuentaCliente.Cliente = this.codigoCliente;
                        cuentaPrimeraMoneda = LSBmoneda.SelectedIndex > -1 ? LSBmoneda.Items[LSBmoneda.SelectedIndex].ToString() : "";
                        cuentaSegundaMoneda = LSBsegundaMoneda.SelectedIndex > -1 ? LSBsegundaMoneda.Items[LSBsegundaMoneda.SelectedIndex].ToString() : "";
                        // For example "4100 - Caja" gives 4100; text that is not a number makes
                        // Convert.ToInt32 throw, which the catch below reports.
                        cuentaCliente.CuentaPrimeraMoneda = cuentaPrimeraMoneda.Length > 0 ? Convert.ToInt32(cuentaPrimeraMoneda.Substring(0, cuentaPrimeraMoneda.IndexOf('-')).Trim()) : -1;
                        cuentaCliente.CuentaSegundaMoneda = cuentaSegundaMoneda.Length > 0 ? Convert.ToInt32(cuentaSegundaMoneda.Substring(0, cuentaSegundaMoneda.IndexOf('-')).Trim()) : -1;
                        BasCs.GALLAVO_CuentasCliente.InsertOnSubmit(cuentaCliente);
                        // The list view row is added only after SubmitChanges succeeds, so a
                        // failed insert shows no row.
                        BasCs.SubmitChanges();

                        this.LSVcuentasClientes.Items.Add(new ListViewItem(new string[] { cuentaCliente.Cliente, cuentaCliente.CuentaPrimeraMoneda != -1 ? cuentaCliente.CuentaPrimeraMoneda.ToString() : "", cuentaCliente.CuentaSegundaMoneda != -1 ? cuentaCliente.CuentaSegundaMoneda.ToString() : "" }));
                    }
                    else
                    {
                        cuentaPrimeraMoneda = LSBmoneda.SelectedIndex > -1 ? LSBmoneda.Items[LSBmoneda.SelectedIndex].ToString() : "";
                        cuentaSegundaMoneda = LSBsegundaMoneda.SelectedIndex > -1 ? LSBsegundaMoneda.Items[LSBsegundaMoneda.SelectedIndex].ToString() : "";
                        cuentaClienteModificada.CuentaPrimeraMoneda = cuentaPrimeraMoneda.Length > 0 ? Convert.ToInt32(cuentaPrimeraMoneda.Substring(0, cuentaPrimeraMoneda.IndexOf('-')).Trim()) : -1;
                        cuentaClienteModificada.CuentaSegundaMoneda = cuentaSegundaMoneda.Length > 0 ? Convert.ToInt32(cuentaSegundaMoneda.Substring(0, cuentaSegundaMoneda.IndexOf('-')).Trim()) : -1;
                        BasCs.SubmitChanges();

                        // Relies on the list view row chosen at Modify still being selected; that
                        // row is replaced with the updated values.
                        int seleccionModifica = this.LSVcuentasClientes.SelectedIndices[0];
                        this.LSVcuentasClientes.Items[seleccionModifica] = new ListViewItem(new string[] { cuentaClienteModificada.Cliente, cuentaClienteModificada.CuentaPrimeraMoneda != -1 ? cuentaClienteModificada.CuentaPrimeraMoneda.ToString() : "", cuentaClienteModificada.CuentaSegundaMoneda != -1 ? cuentaClienteModificada.CuentaSegundaMoneda.ToString() : "" });
                        // Cleared only on success, so after a failed update the next Save retries
                        // the update instead of inserting.
                        cuentaClienteModificada = null;
                    }

                    // Resets the pickers and search box so the next link starts from a fresh
                    // search.
                    LSBclientes.Items.Clear();
                    LSBmoneda.Items.Clear();
                    LSBsegundaMoneda.Items.Clear();
                    TXTbusqueda.Text = string.Empty;
                }
            }
            catch (Exception error)
            {
                // The list view and pickers are left as they were. A link that failed to insert is
                // taken back out of the shared context, so that the next Save does not send it again.
                Log.Error(error);
                foreach (GALLAVO_CuentasCliente pendiente in BasCs.GetChangeSet().Inserts.OfType<GALLAVO_CuentasCliente>())
                    BasCs.GALLAVO_CuentasCliente.DeleteOnSubmit(pendiente);
                MessageBox.Show("Se produjo un error al guardar la asociación.\r\n" + error.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BTNeliminar_Click(object sender, EventArgs e)
        {
            // Confirmation is asked before checking whether any row is selected.
            if (MessageBox.Show("¿Está seguro que desea eliminar esta asociación?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (this.LSVcuentasClientes.SelectedItems.Count > 0)
                {
                    // First throws when no link has that customer code; if several do, only the
                    // first one found is deleted.
                    GALLAVO_CuentasCliente cuentaRemover = BasCs.GALLAVO_CuentasCliente.First(c => c.Cliente == this.LSVcuentasClientes.SelectedItems[0].SubItems[0].Text);
                    BasCs.GALLAVO_CuentasCliente.DeleteOnSubmit(cuentaRemover);
                    BasCs.SubmitChanges();
                    // The row is removed from the list view only after the delete is written.
                    this.LSVcuentasClientes.SelectedItems[0].Remove();
                }
            }
        }

        private void BTNmodificar_Click(object sender, EventArgs e)
        {
            if (this.LSVcuentasClientes.SelectedItems.Count > 0)
            {
                // Reloads the customer's name; if the code no longer matches a customer with
                // CUEPREFI 67, Modify does nothing.
                var clienteBuscado = (from c in BasCs.CTACTES where c.CODCTACTE == this.LSVcuentasClientes.SelectedItems[0].SubItems[0].Text & c.CUEPREFI == 67 select new { Codigo = c.CODCTACTE, Nombre = c.NOMBRE }).FirstOrDefault();

                if (clienteBuscado != null)
                {
                    // This row is tracked by BasCs, so the SubmitChanges in Save writes the new
                    // account values to it.
                    cuentaClienteModificada = BasCs.GALLAVO_CuentasCliente.First(c => c.Cliente == clienteBuscado.Codigo);
                    // Selecting the added entry raises SelectedIndexChanged, which sets
                    // codigoCliente and refills both account lists for picking.
                    LSBclientes.SelectedIndex = LSBclientes.Items.Add(clienteBuscado.Codigo + " - " + clienteBuscado.Nombre);
                }
            }
        }
    }
}
