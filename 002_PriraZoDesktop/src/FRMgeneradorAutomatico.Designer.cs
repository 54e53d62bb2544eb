namespace PriraZo.Desktop
{
    partial class FRMgeneradorAutomatico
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
            this.CLBvendedores = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LSTrutas = new System.Windows.Forms.ListBox();
            this.BTNagregarRuta = new System.Windows.Forms.Button();
            this.BTNquitarRuta = new System.Windows.Forms.Button();
            this.CHKprocesarLotes = new System.Windows.Forms.CheckBox();
            this.CHKactiveSync = new System.Windows.Forms.CheckBox();
            this.BTNiniciar = new System.Windows.Forms.Button();
            this.LSTestado = new System.Windows.Forms.ListBox();
            this.BTNcerrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Text = "Vendedores:";
            this.CLBvendedores.CheckOnClick = true;
            this.CLBvendedores.Location = new System.Drawing.Point(12, 27);
            this.CLBvendedores.Name = "CLBvendedores";
            this.CLBvendedores.Size = new System.Drawing.Size(280, 169);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(305, 9);
            this.label2.Name = "label2";
            this.label2.Text = "Rutas a generar al final:";
            this.LSTrutas.Location = new System.Drawing.Point(305, 27);
            this.LSTrutas.Name = "LSTrutas";
            this.LSTrutas.Size = new System.Drawing.Size(360, 134);
            this.BTNagregarRuta.Location = new System.Drawing.Point(305, 167);
            this.BTNagregarRuta.Name = "BTNagregarRuta";
            this.BTNagregarRuta.Size = new System.Drawing.Size(130, 29);
            this.BTNagregarRuta.Text = "&Agregar ruta...";
            this.BTNagregarRuta.Click += new System.EventHandler(this.BTNagregarRuta_Click);
            this.BTNquitarRuta.Location = new System.Drawing.Point(441, 167);
            this.BTNquitarRuta.Name = "BTNquitarRuta";
            this.BTNquitarRuta.Size = new System.Drawing.Size(130, 29);
            this.BTNquitarRuta.Text = "&Quitar ruta";
            this.BTNquitarRuta.Click += new System.EventHandler(this.BTNquitarRuta_Click);
            this.CHKprocesarLotes.AutoSize = true;
            this.CHKprocesarLotes.Checked = true;
            this.CHKprocesarLotes.Location = new System.Drawing.Point(12, 205);
            this.CHKprocesarLotes.Name = "CHKprocesarLotes";
            this.CHKprocesarLotes.Text = "Procesar los lotes recibidos (FTP y Web Service)";
            this.CHKactiveSync.AutoSize = true;
            this.CHKactiveSync.Location = new System.Drawing.Point(12, 228);
            this.CHKactiveSync.Name = "CHKactiveSync";
            this.CHKactiveSync.Text = "Procesar también los lotes de la pocket pc conectada (ActiveSync)";
            this.BTNiniciar.Location = new System.Drawing.Point(535, 205);
            this.BTNiniciar.Name = "BTNiniciar";
            this.BTNiniciar.Size = new System.Drawing.Size(130, 40);
            this.BTNiniciar.Text = "&Iniciar";
            this.BTNiniciar.Click += new System.EventHandler(this.BTNiniciar_Click);
            this.LSTestado.Location = new System.Drawing.Point(12, 255);
            this.LSTestado.Name = "LSTestado";
            this.LSTestado.Size = new System.Drawing.Size(653, 173);
            this.BTNcerrar.Location = new System.Drawing.Point(535, 436);
            this.BTNcerrar.Name = "BTNcerrar";
            this.BTNcerrar.Size = new System.Drawing.Size(130, 29);
            this.BTNcerrar.Text = "&Cerrar";
            this.BTNcerrar.Click += new System.EventHandler(this.BTNcerrar_Click);
            this.ClientSize = new System.Drawing.Size(677, 475);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CLBvendedores);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LSTrutas);
            this.Controls.Add(this.BTNagregarRuta);
            this.Controls.Add(this.BTNquitarRuta);
            this.Controls.Add(this.CHKprocesarLotes);
            this.Controls.Add(this.CHKactiveSync);
            this.Controls.Add(this.BTNiniciar);
            this.Controls.Add(this.LSTestado);
            this.Controls.Add(this.BTNcerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FRMgeneradorAutomatico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generador automático de rutas y procesamiento de lotes";
            this.Load += new System.EventHandler(this.FRMgeneradorAutomatico_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox CLBvendedores;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox LSTrutas;
        private System.Windows.Forms.Button BTNagregarRuta;
        private System.Windows.Forms.Button BTNquitarRuta;
        private System.Windows.Forms.CheckBox CHKprocesarLotes;
        private System.Windows.Forms.CheckBox CHKactiveSync;
        private System.Windows.Forms.Button BTNiniciar;
        private System.Windows.Forms.ListBox LSTestado;
        private System.Windows.Forms.Button BTNcerrar;
    }
}
