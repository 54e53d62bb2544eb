namespace PriraZo.Desktop
{
    partial class FRMcuentasClientes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMcuentasClientes));
            this.BTNguardar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.TXTbusqueda = new System.Windows.Forms.TextBox();
            this.LSBclientes = new System.Windows.Forms.ListBox();
            this.BTNbuscar = new System.Windows.Forms.Button();
            this.LSBmoneda = new System.Windows.Forms.ListBox();
            this.LSBsegundaMoneda = new System.Windows.Forms.ListBox();
            this.LBLmoneda = new System.Windows.Forms.Label();
            this.LBLsegundaMoneda = new System.Windows.Forms.Label();
            this.BTNeliminar = new System.Windows.Forms.Button();
            this.LSVcuentasClientes = new System.Windows.Forms.ListView();
            this.BTNmodificar = new System.Windows.Forms.Button();
            this.CHcliente = new System.Windows.Forms.ColumnHeader();
            this.CHcuentaPrimeraMoneda = new System.Windows.Forms.ColumnHeader();
            this.CHcuentaSegundaMoneda = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // BTNguardar
            // 
            this.BTNguardar.Location = new System.Drawing.Point(105, 333);
            this.BTNguardar.Name = "BTNguardar";
            this.BTNguardar.Size = new System.Drawing.Size(75, 23);
            this.BTNguardar.TabIndex = 0;
            this.BTNguardar.Text = "Guardar";
            this.BTNguardar.UseVisualStyleBackColor = true;
            this.BTNguardar.Click += new System.EventHandler(this.BTNguardar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Cliente";
            // 
            // TXTbusqueda
            // 
            this.TXTbusqueda.Location = new System.Drawing.Point(19, 26);
            this.TXTbusqueda.Name = "TXTbusqueda";
            this.TXTbusqueda.Size = new System.Drawing.Size(183, 20);
            this.TXTbusqueda.TabIndex = 2;
            // 
            // LSBclientes
            // 
            this.LSBclientes.FormattingEnabled = true;
            this.LSBclientes.Location = new System.Drawing.Point(19, 64);
            this.LSBclientes.Name = "LSBclientes";
            this.LSBclientes.Size = new System.Drawing.Size(249, 82);
            this.LSBclientes.TabIndex = 3;
            this.LSBclientes.SelectedIndexChanged += new System.EventHandler(this.LSBclientes_SelectedIndexChanged);
            // 
            // BTNbuscar
            // 
            this.BTNbuscar.Location = new System.Drawing.Point(218, 17);
            this.BTNbuscar.Name = "BTNbuscar";
            this.BTNbuscar.Size = new System.Drawing.Size(50, 37);
            this.BTNbuscar.TabIndex = 4;
            this.BTNbuscar.Text = "Buscar";
            this.BTNbuscar.UseVisualStyleBackColor = true;
            this.BTNbuscar.Click += new System.EventHandler(this.BTNbuscar_Click);
            // 
            // LSBmoneda
            // 
            this.LSBmoneda.FormattingEnabled = true;
            this.LSBmoneda.Location = new System.Drawing.Point(19, 175);
            this.LSBmoneda.Name = "LSBmoneda";
            this.LSBmoneda.Size = new System.Drawing.Size(249, 56);
            this.LSBmoneda.TabIndex = 5;
            // 
            // LSBsegundaMoneda
            // 
            this.LSBsegundaMoneda.FormattingEnabled = true;
            this.LSBsegundaMoneda.Location = new System.Drawing.Point(19, 262);
            this.LSBsegundaMoneda.Name = "LSBsegundaMoneda";
            this.LSBsegundaMoneda.Size = new System.Drawing.Size(249, 56);
            this.LSBsegundaMoneda.TabIndex = 6;
            // 
            // LBLmoneda
            // 
            this.LBLmoneda.AutoSize = true;
            this.LBLmoneda.Location = new System.Drawing.Point(16, 159);
            this.LBLmoneda.Name = "LBLmoneda";
            this.LBLmoneda.Size = new System.Drawing.Size(35, 13);
            this.LBLmoneda.TabIndex = 7;
            this.LBLmoneda.Text = "label2";
            // 
            // LBLsegundaMoneda
            // 
            this.LBLsegundaMoneda.AutoSize = true;
            this.LBLsegundaMoneda.Location = new System.Drawing.Point(16, 243);
            this.LBLsegundaMoneda.Name = "LBLsegundaMoneda";
            this.LBLsegundaMoneda.Size = new System.Drawing.Size(35, 13);
            this.LBLsegundaMoneda.TabIndex = 8;
            this.LBLsegundaMoneda.Text = "label3";
            // 
            // BTNeliminar
            // 
            this.BTNeliminar.Location = new System.Drawing.Point(502, 333);
            this.BTNeliminar.Name = "BTNeliminar";
            this.BTNeliminar.Size = new System.Drawing.Size(75, 23);
            this.BTNeliminar.TabIndex = 9;
            this.BTNeliminar.Text = "Eliminar";
            this.BTNeliminar.UseVisualStyleBackColor = true;
            this.BTNeliminar.Click += new System.EventHandler(this.BTNeliminar_Click);
            // 
            // LSVcuentasClientes
            // 
            this.LSVcuentasClientes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CHcliente,
            this.CHcuentaPrimeraMoneda,
            this.CHcuentaSegundaMoneda});
            this.LSVcuentasClientes.FullRowSelect = true;
            this.LSVcuentasClientes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LSVcuentasClientes.Location = new System.Drawing.Point(302, 17);
            this.LSVcuentasClientes.MultiSelect = false;
            this.LSVcuentasClientes.Name = "LSVcuentasClientes";
            this.LSVcuentasClientes.Size = new System.Drawing.Size(275, 301);
            this.LSVcuentasClientes.TabIndex = 10;
            this.LSVcuentasClientes.UseCompatibleStateImageBehavior = false;
            this.LSVcuentasClientes.View = System.Windows.Forms.View.Details;
            // 
            // BTNmodificar
            // 
            this.BTNmodificar.Location = new System.Drawing.Point(414, 333);
            this.BTNmodificar.Name = "BTNmodificar";
            this.BTNmodificar.Size = new System.Drawing.Size(75, 23);
            this.BTNmodificar.TabIndex = 11;
            this.BTNmodificar.Text = "Modificar";
            this.BTNmodificar.UseVisualStyleBackColor = true;
            this.BTNmodificar.Click += new System.EventHandler(this.BTNmodificar_Click);
            // 
            // CHcliente
            // 
            this.CHcliente.Text = "Cliente";
            this.CHcliente.Width = 70;
            // 
            // CHcuentaPrimeraMoneda
            // 
            this.CHcuentaPrimeraMoneda.Text = "Cuenta Moneda 1";
            this.CHcuentaPrimeraMoneda.Width = 100;
            // 
            // CHcuentaSegundaMoneda
            // 
            this.CHcuentaSegundaMoneda.Text = "Cuenta Moneda 2";
            this.CHcuentaSegundaMoneda.Width = 100;
            // 
            // FRMcuentasClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 368);
            this.Controls.Add(this.BTNmodificar);
            this.Controls.Add(this.LSVcuentasClientes);
            this.Controls.Add(this.BTNeliminar);
            this.Controls.Add(this.LBLsegundaMoneda);
            this.Controls.Add(this.LBLmoneda);
            this.Controls.Add(this.LSBsegundaMoneda);
            this.Controls.Add(this.LSBmoneda);
            this.Controls.Add(this.BTNbuscar);
            this.Controls.Add(this.LSBclientes);
            this.Controls.Add(this.TXTbusqueda);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BTNguardar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FRMcuentasClientes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cuentas por Cliente";
            this.Load += new System.EventHandler(this.FRMcuentasClientes_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button BTNguardar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TXTbusqueda;
        private System.Windows.Forms.ListBox LSBclientes;
        private System.Windows.Forms.Button BTNbuscar;
        private System.Windows.Forms.ListBox LSBmoneda;
        private System.Windows.Forms.ListBox LSBsegundaMoneda;
        private System.Windows.Forms.Label LBLmoneda;
        private System.Windows.Forms.Label LBLsegundaMoneda;
        private System.Windows.Forms.Button BTNeliminar;
        private System.Windows.Forms.ListView LSVcuentasClientes;
        private System.Windows.Forms.ColumnHeader CHcliente;
        private System.Windows.Forms.ColumnHeader CHcuentaPrimeraMoneda;
        private System.Windows.Forms.ColumnHeader CHcuentaSegundaMoneda;
        private System.Windows.Forms.Button BTNmodificar;
    }
}
