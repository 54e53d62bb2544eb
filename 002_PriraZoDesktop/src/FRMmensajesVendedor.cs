/*
 * Lists the distinct descriptions of seller messages and lets the user create, edit or delete them
 * through the FRMmensajeVendedor dialog. Messages are identified only by their description text.
 * Editing passes a new MensajeVendedor carrying the selected description, and deletion calls
 * MensajeVendedor.Eliminar with that text. After each accepted dialog or deletion, the list is
 * reloaded from the database and the previous selected position is restored if it still exists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    public partial class FRMmensajesVendedor : Form
    {
        public FRMmensajesVendedor()
        {
            InitializeComponent();
        }


        // Eventos

        private void FRMabmEnumerado_Load(object sender, EventArgs e)
        {
            // Makes the first configured connection current before the first query, since
            // ElementosLista reads Conexion.Actual.
            Conexion.Actual = Conexion.Conexiones[0];
            ActualizarLista();
        }

        private void BTNnuevo_Click(object sender, EventArgs e)
        {
            MensajeVendedor memo = new MensajeVendedor();
            FRMmensajeVendedor frm = new FRMmensajeVendedor(memo);
            frm.Text = "Nuevo Mensaje para Vendedor";

            if(frm.ShowDialog() == DialogResult.OK)
            {
                ActualizarLista();
            }
        }

        private void BTNmodificar_Click(object sender, EventArgs e)
        {
            MensajeVendedor memo = new MensajeVendedor();

            // Does nothing when no row is selected.
            if (LSTdescripciones.SelectedIndex > -1)
            {
                memo.Descripcion = ObtenerDescripcion();

                FRMmensajeVendedor frm = new FRMmensajeVendedor(memo);
                frm.Text = "Modificar mensaje para vendedor";
                // Marks the dialog as an edit; only the description is filled in before it opens.
                frm.Modificacion = true;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ActualizarLista();
                }
            }
        }

        private void BTNeliminar_Click(object sender, EventArgs e)
        {
            if (LSTdescripciones.SelectedIndex > -1)
            {
                if(MessageBox.Show("¿Está seguro de que desea eliminar el mensaje seleccionado?", "Eliminar mensaje para el vendedor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    String descripcion = LSTdescripciones.Items[LSTdescripciones.SelectedIndex].ToString();
                    MensajeVendedor.Eliminar(descripcion);
                    ActualizarLista();
                }
            }
        }

        private void LSTdescripciones_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row does exactly what the Modificar button does.
            BTNmodificar_Click(sender, e);
        }

        // Funciones

        private void ActualizarLista()
        {
            // Remembered before Clear, which resets the selection.
            Int32 posicion = LSTdescripciones.SelectedIndex;

            LSTdescripciones.Items.Clear();

            LSTdescripciones.Items.AddRange(ElementosLista());

            try
            {
                // An index past the new item count throws, and the catch falls back to the first
                // item. For example, if row 4 was deleted and rows 0 to 3 remain, the first row
                // becomes selected. An empty list is left with nothing selected.
                LSTdescripciones.SelectedIndex = posicion;
            }
            catch
            {
                if (LSTdescripciones.Items.Count > 0)
                {
                    LSTdescripciones.SelectedIndex = 0;
                }
            }
        }

        public virtual String[] ElementosLista()
        {
            List<String> datos = new List<String>();

            // Lists only messages with lote below zero, and DISTINCT merges rows that share a
            // description into one entry.
            var dr = Conexion.Actual.DataBase.DataReader(@"SELECT DISTINCT Descripcion FROM MensajesVendedores WHERE lote < 0");
            while (dr.Read())
            {
                datos.Add(dr.GetString(0));
            }
            dr.Close();

            return datos.ToArray();
            
        }

        public virtual String ObtenerDescripcion()
        {
            return (LSTdescripciones.Items[LSTdescripciones.SelectedIndex].ToString());
        }
    }
}
