using System;
using System.Windows.Forms;

namespace PriraZo.Desktop
{
    /// <summary>
    /// Edits a value offered by a field of a survey question. The object given is changed
    /// only when Aceptar closes the dialog with OK; FRMencuesta keeps it in its lists.
    /// </summary>
    public partial class FRMvalor : Form
    {
        private PriraZo.Negocio.ValorCampo Elemento;

        public FRMvalor(PriraZo.Negocio.ValorCampo elemento)
        {
            InitializeComponent();
            this.Elemento = elemento;
        }

        private void FRMvalor_Load(object sender, EventArgs e)
        {
            this.TXTvalor.Text = this.Elemento.Valor;
        }

        private void TXT_TextChanged(object sender, EventArgs e)
        {
            this.ERPdatos.Clear();
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            if (this.TXTvalor.Text.Trim().Length == 0)
            {
                this.ERPdatos.SetError(this.TXTvalor, "Debe ingresar el valor");
                this.TXTvalor.Focus();
                return;
            }
            this.Elemento.Valor = this.TXTvalor.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
