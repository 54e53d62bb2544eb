/*
 * Builds parallel lists of field names and values from the filters that are filled in. It asks
 * AgrupacionProducto.Tabla for five columns, with or without those conditions, and copies the rows
 * into the grid as a trimmed code, a description, short dates and Sí/No. The product filter can be
 * typed or filled from FRMbusqueda. The sellers button takes the code in the first cell of the
 * selected row and opens FRMvendedoresAgrupacion with the result of
 * VendedorAgrupacionProducto.VendedoresPorAgrupacion for it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PriraZo.Negocio;
using static PriraZo.Negocio.AgrupacionProducto;

namespace PriraZo.Desktop
{
    /// <summary>
    /// Finds product groupings by part of their description, a product they hold, whether they
    /// are enabled and a validity range inside which they lie (AgrupacionProducto.Tabla with
    /// conditions), and shows the sellers of the chosen one.
    /// </summary>
    public partial class FRMconsultaAgrupaciones : Form
    {
        public FRMconsultaAgrupaciones()
        {
            InitializeComponent();
        }

        private void BTNbuscarProducto_Click(object sender, EventArgs e)
        {
            using (FRMbusqueda busqueda = new FRMbusqueda("Producto"))
            {
                // Only the text before the first dash is kept, e.g. a pick of "A12 - Galletas"
                // gives "A12".
                if (busqueda.ShowDialog() == DialogResult.OK)
                    TXTproducto.Text = busqueda.producto.Split('-')[0].Trim();
            }
        }

        private void BTNconsultar_Click(object sender, EventArgs e)
        {
            // Names and values are matched by index, so each filter adds to both lists in the same
            // step.
            List<string> condiciones = new List<string>();
            List<string> valores = new List<string>();
            if (TXTdescripcion.Text.Trim().Length > 0) { condiciones.Add("Descripcion"); valores.Add(TXTdescripcion.Text.Trim()); }
            if (TXTproducto.Text.Trim().Length > 0) { condiciones.Add("Producto"); valores.Add(TXTproducto.Text.Trim()); }
            if (CHKsoloHabilitadas.Checked) { condiciones.Add("Habilitada"); valores.Add("1"); }
            if (CHKvigencia.Checked)
            {
                // yyyyMMdd reads the same whatever the server's date format.
                condiciones.Add("VigenciaDesde"); valores.Add(DTPdesde.Value.ToString("yyyyMMdd"));
                // The upper bound sent is the day after the chosen end date, e.g. a Hasta of the
                // 31st of March goes out as the 1st of April in yyyyMMdd.
                condiciones.Add("VigenciaHasta"); valores.Add(DTPhasta.Value.AddDays(1).ToString("yyyyMMdd"));
            }

            DataTable tabla = new DataTable();
            string[] columnas = { "Codigo", "Descripcion", "VigenciaDesde", "VigenciaHasta", "Habilitada" };
            // With no filter set, the overload without conditions is used.
            using (IDataReader reader = condiciones.Count > 0
                       ? AgrupacionProducto.Tabla(condiciones.ToArray(), valores.ToArray(), columnas)
                       : AgrupacionProducto.Tabla(columnas))
                tabla.Load(reader);

            // Cleared so that repeated queries replace the rows instead of adding to them.
            DGVagrupaciones.Rows.Clear();
            // Values are added in the grid's column order: code, description, from, to, enabled.
            foreach (DataRow row in tabla.Rows)
                DGVagrupaciones.Rows.Add(row["Codigo"].ToString().Trim(), row["Descripcion"].ToString(),
                    Convert.ToDateTime(row["VigenciaDesde"]).ToShortDateString(), Convert.ToDateTime(row["VigenciaHasta"]).ToShortDateString(),
                    Convert.ToBoolean(row["Habilitada"]) ? "Sí" : "No");
        }

        private void BTNvendedores_Click(object sender, EventArgs e)
        {
            if (DGVagrupaciones.SelectedRows.Count > 0)
            {
                // The first cell holds the code, already trimmed when the grid was filled.
                string codigo = DGVagrupaciones.SelectedRows[0].Cells[0].Value.ToString();
                using (FRMvendedoresAgrupacion vendedores = new FRMvendedoresAgrupacion(VendedorAgrupacionProducto.VendedoresPorAgrupacion(codigo)))
                    vendedores.ShowDialog();
            }
        }

        private void BTNcerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
