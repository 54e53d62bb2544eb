namespace PriraZo.Desktop
{
    partial class FRMgenerarArchivosVendedores
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LBLvendedores = new System.Windows.Forms.Label();
            this.CLBvendedores = new System.Windows.Forms.CheckedListBox();
            this.CHKtodos = new System.Windows.Forms.CheckBox();
            this.BTNgenerar = new System.Windows.Forms.Button();
            this.BTNcerrar = new System.Windows.Forms.Button();
            this.LBLresultado = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.LBLvendedores.AutoSize = true;
            this.LBLvendedores.Location = new System.Drawing.Point(12, 9);
            this.LBLvendedores.Name = "LBLvendedores";
            this.LBLvendedores.Text = "Vendedores:";
            this.CLBvendedores.CheckOnClick = true;
            this.CLBvendedores.Location = new System.Drawing.Point(12, 27);
            this.CLBvendedores.Name = "CLBvendedores";
            this.CLBvendedores.Size = new System.Drawing.Size(380, 199);
            this.CHKtodos.AutoSize = true;
            this.CHKtodos.Location = new System.Drawing.Point(12, 234);
            this.CHKtodos.Name = "CHKtodos";
            this.CHKtodos.Text = "Todos los vendedores";
            this.CHKtodos.CheckedChanged += new System.EventHandler(this.CHKtodos_CheckedChanged);
            this.LBLresultado.AutoSize = true;
            this.LBLresultado.Location = new System.Drawing.Point(12, 262);
            this.LBLresultado.Name = "LBLresultado";
            this.BTNgenerar.Location = new System.Drawing.Point(156, 290);
            this.BTNgenerar.Name = "BTNgenerar";
            this.BTNgenerar.Size = new System.Drawing.Size(115, 35);
            this.BTNgenerar.Text = "&Ejecutar";
            this.BTNgenerar.Click += new System.EventHandler(this.BTNgenerar_Click);
            this.BTNcerrar.Location = new System.Drawing.Point(277, 290);
            this.BTNcerrar.Name = "BTNcerrar";
            this.BTNcerrar.Size = new System.Drawing.Size(115, 35);
            this.BTNcerrar.Text = "&Cerrar";
            this.BTNcerrar.Click += new System.EventHandler(this.BTNcerrar_Click);
            this.ClientSize = new System.Drawing.Size(404, 337);
            this.Controls.Add(this.LBLvendedores);
            this.Controls.Add(this.CLBvendedores);
            this.Controls.Add(this.CHKtodos);
            this.Controls.Add(this.LBLresultado);
            this.Controls.Add(this.BTNgenerar);
            this.Controls.Add(this.BTNcerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FRMgenerarArchivosVendedores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FRMgenerarArchivosVendedores_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LBLvendedores;
        private System.Windows.Forms.CheckedListBox CLBvendedores;
        private System.Windows.Forms.CheckBox CHKtodos;
        private System.Windows.Forms.Button BTNgenerar;
        private System.Windows.Forms.Button BTNcerrar;
        private System.Windows.Forms.Label LBLresultado;
    }
}
