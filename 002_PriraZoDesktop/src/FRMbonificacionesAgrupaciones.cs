/*
 * Shows the bonus steps of one grouping in a two-column grid and writes them back on save. Load
 * reads the grouping's stored rows into the grid as text. Save parses and checks every row, then
 * deletes the grouping's stored table and saves each parsed row with consecutive Idi values
 * starting at NuevoIdi. Cancel closes without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    /// <summary>
    /// The bonus table of a product grouping: from each quantity (CantidadDesde) on, the
    /// percentage bonified. Saving replaces the grouping's BonificacionAgrupacionProducto rows
    /// with the grid's.
    /// </summary>
    public partial class FRMbonificacionesAgrupaciones : Form
    {
        /// <summary>
        /// Set before InitializeComponent; it is the key for the title, the read on load and the
        /// delete-and-rewrite on save.
        /// </summary>
        private string codigoAgrupacion;

        public FRMbonificacionesAgrupaciones(string agrupacion)
        {
            codigoAgrupacion = agrupacion;
            InitializeComponent();
        }

        private void FRMbonificacionesAgrupaciones_Load(object sender, EventArgs e)
        {
            Text = "Bonificaciones de la agrupación " + codigoAgrupacion;
            // Values go through double and ToString in the current culture, the same culture save
            // parses with. For example, 2.5 appears as "2,5" under a comma-decimal culture and
            // parses back to 2.5.
            foreach (DataRow row in BonificacionAgrupacionProducto.TablaPorAgrupacion(codigoAgrupacion).Rows)
                DGVbonificaciones.Rows.Add(Convert.ToDouble(row["CantidadDesde"]).ToString(), Convert.ToDouble(row["Porcentaje"]).ToString());
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            // Every row is checked before anything is written; the grid's new-row placeholder
            // and rows left blank are skipped.
            List<BonificacionAgrupacionProducto> bonificaciones = new List<BonificacionAgrupacionProducto>();
            foreach (DataGridViewRow fila in DGVbonificaciones.Rows)
            {
                if (fila.IsNewRow) continue;
                string cantidad = Convert.ToString(fila.Cells[0].Value).Trim();
                string porcentaje = Convert.ToString(fila.Cells[1].Value).Trim();
                if (cantidad.Length == 0 && porcentaje.Length == 0) continue;
                double cantidadDesde, porcentajeBonificado;
                // Accepted ranges: a quantity of 0 or more, and a percentage from 0 to 100
                // inclusive. The first bad row ends the save before anything is deleted, and the
                // message numbers rows from 1.
                if (!double.TryParse(cantidad, NumberStyles.Number, CultureInfo.CurrentCulture, out cantidadDesde) || cantidadDesde < 0
                    || !double.TryParse(porcentaje, NumberStyles.Number, CultureInfo.CurrentCulture, out porcentajeBonificado) || porcentajeBonificado < 0 || porcentajeBonificado > 100)
                {
                    MessageBox.Show("La fila " + (fila.Index + 1) + " tiene una cantidad o un porcentaje no válido", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                BonificacionAgrupacionProducto bonificacion = new BonificacionAgrupacionProducto();
                bonificacion.Agrupacion = codigoAgrupacion;
                bonificacion.CantidadDesde = cantidadDesde;
                bonificacion.Porcentaje = porcentajeBonificado;
                bonificaciones.Add(bonificacion);
            }
            // The stored rows are removed only after every grid row has passed. An empty grid
            // therefore clears the grouping's table.
            BonificacionAgrupacionProducto.EliminarTabla(codigoAgrupacion);
            // One Idi is fetched and then incremented locally. If NuevoIdi returns 40, three rows
            // get 40, 41 and 42.
            int idi = BonificacionAgrupacionProducto.NuevoIdi();
            foreach (BonificacionAgrupacionProducto bonificacion in bonificaciones)
            {
                bonificacion.Idi = idi++;
                bonificacion.Guardar();
            }
            // Closes without setting DialogResult.
            Close();
        }

        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
