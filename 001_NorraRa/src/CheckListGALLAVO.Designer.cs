namespace NorraRa
{
    partial class CheckListGALLAVO
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.BTNexpandirContraer = new System.Windows.Forms.Button();
            this.PNEopciones = new NorraRa.PanelExpansible();
            this.TXTagregar = new System.Windows.Forms.TextBox();
            this.BTNagregar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PNEopciones)).BeginInit();
            this.PNEopciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // BTNexpandirContraer
            // 
            this.BTNexpandirContraer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BTNexpandirContraer.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.BTNexpandirContraer.ForeColor = System.Drawing.Color.White;
            this.BTNexpandirContraer.Location = new System.Drawing.Point(0, 0);
            this.BTNexpandirContraer.Name = "BTNexpandirContraer";
            this.BTNexpandirContraer.Size = new System.Drawing.Size(26, 19);
            this.BTNexpandirContraer.TabIndex = 0;
            this.BTNexpandirContraer.Text = ">>";
            this.BTNexpandirContraer.Click += new System.EventHandler(this.BTNexpandirContraer_Click);
            // 
            // PNEopciones
            // 
            this.PNEopciones.AgregarX = 0;
            this.PNEopciones.AgregarY = 0;
            this.PNEopciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PNEopciones.AutoScroll = true;
            this.PNEopciones.ColorBorde = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.PNEopciones.ColorTexto = System.Drawing.Color.Empty;
            this.PNEopciones.Controls.Add(this.TXTagregar);
            this.PNEopciones.Controls.Add(this.BTNagregar);
            this.PNEopciones.Divisor = NorraRa.PanelExpansible.Divisiones.Ninguna;
            this.PNEopciones.Divisores = 0;
            this.PNEopciones.FormaDeExtender = NorraRa.PanelExpansible.TiposDesplegados.Ninguno;
            this.PNEopciones.Fuente = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.PNEopciones.Location = new System.Drawing.Point(29, 0);
            this.PNEopciones.LongitudDesplazamiento = 25;
            this.PNEopciones.MantenerTamaño = true;
            this.PNEopciones.Name = "PNEopciones";
            this.PNEopciones.Size = new System.Drawing.Size(171, 200);
            this.PNEopciones.Texto = "";
            this.PNEopciones.VelocidadDesplazamiento = 1;
            // 
            // TXTagregar
            // 
            this.TXTagregar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXTagregar.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.TXTagregar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TXTagregar.Location = new System.Drawing.Point(0, 0);
            this.TXTagregar.Name = "TXTagregar";
            this.TXTagregar.Size = new System.Drawing.Size(142, 19);
            this.TXTagregar.TabIndex = 3;
            // 
            // BTNagregar
            // 
            this.BTNagregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNagregar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BTNagregar.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.BTNagregar.ForeColor = System.Drawing.Color.White;
            this.BTNagregar.Location = new System.Drawing.Point(144, 0);
            this.BTNagregar.Name = "BTNagregar";
            this.BTNagregar.Size = new System.Drawing.Size(26, 19);
            this.BTNagregar.TabIndex = 2;
            this.BTNagregar.Text = "+";
            this.BTNagregar.Click += new System.EventHandler(this.BTNagregar_Click);
            // 
            // CheckListGALLAVO
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.PNEopciones);
            this.Controls.Add(this.BTNexpandirContraer);
            this.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Name = "CheckListGALLAVO";
            this.Size = new System.Drawing.Size(200, 200);
            ((System.ComponentModel.ISupportInitialize)(this.PNEopciones)).EndInit();
            this.PNEopciones.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Button BTNexpandirContraer;
        public PanelExpansible PNEopciones;
        public System.Windows.Forms.TextBox TXTagregar;
        public System.Windows.Forms.Button BTNagregar;



    }
}
