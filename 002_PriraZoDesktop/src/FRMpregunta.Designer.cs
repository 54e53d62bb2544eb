namespace PriraZo.Desktop
{
    partial class FRMpregunta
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
            this.CHKrepetitiva = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.NUDcampoDependencia = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.TXTvalorDependencia = new System.Windows.Forms.TextBox();
            this.BTNguardar = new System.Windows.Forms.Button();
            this.BTNcancelar = new System.Windows.Forms.Button();
            this.ERPdatos = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.NUDcampoDependencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERPdatos)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Texto:";
            this.TXTtexto.Location = new System.Drawing.Point(12, 28);
            this.TXTtexto.MaxLength = 255;
            this.TXTtexto.Name = "TXTtexto";
            this.TXTtexto.Size = new System.Drawing.Size(360, 21);
            this.TXTtexto.TabIndex = 0;
            this.TXTtexto.TextChanged += new System.EventHandler(this.TXT_TextChanged);
            this.CHKrepetitiva.AutoSize = true;
            this.CHKrepetitiva.Location = new System.Drawing.Point(12, 58);
            this.CHKrepetitiva.Name = "CHKrepetitiva";
            this.CHKrepetitiva.TabIndex = 1;
            this.CHKrepetitiva.Text = "Se puede responder más de una vez";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 87);
            this.label2.Name = "label2";
            this.label2.Text = "Depende del campo número (0: de ninguno):";
            this.NUDcampoDependencia.Location = new System.Drawing.Point(290, 84);
            this.NUDcampoDependencia.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.NUDcampoDependencia.Name = "NUDcampoDependencia";
            this.NUDcampoDependencia.Size = new System.Drawing.Size(82, 21);
            this.NUDcampoDependencia.TabIndex = 2;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 115);
            this.label3.Name = "label3";
            this.label3.Text = "con el valor:";
            this.TXTvalorDependencia.Location = new System.Drawing.Point(120, 112);
            this.TXTvalorDependencia.MaxLength = 100;
            this.TXTvalorDependencia.Name = "TXTvalorDependencia";
            this.TXTvalorDependencia.Size = new System.Drawing.Size(252, 21);
            this.TXTvalorDependencia.TabIndex = 3;
            this.BTNguardar.Location = new System.Drawing.Point(216, 148);
            this.BTNguardar.Name = "BTNguardar";
            this.BTNguardar.Size = new System.Drawing.Size(75, 23);
            this.BTNguardar.TabIndex = 4;
            this.BTNguardar.Text = "Aceptar";
            this.BTNguardar.UseVisualStyleBackColor = true;
            this.BTNguardar.Click += new System.EventHandler(this.BTNguardar_Click);
            this.BTNcancelar.Location = new System.Drawing.Point(297, 148);
            this.BTNcancelar.Name = "BTNcancelar";
            this.BTNcancelar.Size = new System.Drawing.Size(75, 23);
            this.BTNcancelar.TabIndex = 5;
            this.BTNcancelar.Text = "Cancelar";
            this.BTNcancelar.UseVisualStyleBackColor = true;
            this.BTNcancelar.Click += new System.EventHandler(this.BTNcancelar_Click);
            this.ERPdatos.ContainerControl = this;
            this.AcceptButton = this.BTNguardar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTNcancelar;
            this.ClientSize = new System.Drawing.Size(386, 183);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TXTtexto);
            this.Controls.Add(this.CHKrepetitiva);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NUDcampoDependencia);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TXTvalorDependencia);
            this.Controls.Add(this.BTNguardar);
            this.Controls.Add(this.BTNcancelar);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMpregunta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pregunta";
            this.Load += new System.EventHandler(this.FRMpregunta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.NUDcampoDependencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERPdatos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TXTtexto;
        private System.Windows.Forms.CheckBox CHKrepetitiva;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown NUDcampoDependencia;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TXTvalorDependencia;
        private System.Windows.Forms.Button BTNguardar;
        private System.Windows.Forms.Button BTNcancelar;
        private System.Windows.Forms.ErrorProvider ERPdatos;
    }
}
