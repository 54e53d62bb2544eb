namespace PriraZo.Desktop
{
    partial class FRMbonificacionesAgrupaciones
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
            this.DGVbonificaciones = new System.Windows.Forms.DataGridView();
            this.CcantidadDesde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cporcentaje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BTNguardar = new System.Windows.Forms.Button();
            this.BTNcancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGVbonificaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // DGVbonificaciones
            // 
            this.DGVbonificaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CcantidadDesde,
            this.Cporcentaje});
            this.DGVbonificaciones.Location = new System.Drawing.Point(12, 12);
            this.DGVbonificaciones.Name = "DGVbonificaciones";
            this.DGVbonificaciones.Size = new System.Drawing.Size(300, 220);
            this.DGVbonificaciones.TabIndex = 0;
            // 
            // CcantidadDesde
            // 
            this.CcantidadDesde.HeaderText = "Desde cantidad";
            this.CcantidadDesde.Name = "CcantidadDesde";
            this.CcantidadDesde.Width = 120;
            // 
            // Cporcentaje
            // 
            this.Cporcentaje.HeaderText = "% Bonificación";
            this.Cporcentaje.Name = "Cporcentaje";
            this.Cporcentaje.Width = 120;
            // 
            // BTNguardar
            // 
            this.BTNguardar.Location = new System.Drawing.Point(237, 243);
            this.BTNguardar.Name = "BTNguardar";
            this.BTNguardar.Size = new System.Drawing.Size(75, 23);
            this.BTNguardar.TabIndex = 1;
            this.BTNguardar.Text = "Guardar";
            this.BTNguardar.UseVisualStyleBackColor = true;
            this.BTNguardar.Click += new System.EventHandler(this.BTNguardar_Click);
            // 
            // BTNcancelar
            // 
            this.BTNcancelar.Location = new System.Drawing.Point(12, 243);
            this.BTNcancelar.Name = "BTNcancelar";
            this.BTNcancelar.Size = new System.Drawing.Size(75, 23);
            this.BTNcancelar.TabIndex = 2;
            this.BTNcancelar.Text = "Cancelar";
            this.BTNcancelar.UseVisualStyleBackColor = true;
            this.BTNcancelar.Click += new System.EventHandler(this.BTNcancelar_Click);
            // 
            // FRMbonificacionesAgrupaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 278);
            this.Controls.Add(this.DGVbonificaciones);
            this.Controls.Add(this.BTNguardar);
            this.Controls.Add(this.BTNcancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMbonificacionesAgrupaciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bonificaciones de la agrupación";
            this.Load += new System.EventHandler(this.FRMbonificacionesAgrupaciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGVbonificaciones)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView DGVbonificaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn CcantidadDesde;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cporcentaje;
        private System.Windows.Forms.Button BTNguardar;
        private System.Windows.Forms.Button BTNcancelar;
    }
}
