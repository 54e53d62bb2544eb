namespace PriraZo.Desktop
{
    partial class FRMadministracionEcheq
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
            this.BTNbuscar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.TXTnombreArchivo = new System.Windows.Forms.TextBox();
            this.TXTcliente = new System.Windows.Forms.TextBox();
            this.DGVecheqs = new System.Windows.Forms.DataGridView();
            this.CNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEmision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CVencimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CMonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEmisor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEndosado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OFDarchivoEcheqs = new System.Windows.Forms.OpenFileDialog();
            this.BTNfiltrar = new System.Windows.Forms.Button();
            this.CMBestados = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.BTNactualizar = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.CMBvendedores = new System.Windows.Forms.ComboBox();
            this.BTNbuscarCliente = new System.Windows.Forms.Button();
            this.BTNborrarFiltros = new System.Windows.Forms.Button();
            this.BTNcambiarEstado = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.CMBnuevoEstado = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.DGVecheqs)).BeginInit();
            this.SuspendLayout();
            // 
            // BTNbuscar
            // 
            this.BTNbuscar.Location = new System.Drawing.Point(432, 28);
            this.BTNbuscar.Name = "BTNbuscar";
            this.BTNbuscar.Size = new System.Drawing.Size(38, 23);
            this.BTNbuscar.TabIndex = 0;
            this.BTNbuscar.Text = "...";
            this.BTNbuscar.UseVisualStyleBackColor = true;
            this.BTNbuscar.Click += new System.EventHandler(this.BTNbuscar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Archivo de echeqs";
            // 
            // TXTnombreArchivo
            // 
            this.TXTnombreArchivo.Location = new System.Drawing.Point(22, 30);
            this.TXTnombreArchivo.Name = "TXTnombreArchivo";
            this.TXTnombreArchivo.Size = new System.Drawing.Size(404, 20);
            this.TXTnombreArchivo.TabIndex = 2;
            // 
            // TXTcliente
            // 
            this.TXTcliente.Enabled = false;
            this.TXTcliente.Location = new System.Drawing.Point(369, 119);
            this.TXTcliente.Name = "TXTcliente";
            this.TXTcliente.Size = new System.Drawing.Size(219, 20);
            this.TXTcliente.TabIndex = 3;
            // 
            // DGVecheqs
            // 
            this.DGVecheqs.AllowUserToAddRows = false;
            this.DGVecheqs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVecheqs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CNumero,
            this.CEmision,
            this.CVencimiento,
            this.CMonto,
            this.CEmisor,
            this.CEndosado,
            this.CBanco,
            this.CEstado,
            this.CId});
            this.DGVecheqs.Location = new System.Drawing.Point(22, 146);
            this.DGVecheqs.MultiSelect = false;
            this.DGVecheqs.Name = "DGVecheqs";
            this.DGVecheqs.RowHeadersVisible = false;
            this.DGVecheqs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVecheqs.Size = new System.Drawing.Size(887, 318);
            this.DGVecheqs.TabIndex = 4;
            // 
            // CNumero
            // 
            this.CNumero.HeaderText = "Nro.";
            this.CNumero.Name = "CNumero";
            this.CNumero.Width = 70;
            // 
            // CEmision
            // 
            this.CEmision.HeaderText = "Emisión";
            this.CEmision.Name = "CEmision";
            this.CEmision.Width = 90;
            // 
            // CVencimiento
            // 
            this.CVencimiento.HeaderText = "Vencimiento";
            this.CVencimiento.Name = "CVencimiento";
            this.CVencimiento.Width = 90;
            // 
            // CMonto
            // 
            this.CMonto.HeaderText = "Monto";
            this.CMonto.Name = "CMonto";
            // 
            // CEmisor
            // 
            this.CEmisor.HeaderText = "Emisor";
            this.CEmisor.Name = "CEmisor";
            this.CEmisor.Width = 180;
            // 
            // CEndosado
            // 
            this.CEndosado.HeaderText = "Endosado Por";
            this.CEndosado.Name = "CEndosado";
            this.CEndosado.Width = 180;
            // 
            // CBanco
            // 
            this.CBanco.HeaderText = "Banco";
            this.CBanco.Name = "CBanco";
            // 
            // CEstado
            // 
            this.CEstado.HeaderText = "Estado";
            this.CEstado.Name = "CEstado";
            // 
            // CId
            // 
            this.CId.HeaderText = "Id";
            this.CId.Name = "CId";
            // 
            // OFDarchivoEcheqs
            // 
            this.OFDarchivoEcheqs.DefaultExt = "*.xlsx,*.xls";
            // 
            // BTNfiltrar
            // 
            this.BTNfiltrar.Location = new System.Drawing.Point(740, 117);
            this.BTNfiltrar.Name = "BTNfiltrar";
            this.BTNfiltrar.Size = new System.Drawing.Size(75, 23);
            this.BTNfiltrar.TabIndex = 5;
            this.BTNfiltrar.Text = "Filtrar";
            this.BTNfiltrar.UseVisualStyleBackColor = true;
            this.BTNfiltrar.Click += new System.EventHandler(this.BTNfiltrar_Click);
            // 
            // CMBestados
            // 
            this.CMBestados.FormattingEnabled = true;
            this.CMBestados.Items.AddRange(new object[] {
            "PENDIENTE",
            "ACEPTADO",
            "RECHAZADO"});
            this.CMBestados.Location = new System.Drawing.Point(210, 119);
            this.CMBestados.Name = "CMBestados";
            this.CMBestados.Size = new System.Drawing.Size(132, 21);
            this.CMBestados.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(366, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Cliente";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(207, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Estado";
            // 
            // BTNactualizar
            // 
            this.BTNactualizar.Location = new System.Drawing.Point(22, 56);
            this.BTNactualizar.Name = "BTNactualizar";
            this.BTNactualizar.Size = new System.Drawing.Size(93, 23);
            this.BTNactualizar.TabIndex = 9;
            this.BTNactualizar.Text = "Actualizar";
            this.BTNactualizar.UseVisualStyleBackColor = true;
            this.BTNactualizar.Click += new System.EventHandler(this.BTNactualizar_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Vendedor";
            // 
            // CMBvendedores
            // 
            this.CMBvendedores.FormattingEnabled = true;
            this.CMBvendedores.Location = new System.Drawing.Point(22, 119);
            this.CMBvendedores.Name = "CMBvendedores";
            this.CMBvendedores.Size = new System.Drawing.Size(166, 21);
            this.CMBvendedores.TabIndex = 10;
            // 
            // BTNbuscarCliente
            // 
            this.BTNbuscarCliente.Location = new System.Drawing.Point(594, 117);
            this.BTNbuscarCliente.Name = "BTNbuscarCliente";
            this.BTNbuscarCliente.Size = new System.Drawing.Size(38, 23);
            this.BTNbuscarCliente.TabIndex = 12;
            this.BTNbuscarCliente.Text = "...";
            this.BTNbuscarCliente.UseVisualStyleBackColor = true;
            this.BTNbuscarCliente.Click += new System.EventHandler(this.BTNbuscarCliente_Click);
            // 
            // BTNborrarFiltros
            // 
            this.BTNborrarFiltros.Location = new System.Drawing.Point(821, 117);
            this.BTNborrarFiltros.Name = "BTNborrarFiltros";
            this.BTNborrarFiltros.Size = new System.Drawing.Size(88, 23);
            this.BTNborrarFiltros.TabIndex = 13;
            this.BTNborrarFiltros.Text = "Borrar filtros";
            this.BTNborrarFiltros.UseVisualStyleBackColor = true;
            this.BTNborrarFiltros.Click += new System.EventHandler(this.BTNborrarFiltros_Click);
            // 
            // BTNcambiarEstado
            // 
            this.BTNcambiarEstado.Location = new System.Drawing.Point(176, 491);
            this.BTNcambiarEstado.Name = "BTNcambiarEstado";
            this.BTNcambiarEstado.Size = new System.Drawing.Size(103, 23);
            this.BTNcambiarEstado.TabIndex = 14;
            this.BTNcambiarEstado.Text = "Cambiar estado";
            this.BTNcambiarEstado.UseVisualStyleBackColor = true;
            this.BTNcambiarEstado.Click += new System.EventHandler(this.BTNcambiarEstado_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 475);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Nuevo estado";
            // 
            // CMBnuevoEstado
            // 
            this.CMBnuevoEstado.FormattingEnabled = true;
            this.CMBnuevoEstado.Items.AddRange(new object[] {
            "PENDIENTE",
            "ACEPTADO",
            "RECHAZADO"});
            this.CMBnuevoEstado.Location = new System.Drawing.Point(25, 491);
            this.CMBnuevoEstado.Name = "CMBnuevoEstado";
            this.CMBnuevoEstado.Size = new System.Drawing.Size(132, 21);
            this.CMBnuevoEstado.TabIndex = 15;
            // 
            // FRMadministracionEcheq
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 526);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.CMBnuevoEstado);
            this.Controls.Add(this.BTNcambiarEstado);
            this.Controls.Add(this.BTNborrarFiltros);
            this.Controls.Add(this.BTNbuscarCliente);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.CMBvendedores);
            this.Controls.Add(this.BTNactualizar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CMBestados);
            this.Controls.Add(this.BTNfiltrar);
            this.Controls.Add(this.DGVecheqs);
            this.Controls.Add(this.TXTcliente);
            this.Controls.Add(this.TXTnombreArchivo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BTNbuscar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FRMadministracionEcheq";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administracion de Echeq";
            this.Load += new System.EventHandler(this.FRMadministracionEcheq_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGVecheqs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button BTNbuscar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TXTnombreArchivo;
        private System.Windows.Forms.TextBox TXTcliente;
        private System.Windows.Forms.DataGridView DGVecheqs;
        private System.Windows.Forms.OpenFileDialog OFDarchivoEcheqs;
        private System.Windows.Forms.Button BTNfiltrar;
        private System.Windows.Forms.ComboBox CMBestados;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button BTNactualizar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox CMBvendedores;
        private System.Windows.Forms.Button BTNbuscarCliente;
        private System.Windows.Forms.Button BTNborrarFiltros;
        private System.Windows.Forms.Button BTNcambiarEstado;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CMBnuevoEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn CNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEmision;
        private System.Windows.Forms.DataGridViewTextBoxColumn CVencimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn CMonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEmisor;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEndosado;
        private System.Windows.Forms.DataGridViewTextBoxColumn CBanco;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn CId;
    }
}
