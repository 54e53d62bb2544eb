namespace PriraZo.Desktop
{
    partial class FRMencuestasVendedores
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
            this.CMBencuestas = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LSVvendedores = new System.Windows.Forms.ListView();
            this.BTNguardar = new System.Windows.Forms.Button();
            this.BTNcerrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Encuesta:";
            // 
            // CMBencuestas
            // 
            this.CMBencuestas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBencuestas.Location = new System.Drawing.Point(12, 28);
            this.CMBencuestas.Name = "CMBencuestas";
            this.CMBencuestas.Size = new System.Drawing.Size(360, 21);
            this.CMBencuestas.TabIndex = 0;
            this.CMBencuestas.SelectedIndexChanged += new System.EventHandler(this.CMBencuestas_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 58);
            this.label2.Name = "label2";
            this.label2.Text = "Vendedores que la reciben:";
            // 
            // LSVvendedores
            // 
            this.LSVvendedores.CheckBoxes = true;
            this.LSVvendedores.HideSelection = false;
            this.LSVvendedores.Location = new System.Drawing.Point(12, 74);
            this.LSVvendedores.Name = "LSVvendedores";
            this.LSVvendedores.Size = new System.Drawing.Size(360, 260);
            this.LSVvendedores.TabIndex = 1;
            this.LSVvendedores.UseCompatibleStateImageBehavior = false;
            this.LSVvendedores.View = System.Windows.Forms.View.List;
            // 
            // BTNguardar
            // 
            this.BTNguardar.Location = new System.Drawing.Point(216, 344);
            this.BTNguardar.Name = "BTNguardar";
            this.BTNguardar.Size = new System.Drawing.Size(75, 23);
            this.BTNguardar.TabIndex = 2;
            this.BTNguardar.Text = "Guardar";
            this.BTNguardar.UseVisualStyleBackColor = true;
            this.BTNguardar.Click += new System.EventHandler(this.BTNguardar_Click);
            // 
            // BTNcerrar
            // 
            this.BTNcerrar.Location = new System.Drawing.Point(297, 344);
            this.BTNcerrar.Name = "BTNcerrar";
            this.BTNcerrar.Size = new System.Drawing.Size(75, 23);
            this.BTNcerrar.TabIndex = 3;
            this.BTNcerrar.Text = "Cerrar";
            this.BTNcerrar.UseVisualStyleBackColor = true;
            this.BTNcerrar.Click += new System.EventHandler(this.BTNcerrar_Click);
            // 
            // FRMencuestasVendedores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 379);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CMBencuestas);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LSVvendedores);
            this.Controls.Add(this.BTNguardar);
            this.Controls.Add(this.BTNcerrar);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMencuestasVendedores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Encuestas de los vendedores";
            this.Load += new System.EventHandler(this.FRMencuestasVendedores_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CMBencuestas;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView LSVvendedores;
        private System.Windows.Forms.Button BTNguardar;
        private System.Windows.Forms.Button BTNcerrar;
    }
}
