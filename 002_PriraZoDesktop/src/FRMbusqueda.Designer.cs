namespace PriraZo.Desktop
{
    partial class FRMbusqueda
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
            this.TXTbuscar = new System.Windows.Forms.TextBox();
            this.BTNbuscar = new System.Windows.Forms.Button();
            this.LSTresultados = new System.Windows.Forms.ListBox();
            this.BTNaceptar = new System.Windows.Forms.Button();
            this.BTNcancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TXTbuscar
            // 
            this.TXTbuscar.Location = new System.Drawing.Point(14, 17);
            this.TXTbuscar.Name = "TXTbuscar";
            this.TXTbuscar.Size = new System.Drawing.Size(330, 21);
            this.TXTbuscar.TabIndex = 0;
            this.TXTbuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXTbuscar_KeyDown);
            // 
            // BTNbuscar
            // 
            this.BTNbuscar.Location = new System.Drawing.Point(352, 12);
            this.BTNbuscar.Name = "BTNbuscar";
            this.BTNbuscar.Size = new System.Drawing.Size(120, 30);
            this.BTNbuscar.TabIndex = 1;
            this.BTNbuscar.Text = "Buscar";
            this.BTNbuscar.UseVisualStyleBackColor = true;
            this.BTNbuscar.Click += new System.EventHandler(this.BTNbuscar_Click);
            // 
            // LSTresultados
            // 
            this.LSTresultados.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LSTresultados.FormattingEnabled = true;
            this.LSTresultados.ItemHeight = 15;
            this.LSTresultados.Location = new System.Drawing.Point(14, 50);
            this.LSTresultados.Name = "LSTresultados";
            this.LSTresultados.Size = new System.Drawing.Size(458, 304);
            this.LSTresultados.TabIndex = 2;
            this.LSTresultados.DoubleClick += new System.EventHandler(this.LSTresultados_DoubleClick);
            // 
            // BTNaceptar
            // 
            this.BTNaceptar.Location = new System.Drawing.Point(92, 366);
            this.BTNaceptar.Name = "BTNaceptar";
            this.BTNaceptar.Size = new System.Drawing.Size(148, 33);
            this.BTNaceptar.TabIndex = 3;
            this.BTNaceptar.Text = "Aceptar";
            this.BTNaceptar.UseVisualStyleBackColor = true;
            this.BTNaceptar.Click += new System.EventHandler(this.BTNaceptar_Click);
            // 
            // BTNcancelar
            // 
            this.BTNcancelar.Location = new System.Drawing.Point(247, 366);
            this.BTNcancelar.Name = "BTNcancelar";
            this.BTNcancelar.Size = new System.Drawing.Size(148, 33);
            this.BTNcancelar.TabIndex = 4;
            this.BTNcancelar.Text = "Cancelar";
            this.BTNcancelar.UseVisualStyleBackColor = true;
            this.BTNcancelar.Click += new System.EventHandler(this.BTNcancelar_Click);
            // 
            // FRMbusqueda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 412);
            this.Controls.Add(this.TXTbuscar);
            this.Controls.Add(this.BTNbuscar);
            this.Controls.Add(this.LSTresultados);
            this.Controls.Add(this.BTNaceptar);
            this.Controls.Add(this.BTNcancelar);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMbusqueda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FRMbusqueda_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox TXTbuscar;
        private System.Windows.Forms.Button BTNbuscar;
        private System.Windows.Forms.ListBox LSTresultados;
        private System.Windows.Forms.Button BTNaceptar;
        private System.Windows.Forms.Button BTNcancelar;
    }
}
