/*
 * Builds its controls in code, then fills the read-only seed box and the file label once, at
 * construction; closing is the only action.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PriraZo.Desktop
{
    /// <summary>
    /// Shown by Program when the licence is missing or not valid: how to reach support to get one,
    /// with this machine's seed (what a licence is issued for) and the file the licence goes in.
    /// It registers nothing: Program.aplicacionRegistrada is left as Program set it.
    /// </summary>
    public class FRMlicencia : Form
    {
        private Label LBLsoporte;
        private Label LBLsemilla;
        private TextBox TXTsemilla;
        private Label LBLarchivo;
        private Button BTNcerrar;

        public FRMlicencia()
        {
            InitializeComponent();
            // Filled after InitializeComponent, which creates the text box; it is read-only, so
            // the seed can be copied but not edited.
            TXTsemilla.Text = PriraZo.Licencia.Licencia.CrearSemilla();
            LBLarchivo.Text = "Archivo de licencia: " + Program.archivoLicencia;
        }

        private void BTNcerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter closes the dialog too, since the close button is also the AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.LBLsoporte = new Label();
            this.LBLsemilla = new Label();
            this.TXTsemilla = new TextBox();
            this.LBLarchivo = new Label();
            this.BTNcerrar = new Button();
            this.SuspendLayout();
            this.LBLsoporte.Location = new Point(12, 12);
            this.LBLsoporte.Name = "LBLsoporte";
            this.LBLsoporte.Size = new Size(460, 48);
            this.LBLsoporte.Text = "Soporte técnico\r\nPara registrar el producto comuníquese con el soporte técnico de su proveedor e indíquele el código de esta máquina.";
            this.LBLsemilla.AutoSize = true;
            this.LBLsemilla.Location = new Point(12, 72);
            this.LBLsemilla.Name = "LBLsemilla";
            this.LBLsemilla.Text = "Código de la máquina:";
            this.TXTsemilla.Location = new Point(160, 69);
            this.TXTsemilla.Name = "TXTsemilla";
            this.TXTsemilla.ReadOnly = true;
            this.TXTsemilla.Size = new Size(200, 20);
            this.LBLarchivo.Location = new Point(12, 100);
            this.LBLarchivo.Name = "LBLarchivo";
            this.LBLarchivo.Size = new Size(460, 32);
            this.BTNcerrar.Location = new Point(392, 140);
            this.BTNcerrar.Name = "BTNcerrar";
            this.BTNcerrar.Size = new Size(80, 25);
            this.BTNcerrar.Text = "Cerrar";
            this.BTNcerrar.Click += new EventHandler(this.BTNcerrar_Click);
            this.AcceptButton = this.BTNcerrar;
            this.ClientSize = new Size(484, 177);
            this.Controls.Add(this.LBLsoporte);
            this.Controls.Add(this.LBLsemilla);
            this.Controls.Add(this.TXTsemilla);
            this.Controls.Add(this.LBLarchivo);
            this.Controls.Add(this.BTNcerrar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMlicencia";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Datos de soporte";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
