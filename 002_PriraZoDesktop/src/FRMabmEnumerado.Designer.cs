namespace PriraZo.Desktop
{
    partial class FRMabmEnumerado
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
            this.BTNeliminar = new System.Windows.Forms.Button();
            this.BTNmodificar = new System.Windows.Forms.Button();
            this.BTNnuevo = new System.Windows.Forms.Button();
            this.LSTdescripciones = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // BTNeliminar
            // 
            this.BTNeliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNeliminar.Location = new System.Drawing.Point(293, 95);
            this.BTNeliminar.Name = "BTNeliminar";
            this.BTNeliminar.Size = new System.Drawing.Size(148, 33);
            this.BTNeliminar.TabIndex = 3;
            this.BTNeliminar.Text = "Eliminar";
            this.BTNeliminar.UseVisualStyleBackColor = true;
            this.BTNeliminar.Click += new System.EventHandler(this.BTNeliminar_Click);
            // 
            // BTNmodificar
            // 
            this.BTNmodificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNmodificar.Location = new System.Drawing.Point(293, 56);
            this.BTNmodificar.Name = "BTNmodificar";
            this.BTNmodificar.Size = new System.Drawing.Size(148, 33);
            this.BTNmodificar.TabIndex = 2;
            this.BTNmodificar.Text = "Modificar";
            this.BTNmodificar.UseVisualStyleBackColor = true;
            this.BTNmodificar.Click += new System.EventHandler(this.BTNmodificar_Click);
            // 
            // BTNnuevo
            // 
            this.BTNnuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNnuevo.Location = new System.Drawing.Point(293, 17);
            this.BTNnuevo.Name = "BTNnuevo";
            this.BTNnuevo.Size = new System.Drawing.Size(148, 33);
            this.BTNnuevo.TabIndex = 1;
            this.BTNnuevo.Text = "Nuevo";
            this.BTNnuevo.UseVisualStyleBackColor = true;
            this.BTNnuevo.Click += new System.EventHandler(this.BTNnuevo_Click);
            // 
            // LSTdescripciones
            // 
            this.LSTdescripciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LSTdescripciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LSTdescripciones.FormattingEnabled = true;
            this.LSTdescripciones.ItemHeight = 15;
            this.LSTdescripciones.Location = new System.Drawing.Point(14, 17);
            this.LSTdescripciones.Name = "LSTdescripciones";
            this.LSTdescripciones.Size = new System.Drawing.Size(271, 379);
            this.LSTdescripciones.TabIndex = 0;
            this.LSTdescripciones.DoubleClick += new System.EventHandler(this.LSTdescripciones_DoubleClick);
            // 
            // FRMabmEnumerado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 413);
            this.Controls.Add(this.BTNeliminar);
            this.Controls.Add(this.BTNmodificar);
            this.Controls.Add(this.BTNnuevo);
            this.Controls.Add(this.LSTdescripciones);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMabmEnumerado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FRMabmEnumerado_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button BTNeliminar;
        private System.Windows.Forms.Button BTNmodificar;
        protected System.Windows.Forms.Button BTNnuevo;
        protected System.Windows.Forms.ListBox LSTdescripciones;
    }
}
