namespace PriraZo.Desktop
{
    partial class FRMcampo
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.TXTtexto = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CMBtipoDato = new System.Windows.Forms.ComboBox();
            this.CHKpermiteIngresarValor = new System.Windows.Forms.CheckBox();
            this.BTNguardar = new System.Windows.Forms.Button();
            this.BTNcancelar = new System.Windows.Forms.Button();
            this.ERPdatos = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ERPdatos)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Texto:";
            this.TXTtexto.Location = new System.Drawing.Point(12, 28);
            this.TXTtexto.MaxLength = 100;
            this.TXTtexto.Name = "TXTtexto";
            this.TXTtexto.Size = new System.Drawing.Size(360, 21);
            this.TXTtexto.TabIndex = 0;
            this.TXTtexto.TextChanged += new System.EventHandler(this.TXT_TextChanged);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 61);
            this.label2.Name = "label2";
            this.label2.Text = "Tipo de dato:";
            this.CMBtipoDato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBtipoDato.Items.AddRange(new object[] { "Texto", "Número", "Fecha", "Sí/No" });
            this.CMBtipoDato.Location = new System.Drawing.Point(120, 58);
            this.CMBtipoDato.Name = "CMBtipoDato";
            this.CMBtipoDato.Size = new System.Drawing.Size(150, 21);
            this.CMBtipoDato.TabIndex = 1;
            this.CHKpermiteIngresarValor.AutoSize = true;
            this.CHKpermiteIngresarValor.Location = new System.Drawing.Point(12, 88);
            this.CHKpermiteIngresarValor.Name = "CHKpermiteIngresarValor";
            this.CHKpermiteIngresarValor.TabIndex = 2;
            this.CHKpermiteIngresarValor.Text = "Permite ingresar un valor";
            this.BTNguardar.Location = new System.Drawing.Point(216, 120);
            this.BTNguardar.Name = "BTNguardar";
            this.BTNguardar.Size = new System.Drawing.Size(75, 23);
            this.BTNguardar.TabIndex = 3;
            this.BTNguardar.Text = "Aceptar";
            this.BTNguardar.UseVisualStyleBackColor = true;
            this.BTNguardar.Click += new System.EventHandler(this.BTNguardar_Click);
            this.BTNcancelar.Location = new System.Drawing.Point(297, 120);
            this.BTNcancelar.Name = "BTNcancelar";
            this.BTNcancelar.Size = new System.Drawing.Size(75, 23);
            this.BTNcancelar.TabIndex = 4;
            this.BTNcancelar.Text = "Cancelar";
            this.BTNcancelar.UseVisualStyleBackColor = true;
            this.BTNcancelar.Click += new System.EventHandler(this.BTNcancelar_Click);
            this.ERPdatos.ContainerControl = this;
            this.AcceptButton = this.BTNguardar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTNcancelar;
            this.ClientSize = new System.Drawing.Size(386, 155);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TXTtexto);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CMBtipoDato);
            this.Controls.Add(this.CHKpermiteIngresarValor);
            this.Controls.Add(this.BTNguardar);
            this.Controls.Add(this.BTNcancelar);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMcampo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Campo";
            this.Load += new System.EventHandler(this.FRMcampo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ERPdatos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TXTtexto;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CMBtipoDato;
        private System.Windows.Forms.CheckBox CHKpermiteIngresarValor;
        private System.Windows.Forms.Button BTNguardar;
        private System.Windows.Forms.Button BTNcancelar;
        private System.Windows.Forms.ErrorProvider ERPdatos;
    }
}
