namespace PriraZo.Desktop
{
    partial class FRMsegmentacionAgrupaciones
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
            this.GPBvendedores = new System.Windows.Forms.GroupBox();
            this.LSVvendedores = new System.Windows.Forms.ListView();
            this.GPBclientes = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CMBatributo = new System.Windows.Forms.ComboBox();
            this.CLBvalores = new System.Windows.Forms.CheckedListBox();
            this.BTNguardar = new System.Windows.Forms.Button();
            this.BTNcancelar = new System.Windows.Forms.Button();
            this.GPBvendedores.SuspendLayout();
            this.GPBclientes.SuspendLayout();
            this.SuspendLayout();
            // 
            // GPBvendedores
            // 
            this.GPBvendedores.Controls.Add(this.LSVvendedores);
            this.GPBvendedores.Location = new System.Drawing.Point(12, 12);
            this.GPBvendedores.Name = "GPBvendedores";
            this.GPBvendedores.Size = new System.Drawing.Size(250, 300);
            this.GPBvendedores.TabIndex = 0;
            this.GPBvendedores.TabStop = false;
            this.GPBvendedores.Text = "Vendedores";
            // 
            // LSVvendedores
            // 
            this.LSVvendedores.CheckBoxes = true;
            this.LSVvendedores.HideSelection = false;
            this.LSVvendedores.Location = new System.Drawing.Point(10, 20);
            this.LSVvendedores.Name = "LSVvendedores";
            this.LSVvendedores.Size = new System.Drawing.Size(230, 270);
            this.LSVvendedores.TabIndex = 0;
            this.LSVvendedores.UseCompatibleStateImageBehavior = false;
            this.LSVvendedores.View = System.Windows.Forms.View.List;
            // 
            // GPBclientes
            // 
            this.GPBclientes.Controls.Add(this.label1);
            this.GPBclientes.Controls.Add(this.CMBatributo);
            this.GPBclientes.Controls.Add(this.CLBvalores);
            this.GPBclientes.Location = new System.Drawing.Point(272, 12);
            this.GPBclientes.Name = "GPBclientes";
            this.GPBclientes.Size = new System.Drawing.Size(250, 300);
            this.GPBclientes.TabIndex = 1;
            this.GPBclientes.TabStop = false;
            this.GPBclientes.Text = "Clientes";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.Text = "Atributo";
            // 
            // CMBatributo
            // 
            this.CMBatributo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBatributo.Location = new System.Drawing.Point(10, 38);
            this.CMBatributo.Name = "CMBatributo";
            this.CMBatributo.Size = new System.Drawing.Size(230, 21);
            this.CMBatributo.TabIndex = 0;
            this.CMBatributo.SelectedIndexChanged += new System.EventHandler(this.CMBatributo_SelectedIndexChanged);
            // 
            // CLBvalores
            // 
            this.CLBvalores.CheckOnClick = true;
            this.CLBvalores.Location = new System.Drawing.Point(10, 68);
            this.CLBvalores.Name = "CLBvalores";
            this.CLBvalores.Size = new System.Drawing.Size(230, 222);
            this.CLBvalores.TabIndex = 1;
            // 
            // BTNguardar
            // 
            this.BTNguardar.Location = new System.Drawing.Point(447, 323);
            this.BTNguardar.Name = "BTNguardar";
            this.BTNguardar.Size = new System.Drawing.Size(75, 23);
            this.BTNguardar.TabIndex = 2;
            this.BTNguardar.Text = "Finalizar";
            this.BTNguardar.UseVisualStyleBackColor = true;
            this.BTNguardar.Click += new System.EventHandler(this.BTNguardar_Click);
            // 
            // BTNcancelar
            // 
            this.BTNcancelar.Location = new System.Drawing.Point(12, 323);
            this.BTNcancelar.Name = "BTNcancelar";
            this.BTNcancelar.Size = new System.Drawing.Size(75, 23);
            this.BTNcancelar.TabIndex = 3;
            this.BTNcancelar.Text = "Cancelar";
            this.BTNcancelar.UseVisualStyleBackColor = true;
            this.BTNcancelar.Click += new System.EventHandler(this.BTNcancelar_Click);
            // 
            // FRMsegmentacionAgrupaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 358);
            this.ControlBox = false;
            this.Controls.Add(this.GPBvendedores);
            this.Controls.Add(this.GPBclientes);
            this.Controls.Add(this.BTNguardar);
            this.Controls.Add(this.BTNcancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FRMsegmentacionAgrupaciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Segmentación de la agrupación";
            this.Load += new System.EventHandler(this.FRMsegmentacionAgrupaciones_Load);
            this.GPBvendedores.ResumeLayout(false);
            this.GPBclientes.ResumeLayout(false);
            this.GPBclientes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GPBvendedores;
        private System.Windows.Forms.ListView LSVvendedores;
        private System.Windows.Forms.GroupBox GPBclientes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CMBatributo;
        private System.Windows.Forms.CheckedListBox CLBvalores;
        private System.Windows.Forms.Button BTNguardar;
        private System.Windows.Forms.Button BTNcancelar;
    }
}
