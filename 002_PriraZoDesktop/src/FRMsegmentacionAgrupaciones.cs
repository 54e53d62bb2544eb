/*
 * Lets the user choose which sellers and which client-attribute values receive the current product
 * grouping, then writes that choice back. On load it checks the sellers already linked to the
 * grouping and fills the attribute combo from the ERP through a LINQ data context built from the
 * desktop configuration. Selecting an attribute refills the value list. Finalizar/Guardar copies
 * the combo and the checked values into AgrupacionProducto.Actual and rewrites the seller links.
 * The two code lists must stay index-aligned with the combo and the checked list, because both
 * handlers map on-screen indices back to codes through them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PriraZo.Negocio;
using static PriraZo.Negocio.AgrupacionProducto;

namespace PriraZo.Desktop
{
    /// <summary>
    /// Who AgrupacionProducto.Actual goes to: the sellers (VendedorAgrupacionProducto rows) and,
    /// optionally, the clients whose ERP attribute (CTACTESATRIB in BAS) has one of the chosen
    /// values (AtributoCliente, ValoresAtributoCliente separated by commas). As the last step of a
    /// new grouping (modificar false) it also saves the grouping, and cancelling it discards the
    /// lines, scales and benefits the earlier steps saved; from an existing grouping (modificar
    /// true) the grouping is saved by its own window.
    /// </summary>
    public partial class FRMsegmentacionAgrupaciones : Form
    {
        /// <summary>
        /// Set once by the constructor; it chooses the button caption, whether the grouping itself
        /// is saved here, and whether Cancel raises the abort flag.
        /// </summary>
        private bool modificacion;
        /// <summary>
        /// Assigned only by ConectarBASCS during Load, and stays null if reading the configuration
        /// throws.
        /// </summary>
        private BasCsDataContext BasCs;
        private ConfiguracionDesktop configuracionLeida;
        // Parallel to CMBatributo's items; index 0 is "no attribute".
        private List<string> codigosAtributos = new List<string> { string.Empty };
        // Parallel to CLBvalores' items.
        private List<string> codigosValores = new List<string>();

        public FRMsegmentacionAgrupaciones(bool modificar)
        {
            modificacion = modificar;
            InitializeComponent();
        }

        private void FRMsegmentacionAgrupaciones_Load(object sender, EventArgs e)
        {
            Text = "Segmentación de la agrupación " + AgrupacionProducto.Actual.Codigo;
            BTNguardar.Text = modificacion ? "Guardar" : "Finalizar";

            // Read before the loop so that each seller whose trimmed code is already linked starts
            // checked.
            List<string> asignados = VendedorAgrupacionProducto.VendedoresPorAgrupacion(AgrupacionProducto.Actual.Codigo);
            using (IDataReader reader = Vendedor.Tabla("Codigo", "Nombre"))
            {
                while (reader.Read())
                {
                    string codigo = reader.GetString(0).Trim();
                    // A null name still lists the seller, for example as "V01 - ".
                    ListViewItem item = new ListViewItem(codigo + " - " + (reader.IsDBNull(1) ? "" : reader.GetString(1).Trim()));
                    // The Tag keeps the bare code, so saving needs no parsing of the displayed
                    // text.
                    item.Tag = codigo;
                    item.Checked = asignados.Contains(codigo);
                    LSVvendedores.Items.Add(item);
                }
            }

            // Added outside the try so that index 0 exists even when the ERP read fails; it lines
            // up with the empty first entry of codigosAtributos.
            CMBatributo.Items.Add("(Ninguno)");
            try
            {
                configuracionLeida = ConfiguracionDesktop.Leer();
                ConectarBASCS();
                // Only attributes that some client carries can segment.
                List<string> atributosClientes = BasCs.CTACTESATRIB.Select(c => c.CODATR).Distinct().ToList();
                // Each attribute is added to both lists in the same order, which keeps combo index
                // i matched to codigosAtributos[i].
                foreach (var atributo in BasCs.ATRIBUTOS.Where(a => atributosClientes.Contains(a.CODATR)).OrderBy(a => a.DESCRIPCION))
                {
                    codigosAtributos.Add(atributo.CODATR.Trim());
                    CMBatributo.Items.Add(atributo.DESCRIPCION.Trim());
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                // With the group disabled the combo stays on index 0, so saving clears the
                // grouping's attribute and values.
                GPBclientes.Enabled = false;
                MessageBox.Show("No se pudieron leer los atributos de clientes del ERP", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // If the stored attribute is no longer offered, including after a failed ERP read,
            // this falls back to 0. Setting SelectedIndex raises SelectedIndexChanged, which fills
            // the value list; at index 0 it returns before BasCs is touched.
            int indice = codigosAtributos.IndexOf(AgrupacionProducto.Actual.AtributoCliente.Trim());
            CMBatributo.SelectedIndex = indice > -1 ? indice : 0;
        }

        private void ConectarBASCS()
        {
            string conexionBASCS;
            // Chooses SQL login with the configured user and password, or Windows integrated
            // security; both use a 60-second timeout.
            if (configuracionLeida.AutenticacionSQLBAS)
                conexionBASCS = string.Format("Data Source = {0} ; Initial Catalog = {1} ; User ID = {2}; Password = {3}; Connection Timeout = 60",
                    configuracionLeida.ServidorBAS, configuracionLeida.BaseDatosBAS, configuracionLeida.UsuarioBAS, configuracionLeida.ContraseñaBAS);
            else
                conexionBASCS = string.Format("Data Source = {0}; Initial Catalog = {1}; Integrated Security = SSPI; Connection Timeout = 60",
                    configuracionLeida.ServidorBAS, configuracionLeida.BaseDatosBAS);
            BasCs = new BasCsDataContext(conexionBASCS);
        }

        /// <summary>
        /// Lists the chosen attribute's values; those the grouping already has stay checked.
        /// </summary>
        private void CMBatributo_SelectedIndexChanged(object sender, EventArgs e)
        {
            CLBvalores.Items.Clear();
            codigosValores.Clear();
            // Index 0 ("(Ninguno)") or -1 leaves the value list empty.
            if (CMBatributo.SelectedIndex < 1) return;
            string atributo = codigosAtributos[CMBatributo.SelectedIndex];
            // Stored values are pre-checked only when the same attribute is chosen again. For
            // example, stored "3, 5" checks values 3 and 5, while switching to another attribute
            // starts with nothing checked.
            List<string> elegidos = atributo == AgrupacionProducto.Actual.AtributoCliente.Trim()
                ? AgrupacionProducto.Actual.ValoresAtributoCliente.Split(',').Select(v => v.Trim()).ToList()
                : new List<string>();
            foreach (var valor in BasCs.ATRIBUTOSVAL.Where(v => v.CODATR == atributo).OrderBy(v => v.CODATRVAL))
            {
                codigosValores.Add(valor.CODATRVAL.Trim());
                CLBvalores.Items.Add(valor.DESCRIPCION.Trim(), elegidos.Contains(valor.CODATRVAL.Trim()));
            }
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            List<string> valores = new List<string>();
            // The checked positions are turned back into value codes through the parallel
            // codigosValores.
            foreach (int i in CLBvalores.CheckedIndices)
                valores.Add(codigosValores[i]);
            // Rejects an attribute chosen with no values, and changes nothing in that case.
            if (CMBatributo.SelectedIndex > 0 && valores.Count == 0)
            {
                MessageBox.Show("Elija al menos un valor del atributo de clientes, o ninguno como atributo", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // For example, checked values 3 and 5 are stored as "3,5".
            AgrupacionProducto.Actual.AtributoCliente = CMBatributo.SelectedIndex > 0 ? codigosAtributos[CMBatributo.SelectedIndex] : string.Empty;
            AgrupacionProducto.Actual.ValoresAtributoCliente = string.Join(",", valores.ToArray());

            // Every link is deleted and the checked sellers are re-inserted, so checking none
            // leaves the grouping with no sellers.
            VendedorAgrupacionProducto.BorrarAsociacion(AgrupacionProducto.Actual.Codigo);
            foreach (ListViewItem item in LSVvendedores.CheckedItems)
            {
                VendedorAgrupacionProducto vendedor = new VendedorAgrupacionProducto();
                vendedor.Vendedor = item.Tag.ToString();
                vendedor.Agrupacion = AgrupacionProducto.Actual.Codigo;
                vendedor.Guardar();
            }
            if (!modificacion)
                AgrupacionProducto.Actual.Guardar();
            DialogResult = DialogResult.OK;
        }

        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            // Only a new grouping raises the static flag read by FRMagrupacionesProductos;
            // cancelling an edit writes nothing.
            if (!modificacion)
                FRMagrupacionesProductos.cancelarCarga = true;
            DialogResult = DialogResult.Cancel;
        }
    }
}
