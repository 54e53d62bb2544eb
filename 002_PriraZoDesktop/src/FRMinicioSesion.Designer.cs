namespace PriraZo.Desktop
{
    partial class FRMinicioSesion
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
            this.label1 = new System.Windows.Forms.Label();
            this.TXTcodigo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TXTclave = new System.Windows.Forms.TextBox();
            this.BTNaceptar = new System.Windows.Forms.Button();
            this.BTNcancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Usuario:";
            this.TXTcodigo.Location = new System.Drawing.Point(90, 12);
            this.TXTcodigo.MaxLength = 25;
            this.TXTcodigo.Name = "TXTcodigo";
            this.TXTcodigo.Size = new System.Drawing.Size(160, 21);
            this.TXTcodigo.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Clave:";
            this.TXTclave.Location = new System.Drawing.Point(90, 39);
            this.TXTclave.MaxLength = 50;
            this.TXTclave.Name = "TXTclave";
            this.TXTclave.PasswordChar = '*';
            this.TXTclave.Size = new System.Drawing.Size(160, 21);
            this.TXTclave.TabIndex = 1;
            this.BTNaceptar.Location = new System.Drawing.Point(94, 74);
            this.BTNaceptar.Name = "BTNaceptar";
            this.BTNaceptar.Size = new System.Drawing.Size(75, 23);
            this.BTNaceptar.TabIndex = 2;
            this.BTNaceptar.Text = "Aceptar";
            this.BTNaceptar.UseVisualStyleBackColor = true;
            this.BTNaceptar.Click += new System.EventHandler(this.BTNaceptar_Click);
            this.BTNcancelar.Location = new System.Drawing.Point(175, 74);
            this.BTNcancelar.Name = "BTNcancelar";
            this.BTNcancelar.Size = new System.Drawing.Size(75, 23);
            this.BTNcancelar.TabIndex = 3;
            this.BTNcancelar.Text = "Cancelar";
            this.BTNcancelar.UseVisualStyleBackColor = true;
            this.BTNcancelar.Click += new System.EventHandler(this.BTNcancelar_Click);
            this.AcceptButton = this.BTNaceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTNcancelar;
            this.ClientSize = new System.Drawing.Size(264, 109);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TXTcodigo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TXTclave);
            this.Controls.Add(this.BTNaceptar);
            this.Controls.Add(this.BTNcancelar);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMinicioSesion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inicio de sesión";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TXTcodigo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TXTclave;
        private System.Windows.Forms.Button BTNaceptar;
        private System.Windows.Forms.Button BTNcancelar;
    }
}
