namespace PriraZo.Desktop
{
    partial class FRMservicioExportadorBasCsPriraZo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMservicioExportadorBasCsPriraZo));
            this.BTNinstalarServicio = new System.Windows.Forms.Button();
            this.FBDconfiguracion = new System.Windows.Forms.FolderBrowserDialog();
            this.BTNiniciarServicio = new System.Windows.Forms.Button();
            this.BTNdetenerServicio = new System.Windows.Forms.Button();
            this.BTNenviarConfiguracion = new System.Windows.Forms.Button();
            this.LBLestadoServicio = new System.Windows.Forms.Label();
            this.BTNejecutarAhora = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BTNinstalarServicio
            // 
            this.BTNinstalarServicio.Location = new System.Drawing.Point(87, 55);
            this.BTNinstalarServicio.Name = "BTNinstalarServicio";
            this.BTNinstalarServicio.Size = new System.Drawing.Size(144, 34);
            this.BTNinstalarServicio.TabIndex = 0;
            this.BTNinstalarServicio.Text = "&Instalar servicio";
            this.BTNinstalarServicio.UseVisualStyleBackColor = true;
            this.BTNinstalarServicio.Click += new System.EventHandler(this.BTNinstalarServicio_Click);
            // 
            // BTNiniciarServicio
            // 
            this.BTNiniciarServicio.Location = new System.Drawing.Point(87, 108);
            this.BTNiniciarServicio.Name = "BTNiniciarServicio";
            this.BTNiniciarServicio.Size = new System.Drawing.Size(144, 34);
            this.BTNiniciarServicio.TabIndex = 1;
            this.BTNiniciarServicio.Text = "I&niciar servicio";
            this.BTNiniciarServicio.UseVisualStyleBackColor = true;
            this.BTNiniciarServicio.Click += new System.EventHandler(this.BTNiniciarServicio_Click);
            // 
            // BTNdetenerServicio
            // 
            this.BTNdetenerServicio.Location = new System.Drawing.Point(87, 161);
            this.BTNdetenerServicio.Name = "BTNdetenerServicio";
            this.BTNdetenerServicio.Size = new System.Drawing.Size(144, 34);
            this.BTNdetenerServicio.TabIndex = 2;
            this.BTNdetenerServicio.Text = "&Detener servicio";
            this.BTNdetenerServicio.UseVisualStyleBackColor = true;
            this.BTNdetenerServicio.Click += new System.EventHandler(this.BTNdetenerServicio_Click);
            // 
            // BTNenviarConfiguracion
            // 
            this.BTNenviarConfiguracion.Location = new System.Drawing.Point(87, 214);
            this.BTNenviarConfiguracion.Name = "BTNenviarConfiguracion";
            this.BTNenviarConfiguracion.Size = new System.Drawing.Size(144, 34);
            this.BTNenviarConfiguracion.TabIndex = 3;
            this.BTNenviarConfiguracion.Text = "&Enviar configuración";
            this.BTNenviarConfiguracion.UseVisualStyleBackColor = true;
            this.BTNenviarConfiguracion.Click += new System.EventHandler(this.BTNenviarConfiguracion_Click);
            // 
            // LBLestadoServicio
            // 
            this.LBLestadoServicio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBLestadoServicio.Location = new System.Drawing.Point(12, 3);
            this.LBLestadoServicio.Name = "LBLestadoServicio";
            this.LBLestadoServicio.Size = new System.Drawing.Size(294, 49);
            this.LBLestadoServicio.TabIndex = 4;
            this.LBLestadoServicio.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // BTNejecutarAhora
            // 
            this.BTNejecutarAhora.Location = new System.Drawing.Point(87, 267);
            this.BTNejecutarAhora.Name = "BTNejecutarAhora";
            this.BTNejecutarAhora.Size = new System.Drawing.Size(144, 34);
            this.BTNejecutarAhora.TabIndex = 4;
            this.BTNejecutarAhora.Text = "E&jecutar ahora";
            this.BTNejecutarAhora.UseVisualStyleBackColor = true;
            this.BTNejecutarAhora.Click += new System.EventHandler(this.BTNejecutarAhora_Click);
            // 
            // FRMservicioExportadorBasCsPriraZo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(318, 325);
            this.Controls.Add(this.BTNejecutarAhora);
            this.Controls.Add(this.LBLestadoServicio);
            this.Controls.Add(this.BTNenviarConfiguracion);
            this.Controls.Add(this.BTNdetenerServicio);
            this.Controls.Add(this.BTNiniciarServicio);
            this.Controls.Add(this.BTNinstalarServicio);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRMservicioExportadorBasCsPriraZo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Servicio Exportador Bas Cs PriraZo";
            this.Load += new System.EventHandler(this.FRMservicioExportadorBasCsPriraZo_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button BTNinstalarServicio;
        private System.Windows.Forms.FolderBrowserDialog FBDconfiguracion;
        private System.Windows.Forms.Button BTNiniciarServicio;
        private System.Windows.Forms.Button BTNdetenerServicio;
        private System.Windows.Forms.Button BTNenviarConfiguracion;
        private System.Windows.Forms.Label LBLestadoServicio;
        private System.Windows.Forms.Button BTNejecutarAhora;
    }
}
