namespace PriraZo.Desktop
{
    partial class FRMsincronizacionImagenes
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMsincronizacionImagenes));
            this.CMBvendedor = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.BTNsincronizar = new System.Windows.Forms.Button();
            this.LBLprogreso = new System.Windows.Forms.Label();
            this.PGBprogreso = new System.Windows.Forms.ProgressBar();
            this.TXTresumen = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BTNverDetalle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CMBvendedor
            // 
            this.CMBvendedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CMBvendedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBvendedor.FormattingEnabled = true;
            this.CMBvendedor.Location = new System.Drawing.Point(12, 31);
            this.CMBvendedor.Name = "CMBvendedor";
            this.CMBvendedor.Size = new System.Drawing.Size(384, 21);
            this.CMBvendedor.TabIndex = 37;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(176, 13);
            this.label8.TabIndex = 38;
            this.label8.Text = "Sincronizar imágenes del Vendedor:";
            // 
            // BTNsincronizar
            // 
            this.BTNsincronizar.Location = new System.Drawing.Point(151, 139);
            this.BTNsincronizar.Name = "BTNsincronizar";
            this.BTNsincronizar.Size = new System.Drawing.Size(106, 44);
            this.BTNsincronizar.TabIndex = 39;
            this.BTNsincronizar.Text = "&Sincronizar";
            this.BTNsincronizar.UseVisualStyleBackColor = true;
            this.BTNsincronizar.Click += new System.EventHandler(this.BTNsincronizar_Click);
            // 
            // LBLprogreso
            // 
            this.LBLprogreso.Location = new System.Drawing.Point(12, 60);
            this.LBLprogreso.Name = "LBLprogreso";
            this.LBLprogreso.Size = new System.Drawing.Size(384, 13);
            this.LBLprogreso.TabIndex = 40;
            this.LBLprogreso.Visible = false;
            // 
            // PGBprogreso
            // 
            this.PGBprogreso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PGBprogreso.Location = new System.Drawing.Point(12, 80);
            this.PGBprogreso.Name = "PGBprogreso";
            this.PGBprogreso.Size = new System.Drawing.Size(384, 23);
            this.PGBprogreso.TabIndex = 41;
            this.PGBprogreso.Visible = false;
            // 
            // TXTresumen
            // 
            this.TXTresumen.Location = new System.Drawing.Point(12, 213);
            this.TXTresumen.Multiline = true;
            this.TXTresumen.Name = "TXTresumen";
            this.TXTresumen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TXTresumen.Size = new System.Drawing.Size(384, 229);
            this.TXTresumen.TabIndex = 42;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 194);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(195, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Información  de imágenes sincronizadas";
            // 
            // BTNverDetalle
            // 
            this.BTNverDetalle.Location = new System.Drawing.Point(290, 139);
            this.BTNverDetalle.Name = "BTNverDetalle";
            this.BTNverDetalle.Size = new System.Drawing.Size(106, 44);
            this.BTNverDetalle.TabIndex = 44;
            this.BTNverDetalle.Text = "Ver detalle";
            this.BTNverDetalle.UseVisualStyleBackColor = true;
            this.BTNverDetalle.Click += new System.EventHandler(this.BTNverDetalle_Click);
            // 
            // FRMsincronizacionImagenes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 455);
            this.Controls.Add(this.BTNverDetalle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TXTresumen);
            this.Controls.Add(this.PGBprogreso);
            this.Controls.Add(this.LBLprogreso);
            this.Controls.Add(this.BTNsincronizar);
            this.Controls.Add(this.CMBvendedor);
            this.Controls.Add(this.label8);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRMsincronizacionImagenes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sincronización de imágenes";
            this.Load += new System.EventHandler(this.FRMsincronizacionImagenes_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox CMBvendedor;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button BTNsincronizar;
        private System.Windows.Forms.Label LBLprogreso;
        private System.Windows.Forms.ProgressBar PGBprogreso;
        private System.Windows.Forms.TextBox TXTresumen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BTNverDetalle;
    }
}
