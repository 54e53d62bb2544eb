namespace PriraZo.Desktop
{
    partial class FRMdetalleAgrupacionProductos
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
            this.GPBcomponentes = new System.Windows.Forms.GroupBox();
            this.BTNeliminar = new System.Windows.Forms.Button();
            this.NUDprecio = new System.Windows.Forms.NumericUpDown();
            this.BTNguardar = new System.Windows.Forms.Button();
            this.NUDcantidad = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.DGVproductosAgrupacion = new System.Windows.Forms.DataGridView();
            this.Cproducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bonificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Precio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LBLproducto = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.BTNbuscar = new System.Windows.Forms.Button();
            this.NUDbonificacion = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.BTNsiguiente = new System.Windows.Forms.Button();
            this.BTNvolver = new System.Windows.Forms.Button();
            this.CHKmostrarDetalles = new System.Windows.Forms.CheckBox();
            this.PNLdetalles = new System.Windows.Forms.Panel();
            this.GPBcomponentes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDprecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDcantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVproductosAgrupacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDbonificacion)).BeginInit();
            this.PNLdetalles.SuspendLayout();
            this.SuspendLayout();
            // 
            // GPBcomponentes
            // 
            this.GPBcomponentes.Controls.Add(this.PNLdetalles);
            this.GPBcomponentes.Controls.Add(this.CHKmostrarDetalles);
            this.GPBcomponentes.Controls.Add(this.BTNeliminar);
            this.GPBcomponentes.Controls.Add(this.DGVproductosAgrupacion);
            this.GPBcomponentes.Controls.Add(this.LBLproducto);
            this.GPBcomponentes.Controls.Add(this.BTNbuscar);
            this.GPBcomponentes.Controls.Add(this.label5);
            this.GPBcomponentes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GPBcomponentes.Location = new System.Drawing.Point(24, 22);
            this.GPBcomponentes.Name = "GPBcomponentes";
            this.GPBcomponentes.Size = new System.Drawing.Size(429, 350);
            this.GPBcomponentes.TabIndex = 12;
            this.GPBcomponentes.TabStop = false;
            this.GPBcomponentes.Text = "Componentes de la agrupación";
            // 
            // BTNeliminar
            // 
            this.BTNeliminar.Location = new System.Drawing.Point(348, 321);
            this.BTNeliminar.Name = "BTNeliminar";
            this.BTNeliminar.Size = new System.Drawing.Size(75, 23);
            this.BTNeliminar.TabIndex = 7;
            this.BTNeliminar.Text = "Eliminar";
            this.BTNeliminar.UseVisualStyleBackColor = true;
            this.BTNeliminar.Click += new System.EventHandler(this.BTNeliminar_Click);
            // 
            // NUDprecio
            // 
            this.NUDprecio.DecimalPlaces = 2;
            this.NUDprecio.Location = new System.Drawing.Point(207, 23);
            this.NUDprecio.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NUDprecio.Name = "NUDprecio";
            this.NUDprecio.Size = new System.Drawing.Size(95, 20);
            this.NUDprecio.TabIndex = 3;
            // 
            // BTNguardar
            // 
            this.BTNguardar.Location = new System.Drawing.Point(336, 21);
            this.BTNguardar.Name = "BTNguardar";
            this.BTNguardar.Size = new System.Drawing.Size(75, 23);
            this.BTNguardar.TabIndex = 4;
            this.BTNguardar.Text = "Agregar";
            this.BTNguardar.UseVisualStyleBackColor = true;
            this.BTNguardar.Click += new System.EventHandler(this.BTNguardar_Click);
            // 
            // NUDcantidad
            // 
            this.NUDcantidad.Location = new System.Drawing.Point(5, 24);
            this.NUDcantidad.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUDcantidad.Name = "NUDcantidad";
            this.NUDcantidad.Size = new System.Drawing.Size(60, 20);
            this.NUDcantidad.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Cantidad";
            // 
            // DGVproductosAgrupacion
            // 
            this.DGVproductosAgrupacion.AllowUserToOrderColumns = true;
            this.DGVproductosAgrupacion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVproductosAgrupacion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cproducto,
            this.Cantidad,
            this.Bonificacion,
            this.Precio});
            this.DGVproductosAgrupacion.Location = new System.Drawing.Point(9, 129);
            this.DGVproductosAgrupacion.MultiSelect = false;
            this.DGVproductosAgrupacion.Name = "DGVproductosAgrupacion";
            this.DGVproductosAgrupacion.ReadOnly = true;
            this.DGVproductosAgrupacion.RowHeadersVisible = false;
            this.DGVproductosAgrupacion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVproductosAgrupacion.ShowEditingIcon = false;
            this.DGVproductosAgrupacion.Size = new System.Drawing.Size(414, 188);
            this.DGVproductosAgrupacion.TabIndex = 5;
            this.DGVproductosAgrupacion.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVproductosAgrupacion_CellContentDoubleClick);
            // 
            // Cproducto
            // 
            this.Cproducto.HeaderText = "Producto";
            this.Cproducto.Name = "Cproducto";
            this.Cproducto.ReadOnly = true;
            this.Cproducto.Width = 410;
            // 
            // Cantidad
            // 
            this.Cantidad.HeaderText = "Cantidad";
            this.Cantidad.Name = "Cantidad";
            this.Cantidad.ReadOnly = true;
            this.Cantidad.Visible = false;
            this.Cantidad.Width = 70;
            // 
            // Bonificacion
            // 
            this.Bonificacion.HeaderText = "Bonificación";
            this.Bonificacion.Name = "Bonificacion";
            this.Bonificacion.ReadOnly = true;
            this.Bonificacion.Visible = false;
            this.Bonificacion.Width = 70;
            // 
            // Precio
            // 
            this.Precio.HeaderText = "Precio";
            this.Precio.Name = "Precio";
            this.Precio.ReadOnly = true;
            this.Precio.Visible = false;
            this.Precio.Width = 80;
            // 
            // LBLproducto
            // 
            this.LBLproducto.AutoSize = true;
            this.LBLproducto.Location = new System.Drawing.Point(8, 62);
            this.LBLproducto.Name = "LBLproducto";
            this.LBLproducto.Size = new System.Drawing.Size(50, 13);
            this.LBLproducto.TabIndex = 12;
            this.LBLproducto.Text = "Producto";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(107, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Bonificación";
            // 
            // BTNbuscar
            // 
            this.BTNbuscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNbuscar.Location = new System.Drawing.Point(130, 26);
            this.BTNbuscar.Name = "BTNbuscar";
            this.BTNbuscar.Size = new System.Drawing.Size(34, 25);
            this.BTNbuscar.TabIndex = 0;
            this.BTNbuscar.Text = "...";
            this.BTNbuscar.UseVisualStyleBackColor = true;
            this.BTNbuscar.Click += new System.EventHandler(this.BTNbuscar_Click);
            // 
            // NUDbonificacion
            // 
            this.NUDbonificacion.DecimalPlaces = 2;
            this.NUDbonificacion.Location = new System.Drawing.Point(110, 25);
            this.NUDbonificacion.Name = "NUDbonificacion";
            this.NUDbonificacion.Size = new System.Drawing.Size(60, 20);
            this.NUDbonificacion.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Seleccione un producto";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(204, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Precio";
            // 
            // BTNsiguiente
            // 
            this.BTNsiguiente.Location = new System.Drawing.Point(378, 391);
            this.BTNsiguiente.Name = "BTNsiguiente";
            this.BTNsiguiente.Size = new System.Drawing.Size(75, 23);
            this.BTNsiguiente.TabIndex = 13;
            this.BTNsiguiente.Text = "Siguiente";
            this.BTNsiguiente.UseVisualStyleBackColor = true;
            this.BTNsiguiente.Click += new System.EventHandler(this.BTNsiguiente_Click);
            // 
            // BTNvolver
            // 
            this.BTNvolver.Location = new System.Drawing.Point(24, 391);
            this.BTNvolver.Name = "BTNvolver";
            this.BTNvolver.Size = new System.Drawing.Size(75, 23);
            this.BTNvolver.TabIndex = 14;
            this.BTNvolver.Text = "Volver";
            this.BTNvolver.UseVisualStyleBackColor = true;
            this.BTNvolver.Click += new System.EventHandler(this.BTNvolver_Click);
            // 
            // CHKmostrarDetalles
            // 
            this.CHKmostrarDetalles.AutoSize = true;
            this.CHKmostrarDetalles.Location = new System.Drawing.Point(213, 31);
            this.CHKmostrarDetalles.Name = "CHKmostrarDetalles";
            this.CHKmostrarDetalles.Size = new System.Drawing.Size(100, 17);
            this.CHKmostrarDetalles.TabIndex = 13;
            this.CHKmostrarDetalles.Text = "Mostrar detalles";
            this.CHKmostrarDetalles.UseVisualStyleBackColor = true;
            this.CHKmostrarDetalles.CheckedChanged += new System.EventHandler(this.CHKmostrarDetalles_CheckedChanged);
            // 
            // PNLdetalles
            // 
            this.PNLdetalles.Controls.Add(this.BTNguardar);
            this.PNLdetalles.Controls.Add(this.label3);
            this.PNLdetalles.Controls.Add(this.label4);
            this.PNLdetalles.Controls.Add(this.NUDcantidad);
            this.PNLdetalles.Controls.Add(this.NUDbonificacion);
            this.PNLdetalles.Controls.Add(this.label2);
            this.PNLdetalles.Controls.Add(this.NUDprecio);
            this.PNLdetalles.Location = new System.Drawing.Point(9, 78);
            this.PNLdetalles.Name = "PNLdetalles";
            this.PNLdetalles.Size = new System.Drawing.Size(414, 49);
            this.PNLdetalles.TabIndex = 15;
            this.PNLdetalles.Visible = false;
            // 
            // FRMdetalleAgrupacionProductos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 422);
            this.ControlBox = false;
            this.Controls.Add(this.BTNvolver);
            this.Controls.Add(this.BTNsiguiente);
            this.Controls.Add(this.GPBcomponentes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMdetalleAgrupacionProductos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Componentes Agrupacion de Productos";
            this.Load += new System.EventHandler(this.FRMdetalleAgrupacionProductos_Load);
            this.GPBcomponentes.ResumeLayout(false);
            this.GPBcomponentes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDprecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDcantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVproductosAgrupacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDbonificacion)).EndInit();
            this.PNLdetalles.ResumeLayout(false);
            this.PNLdetalles.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GPBcomponentes;
        private System.Windows.Forms.Button BTNeliminar;
        private System.Windows.Forms.NumericUpDown NUDprecio;
        private System.Windows.Forms.Button BTNguardar;
        private System.Windows.Forms.NumericUpDown NUDcantidad;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView DGVproductosAgrupacion;
        private System.Windows.Forms.Label LBLproducto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button BTNbuscar;
        private System.Windows.Forms.NumericUpDown NUDbonificacion;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button BTNsiguiente;
        private System.Windows.Forms.Button BTNvolver;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cproducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bonificacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Precio;
        private System.Windows.Forms.CheckBox CHKmostrarDetalles;
        private System.Windows.Forms.Panel PNLdetalles;
    }
}
