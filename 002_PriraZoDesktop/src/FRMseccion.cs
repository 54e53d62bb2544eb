using System;
using System.Windows.Forms;

namespace PriraZo.Desktop
{
    /// <summary>
    /// Edits a survey section: its text (the section title the handheld shows). The object given is changed
    /// only when Aceptar closes the dialog with OK; FRMencuesta keeps it in its lists.
    /// </summary>
    public partial class FRMseccion : Form
    {
        private PriraZo.Negocio.Seccion Elemento;

        public FRMseccion(PriraZo.Negocio.Seccion elemento)
        {
            InitializeComponent();
            this.Elemento = elemento;
        }

        private void FRMseccion_Load(object sender, EventArgs e)
        {
            this.TXTtexto.Text = this.Elemento.Texto;
        }

        private void TXT_TextChanged(object sender, EventArgs e)
        {
            this.ERPdatos.Clear();
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            if (this.TXTtexto.Text.Trim().Length == 0)
            {
                this.ERPdatos.SetError(this.TXTtexto, "Debe ingresar el texto de la sección");
                this.TXTtexto.Focus();
                return;
            }
            this.Elemento.Texto = this.TXTtexto.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
