namespace PriraZo.Desktop
{
    partial class FRMppcPorTipoCliente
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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMppcPorTipoCliente));
            this.DGVppcTipoCliente = new System.Windows.Forms.DataGridView();
            this.CMBvalorAtributo = new System.Windows.Forms.ComboBox();
            this.TXTatributo = new System.Windows.Forms.TextBox();
            this.NUDvalorPPC = new System.Windows.Forms.NumericUpDown();
            this.BTNguardar = new System.Windows.Forms.Button();
            this.BTNeliminar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CAtributo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CValorAtributo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CValorPPC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LBLatributo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DGVppcTipoCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDvalorPPC)).BeginInit();
            this.SuspendLayout();
            // 
            // DGVppcTipoCliente
            // 
            this.DGVppcTipoCliente.AllowUserToAddRows = false;
            this.DGVppcTipoCliente.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVppcTipoCliente.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CAtributo,
            this.CValorAtributo,
            this.CValorPPC});
            this.DGVppcTipoCliente.Location = new System.Drawing.Point(26, 83);
            this.DGVppcTipoCliente.Name = "DGVppcTipoCliente";
            this.DGVppcTipoCliente.Size = new System.Drawing.Size(377, 160);
            this.DGVppcTipoCliente.TabIndex = 0;
            // 
            // CMBvalorAtributo
            // 
            this.CMBvalorAtributo.FormattingEnabled = true;
            this.CMBvalorAtributo.Location = new System.Drawing.Point(255, 34);
            this.CMBvalorAtributo.Name = "CMBvalorAtributo";
            this.CMBvalorAtributo.Size = new System.Drawing.Size(148, 21);
            this.CMBvalorAtributo.TabIndex = 1;
            // 
            // TXTatributo
            // 
            this.TXTatributo.Location = new System.Drawing.Point(26, 34);
            this.TXTatributo.Name = "TXTatributo";
            this.TXTatributo.Size = new System.Drawing.Size(68, 20);
            this.TXTatributo.TabIndex = 2;
            this.TXTatributo.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // NUDvalorPPC
            // 
            this.NUDvalorPPC.Location = new System.Drawing.Point(430, 35);
            this.NUDvalorPPC.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.NUDvalorPPC.Name = "NUDvalorPPC";
            this.NUDvalorPPC.Size = new System.Drawing.Size(56, 20);
            this.NUDvalorPPC.TabIndex = 3;
            // 
            // BTNguardar
            // 
            this.BTNguardar.Location = new System.Drawing.Point(510, 34);
            this.BTNguardar.Name = "BTNguardar";
            this.BTNguardar.Size = new System.Drawing.Size(75, 23);
            this.BTNguardar.TabIndex = 4;
            this.BTNguardar.Text = "Guardar";
            this.BTNguardar.UseVisualStyleBackColor = true;
            this.BTNguardar.Click += new System.EventHandler(this.BTNguardar_Click);
            // 
            // BTNeliminar
            // 
            this.BTNeliminar.Location = new System.Drawing.Point(411, 83);
            this.BTNeliminar.Name = "BTNeliminar";
            this.BTNeliminar.Size = new System.Drawing.Size(75, 23);
            this.BTNeliminar.TabIndex = 5;
            this.BTNeliminar.Text = "Eliminar";
            this.BTNeliminar.UseVisualStyleBackColor = true;
            this.BTNeliminar.Click += new System.EventHandler(this.BTNeliminar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Atributo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(252, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Valor";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(427, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "PPC";
            // 
            // CAtributo
            // 
            this.CAtributo.HeaderText = "Atributo Cliente";
            this.CAtributo.Name = "CAtributo";
            // 
            // CValorAtributo
            // 
            this.CValorAtributo.HeaderText = "Valor Atributo";
            this.CValorAtributo.Name = "CValorAtributo";
            this.CValorAtributo.Width = 155;
            // 
            // CValorPPC
            // 
            this.CValorPPC.HeaderText = "Valor PPC";
            this.CValorPPC.Name = "CValorPPC";
            this.CValorPPC.Width = 80;
            // 
            // LBLatributo
            // 
            this.LBLatributo.Location = new System.Drawing.Point(100, 34);
            this.LBLatributo.Name = "LBLatributo";
            this.LBLatributo.Size = new System.Drawing.Size(139, 20);
            this.LBLatributo.TabIndex = 10;
            // 
            // FRMppcPorTipoCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 272);
            this.Controls.Add(this.LBLatributo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BTNeliminar);
            this.Controls.Add(this.BTNguardar);
            this.Controls.Add(this.NUDvalorPPC);
            this.Controls.Add(this.TXTatributo);
            this.Controls.Add(this.CMBvalorAtributo);
            this.Controls.Add(this.DGVppcTipoCliente);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FRMppcPorTipoCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PPC por Tipo de Cliente";
            this.Load += new System.EventHandler(this.FRMppcPorTipoCliente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGVppcTipoCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDvalorPPC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView DGVppcTipoCliente;
        private System.Windows.Forms.ComboBox CMBvalorAtributo;
        private System.Windows.Forms.TextBox TXTatributo;
        private System.Windows.Forms.NumericUpDown NUDvalorPPC;
        private System.Windows.Forms.Button BTNguardar;
        private System.Windows.Forms.Button BTNeliminar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAtributo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CValorAtributo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CValorPPC;
        private System.Windows.Forms.Label LBLatributo;
    }
}
