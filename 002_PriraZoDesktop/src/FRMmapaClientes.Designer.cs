namespace PriraZo.Desktop
{
    partial class FRMmapaClientes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMmapaClientes));
            this.CMBrutas = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BTNverMapa = new System.Windows.Forms.Button();
            this.CMBvendedores = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // CMBrutas
            // 
            this.CMBrutas.FormattingEnabled = true;
            this.CMBrutas.Location = new System.Drawing.Point(32, 99);
            this.CMBrutas.Name = "CMBrutas";
            this.CMBrutas.Size = new System.Drawing.Size(290, 21);
            this.CMBrutas.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 41;
            this.label1.Text = "Ruta";
            // 
            // BTNverMapa
            // 
            this.BTNverMapa.Location = new System.Drawing.Point(32, 142);
            this.BTNverMapa.Name = "BTNverMapa";
            this.BTNverMapa.Size = new System.Drawing.Size(86, 30);
            this.BTNverMapa.TabIndex = 2;
            this.BTNverMapa.Text = "Ver mapa";
            this.BTNverMapa.UseVisualStyleBackColor = true;
            this.BTNverMapa.Click += new System.EventHandler(this.BTNverMapa_Click);
            // 
            // CMBvendedores
            // 
            this.CMBvendedores.FormattingEnabled = true;
            this.CMBvendedores.Location = new System.Drawing.Point(32, 41);
            this.CMBvendedores.Name = "CMBvendedores";
            this.CMBvendedores.Size = new System.Drawing.Size(290, 21);
            this.CMBvendedores.TabIndex = 0;
            this.CMBvendedores.SelectedIndexChanged += new System.EventHandler(this.CMBvendedor_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "Vendedor";
            // 
            // FRMmapaClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 183);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CMBvendedores);
            this.Controls.Add(this.BTNverMapa);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CMBrutas);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRMmapaClientes";
            this.Text = "Mapa de Clientes";
            this.Load += new System.EventHandler(this.FRMmapaClientes_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox CMBrutas;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BTNverMapa;
        private System.Windows.Forms.ComboBox CMBvendedores;
        private System.Windows.Forms.Label label2;
    }
}
