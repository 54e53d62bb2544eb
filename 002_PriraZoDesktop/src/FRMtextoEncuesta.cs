using System;
using System.Windows.Forms;

namespace PriraZo.Desktop
{
    /// <summary>
    /// Edits the one text of a survey item (FRMseccion, FRMvalor), which may not be empty. The item is
    /// changed only when Aceptar closes the dialog with OK; FRMencuesta keeps it in its lists.
    /// </summary>
    public partial class FRMtextoEncuesta : Form
    {
        private readonly string texto;
        private readonly string mensajeVacio;
        private readonly Action<string> guardar;

        protected FRMtextoEncuesta(string titulo, string etiqueta, string nombreCaja, string mensajeVacio, string texto, Action<string> guardar)
        {
            InitializeComponent();
            this.Name = GetType().Name;
            this.Text = titulo;
            this.label1.Text = etiqueta;
            this.TXTtexto.Name = nombreCaja;
            this.texto = texto;
            this.mensajeVacio = mensajeVacio;
            this.guardar = guardar;
        }

        private void FRMtextoEncuesta_Load(object sender, EventArgs e)
        {
            this.TXTtexto.Text = texto;
        }

        private void TXT_TextChanged(object sender, EventArgs e)
        {
            this.ERPdatos.Clear();
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            if (this.TXTtexto.Text.Trim().Length == 0)
            {
                this.ERPdatos.SetError(this.TXTtexto, mensajeVacio);
                this.TXTtexto.Focus();
                return;
            }
            guardar(this.TXTtexto.Text.Trim());
            this.DialogResult = DialogResult.OK;
        }

        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
