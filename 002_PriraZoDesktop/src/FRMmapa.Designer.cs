namespace PriraZo.Desktop
{
    partial class FRMmapa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMmapa));
            this.GMCmapa = new GMap.NET.WindowsForms.GMapControl();
            this.LBLreferenciasColores = new System.Windows.Forms.Label();
            this.CHKverRecorrido = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // GMCmapa
            // 
            this.GMCmapa.Bearing = 0F;
            this.GMCmapa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GMCmapa.CanDragMap = true;
            this.GMCmapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GMCmapa.EmptyTileColor = System.Drawing.Color.Navy;
            this.GMCmapa.GrayScaleMode = false;
            this.GMCmapa.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.GMCmapa.LevelsKeepInMemmory = 5;
            this.GMCmapa.Location = new System.Drawing.Point(0, 0);
            this.GMCmapa.MarkersEnabled = true;
            this.GMCmapa.MaxZoom = 18;
            this.GMCmapa.MinZoom = 2;
            this.GMCmapa.MouseWheelZoomEnabled = true;
            this.GMCmapa.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.GMCmapa.Name = "GMCmapa";
            this.GMCmapa.NegativeMode = false;
            this.GMCmapa.PolygonsEnabled = true;
            this.GMCmapa.RetryLoadTile = 0;
            this.GMCmapa.RoutesEnabled = true;
            this.GMCmapa.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
            this.GMCmapa.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.GMCmapa.ShowTileGridLines = false;
            this.GMCmapa.Size = new System.Drawing.Size(952, 498);
            this.GMCmapa.TabIndex = 0;
            this.GMCmapa.Zoom = 0D;
            // 
            // LBLreferenciasColores
            // 
            this.LBLreferenciasColores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LBLreferenciasColores.BackColor = System.Drawing.Color.DarkGray;
            this.LBLreferenciasColores.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLreferenciasColores.Location = new System.Drawing.Point(799, 9);
            this.LBLreferenciasColores.Name = "LBLreferenciasColores";
            this.LBLreferenciasColores.Size = new System.Drawing.Size(141, 99);
            this.LBLreferenciasColores.TabIndex = 2;
            this.LBLreferenciasColores.Text = "Referencias";
            // 
            // CHKverRecorrido
            // 
            this.CHKverRecorrido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CHKverRecorrido.AutoSize = true;
            this.CHKverRecorrido.BackColor = System.Drawing.Color.Transparent;
            this.CHKverRecorrido.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CHKverRecorrido.Location = new System.Drawing.Point(802, 111);
            this.CHKverRecorrido.Name = "CHKverRecorrido";
            this.CHKverRecorrido.Size = new System.Drawing.Size(99, 17);
            this.CHKverRecorrido.TabIndex = 3;
            this.CHKverRecorrido.Text = "Ver recorrido";
            this.CHKverRecorrido.UseVisualStyleBackColor = false;
            this.CHKverRecorrido.CheckedChanged += new System.EventHandler(this.CHKverRecorrido_CheckedChanged);
            // 
            // FRMmapa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 498);
            this.Controls.Add(this.CHKverRecorrido);
            this.Controls.Add(this.LBLreferenciasColores);
            this.Controls.Add(this.GMCmapa);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRMmapa";
            this.Text = "Mapa";
            this.Load += new System.EventHandler(this.FRMmapa_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private GMap.NET.WindowsForms.GMapControl GMCmapa;
        private System.Windows.Forms.Label LBLreferenciasColores;
        private System.Windows.Forms.CheckBox CHKverRecorrido;
    }
}
