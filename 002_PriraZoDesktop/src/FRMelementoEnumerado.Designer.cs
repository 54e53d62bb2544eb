namespace PriraZo.Desktop
{
    partial class FRMelementoEnumerado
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TXTcodigo = new System.Windows.Forms.TextBox();
            this.TXTdescripcion = new System.Windows.Forms.TextBox();
            this.BTNguardar = new System.Windows.Forms.Button();
            this.BTNcancelar = new System.Windows.Forms.Button();
            this.ERPdatos = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ERPdatos)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 22);
            this.label1.Name = "label1";
            this.label1.Text = "Código:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 50);
            this.label2.Name = "label2";
            this.label2.Text = "Descripción:";
            // 
            // TXTcodigo
            // 
            this.TXTcodigo.Location = new System.Drawing.Point(120, 19);
            this.TXTcodigo.MaxLength = 25;
            this.TXTcodigo.Name = "TXTcodigo";
            this.TXTcodigo.Size = new System.Drawing.Size(150, 21);
            this.TXTcodigo.TabIndex = 0;
            this.TXTcodigo.TextChanged += new System.EventHandler(this.TXT_TextChanged);
            // 
            // TXTdescripcion
            // 
            this.TXTdescripcion.Location = new System.Drawing.Point(120, 47);
            this.TXTdescripcion.MaxLength = 100;
            this.TXTdescripcion.Name = "TXTdescripcion";
            this.TXTdescripcion.Size = new System.Drawing.Size(330, 21);
            this.TXTdescripcion.TabIndex = 1;
            this.TXTdescripcion.TextChanged += new System.EventHandler(this.TXT_TextChanged);
            // 
            // BTNguardar
            // 
            this.BTNguardar.Location = new System.Drawing.Point(90, 88);
            this.BTNguardar.Name = "BTNguardar";
            this.BTNguardar.Size = new System.Drawing.Size(148, 33);
            this.BTNguardar.TabIndex = 2;
            this.BTNguardar.Text = "Guardar";
            this.BTNguardar.UseVisualStyleBackColor = true;
            this.BTNguardar.Click += new System.EventHandler(this.BTNguardar_Click);
            // 
            // BTNcancelar
            // 
            this.BTNcancelar.Location = new System.Drawing.Point(245, 88);
            this.BTNcancelar.Name = "BTNcancelar";
            this.BTNcancelar.Size = new System.Drawing.Size(148, 33);
            this.BTNcancelar.TabIndex = 3;
            this.BTNcancelar.Text = "Cancelar";
            this.BTNcancelar.UseVisualStyleBackColor = true;
            this.BTNcancelar.Click += new System.EventHandler(this.BTNcancelar_Click);
            // 
            // ERPdatos
            // 
            this.ERPdatos.ContainerControl = this;
            // 
            // FRMelementoEnumerado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 135);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TXTcodigo);
            this.Controls.Add(this.TXTdescripcion);
            this.Controls.Add(this.BTNguardar);
            this.Controls.Add(this.BTNcancelar);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FRMelementoEnumerado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Elemento";
            this.Load += new System.EventHandler(this.FRMelementoEnumerado_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ERPdatos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox TXTcodigo;
        public System.Windows.Forms.TextBox TXTdescripcion;
        private System.Windows.Forms.Button BTNguardar;
        private System.Windows.Forms.Button BTNcancelar;
        private System.Windows.Forms.ErrorProvider ERPdatos;
    }
}
