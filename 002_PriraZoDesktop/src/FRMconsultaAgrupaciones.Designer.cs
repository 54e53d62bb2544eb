namespace PriraZo.Desktop
{
    partial class FRMconsultaAgrupaciones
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.TXTdescripcion = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TXTproducto = new System.Windows.Forms.TextBox();
            this.BTNbuscarProducto = new System.Windows.Forms.Button();
            this.CHKsoloHabilitadas = new System.Windows.Forms.CheckBox();
            this.CHKvigencia = new System.Windows.Forms.CheckBox();
            this.DTPdesde = new System.Windows.Forms.DateTimePicker();
            this.DTPhasta = new System.Windows.Forms.DateTimePicker();
            this.BTNconsultar = new System.Windows.Forms.Button();
            this.DGVagrupaciones = new System.Windows.Forms.DataGridView();
            this.Ccodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cdescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cdesde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Chasta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Chabilitada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BTNvendedores = new System.Windows.Forms.Button();
            this.BTNcerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGVagrupaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Text = "Descripción";
            // 
            // TXTdescripcion
            // 
            this.TXTdescripcion.Location = new System.Drawing.Point(12, 25);
            this.TXTdescripcion.Name = "TXTdescripcion";
            this.TXTdescripcion.Size = new System.Drawing.Size(220, 20);
            this.TXTdescripcion.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(245, 9);
            this.label2.Name = "label2";
            this.label2.Text = "Producto";
            // 
            // TXTproducto
            // 
            this.TXTproducto.Location = new System.Drawing.Point(245, 25);
            this.TXTproducto.Name = "TXTproducto";
            this.TXTproducto.Size = new System.Drawing.Size(120, 20);
            this.TXTproducto.TabIndex = 1;
            // 
            // BTNbuscarProducto
            // 
            this.BTNbuscarProducto.Location = new System.Drawing.Point(370, 23);
            this.BTNbuscarProducto.Name = "BTNbuscarProducto";
            this.BTNbuscarProducto.Size = new System.Drawing.Size(30, 23);
            this.BTNbuscarProducto.TabIndex = 2;
            this.BTNbuscarProducto.Text = "...";
            this.BTNbuscarProducto.Click += new System.EventHandler(this.BTNbuscarProducto_Click);
            // 
            // CHKsoloHabilitadas
            // 
            this.CHKsoloHabilitadas.AutoSize = true;
            this.CHKsoloHabilitadas.Location = new System.Drawing.Point(415, 27);
            this.CHKsoloHabilitadas.Name = "CHKsoloHabilitadas";
            this.CHKsoloHabilitadas.TabIndex = 3;
            this.CHKsoloHabilitadas.Text = "Sólo habilitadas";
            // 
            // CHKvigencia
            // 
            this.CHKvigencia.AutoSize = true;
            this.CHKvigencia.Location = new System.Drawing.Point(12, 57);
            this.CHKvigencia.Name = "CHKvigencia";
            this.CHKvigencia.TabIndex = 4;
            this.CHKvigencia.Text = "Vigentes entre";
            // 
            // DTPdesde
            // 
            this.DTPdesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTPdesde.Location = new System.Drawing.Point(120, 55);
            this.DTPdesde.Name = "DTPdesde";
            this.DTPdesde.Size = new System.Drawing.Size(100, 20);
            this.DTPdesde.TabIndex = 5;
            // 
            // DTPhasta
            // 
            this.DTPhasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTPhasta.Location = new System.Drawing.Point(230, 55);
            this.DTPhasta.Name = "DTPhasta";
            this.DTPhasta.Size = new System.Drawing.Size(100, 20);
            this.DTPhasta.TabIndex = 6;
            // 
            // BTNconsultar
            // 
            this.BTNconsultar.Location = new System.Drawing.Point(495, 53);
            this.BTNconsultar.Name = "BTNconsultar";
            this.BTNconsultar.Size = new System.Drawing.Size(75, 23);
            this.BTNconsultar.TabIndex = 7;
            this.BTNconsultar.Text = "Consultar";
            this.BTNconsultar.Click += new System.EventHandler(this.BTNconsultar_Click);
            // 
            // DGVagrupaciones
            // 
            this.DGVagrupaciones.AllowUserToAddRows = false;
            this.DGVagrupaciones.AllowUserToDeleteRows = false;
            this.DGVagrupaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ccodigo,
            this.Cdescripcion,
            this.Cdesde,
            this.Chasta,
            this.Chabilitada});
            this.DGVagrupaciones.Location = new System.Drawing.Point(12, 88);
            this.DGVagrupaciones.MultiSelect = false;
            this.DGVagrupaciones.Name = "DGVagrupaciones";
            this.DGVagrupaciones.ReadOnly = true;
            this.DGVagrupaciones.RowHeadersVisible = false;
            this.DGVagrupaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVagrupaciones.Size = new System.Drawing.Size(558, 260);
            this.DGVagrupaciones.TabIndex = 8;
            // 
            // Ccodigo
            // 
            this.Ccodigo.HeaderText = "Código";
            this.Ccodigo.Name = "Ccodigo";
            this.Ccodigo.Width = 80;
            // 
            // Cdescripcion
            // 
            this.Cdescripcion.HeaderText = "Descripción";
            this.Cdescripcion.Name = "Cdescripcion";
            this.Cdescripcion.Width = 220;
            // 
            // Cdesde
            // 
            this.Cdesde.HeaderText = "Desde";
            this.Cdesde.Name = "Cdesde";
            this.Cdesde.Width = 85;
            // 
            // Chasta
            // 
            this.Chasta.HeaderText = "Hasta";
            this.Chasta.Name = "Chasta";
            this.Chasta.Width = 85;
            // 
            // Chabilitada
            // 
            this.Chabilitada.HeaderText = "Habilitada";
            this.Chabilitada.Name = "Chabilitada";
            this.Chabilitada.Width = 70;
            // 
            // BTNvendedores
            // 
            this.BTNvendedores.Location = new System.Drawing.Point(12, 358);
            this.BTNvendedores.Name = "BTNvendedores";
            this.BTNvendedores.Size = new System.Drawing.Size(90, 23);
            this.BTNvendedores.TabIndex = 9;
            this.BTNvendedores.Text = "Vendedores";
            this.BTNvendedores.Click += new System.EventHandler(this.BTNvendedores_Click);
            // 
            // BTNcerrar
            // 
            this.BTNcerrar.Location = new System.Drawing.Point(495, 358);
            this.BTNcerrar.Name = "BTNcerrar";
            this.BTNcerrar.Size = new System.Drawing.Size(75, 23);
            this.BTNcerrar.TabIndex = 10;
            this.BTNcerrar.Text = "Cerrar";
            this.BTNcerrar.Click += new System.EventHandler(this.BTNcerrar_Click);
            // 
            // FRMconsultaAgrupaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 392);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TXTdescripcion);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TXTproducto);
            this.Controls.Add(this.BTNbuscarProducto);
            this.Controls.Add(this.CHKsoloHabilitadas);
            this.Controls.Add(this.CHKvigencia);
            this.Controls.Add(this.DTPdesde);
            this.Controls.Add(this.DTPhasta);
            this.Controls.Add(this.BTNconsultar);
            this.Controls.Add(this.DGVagrupaciones);
            this.Controls.Add(this.BTNvendedores);
            this.Controls.Add(this.BTNcerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMconsultaAgrupaciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de agrupaciones de productos";
            ((System.ComponentModel.ISupportInitialize)(this.DGVagrupaciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TXTdescripcion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TXTproducto;
        private System.Windows.Forms.Button BTNbuscarProducto;
        private System.Windows.Forms.CheckBox CHKsoloHabilitadas;
        private System.Windows.Forms.CheckBox CHKvigencia;
        private System.Windows.Forms.DateTimePicker DTPdesde;
        private System.Windows.Forms.DateTimePicker DTPhasta;
        private System.Windows.Forms.Button BTNconsultar;
        private System.Windows.Forms.DataGridView DGVagrupaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ccodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cdescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cdesde;
        private System.Windows.Forms.DataGridViewTextBoxColumn Chasta;
        private System.Windows.Forms.DataGridViewTextBoxColumn Chabilitada;
        private System.Windows.Forms.Button BTNvendedores;
        private System.Windows.Forms.Button BTNcerrar;
    }
}
