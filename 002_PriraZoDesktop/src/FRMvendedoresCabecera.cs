/*
 * Manages "vendedor cabecera" records directly, without the shared enumerated base. Rows are
 * loaded from VendedorCabecera.Cabeceras() as "code - name" strings. New and Modificar open
 * FRMvendedorCabecera and reload the list only when it returns OK. Eliminar confirms, then deletes
 * by the code parsed from the selected row.
 */
using System;
using System.Text;
using System.Windows.Forms;
using PriraZo.Negocio;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Data;

namespace PriraZo.Desktop
{
    public partial class FRMvendedoresCabecera : Form
    {
        public FRMvendedoresCabecera()
        {
            InitializeComponent();
        }

        private void FRMvendedoresCabecera_Load(object sender, EventArgs e)
        {
            // The first entry of Conexion.Conexiones is made current before the first
            // ActualizarLista call reads the records.
            Conexion.Actual = Conexion.Conexiones[0];
            ActualizarLista();
        }

        private void ActualizarLista()
        {
            // The previous selection is restored after reloading. Setting -1 leaves nothing
            // selected.
            int indice = LSTdescripciones.SelectedIndex;
            LSTdescripciones.Items.Clear();
            LSTdescripciones.Items.AddRange(ElementosLista());
            try
            {
                // An index past the new item count throws. For example, index 5 on a 3-row list
                // falls back to row 0, or to no selection if the list is empty.
                LSTdescripciones.SelectedIndex = indice;
            }
            catch
            {
                if (LSTdescripciones.Items.Count > 0)
                {
                    LSTdescripciones.SelectedIndex = 0;
                }
            }
        }

        public virtual string[] ElementosLista()
        {
            List<String> salida = new List<String>();
            IDataReader Cabeceras = VendedorCabecera.Cabeceras();
            while (Cabeceras.Read())
            {
                // Columns 0 and 1 are read as strings and joined as "code - name", the format
                // ObtenerCodigo parses back.
                salida.Add(Cabeceras.GetString(0) + " - " + Cabeceras.GetString(1));
            }
            // The reader is closed only after every row is read. An exception inside the loop
            // would skip this call.
            Cabeceras.Close();
            return salida.ToArray();
        }

        public virtual String ObtenerCodigo(String descripcion)
        {
            // Keeps the trimmed text before the first hyphen: "12 - Juan Pérez" gives "12".
            return descripcion.Split('-')[0].Trim();
        }

        private void BTNnuevo_Click(object sender, EventArgs e)
        {
            // An empty string starts the edit form with no existing record.
            FRMvendedorCabecera frm = new FRMvendedorCabecera(String.Empty);
            frm.Text = "Nuevo vendedor cabecera";
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ActualizarLista();
            }
        }

        private void BTNmodificar_Click(object sender, EventArgs e)
        {
            if (LSTdescripciones.SelectedIndex > -1)
            {
                // The whole "code - name" row text is passed, not just the parsed code.
                FRMvendedorCabecera frm = new FRMvendedorCabecera(LSTdescripciones.Items[LSTdescripciones.SelectedIndex].ToString());
                frm.Text = "Modificar vendedor cabecera";
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ActualizarLista();
                }
            }
        }

        private void BTNeliminar_Click(object sender, EventArgs e)
        {
            if (LSTdescripciones.SelectedIndex>-1)
            {
                if (MessageBox.Show("¿Está seguro de que desea eliminar el vendedor cabecera seleccionado?", "Eliminar vendedor cabecera", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    VendedorCabecera.Eliminar(this.ObtenerCodigo(this.LSTdescripciones.Text));
                    ActualizarLista();
                }
            }
        }

        private void LSTdescripciones_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row reuses the Modificar path, including its check for a
            // selection.
            BTNmodificar_Click(sender, e);
        }

    }
}
