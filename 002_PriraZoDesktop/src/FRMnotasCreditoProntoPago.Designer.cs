namespace PriraZo.Desktop
{
    partial class FRMnotasCreditoProntoPago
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMnotasCreditoProntoPago));
            this.BTNbuscar = new System.Windows.Forms.Button();
            this.DTPfechaDesde = new System.Windows.Forms.DateTimePicker();
            this.LBLfechaDesde = new System.Windows.Forms.Label();
            this.BTNgenerar = new System.Windows.Forms.Button();
            this.BTNseleccionarTodo = new System.Windows.Forms.Button();
            this.BTNborrarSeleccion = new System.Windows.Forms.Button();
            this.DGVdatosPP = new System.Windows.Forms.DataGridView();
            this.TXTprefijo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TXTservicio = new System.Windows.Forms.TextBox();
            this.DTPfechaHasta = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CChequeado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CComprobante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CVendedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTipoComprobante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CPrefijo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CPPC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DGVdatosPP)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BTNbuscar
            // 
            this.BTNbuscar.Location = new System.Drawing.Point(324, 35);
            this.BTNbuscar.Name = "BTNbuscar";
            this.BTNbuscar.Size = new System.Drawing.Size(75, 23);
            this.BTNbuscar.TabIndex = 1;
            this.BTNbuscar.Text = "Buscar";
            this.BTNbuscar.UseVisualStyleBackColor = true;
            this.BTNbuscar.Click += new System.EventHandler(this.BTNbuscar_Click);
            // 
            // DTPfechaDesde
            // 
            this.DTPfechaDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTPfechaDesde.Location = new System.Drawing.Point(20, 35);
            this.DTPfechaDesde.Name = "DTPfechaDesde";
            this.DTPfechaDesde.Size = new System.Drawing.Size(96, 20);
            this.DTPfechaDesde.TabIndex = 0;
            // 
            // LBLfechaDesde
            // 
            this.LBLfechaDesde.AutoSize = true;
            this.LBLfechaDesde.Location = new System.Drawing.Point(17, 19);
            this.LBLfechaDesde.Name = "LBLfechaDesde";
            this.LBLfechaDesde.Size = new System.Drawing.Size(38, 13);
            this.LBLfechaDesde.TabIndex = 2;
            this.LBLfechaDesde.Text = "Desde";
            // 
            // BTNgenerar
            // 
            this.BTNgenerar.Location = new System.Drawing.Point(378, 671);
            this.BTNgenerar.Name = "BTNgenerar";
            this.BTNgenerar.Size = new System.Drawing.Size(153, 32);
            this.BTNgenerar.TabIndex = 7;
            this.BTNgenerar.Text = "Generar Notas de crédito";
            this.BTNgenerar.UseVisualStyleBackColor = true;
            this.BTNgenerar.Click += new System.EventHandler(this.BTNgenerar_Click);
            // 
            // BTNseleccionarTodo
            // 
            this.BTNseleccionarTodo.Location = new System.Drawing.Point(810, 165);
            this.BTNseleccionarTodo.Name = "BTNseleccionarTodo";
            this.BTNseleccionarTodo.Size = new System.Drawing.Size(75, 44);
            this.BTNseleccionarTodo.TabIndex = 3;
            this.BTNseleccionarTodo.Text = "Seleccionar Todos";
            this.BTNseleccionarTodo.UseVisualStyleBackColor = true;
            this.BTNseleccionarTodo.Click += new System.EventHandler(this.BTNseleccionarTodo_Click);
            // 
            // BTNborrarSeleccion
            // 
            this.BTNborrarSeleccion.Location = new System.Drawing.Point(810, 246);
            this.BTNborrarSeleccion.Name = "BTNborrarSeleccion";
            this.BTNborrarSeleccion.Size = new System.Drawing.Size(75, 42);
            this.BTNborrarSeleccion.TabIndex = 4;
            this.BTNborrarSeleccion.Text = "Borrar selección";
            this.BTNborrarSeleccion.UseVisualStyleBackColor = true;
            this.BTNborrarSeleccion.Click += new System.EventHandler(this.BTNborrarSeleccion_Click);
            // 
            // DGVdatosPP
            // 
            this.DGVdatosPP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVdatosPP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CChequeado,
            this.CCliente,
            this.CFecha,
            this.CComprobante,
            this.CDescuento,
            this.CVendedor,
            this.CTipoComprobante,
            this.CPrefijo,
            this.CNumero,
            this.CPPC});
            this.DGVdatosPP.Location = new System.Drawing.Point(21, 114);
            this.DGVdatosPP.Name = "DGVdatosPP";
            this.DGVdatosPP.RowHeadersVisible = false;
            this.DGVdatosPP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVdatosPP.Size = new System.Drawing.Size(764, 543);
            this.DGVdatosPP.TabIndex = 2;
            // 
            // TXTprefijo
            // 
            this.TXTprefijo.Location = new System.Drawing.Point(108, 678);
            this.TXTprefijo.MaxLength = 4;
            this.TXTprefijo.Name = "TXTprefijo";
            this.TXTprefijo.Size = new System.Drawing.Size(56, 20);
            this.TXTprefijo.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 681);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Prefijo a utilizar: ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(187, 681);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Servicio: ";
            // 
            // TXTservicio
            // 
            this.TXTservicio.Location = new System.Drawing.Point(244, 678);
            this.TXTservicio.MaxLength = 18;
            this.TXTservicio.Name = "TXTservicio";
            this.TXTservicio.Size = new System.Drawing.Size(114, 20);
            this.TXTservicio.TabIndex = 6;
            // 
            // DTPfechaHasta
            // 
            this.DTPfechaHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTPfechaHasta.Location = new System.Drawing.Point(157, 35);
            this.DTPfechaHasta.Name = "DTPfechaHasta";
            this.DTPfechaHasta.Size = new System.Drawing.Size(96, 20);
            this.DTPfechaHasta.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(154, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Hasta";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DTPfechaHasta);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.DTPfechaDesde);
            this.groupBox1.Controls.Add(this.LBLfechaDesde);
            this.groupBox1.Location = new System.Drawing.Point(21, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(277, 73);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Seleccione el rango de fechas a considerar";
            // 
            // CChequeado
            // 
            this.CChequeado.HeaderText = "";
            this.CChequeado.Name = "CChequeado";
            this.CChequeado.Width = 30;
            // 
            // CCliente
            // 
            this.CCliente.HeaderText = "Cliente";
            this.CCliente.Name = "CCliente";
            this.CCliente.ReadOnly = true;
            this.CCliente.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CCliente.Width = 200;
            // 
            // CFecha
            // 
            this.CFecha.HeaderText = "Fecha";
            this.CFecha.Name = "CFecha";
            this.CFecha.ReadOnly = true;
            this.CFecha.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CComprobante
            // 
            this.CComprobante.HeaderText = "Comprobante";
            this.CComprobante.Name = "CComprobante";
            this.CComprobante.ReadOnly = true;
            // 
            // CDescuento
            // 
            this.CDescuento.HeaderText = "Descuento";
            this.CDescuento.Name = "CDescuento";
            this.CDescuento.ReadOnly = true;
            this.CDescuento.Width = 80;
            // 
            // CVendedor
            // 
            this.CVendedor.HeaderText = "Vendedor";
            this.CVendedor.Name = "CVendedor";
            this.CVendedor.ReadOnly = true;
            this.CVendedor.Width = 60;
            // 
            // CTipoComprobante
            // 
            this.CTipoComprobante.HeaderText = "Tipo";
            this.CTipoComprobante.Name = "CTipoComprobante";
            this.CTipoComprobante.ReadOnly = true;
            this.CTipoComprobante.Width = 40;
            // 
            // CPrefijo
            // 
            this.CPrefijo.HeaderText = "Prefijo";
            this.CPrefijo.Name = "CPrefijo";
            this.CPrefijo.ReadOnly = true;
            this.CPrefijo.Width = 40;
            // 
            // CNumero
            // 
            this.CNumero.HeaderText = "Numero";
            this.CNumero.Name = "CNumero";
            this.CNumero.ReadOnly = true;
            this.CNumero.Width = 60;
            // 
            // CPPC
            // 
            this.CPPC.HeaderText = "PPC";
            this.CPPC.Name = "CPPC";
            this.CPPC.ReadOnly = true;
            this.CPPC.Width = 50;
            // 
            // FRMnotasCreditoProntoPago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 725);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TXTservicio);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TXTprefijo);
            this.Controls.Add(this.DGVdatosPP);
            this.Controls.Add(this.BTNborrarSeleccion);
            this.Controls.Add(this.BTNseleccionarTodo);
            this.Controls.Add(this.BTNgenerar);
            this.Controls.Add(this.BTNbuscar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FRMnotasCreditoProntoPago";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generación de Notas de Credito por Pronto Pago";
            this.Load += new System.EventHandler(this.FRMnotasCreditoProntoPago_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRMnotasCreditoProntoPago_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.DGVdatosPP)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button BTNbuscar;
        private System.Windows.Forms.DateTimePicker DTPfechaDesde;
        private System.Windows.Forms.Label LBLfechaDesde;
        private System.Windows.Forms.Button BTNgenerar;
        private System.Windows.Forms.Button BTNseleccionarTodo;
        private System.Windows.Forms.Button BTNborrarSeleccion;
        private System.Windows.Forms.DataGridView DGVdatosPP;
        private System.Windows.Forms.TextBox TXTprefijo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TXTservicio;
        private System.Windows.Forms.DateTimePicker DTPfechaHasta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CChequeado;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn CFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn CComprobante;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn CVendedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTipoComprobante;
        private System.Windows.Forms.DataGridViewTextBoxColumn CPrefijo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn CPPC;
    }
}
