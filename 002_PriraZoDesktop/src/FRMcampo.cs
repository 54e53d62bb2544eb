using System;
using System.Windows.Forms;

namespace PriraZo.Desktop
{
    /// <summary>
    /// Edits a field of a survey question: its text, the kind of data it takes and whether
    /// the seller may type a value besides those offered. The object given is changed
    /// only when Aceptar closes the dialog with OK; FRMencuesta keeps it in its lists.
    /// </summary>
    public partial class FRMcampo : Form
    {
        private PriraZo.Negocio.CampoPregunta Elemento;

        public FRMcampo(PriraZo.Negocio.CampoPregunta elemento)
        {
            InitializeComponent();
            this.Elemento = elemento;
        }

        private void FRMcampo_Load(object sender, EventArgs e)
        {
            this.TXTtexto.Text = this.Elemento.Texto;
            this.CMBtipoDato.SelectedIndex = Math.Max(0, this.CMBtipoDato.Items.IndexOf(this.Elemento.TipoDato));
            this.CHKpermiteIngresarValor.Checked = this.Elemento.PermiteIngresarValor;
        }

        private void TXT_TextChanged(object sender, EventArgs e)
        {
            this.ERPdatos.Clear();
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            if (this.TXTtexto.Text.Trim().Length == 0)
            {
                this.ERPdatos.SetError(this.TXTtexto, "Debe ingresar el texto del campo");
                this.TXTtexto.Focus();
                return;
            }
            this.Elemento.Texto = this.TXTtexto.Text.Trim();
            this.Elemento.TipoDato = this.CMBtipoDato.SelectedItem.ToString();
            this.Elemento.PermiteIngresarValor = this.CHKpermiteIngresarValor.Checked;
            this.DialogResult = DialogResult.OK;
        }

        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
