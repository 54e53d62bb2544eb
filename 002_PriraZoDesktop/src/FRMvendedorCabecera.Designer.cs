namespace PriraZo.Desktop
{
    partial class FRMvendedorCabecera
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
            this.label1 = new System.Windows.Forms.Label();
            this.CMBcabecera = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LSVdependientes = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.CHKenvioLotes = new System.Windows.Forms.CheckBox();
            this.BTNguardar = new System.Windows.Forms.Button();
            this.BTNcancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Vendedor cabecera:";
            // 
            // CMBcabecera
            // 
            this.CMBcabecera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBcabecera.FormattingEnabled = true;
            this.CMBcabecera.Location = new System.Drawing.Point(150, 17);
            this.CMBcabecera.Name = "CMBcabecera";
            this.CMBcabecera.Size = new System.Drawing.Size(330, 21);
            this.CMBcabecera.TabIndex = 0;
            this.CMBcabecera.SelectedIndexChanged += new System.EventHandler(this.CMBcabecera_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 52);
            this.label2.Name = "label2";
            this.label2.Text = "Vendedores que dependen de la cabecera:";
            // 
            // LSVdependientes
            // 
            this.LSVdependientes.CheckBoxes = true;
            this.LSVdependientes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1 });
            this.LSVdependientes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.LSVdependientes.Location = new System.Drawing.Point(19, 72);
            this.LSVdependientes.Name = "LSVdependientes";
            this.LSVdependientes.Size = new System.Drawing.Size(461, 250);
            this.LSVdependientes.TabIndex = 1;
            this.LSVdependientes.UseCompatibleStateImageBehavior = false;
            this.LSVdependientes.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 420;
            // 
            // CHKenvioLotes
            // 
            this.CHKenvioLotes.AutoSize = true;
            this.CHKenvioLotes.Location = new System.Drawing.Point(19, 332);
            this.CHKenvioLotes.Name = "CHKenvioLotes";
            this.CHKenvioLotes.TabIndex = 2;
            this.CHKenvioLotes.Text = "Enviar y recibir los lotes de los vendedores en la cabecera";
            this.CHKenvioLotes.UseVisualStyleBackColor = true;
            // 
            // BTNguardar
            // 
            this.BTNguardar.Location = new System.Drawing.Point(100, 362);
            this.BTNguardar.Name = "BTNguardar";
            this.BTNguardar.Size = new System.Drawing.Size(148, 33);
            this.BTNguardar.TabIndex = 3;
            this.BTNguardar.Text = "Guardar";
            this.BTNguardar.UseVisualStyleBackColor = true;
            this.BTNguardar.Click += new System.EventHandler(this.BTNguardar_Click);
            // 
            // BTNcancelar
            // 
            this.BTNcancelar.Location = new System.Drawing.Point(255, 362);
            this.BTNcancelar.Name = "BTNcancelar";
            this.BTNcancelar.Size = new System.Drawing.Size(148, 33);
            this.BTNcancelar.TabIndex = 4;
            this.BTNcancelar.Text = "Cancelar";
            this.BTNcancelar.UseVisualStyleBackColor = true;
            this.BTNcancelar.Click += new System.EventHandler(this.BTNcancelar_Click);
            // 
            // FRMvendedorCabecera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 410);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CMBcabecera);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LSVdependientes);
            this.Controls.Add(this.CHKenvioLotes);
            this.Controls.Add(this.BTNguardar);
            this.Controls.Add(this.BTNcancelar);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FRMvendedorCabecera";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vendedor cabecera";
            this.Load += new System.EventHandler(this.FRMvendedorCabecera_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CMBcabecera;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView LSVdependientes;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.CheckBox CHKenvioLotes;
        private System.Windows.Forms.Button BTNguardar;
        private System.Windows.Forms.Button BTNcancelar;
    }
}
