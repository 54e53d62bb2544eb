namespace PriraZo.Desktop
{
    partial class FRMprincipal
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>The main menu; handed to FRMusuarios for the users' permission tree.</summary>
        public System.Windows.Forms.ToolStrip TSmenues;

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
            this.TSmenues = new System.Windows.Forms.ToolStrip();
            this.SuspendLayout();
            // 
            // TSmenues
            // 
            this.TSmenues.Location = new System.Drawing.Point(0, 0);
            this.TSmenues.Name = "TSmenues";
            this.TSmenues.Size = new System.Drawing.Size(800, 25);
            this.TSmenues.TabIndex = 0;
            // 
            // FRMprincipal
            // 
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.TSmenues);
            this.Name = "FRMprincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PriraZo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FRMprincipal_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
