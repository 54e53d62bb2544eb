namespace PriraZo.Desktop
{
    partial class FRMprobarConsulta
    {
        /// <summary>
        /// Variable del diseñador necesaria.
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
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMprobarConsulta));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CMBobjeto = new System.Windows.Forms.ComboBox();
            this.BTNprobar = new System.Windows.Forms.Button();
            this.LBLtipoObjeto = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DGVresultado = new System.Windows.Forms.DataGridView();
            this.CMBvendedor = new System.Windows.Forms.ComboBox();
            this.LBLvendedor = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVresultado)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LBLvendedor);
            this.groupBox1.Controls.Add(this.CMBvendedor);
            this.groupBox1.Controls.Add(this.CMBobjeto);
            this.groupBox1.Controls.Add(this.BTNprobar);
            this.groupBox1.Controls.Add(this.LBLtipoObjeto);
            this.groupBox1.Location = new System.Drawing.Point(7, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(626, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // CMBobjeto
            // 
            this.CMBobjeto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBobjeto.FormattingEnabled = true;
            this.CMBobjeto.Location = new System.Drawing.Point(84, 24);
            this.CMBobjeto.Name = "CMBobjeto";
            this.CMBobjeto.Size = new System.Drawing.Size(525, 21);
            this.CMBobjeto.TabIndex = 15;
            // 
            // BTNprobar
            // 
            this.BTNprobar.Location = new System.Drawing.Point(378, 55);
            this.BTNprobar.Name = "BTNprobar";
            this.BTNprobar.Size = new System.Drawing.Size(231, 39);
            this.BTNprobar.TabIndex = 3;
            this.BTNprobar.Text = "Probar Consulta";
            this.BTNprobar.UseVisualStyleBackColor = true;
            this.BTNprobar.Click += new System.EventHandler(this.BTNprobar_Click);
            // 
            // LBLtipoObjeto
            // 
            this.LBLtipoObjeto.AutoSize = true;
            this.LBLtipoObjeto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LBLtipoObjeto.Location = new System.Drawing.Point(13, 25);
            this.LBLtipoObjeto.Name = "LBLtipoObjeto";
            this.LBLtipoObjeto.Size = new System.Drawing.Size(11, 16);
            this.LBLtipoObjeto.TabIndex = 17;
            this.LBLtipoObjeto.Text = ":";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DGVresultado);
            this.groupBox2.Location = new System.Drawing.Point(7, 128);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(626, 324);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // DGVresultado
            // 
            this.DGVresultado.AllowUserToAddRows = false;
            this.DGVresultado.AllowUserToDeleteRows = false;
            this.DGVresultado.AllowUserToOrderColumns = true;
            this.DGVresultado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVresultado.Location = new System.Drawing.Point(16, 20);
            this.DGVresultado.Name = "DGVresultado";
            this.DGVresultado.ReadOnly = true;
            this.DGVresultado.RowHeadersVisible = false;
            this.DGVresultado.ShowEditingIcon = false;
            this.DGVresultado.Size = new System.Drawing.Size(593, 288);
            this.DGVresultado.TabIndex = 8;
            // 
            // CMBvendedor
            // 
            this.CMBvendedor.FormattingEnabled = true;
            this.CMBvendedor.Location = new System.Drawing.Point(84, 73);
            this.CMBvendedor.Name = "CMBvendedor";
            this.CMBvendedor.Size = new System.Drawing.Size(213, 21);
            this.CMBvendedor.TabIndex = 18;
            this.CMBvendedor.Visible = false;
            this.CMBvendedor.SelectedIndexChanged += new System.EventHandler(this.CMBvendedor_SelectedIndexChanged);
            // 
            // LBLvendedor
            // 
            this.LBLvendedor.AutoSize = true;
            this.LBLvendedor.Location = new System.Drawing.Point(81, 55);
            this.LBLvendedor.Name = "LBLvendedor";
            this.LBLvendedor.Size = new System.Drawing.Size(61, 13);
            this.LBLvendedor.TabIndex = 19;
            this.LBLvendedor.Text = "Vendedor";
            this.LBLvendedor.Visible = false;
            // 
            // FRMprobarConsulta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 464);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMprobarConsulta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Probar consulta online";
            this.Load += new System.EventHandler(this.FRMprobarConsulta_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVresultado)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button BTNprobar;
        public System.Windows.Forms.ComboBox CMBobjeto;
        private System.Windows.Forms.Label LBLtipoObjeto;
        private System.Windows.Forms.DataGridView DGVresultado;
        private System.Windows.Forms.Label LBLvendedor;
        private System.Windows.Forms.ComboBox CMBvendedor;


    }
}
