namespace PriraZo.Desktop
{
    partial class FRMvendedoresAgrupacion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.LSVvendedores = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // LSVvendedores
            // 
            this.LSVvendedores.HideSelection = false;
            this.LSVvendedores.Location = new System.Drawing.Point(22, 24);
            this.LSVvendedores.Name = "LSVvendedores";
            this.LSVvendedores.Size = new System.Drawing.Size(322, 287);
            this.LSVvendedores.TabIndex = 0;
            this.LSVvendedores.UseCompatibleStateImageBehavior = false;
            this.LSVvendedores.View = System.Windows.Forms.View.List;
            // 
            // FRMvendedoresAgrupacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 332);
            this.Controls.Add(this.LSVvendedores);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMvendedoresAgrupacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "La promoción actual está disponible para estos vendedores";
            this.Load += new System.EventHandler(this.FRMvendedoresAgrupacion_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView LSVvendedores;

    }
}
