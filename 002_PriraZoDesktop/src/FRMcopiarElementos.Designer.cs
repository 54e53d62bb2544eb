namespace PriraZo.Desktop
{
    partial class FRMcopiarElementos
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
            this.LBLorigen = new System.Windows.Forms.Label();
            this.CMBorigen = new System.Windows.Forms.ComboBox();
            this.CLBelementos = new System.Windows.Forms.CheckedListBox();
            this.BTNguardar = new System.Windows.Forms.Button();
            this.BTNcancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBLorigen
            // 
            this.LBLorigen.AutoSize = true;
            this.LBLorigen.Location = new System.Drawing.Point(12, 12);
            this.LBLorigen.Name = "LBLorigen";
            this.LBLorigen.Text = "Copiar desde:";
            // 
            // CMBorigen
            // 
            this.CMBorigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBorigen.Location = new System.Drawing.Point(12, 28);
            this.CMBorigen.Name = "CMBorigen";
            this.CMBorigen.Size = new System.Drawing.Size(420, 21);
            this.CMBorigen.TabIndex = 0;
            this.CMBorigen.SelectedIndexChanged += new System.EventHandler(this.CMBorigen_SelectedIndexChanged);
            // 
            // CLBelementos
            // 
            this.CLBelementos.CheckOnClick = true;
            this.CLBelementos.HorizontalScrollbar = true;
            this.CLBelementos.Location = new System.Drawing.Point(12, 58);
            this.CLBelementos.Name = "CLBelementos";
            this.CLBelementos.Size = new System.Drawing.Size(420, 212);
            this.CLBelementos.TabIndex = 1;
            // 
            // BTNguardar
            // 
            this.BTNguardar.Location = new System.Drawing.Point(276, 280);
            this.BTNguardar.Name = "BTNguardar";
            this.BTNguardar.Size = new System.Drawing.Size(75, 23);
            this.BTNguardar.TabIndex = 2;
            this.BTNguardar.Text = "Copiar";
            this.BTNguardar.UseVisualStyleBackColor = true;
            this.BTNguardar.Click += new System.EventHandler(this.BTNguardar_Click);
            // 
            // BTNcancelar
            // 
            this.BTNcancelar.Location = new System.Drawing.Point(357, 280);
            this.BTNcancelar.Name = "BTNcancelar";
            this.BTNcancelar.Size = new System.Drawing.Size(75, 23);
            this.BTNcancelar.TabIndex = 3;
            this.BTNcancelar.Text = "Cancelar";
            this.BTNcancelar.UseVisualStyleBackColor = true;
            this.BTNcancelar.Click += new System.EventHandler(this.BTNcancelar_Click);
            // 
            // FRMcopiarElementos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 315);
            this.Controls.Add(this.LBLorigen);
            this.Controls.Add(this.CMBorigen);
            this.Controls.Add(this.CLBelementos);
            this.Controls.Add(this.BTNguardar);
            this.Controls.Add(this.BTNcancelar);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMcopiarElementos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Copiar";
            this.Load += new System.EventHandler(this.FRMcopiarElementos_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected System.Windows.Forms.Label LBLorigen;
        private System.Windows.Forms.ComboBox CMBorigen;
        private System.Windows.Forms.CheckedListBox CLBelementos;
        private System.Windows.Forms.Button BTNguardar;
        private System.Windows.Forms.Button BTNcancelar;
    }
}
