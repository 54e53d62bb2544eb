/*
 * Lists the descriptions of one code table and lets the user add, edit or delete its entries
 * through a dialog that edits the shared Elemento object. The table name comes from Elemento's
 * runtime type, so listing, finding a code by description and finding a description by code all
 * query the table that matches the object passed in. Each button handler first sets
 * Elemento.Codigo, then reads, saves or deletes through it. It ends by rebuilding the list,
 * keeping the previous selection when it still fits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GallavoDal;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    /// <summary>
    /// List of a code table (an Enumerado): adds, edits and deletes its elements. Derived forms
    /// pass the element they work on and may list and resolve codes their own way.
    /// </summary>
    public partial class FRMabmEnumerado : Form
    {
        /// <summary>
        /// The element the dialogs edit; reused from one dialog to the next.
        /// </summary>
        protected Enumerado Elemento;

        public FRMabmEnumerado(Enumerado elemento)
        {
            InitializeComponent();
            Elemento = elemento;
        }

        /// <summary>
        /// Computed on every access from the runtime type of Elemento, so a derived Enumerado type
        /// maps to its own table; Elemento must not be null.
        /// </summary>
        private string Tabla
        {
            get { return DataBase.TableFromType(Elemento.GetType()); }
        }

        private void FRMabmEnumerado_Load(object sender, EventArgs e)
        {
            // Points Conexion.Actual at the first entry of Conexion.Conexiones before the first
            // query, so the list is read through that connection whatever was current before.
            Conexion.Actual = Conexion.Conexiones[0];
            ActualizarLista();
        }

        protected void ActualizarLista()
        {
            // The index is taken before Clear resets it, so the same position is restored after a
            // save or delete. If the list shrank, the old index is out of range and throws, and
            // the catch falls back to the first item. Example: five items with index 4 selected,
            // one deleted, four remain, setting 4 throws, and the selection becomes 0. A previous
            // -1 is valid and leaves nothing selected.
            int seleccion = LSTdescripciones.SelectedIndex;
            LSTdescripciones.Items.Clear();
            LSTdescripciones.Items.AddRange(ElementosLista());
            try
            {
                LSTdescripciones.SelectedIndex = seleccion;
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
            return Enumerado.Lista(Tabla);
        }

        /// <summary>
        /// Maps the selected description back to its code, so modify and delete act on whatever
        /// code the table holds for that description text.
        /// </summary>
        public virtual string ObtenerCodigo()
        {
            return Enumerado.ObtenerCodigo(Tabla, LSTdescripciones.Text);
        }

        public virtual string ObtenerDescripcion(string codigo)
        {
            return Enumerado.ObtenerDescripcion(Tabla, codigo);
        }

        /// <summary>
        /// The dialog that edits Elemento; with <paramref name="modificacion"/> its code is read-only.
        /// </summary>
        protected virtual Form FormularioElemento(bool modificacion)
        {
            FRMelementoEnumerado frm = new FRMelementoEnumerado(Elemento);
            frm.TXTcodigo.ReadOnly = modificacion;
            return frm;
        }

        protected void BTNnuevo_Click(object sender, EventArgs e)
        {
            // Elemento is reused between dialogs, so without clearing, a new entry would open
            // showing the last element's code and description.
            Elemento.Codigo = "";
            Elemento.Descripcion = "";
            using (Form frm = FormularioElemento(false))
            {
                frm.Text = "Nuevo elemento";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A code is free when it gives the same description as the empty code.
                    if (ObtenerDescripcion(Elemento.Codigo) == ObtenerDescripcion(""))
                    {
                        Elemento.Guardar();
                        ActualizarLista();
                    }
                    else
                    {
                        // Reloads Elemento by the code just typed, so the message shows the
                        // description already stored for that code rather than the one entered.
                        Elemento.Leer();
                        MessageBox.Show("Ya existe un elemento con código " + Elemento.Codigo + "\r\rEl mismo posee descripción '" + Elemento.Descripcion + "'\r\n\r\nNo se ha guardado el nuevo elemento.",
                            "Nuevo elemento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        protected void BTNmodificar_Click(object sender, EventArgs e)
        {
            if (LSTdescripciones.SelectedIndex > -1)
            {
                // The code is resolved and loaded before the dialog opens so it shows the stored
                // values. The read-only code means Guardar writes back to the same entry.
                Elemento.Codigo = ObtenerCodigo();
                Elemento.Leer();
                using (Form frm = FormularioElemento(true))
                {
                    frm.Text = "Modificar elemento";
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Elemento.Guardar();
                        ActualizarLista();
                    }
                }
            }
        }

        private void BTNeliminar_Click(object sender, EventArgs e)
        {
            if (LSTdescripciones.SelectedIndex > -1)
            {
                if (MessageBox.Show("¿Está seguro de que desea eliminar el elemento seleccionado?", "Eliminar elemento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Elemento.Codigo = ObtenerCodigo();
                    Elemento.Eliminar();
                    ActualizarLista();
                }
            }
        }

        private void LSTdescripciones_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the modify path, including its check that an item is selected.
            BTNmodificar_Click(sender, e);
        }
    }
}
