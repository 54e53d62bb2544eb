/*
 * Shows every seller as a checkbox and every survey in a combo; picking a survey checks the
 * sellers already linked to it. Guardar replaces that survey's links by deleting them all and then
 * saving one EncuestaVendedor per checked seller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    /// <summary>
    /// The sellers each survey goes to (EncuestaVendedor rows): the routes built for a seller
    /// carry the surveys checked for it here.
    /// </summary>
    public partial class FRMencuestasVendedores : Form
    {
        // Parallel to CMBencuestas' items.
        private List<string> codigosEncuestas = new List<string>();

        public FRMencuestasVendedores()
        {
            InitializeComponent();
        }

        private void FRMencuestasVendedores_Load(object sender, EventArgs e)
        {
            Conexion.Actual = Conexion.Conexiones[0];
            using (IDataReader reader = Vendedor.Tabla("Codigo", "Nombre"))
            {
                while (reader.Read())
                {
                    string codigo = reader.GetString(0).Trim();
                    // A null name shows as "code - ". Tag holds the trimmed code, which is what
                    // the survey change compares and Guardar saves.
                    ListViewItem item = new ListViewItem(codigo + " - " + (reader.IsDBNull(1) ? "" : reader.GetString(1).Trim()));
                    item.Tag = codigo;
                    LSVvendedores.Items.Add(item);
                }
            }
            using (IDataReader reader = Encuesta.Tabla("Codigo", "Nombre"))
            {
                while (reader.Read())
                {
                    // Survey codes are stored untrimmed, and this list must stay in step with the
                    // combo's items because SelectedIndex indexes it.
                    codigosEncuestas.Add(reader.GetString(0));
                    CMBencuestas.Items.Add(reader.GetString(0) + "  (" + reader.GetString(1) + ")");
                }
            }
            // Selecting the first survey raises SelectedIndexChanged, so its sellers are checked
            // at once; with no surveys nothing is checked.
            if (CMBencuestas.Items.Count > 0)
                CMBencuestas.SelectedIndex = 0;
        }

        private void CMBencuestas_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<string> vendedores = EncuestaVendedor.VendedoresPorEncuesta(codigosEncuestas[CMBencuestas.SelectedIndex]);
            // Every item is set, so checks left from the previously chosen survey are cleared as
            // well.
            foreach (ListViewItem item in LSVvendedores.Items)
                item.Checked = vendedores.Contains(item.Tag.ToString());
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            if (CMBencuestas.SelectedIndex < 0) return;
            string encuesta = codigosEncuestas[CMBencuestas.SelectedIndex];
            // Deleting before inserting makes the checked set replace the stored one; with nothing
            // checked, the survey ends with no sellers.
            EncuestaVendedor.BorrarAsociacion(encuesta);
            foreach (ListViewItem item in LSVvendedores.CheckedItems)
            {
                EncuestaVendedor encuestaVendedor = new EncuestaVendedor();
                encuestaVendedor.Encuesta = encuesta;
                encuestaVendedor.Vendedor = item.Tag.ToString();
                encuestaVendedor.Guardar();
            }
            MessageBox.Show("Se guardaron los vendedores de la encuesta", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void BTNcerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
