/*
 * Edits the PPC value assigned to each value of one client attribute. On load, stored mappings
 * fill the grid and fix the attribute in use. Leaving the attribute box checks the typed code
 * against that attribute and loads its values into the combo. Saving persists the chosen value and
 * PPC, then adds or updates the matching grid row. Deleting removes the selected row from storage
 * and from the grid, using diccionarioValores to turn the grid's description back into a code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PriraZo.Desktop
{
    public partial class FRMppcPorTipoCliente : Form
    {
        /// <summary>
        /// Attribute of the last stored mapping read on load, or empty when none exist. Only load
        /// sets it, so with no stored mappings any attribute is accepted.
        /// </summary>
        private string atributoActual=string.Empty;
        /// <summary>
        /// Maps value text to value code. It is filled when stored mappings are loaded and when the
        /// attribute box is left, and deletion looks up the grid's value text here.
        /// </summary>
        private Dictionary<string, string> diccionarioValores = new Dictionary<string, string>();
        public FRMppcPorTipoCliente()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An empty box does nothing. A known attribute is accepted when no attribute is fixed yet
        /// or when it equals atributoActual ignoring case, so "abc" matches "ABC". An unknown or
        /// different attribute clears the combo and shows a message.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            if (TXTatributo.Text.Length > 0)
            {
                string descripcion = Negocio.Atributo.ObtenerDescripcion(TXTatributo.Text);
                if (descripcion.Length > 0)
                {
                    if (atributoActual.Length == 0 | atributoActual.ToUpper()==TXTatributo.Text.ToUpper())
                    {
                        LBLatributo.Text = descripcion;
                        DataTable tabla = Negocio.Atributo.Valores(TXTatributo.Text);
                        CMBvalorAtributo.DataSource = tabla;
                        CMBvalorAtributo.DisplayMember = "Descripcion";
                        CMBvalorAtributo.ValueMember = "Codigo";
                        foreach (DataRow fila in tabla.Rows)
                        {
                            // Column 1 (the displayed description) is the key and column 0 the
                            // code; a repeated description keeps the last code.
                            diccionarioValores[fila[1].ToString()] = fila[0].ToString();
                        }
                    }
                    else
                    {
                        CMBvalorAtributo.DataSource = null;
                        MessageBox.Show("El atributo seleccionado es diferente al atributo usado anteriormente");
                    }
                }
                else
                {
                    CMBvalorAtributo.DataSource = null;
                    MessageBox.Show("El atributo ingresado no se encontró");
                }
            }
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            // Needs attribute text and a selected value; otherwise nothing is saved or shown.
            if (TXTatributo.Text.Length > 0 & CMBvalorAtributo.SelectedIndex > -1)
            {
                Negocio.PPCTipoCliente ppc = new Negocio.PPCTipoCliente();
                ppc.AtributoCliente = TXTatributo.Text;
                ppc.ValorAtributo = CMBvalorAtributo.SelectedValue.ToString();
                ppc.ValorPPC = (int)NUDvalorPPC.Value;
                ppc.Guardar();
                // Matches on the typed attribute text and the displayed description, so a save
                // either appends a row or only refreshes that row's PPC cell.
                int indiceLista=BuscarEnGrilla(TXTatributo.Text,CMBvalorAtributo.GetItemText(CMBvalorAtributo.SelectedItem));
                if (indiceLista == -1)
                {
                    DGVppcTipoCliente.Rows.Add(new string[] { ppc.AtributoCliente, CMBvalorAtributo.GetItemText(CMBvalorAtributo.SelectedItem), NUDvalorPPC.Value.ToString() });
                }
                else
                {
                    DGVppcTipoCliente.Rows[indiceLista].Cells[2].Value=NUDvalorPPC.Value.ToString();
                }
            }

        }

        /// <summary>
        /// Only the first selected row is used, and nothing happens with no selection. Its
        /// description must be in diccionarioValores, or the lookup throws before anything is
        /// deleted.
        /// </summary>
        private void BTNeliminar_Click(object sender, EventArgs e)
        {
            Negocio.PPCTipoCliente ppc = new Negocio.PPCTipoCliente();
            if (DGVppcTipoCliente.SelectedRows.Count > 0)
            {
                ppc.AtributoCliente = DGVppcTipoCliente.SelectedRows[0].Cells[0].Value.ToString();
                ppc.ValorAtributo = diccionarioValores[DGVppcTipoCliente.SelectedRows[0].Cells[1].Value.ToString()];
                ppc.Eliminar();
                DGVppcTipoCliente.Rows.RemoveAt(DGVppcTipoCliente.SelectedRows[0].Index);
            }
        }

        /// <summary>
        /// Each stored row holds attribute, value code and PPC, and the code is shown as its
        /// description. The values of the last attribute read seed diccionarioValores, so deletion
        /// works before the attribute box is visited.
        /// </summary>
        private void FRMppcPorTipoCliente_Load(object sender, EventArgs e)
        {
            using (IDataReader tabla = Negocio.PPCTipoCliente.Tabla("*"))
            {
                while (tabla.Read())
                {
                    atributoActual = tabla.GetString(0);
                    DGVppcTipoCliente.Rows.Add(new string[]{tabla.GetString(0),
                        Negocio.Atributo.ValorAtributo.DescripcionValor(tabla.GetString(0),tabla.GetString(1)),
                        tabla.GetInt32(2).ToString()});
                }
            }
            if (atributoActual.Length > 0)
            {
                foreach (DataRow fila in Negocio.Atributo.Valores(atributoActual).Rows)
                {
                    diccionarioValores[fila[1].ToString()] = fila[0].ToString();
                }
            }
        }

        /// <summary>
        /// Uses exact, case-sensitive comparison and scans every row without stopping, so it
        /// returns the last match, or -1 when none matches.
        /// </summary>
        private int BuscarEnGrilla(string atributo, string valor)
        {
            int indice = -1;
            for (int i = 0; i < DGVppcTipoCliente.Rows.Count; i++)
            {
                if (DGVppcTipoCliente.Rows[i].Cells[0].Value.ToString() == atributo && DGVppcTipoCliente.Rows[i].Cells[1].Value.ToString() == valor)
                {
                    indice = i;
                }
            }
            return indice;
        }

    }
}
