using System;
using System.Windows.Forms;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    /// <summary>
    /// Asks who is using the program: FRMprincipal shows it when the Usuarios table holds users. A
    /// code and password that match a user set Usuario.Actual and close it with OK; others are refused.
    /// </summary>
    public partial class FRMinicioSesion : Form
    {
        public FRMinicioSesion()
        {
            InitializeComponent();
        }

        private void BTNaceptar_Click(object sender, EventArgs e)
        {
            Usuario usuario = Usuario.Buscar(this.TXTcodigo.Text.Trim());
            if (usuario == null || usuario.Clave != this.TXTclave.Text)
            {
                MessageBox.Show("El usuario o la clave no son correctos.", "PriraZo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.TXTclave.Focus();
                return;
            }
            Usuario.Actual = usuario;
            this.DialogResult = DialogResult.OK;
        }

        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
