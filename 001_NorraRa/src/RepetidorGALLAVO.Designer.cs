namespace NorraRa
{
    partial class RepetidorGALLAVO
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.BTNagregar = new System.Windows.Forms.Button();
            this.BTNeliminar = new System.Windows.Forms.Button();
            this.PNLagregarOpciones = new System.Windows.Forms.Panel();
            this.GRTvalores = new GrillaGALLAVO();
            this.SuspendLayout();
            // 
            // BTNagregar
            // 
            this.BTNagregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTNagregar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BTNagregar.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.BTNagregar.ForeColor = System.Drawing.Color.White;
            this.BTNagregar.Location = new System.Drawing.Point(0, 187);
            this.BTNagregar.Name = "BTNagregar";
            this.BTNagregar.Size = new System.Drawing.Size(100, 20);
            this.BTNagregar.TabIndex = 3;
            this.BTNagregar.Text = "+";
            this.BTNagregar.Click += new System.EventHandler(this.BTNagregar_Click);
            // 
            // BTNeliminar
            // 
            this.BTNeliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNeliminar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BTNeliminar.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.BTNeliminar.ForeColor = System.Drawing.Color.White;
            this.BTNeliminar.Location = new System.Drawing.Point(100, 187);
            this.BTNeliminar.Name = "BTNeliminar";
            this.BTNeliminar.Size = new System.Drawing.Size(100, 20);
            this.BTNeliminar.TabIndex = 4;
            this.BTNeliminar.Text = "-";
            this.BTNeliminar.Click += new System.EventHandler(this.BTNeliminar_Click);
            // 
            // PNLagregarOpciones
            // 
            this.PNLagregarOpciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PNLagregarOpciones.AutoScroll = true;
            this.PNLagregarOpciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.PNLagregarOpciones.Location = new System.Drawing.Point(0, 137);
            this.PNLagregarOpciones.Name = "PNLagregarOpciones";
            this.PNLagregarOpciones.Size = new System.Drawing.Size(200, 50);
            // 
            // GRTvalores
            // 
            this.GRTvalores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GRTvalores.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.GRTvalores.ForeColor = System.Drawing.Color.White;
            this.GRTvalores.ColorFondoFilas = System.Drawing.Color.DarkBlue;
            this.GRTvalores.ColorFondoFilasAlternas = System.Drawing.Color.Azure;
            this.GRTvalores.ColorFondoFilasResaltadas = System.Drawing.Color.Red;
            this.GRTvalores.ColorTextoFilas = System.Drawing.Color.Azure;
            this.GRTvalores.ColorTextoFilasAlternas = System.Drawing.Color.DarkBlue;
            this.GRTvalores.ColorTextoFilasResaltadas = System.Drawing.Color.White;
            this.GRTvalores.Columnas = new System.Windows.Forms.ColumnHeader[0];
            this.GRTvalores.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.GRTvalores.Location = new System.Drawing.Point(0, 0);
            this.GRTvalores.Name = "GRTvalores";
            this.GRTvalores.Size = new System.Drawing.Size(200, 137);
            this.GRTvalores.TabIndex = 2;
            this.GRTvalores.CantidadFilasVisibles = 3;
            this.GRTvalores.ActivacionItems = System.Windows.Forms.ItemActivation.OneClick;
            this.GRTvalores.ItemActivado += new GrillaGALLAVO.ManejadorItemActivado(this.GRTvalores_ItemActivado);
            // 
            // RepetidorGALLAVO
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.PNLagregarOpciones);
            this.Controls.Add(this.BTNeliminar);
            this.Controls.Add(this.BTNagregar);
            this.Controls.Add(this.GRTvalores);
            this.Name = "RepetidorGALLAVO";
            this.Size = new System.Drawing.Size(200, 207);
            this.ResumeLayout(false);
        }
        #endregion

        public GrillaGALLAVO GRTvalores;
        public System.Windows.Forms.Button BTNagregar;
        public System.Windows.Forms.Button BTNeliminar;
        public System.Windows.Forms.Panel PNLagregarOpciones;
    }
}
