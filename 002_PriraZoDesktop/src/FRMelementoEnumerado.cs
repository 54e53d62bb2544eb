/*
 * Loads the given Enumerado into two text boxes and, on Guardar, checks that neither is blank
 * after trimming. It then writes the trimmed texts back onto that same object and closes with OK;
 * Cancelar leaves the object as it was.
 */
using System;
using System.Windows.Forms;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    /// <summary>
    /// Edits the code and description of one element of a code table. Closes with OK once both
    /// are filled in; the element is saved by the caller.
    /// </summary>
    public partial class FRMelementoEnumerado : Form
    {
        private Enumerado ElementoActual;

        public FRMelementoEnumerado(Enumerado elemento)
        {
            InitializeComponent();
            ElementoActual = elemento;
        }

        private void FRMelementoEnumerado_Load(object sender, EventArgs e)
        {
            TXTcodigo.Text = ElementoActual.Codigo;
            TXTdescripcion.Text = ElementoActual.Descripcion;
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            // Only the first empty box is marked on each click, and a box holding only spaces
            // counts as empty.
            if (TXTcodigo.Text.Trim().Length == 0)
            {
                ERPdatos.SetError(TXTcodigo, "Debe ingresar un código");
                TXTcodigo.Focus();
            }
            else if (TXTdescripcion.Text.Trim().Length == 0)
            {
                ERPdatos.SetError(TXTdescripcion, "Debe ingresar una descripción");
                TXTdescripcion.Focus();
            }
            else
            {
                // The object is changed only here, after both checks pass, so a rejected Guardar
                // never alters it.
                ElementoActual.Codigo = TXTcodigo.Text.Trim();
                ElementoActual.Descripcion = TXTdescripcion.Text.Trim();
                DialogResult = DialogResult.OK;
            }
        }

        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void TXT_TextChanged(object sender, EventArgs e)
        {
            // An edit in either box clears every mark, including the one on the other box.
            ERPdatos.Clear();
        }
    }
}
