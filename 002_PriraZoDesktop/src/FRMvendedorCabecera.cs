/*
 * Load fills the head combo with every seller as "code - name". Choosing a head refills the
 * checkbox list with all the other sellers, each keyed by its code. When the form is opened with
 * an existing head, Load also selects it, locks the combo and checks the sellers and batch flag
 * already stored. Saving deletes every stored row of the head and then writes one row for each
 * checked seller, all with the same batch flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    /// <summary>
    /// One head seller and the sellers under it. Opened with "" for a new head seller or with the
    /// list's "code - name" item to edit one; saving replaces the head's sellers with those checked.
    /// </summary>
    public partial class FRMvendedorCabecera : Form
    {
        private readonly string codigoCabecera;

        public FRMvendedorCabecera(string cabecera)
        {
            InitializeComponent();
            // Keeps the trimmed text before the first '-', so "12 - Ana" gives "12". An empty
            // argument leaves the code empty, which Load treats as a new head.
            codigoCabecera = cabecera.Length > 0 ? cabecera.Split('-')[0].Trim() : string.Empty;
        }

        private void FRMvendedorCabecera_Load(object sender, EventArgs e)
        {
            // Sets the shared current connection to the first connection before the seller queries
            // below run.
            Conexion.Actual = Conexion.Conexiones[0];
            using (IDataReader reader = Vendedor.Tabla("Codigo", "Nombre"))
            {
                while (reader.Read())
                {
                    // A null name still yields an item, "12 - ", so the item count matches the
                    // rows read.
                    CMBcabecera.Items.Add(reader.GetString(0).Trim() + " - " + (reader.IsDBNull(1) ? "" : reader.GetString(1).Trim()));
                }
            }
            if (codigoCabecera.Length > 0)
            {
                for (int i = 0; i < CMBcabecera.Items.Count; i++)
                {
                    // Setting SelectedIndex raises CMBcabecera_SelectedIndexChanged, which fills
                    // LSVdependientes, and the checking further down needs those items. The loop
                    // does not stop at a match, so the last match is the one selected.
                    if (CMBcabecera.Items[i].ToString().Split('-')[0].Trim() == codigoCabecera)
                        CMBcabecera.SelectedIndex = i;
                }
                CMBcabecera.Enabled = false;
                List<string> dependientes = new List<string>();
                using (IDataReader reader = VendedorCabecera.Dependientes(codigoCabecera))
                {
                    while (reader.Read())
                    {
                        dependientes.Add(reader.GetString(0).Trim());
                        // Every row overwrites the flag, so the last row decides it; a null, or
                        // any value other than 1, leaves it unchecked.
                        CHKenvioLotes.Checked = !reader.IsDBNull(2) && reader.GetInt32(2) == 1;
                    }
                }
                // Items are keyed by seller code, so Name compares directly with the codes read
                // from column 0.
                foreach (ListViewItem item in LSVdependientes.Items)
                    item.Checked = dependientes.Contains(item.Name);
            }
        }

        /// <summary>
        /// Lists every seller but the head as a possible dependent.
        /// </summary>
        private void CMBcabecera_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing another head clears the list, so any checks made so far are lost.
            LSVdependientes.Items.Clear();
            foreach (object vendedor in CMBcabecera.Items)
            {
                string codigo = vendedor.ToString().Split('-')[0].Trim();
                // The comparison is by reference, so only the selected item is skipped; each other
                // seller is added unchecked, with its code as the key.
                if (vendedor != CMBcabecera.SelectedItem)
                    LSVdependientes.Items.Add(codigo, vendedor.ToString(), 0);
            }
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            if (CMBcabecera.SelectedIndex < 0)
            {
                MessageBox.Show("Debe seleccionar el vendedor cabecera!", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (LSVdependientes.CheckedItems.Count == 0)
            {
                MessageBox.Show("Debe seleccionar por lo menos un vendedor!", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string cabecera = CMBcabecera.Text;
            string codigo = cabecera.Split('-')[0].Trim();
            // The delete runs before the inserts, so sellers unchecked since the last save lose
            // their link. If a Guardar below throws, the head keeps only the rows already written.
            VendedorCabecera.Eliminar(codigo);
            foreach (ListViewItem item in LSVdependientes.CheckedItems)
            {
                VendedorCabecera dependiente = new VendedorCabecera();
                dependiente.CodigoDependiente = item.Name;
                // Takes the text after the first '-', so "7 - Luis" gives "Luis".
                dependiente.NombreDependiente = item.Text.Substring(item.Text.IndexOf('-') + 1).Trim();
                dependiente.CodigoCabecera = codigo;
                dependiente.NombreCabecera = cabecera.Substring(cabecera.IndexOf('-') + 1).Trim();
                dependiente.EnvioLotesCabecera = CHKenvioLotes.Checked ? 1 : 0;
                dependiente.Guardar();
            }
            // Setting DialogResult closes the modal dialog and reports the save to the caller.
            DialogResult = DialogResult.OK;
        }

        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
