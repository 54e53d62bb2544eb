namespace PriraZo.Desktop
{
	public partial class FRMalternativos
	{
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///  Clean up any resources being used.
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
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMalternativos));
			this.label1 = new System.Windows.Forms.Label();
			this.BTNbuscar = new System.Windows.Forms.Button();
			this.LSBalterntativos = new System.Windows.Forms.ListBox();
			this.BTNagregar = new System.Windows.Forms.Button();
			this.LBLproducto = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.BTNguardar = new System.Windows.Forms.Button();
			this.BTNeliminar = new System.Windows.Forms.Button();
			SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(22, 27);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(116, 13);
			label1.TabIndex = 0;
			label1.Text = "Seleccione el producto";
			// 
			// BTNbuscar
			// 
			BTNbuscar.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			BTNbuscar.Location = new System.Drawing.Point(144, 21);
			BTNbuscar.Name = "BTNbuscar";
			BTNbuscar.Size = new System.Drawing.Size(34, 25);
			BTNbuscar.TabIndex = 2;
			BTNbuscar.Text = "...";
			BTNbuscar.UseVisualStyleBackColor = true;
			BTNbuscar.Click += new System.EventHandler(this.BTNbuscar_Click);
			// 
			// LSBalterntativos
			// 
			LSBalterntativos.FormattingEnabled = true;
			LSBalterntativos.Location = new System.Drawing.Point(25, 115);
			LSBalterntativos.Name = "LSBalterntativos";
			LSBalterntativos.Size = new System.Drawing.Size(275, 160);
			LSBalterntativos.TabIndex = 3;
			// 
			// BTNagregar
			// 
			BTNagregar.Location = new System.Drawing.Point(322, 115);
			BTNagregar.Name = "BTNagregar";
			BTNagregar.Size = new System.Drawing.Size(82, 34);
			BTNagregar.TabIndex = 4;
			BTNagregar.Text = "Agregar alternativo";
			BTNagregar.UseVisualStyleBackColor = true;
			BTNagregar.Click += new System.EventHandler(this.BTNagregar_Click);
			// 
			// LBLproducto
			// 
			LBLproducto.AutoSize = true;
			LBLproducto.Location = new System.Drawing.Point(22, 54);
			LBLproducto.Name = "LBLproducto";
			LBLproducto.Size = new System.Drawing.Size(0, 13);
			LBLproducto.TabIndex = 5;
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(22, 96);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(151, 13);
			label3.TabIndex = 6;
			label3.Text = "Lista de productos alternativos";
			// 
			// BTNguardar
			// 
			BTNguardar.Location = new System.Drawing.Point(322, 226);
			BTNguardar.Name = "BTNguardar";
			BTNguardar.Size = new System.Drawing.Size(82, 49);
			BTNguardar.TabIndex = 7;
			BTNguardar.Text = "Guardar Asociación";
			BTNguardar.UseVisualStyleBackColor = true;
			BTNguardar.Click += new System.EventHandler(this.BTNguardar_Click);
			// 
			// BTNeliminar
			// 
			BTNeliminar.Location = new System.Drawing.Point(322, 155);
			BTNeliminar.Name = "BTNeliminar";
			BTNeliminar.Size = new System.Drawing.Size(82, 34);
			BTNeliminar.TabIndex = 8;
			BTNeliminar.Text = "Eliminar alternativo";
			BTNeliminar.UseVisualStyleBackColor = true;
			BTNeliminar.Click += new System.EventHandler(this.BTNeliminar_Click);
			// 
			// FRMalternativos
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(416, 295);
			Controls.Add(BTNeliminar);
			Controls.Add(BTNguardar);
			Controls.Add(label3);
			Controls.Add(LBLproducto);
			Controls.Add(BTNagregar);
			Controls.Add(LSBalterntativos);
			Controls.Add(BTNbuscar);
			Controls.Add(label1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			Name = "FRMalternativos";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Productos Alternativos";
			Load += new System.EventHandler(this.FRMalternativos_Load);
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button BTNbuscar;
		private System.Windows.Forms.ListBox LSBalterntativos;
		private System.Windows.Forms.Button BTNagregar;
		private System.Windows.Forms.Label LBLproducto;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button BTNguardar;
		private System.Windows.Forms.Button BTNeliminar;
	}
}
