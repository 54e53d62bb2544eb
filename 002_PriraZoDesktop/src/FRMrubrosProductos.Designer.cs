namespace PriraZo.Desktop
{
    partial class FRMrubrosProductos
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button BTNconfiguracion;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMrubrosProductos));
            this.BTNconfiguracion = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BTNconfiguracion
            // 
            this.BTNconfiguracion.Location = new System.Drawing.Point(293, 129);
            this.BTNconfiguracion.Name = "BTNconfiguracion";
            this.BTNconfiguracion.Size = new System.Drawing.Size(148, 33);
            this.BTNconfiguracion.TabIndex = 4;
            this.BTNconfiguracion.Text = "Configuración";
            this.BTNconfiguracion.UseVisualStyleBackColor = true;
            this.BTNconfiguracion.Click += new System.EventHandler(this.BTNconfiguracion_Click);
            // 
            // FRMrubrosProductos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(455, 413);
            this.Controls.Add(this.BTNconfiguracion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRMrubrosProductos";
            this.Text = "Rubros de Productos";
            this.Load += new System.EventHandler(this.FRMrubrosProductos_Load);
            this.Controls.SetChildIndex(this.BTNconfiguracion, 0);
            this.Controls.SetChildIndex(this.LSTdescripciones, 0);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
