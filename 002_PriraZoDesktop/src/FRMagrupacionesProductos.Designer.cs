namespace PriraZo.Desktop
{
	public partial class FRMagrupacionesProductos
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMagrupacionesProductos));
			BTNeliminar = new System.Windows.Forms.Button();
			BTNmodificar = new System.Windows.Forms.Button();
			BTNnuevo = new System.Windows.Forms.Button();
			LSTdescripciones = new System.Windows.Forms.ListBox();
			BTNcambiarEstado = new System.Windows.Forms.Button();
			this.CHKmostrarDeshabilitadas = new System.Windows.Forms.CheckBox();
			this.CHKmostrarNoVigentes = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.TXTbusqueda = new System.Windows.Forms.TextBox();
			this.BTNnuevaCopia = new System.Windows.Forms.Button();
			SuspendLayout();
			// 
			// BTNeliminar
			// 
			BTNeliminar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			BTNeliminar.Location = new System.Drawing.Point(376, 136);
			BTNeliminar.Name = "BTNeliminar";
			BTNeliminar.Size = new System.Drawing.Size(148, 33);
			BTNeliminar.TabIndex = 15;
			BTNeliminar.Text = "Eliminar";
			BTNeliminar.UseVisualStyleBackColor = true;
			BTNeliminar.Click += new System.EventHandler(this.BTNeliminar_Click);
			// 
			// BTNmodificar
			// 
			BTNmodificar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			BTNmodificar.Location = new System.Drawing.Point(376, 97);
			BTNmodificar.Name = "BTNmodificar";
			BTNmodificar.Size = new System.Drawing.Size(148, 33);
			BTNmodificar.TabIndex = 14;
			BTNmodificar.Text = "Modificar";
			BTNmodificar.UseVisualStyleBackColor = true;
			BTNmodificar.Click += new System.EventHandler(this.BTNmodificar_Click);
			// 
			// BTNnuevo
			// 
			BTNnuevo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			BTNnuevo.Location = new System.Drawing.Point(376, 17);
			BTNnuevo.Name = "BTNnuevo";
			BTNnuevo.Size = new System.Drawing.Size(148, 33);
			BTNnuevo.TabIndex = 13;
			BTNnuevo.Text = "Nueva";
			BTNnuevo.UseVisualStyleBackColor = true;
			BTNnuevo.Click += new System.EventHandler(this.BTNnuevo_Click);
			// 
			// LSTdescripciones
			// 
			LSTdescripciones.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			LSTdescripciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			LSTdescripciones.FormattingEnabled = true;
			LSTdescripciones.ItemHeight = 15;
			LSTdescripciones.Location = new System.Drawing.Point(16, 17);
			LSTdescripciones.Name = "LSTdescripciones";
			LSTdescripciones.Size = new System.Drawing.Size(354, 439);
			LSTdescripciones.TabIndex = 12;
			LSTdescripciones.DoubleClick += new System.EventHandler(this.LSTdescripciones_DoubleClick);
			// 
			// BTNcambiarEstado
			// 
			BTNcambiarEstado.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			BTNcambiarEstado.Location = new System.Drawing.Point(376, 232);
			BTNcambiarEstado.Name = "BTNcambiarEstado";
			BTNcambiarEstado.Size = new System.Drawing.Size(148, 33);
			BTNcambiarEstado.TabIndex = 17;
			BTNcambiarEstado.Text = "Habilitar/Deshabilitar";
			BTNcambiarEstado.UseVisualStyleBackColor = true;
			BTNcambiarEstado.Click += new System.EventHandler(this.BTNcambiarEstado_Click);
			// 
			// CHKmostrarDeshabilitadas
			// 
			this.CHKmostrarDeshabilitadas.AutoSize = true;
			this.CHKmostrarDeshabilitadas.Location = new System.Drawing.Point(376, 280);
			this.CHKmostrarDeshabilitadas.Name = "CHKmostrarDeshabilitadas";
			this.CHKmostrarDeshabilitadas.Size = new System.Drawing.Size(131, 17);
			this.CHKmostrarDeshabilitadas.TabIndex = 18;
			this.CHKmostrarDeshabilitadas.Text = "Mostrar deshabilitadas";
			this.CHKmostrarDeshabilitadas.UseVisualStyleBackColor = true;
			this.CHKmostrarDeshabilitadas.CheckedChanged += new System.EventHandler(this.CHKmostrarDeshabilitadas_CheckedChanged);
			// 
			// CHKmostrarNoVigentes
			// 
			this.CHKmostrarNoVigentes.AutoSize = true;
			this.CHKmostrarNoVigentes.Location = new System.Drawing.Point(376, 312);
			this.CHKmostrarNoVigentes.Name = "CHKmostrarNoVigentes";
			this.CHKmostrarNoVigentes.Size = new System.Drawing.Size(146, 17);
			this.CHKmostrarNoVigentes.TabIndex = 19;
			this.CHKmostrarNoVigentes.Text = "Mostrar fuera de vigencia";
			this.CHKmostrarNoVigentes.UseVisualStyleBackColor = true;
			this.CHKmostrarNoVigentes.CheckedChanged += new System.EventHandler(this.CHKmostrarNoVigentes_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(373, 360);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 13);
			this.label1.TabIndex = 20;
			this.label1.Text = "Buscar";
			// 
			// TXTbusqueda
			// 
			this.TXTbusqueda.Location = new System.Drawing.Point(376, 376);
			this.TXTbusqueda.Name = "TXTbusqueda";
			this.TXTbusqueda.Size = new System.Drawing.Size(148, 20);
			this.TXTbusqueda.TabIndex = 21;
			this.TXTbusqueda.TextChanged += new System.EventHandler(this.TXTbusqueda_TextChanged);
			// 
			// BTNnuevaCopia
			// 
			this.BTNnuevaCopia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BTNnuevaCopia.Location = new System.Drawing.Point(376, 56);
			this.BTNnuevaCopia.Name = "BTNnuevaCopia";
			this.BTNnuevaCopia.Size = new System.Drawing.Size(148, 33);
			this.BTNnuevaCopia.TabIndex = 22;
			this.BTNnuevaCopia.Text = "Nueva (a partir de otra)";
			this.BTNnuevaCopia.UseVisualStyleBackColor = true;
			this.BTNnuevaCopia.Click += new System.EventHandler(this.BTNnuevaCopia_Click);
			// 
			// FRMagrupacionesProductos
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(538, 482);
			Controls.Add(this.BTNnuevaCopia);
			Controls.Add(this.TXTbusqueda);
			Controls.Add(this.label1);
			Controls.Add(this.CHKmostrarNoVigentes);
			Controls.Add(this.CHKmostrarDeshabilitadas);
			Controls.Add(BTNcambiarEstado);
			Controls.Add(BTNeliminar);
			Controls.Add(BTNmodificar);
			Controls.Add(BTNnuevo);
			Controls.Add(LSTdescripciones);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			Name = "FRMagrupacionesProductos";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Agrupaciones de productos";
			Load += new System.EventHandler(this.FRMagrupaciones_Load);
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Button BTNeliminar;
		private System.Windows.Forms.Button BTNmodificar;
		private System.Windows.Forms.Button BTNnuevo;
		private System.Windows.Forms.ListBox LSTdescripciones;
		private System.Windows.Forms.Button BTNcambiarEstado;
		private System.Windows.Forms.CheckBox CHKmostrarDeshabilitadas;
		private System.Windows.Forms.CheckBox CHKmostrarNoVigentes;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox TXTbusqueda;
		private System.Windows.Forms.Button BTNnuevaCopia;
	}
}
