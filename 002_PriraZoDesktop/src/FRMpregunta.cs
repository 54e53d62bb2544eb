using System;
using System.Windows.Forms;

namespace PriraZo.Desktop
{
    /// <summary>
    /// Edits a survey question: its text, whether it may be answered more than once and,
    /// optionally, the field (its number) and value on which asking it depends. The object given is changed
    /// only when Aceptar closes the dialog with OK; FRMencuesta keeps it in its lists.
    /// </summary>
    public partial class FRMpregunta : Form
    {
        private PriraZo.Negocio.Pregunta Elemento;

        public FRMpregunta(PriraZo.Negocio.Pregunta elemento)
        {
            InitializeComponent();
            this.Elemento = elemento;
        }

        private void FRMpregunta_Load(object sender, EventArgs e)
        {
            this.TXTtexto.Text = this.Elemento.Texto;
            this.CHKrepetitiva.Checked = this.Elemento.Repetitiva;
            this.NUDcampoDependencia.Value = Math.Max(0, this.Elemento.CampoPreguntaDependencia);
            this.TXTvalorDependencia.Text = this.Elemento.ValorDependencia;
        }

        private void TXT_TextChanged(object sender, EventArgs e)
        {
            this.ERPdatos.Clear();
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            if (this.TXTtexto.Text.Trim().Length == 0)
            {
                this.ERPdatos.SetError(this.TXTtexto, "Debe ingresar el texto de la pregunta");
                this.TXTtexto.Focus();
                return;
            }
            this.Elemento.Texto = this.TXTtexto.Text.Trim();
            this.Elemento.Repetitiva = this.CHKrepetitiva.Checked;
            this.Elemento.CampoPreguntaDependencia = (int)this.NUDcampoDependencia.Value;
            this.Elemento.ValorDependencia = this.Elemento.CampoPreguntaDependencia > 0 ? this.TXTvalorDependencia.Text.Trim() : string.Empty;
            this.DialogResult = DialogResult.OK;
        }

        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
