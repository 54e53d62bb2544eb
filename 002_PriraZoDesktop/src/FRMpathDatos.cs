/*
 * Shows a dialog where the user picks five folders: working data, shared data, synchronizer log,
 * exporter files and importer files. On load, the text boxes are filled from the settings file at
 * PathDatosAplicacion.PathArchivoDesktop if that file exists. Each "Explorar..." button reuses one
 * FolderBrowserDialog and copies the chosen folder into its text box only when the user confirms.
 * Accepting saves all five boxes through PathDatosAplicacion.Guardar and then ends the whole
 * application, so the new paths apply on the next start. Cancelling closes the dialog without
 * writing anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    public class FRMpathDatos : Form
    {
        private System.Windows.Forms.Button BTNaceptar;
        private System.Windows.Forms.Button BTNcancelar;
        private System.Windows.Forms.TextBox TXTpathDatos;
        /// <summary>
        /// Shared by all five browse buttons, so each handler sets Description before showing it.
        /// SelectedPath is never reset, so each browse starts from the last folder chosen.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog FBDpaths;
        private System.Windows.Forms.Button BTNexplorarPathDatos;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button BTNexplorarPathDatosCompartido;
        private System.Windows.Forms.TextBox TXTpathDatosCompartido;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button BTNbuscarPathServicio;
        private System.Windows.Forms.TextBox TXTpathLogServicio;
        private System.Windows.Forms.Button BTNbuscarPathServicioExportador;
        private System.Windows.Forms.TextBox TXTpathLogServicioExportador;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button BTNbuscarPathServicioImportador;
        private System.Windows.Forms.TextBox TXTpathLogServicioImportador;
        private System.Windows.Forms.Label label5;
        private System.ComponentModel.IContainer components = null;

        public FRMpathDatos()
        {
            InitializeComponent();
        }

        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            // On a modal form, setting DialogResult closes it; the settings file is left
            // untouched.
            this.DialogResult = DialogResult.Cancel;
        }

        private void BTNaceptar_Click(object sender, EventArgs e)
        {
            // A new object is built only from the text boxes, so every value is saved exactly as
            // typed, empty ones included.
            PathDatosAplicacion pda = new PathDatosAplicacion();
            pda.PathDatos = TXTpathDatos.Text;
            pda.PathDatosCompartido = TXTpathDatosCompartido.Text;
            pda.PathLogServicio = TXTpathLogServicio.Text;
            // The exporter and importer boxes fill the PathDatosServicioExportador and
            // PathDatosServicioImportador properties.
            pda.PathDatosServicioExportador = TXTpathLogServicioExportador.Text;
            pda.PathDatosServicioImportador = TXTpathLogServicioImportador.Text;
            pda.Guardar(PathDatosAplicacion.PathArchivoDesktop);

            // Guardar has already written the file by this point, so the message only announces
            // the shutdown that follows.
            MessageBox.Show("La aplicación deberá cerrarse para poder guardar esta configuración. Luego de cerrarse, puede volver a iniciarla para continuar con su trabajo, utilizando el nuevo directorio de datos.", "Directorio de trabajo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Exit closes every form and stops the message loop, so this dialog never returns a
            // DialogResult on this path.
            System.Windows.Forms.Application.Exit();
        }

        private void FRMpathDatos_Load(object sender, EventArgs e)
        {
            // On a first run with no settings file, Leer is skipped and the five boxes stay empty.
            if (System.IO.File.Exists(PathDatosAplicacion.PathArchivoDesktop))
            {
                PathDatosAplicacion pda = PathDatosAplicacion.Leer(PathDatosAplicacion.PathArchivoDesktop);
                TXTpathDatos.Text = pda.PathDatos;
                TXTpathDatosCompartido.Text = pda.PathDatosCompartido;
                TXTpathLogServicio.Text = pda.PathLogServicio;
                TXTpathLogServicioExportador.Text = pda.PathDatosServicioExportador;
                TXTpathLogServicioImportador.Text = pda.PathDatosServicioImportador;
            }
        }

        private void BTNexplorarPathDatos_Click(object sender, EventArgs e)
        {
            FBDpaths.Description = "Seleccione la carpeta donde se encontrarán los archivos de trabajo pertenecientes a la aplicación (Bases de datos, logs, etc.):";
            // If the user cancels the folder dialog, the text box keeps its previous value.
            if (FBDpaths.ShowDialog() == DialogResult.OK)
            {
                TXTpathDatos.Text = FBDpaths.SelectedPath;
            }
        }

        private void BTNexplorarPathDatosCompartido_Click(object sender, EventArgs e)
        {
            FBDpaths.Description = "Seleccione la carpeta donde se encuentran los archivos compartidos de la aplicación (configuración general):";
            if (FBDpaths.ShowDialog() == DialogResult.OK)
            {
                TXTpathDatosCompartido.Text = FBDpaths.SelectedPath;
            }
        }

        private void BTNbuscarPathServicio_Click(object sender, EventArgs e)
        {
            FBDpaths.Description = "Seleccione la carpeta en donde desea que se guarden los archivos de log del servicio sincronizador:";
            if (FBDpaths.ShowDialog() == DialogResult.OK)
            {
                TXTpathLogServicio.Text = FBDpaths.SelectedPath;
            }
        }

        private void BTNbuscarPathServicioExportador_Click(object sender, EventArgs e)
        {
            FBDpaths.Description = "Seleccione la carpeta en donde se guardan los archivos del servicio exportador:";
            if (FBDpaths.ShowDialog() == DialogResult.OK)
            {
                TXTpathLogServicioExportador.Text = FBDpaths.SelectedPath;
            }
        }

        private void BTNbuscarPathServicioImportador_Click(object sender, EventArgs e)
        {
            FBDpaths.Description = "Seleccione la carpeta en donde se guardan los archivos del servicio importador:";
            if (FBDpaths.ShowDialog() == DialogResult.OK)
            {
                TXTpathLogServicioImportador.Text = FBDpaths.SelectedPath;
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, not from the finalizer
        /// path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the five labelled path rows inside groupBox1, with Aceptar and Cancelar anchored
        /// below it. ControlBox is false, so the form has no title-bar close button. The Load
        /// handler is wired here, which makes FRMpathDatos_Load run before the form is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMpathDatos));
            this.BTNaceptar = new System.Windows.Forms.Button();
            this.BTNcancelar = new System.Windows.Forms.Button();
            this.TXTpathDatos = new System.Windows.Forms.TextBox();
            this.FBDpaths = new System.Windows.Forms.FolderBrowserDialog();
            this.BTNexplorarPathDatos = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BTNbuscarPathServicioImportador = new System.Windows.Forms.Button();
            this.TXTpathLogServicioImportador = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.BTNbuscarPathServicioExportador = new System.Windows.Forms.Button();
            this.TXTpathLogServicioExportador = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.BTNbuscarPathServicio = new System.Windows.Forms.Button();
            this.TXTpathLogServicio = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.BTNexplorarPathDatosCompartido = new System.Windows.Forms.Button();
            this.TXTpathDatosCompartido = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BTNaceptar
            // 
            this.BTNaceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTNaceptar.Location = new System.Drawing.Point(238, 483);
            this.BTNaceptar.Name = "BTNaceptar";
            this.BTNaceptar.Size = new System.Drawing.Size(151, 33);
            this.BTNaceptar.TabIndex = 1;
            this.BTNaceptar.Text = "Aceptar";
            this.BTNaceptar.UseVisualStyleBackColor = true;
            this.BTNaceptar.Click += new System.EventHandler(this.BTNaceptar_Click);
            // 
            // BTNcancelar
            // 
            this.BTNcancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTNcancelar.Location = new System.Drawing.Point(395, 483);
            this.BTNcancelar.Name = "BTNcancelar";
            this.BTNcancelar.Size = new System.Drawing.Size(151, 33);
            this.BTNcancelar.TabIndex = 2;
            this.BTNcancelar.Text = "Cancelar";
            this.BTNcancelar.UseVisualStyleBackColor = true;
            this.BTNcancelar.Click += new System.EventHandler(this.BTNcancelar_Click);
            // 
            // TXTpathDatos
            // 
            this.TXTpathDatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXTpathDatos.Location = new System.Drawing.Point(19, 69);
            this.TXTpathDatos.Name = "TXTpathDatos";
            this.TXTpathDatos.Size = new System.Drawing.Size(405, 20);
            this.TXTpathDatos.TabIndex = 0;
            // 
            // BTNexplorarPathDatos
            // 
            this.BTNexplorarPathDatos.Location = new System.Drawing.Point(430, 66);
            this.BTNexplorarPathDatos.Name = "BTNexplorarPathDatos";
            this.BTNexplorarPathDatos.Size = new System.Drawing.Size(88, 25);
            this.BTNexplorarPathDatos.TabIndex = 1;
            this.BTNexplorarPathDatos.Text = "Explorar...";
            this.BTNexplorarPathDatos.UseVisualStyleBackColor = true;
            this.BTNexplorarPathDatos.Click += new System.EventHandler(this.BTNexplorarPathDatos_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(443, 38);
            this.label1.TabIndex = 5;
            this.label1.Text = "Escriba la ruta del directorio de trabajo de la aplicación\r\n(O haga click en 'Explorar' para elegirla)";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.BTNbuscarPathServicioImportador);
            this.groupBox1.Controls.Add(this.TXTpathLogServicioImportador);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.BTNbuscarPathServicioExportador);
            this.groupBox1.Controls.Add(this.TXTpathLogServicioExportador);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.BTNbuscarPathServicio);
            this.groupBox1.Controls.Add(this.TXTpathLogServicio);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.BTNexplorarPathDatosCompartido);
            this.groupBox1.Controls.Add(this.TXTpathDatosCompartido);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.BTNexplorarPathDatos);
            this.groupBox1.Controls.Add(this.TXTpathDatos);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(538, 459);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // BTNbuscarPathServicioImportador
            // 
            this.BTNbuscarPathServicioImportador.Location = new System.Drawing.Point(430, 417);
            this.BTNbuscarPathServicioImportador.Name = "BTNbuscarPathServicioImportador";
            this.BTNbuscarPathServicioImportador.Size = new System.Drawing.Size(88, 23);
            this.BTNbuscarPathServicioImportador.TabIndex = 17;
            this.BTNbuscarPathServicioImportador.Text = "Explorar...";
            this.BTNbuscarPathServicioImportador.UseVisualStyleBackColor = true;
            this.BTNbuscarPathServicioImportador.Click += new System.EventHandler(this.BTNbuscarPathServicioImportador_Click);
            // 
            // TXTpathLogServicioImportador
            // 
            this.TXTpathLogServicioImportador.Location = new System.Drawing.Point(19, 419);
            this.TXTpathLogServicioImportador.Name = "TXTpathLogServicioImportador";
            this.TXTpathLogServicioImportador.Size = new System.Drawing.Size(405, 21);
            this.TXTpathLogServicioImportador.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 382);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(405, 35);
            this.label5.TabIndex = 15;
            this.label5.Text = "Escriba la ruta en donde se almacenan los archivos del Servicio Importador de BasCs (O haga click en 'Explorar' para elegirla)";
            // 
            // BTNbuscarPathServicioExportador
            // 
            this.BTNbuscarPathServicioExportador.Location = new System.Drawing.Point(430, 327);
            this.BTNbuscarPathServicioExportador.Name = "BTNbuscarPathServicioExportador";
            this.BTNbuscarPathServicioExportador.Size = new System.Drawing.Size(88, 23);
            this.BTNbuscarPathServicioExportador.TabIndex = 14;
            this.BTNbuscarPathServicioExportador.Text = "Explorar...";
            this.BTNbuscarPathServicioExportador.UseVisualStyleBackColor = true;
            this.BTNbuscarPathServicioExportador.Click += new System.EventHandler(this.BTNbuscarPathServicioExportador_Click);
            // 
            // TXTpathLogServicioExportador
            // 
            this.TXTpathLogServicioExportador.Location = new System.Drawing.Point(19, 329);
            this.TXTpathLogServicioExportador.Name = "TXTpathLogServicioExportador";
            this.TXTpathLogServicioExportador.Size = new System.Drawing.Size(405, 21);
            this.TXTpathLogServicioExportador.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 292);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(405, 35);
            this.label4.TabIndex = 12;
            this.label4.Text = "Escriba la ruta en donde se almacenan los archivos del Servicio Exportador de BasCs (O haga click en 'Explorar' para elegirla)";
            // 
            // BTNbuscarPathServicio
            // 
            this.BTNbuscarPathServicio.Location = new System.Drawing.Point(430, 236);
            this.BTNbuscarPathServicio.Name = "BTNbuscarPathServicio";
            this.BTNbuscarPathServicio.Size = new System.Drawing.Size(88, 23);
            this.BTNbuscarPathServicio.TabIndex = 11;
            this.BTNbuscarPathServicio.Text = "Explorar...";
            this.BTNbuscarPathServicio.UseVisualStyleBackColor = true;
            this.BTNbuscarPathServicio.Click += new System.EventHandler(this.BTNbuscarPathServicio_Click);
            // 
            // TXTpathLogServicio
            // 
            this.TXTpathLogServicio.Location = new System.Drawing.Point(19, 238);
            this.TXTpathLogServicio.Name = "TXTpathLogServicio";
            this.TXTpathLogServicio.Size = new System.Drawing.Size(405, 21);
            this.TXTpathLogServicio.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 202);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(405, 35);
            this.label3.TabIndex = 9;
            this.label3.Text = "Escriba la ruta en donde se almacenaran los archivos de log del Servicio Sincronizador (O haga click en 'Explorar' para elegirla)";
            // 
            // BTNexplorarPathDatosCompartido
            // 
            this.BTNexplorarPathDatosCompartido.Location = new System.Drawing.Point(430, 148);
            this.BTNexplorarPathDatosCompartido.Name = "BTNexplorarPathDatosCompartido";
            this.BTNexplorarPathDatosCompartido.Size = new System.Drawing.Size(88, 25);
            this.BTNexplorarPathDatosCompartido.TabIndex = 8;
            this.BTNexplorarPathDatosCompartido.Text = "Explorar...";
            this.BTNexplorarPathDatosCompartido.UseVisualStyleBackColor = true;
            this.BTNexplorarPathDatosCompartido.Click += new System.EventHandler(this.BTNexplorarPathDatosCompartido_Click);
            // 
            // TXTpathDatosCompartido
            // 
            this.TXTpathDatosCompartido.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXTpathDatosCompartido.Location = new System.Drawing.Point(19, 151);
            this.TXTpathDatosCompartido.Name = "TXTpathDatosCompartido";
            this.TXTpathDatosCompartido.Size = new System.Drawing.Size(405, 20);
            this.TXTpathDatosCompartido.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(443, 38);
            this.label2.TabIndex = 6;
            this.label2.Text = "Escriba la ruta del directorio de datos compartidos de la aplicación\r\n(O haga click en 'Explorar' para elegirla)";
            // 
            // FRMpathDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 528);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BTNcancelar);
            this.Controls.Add(this.BTNaceptar);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRMpathDatos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Directorio de trabajo de la aplicación:";
            this.Load += new System.EventHandler(this.FRMpathDatos_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
