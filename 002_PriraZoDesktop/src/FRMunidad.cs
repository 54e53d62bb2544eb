/*
 * Dialog that edits a Unidad's description in place. The trimmed text is copied into the object
 * only when Guardar closes the dialog with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriraZo.Negocio;
namespace PriraZo.Desktop
{
    /// <summary>
    /// Edits the description of one unit. Closes with OK once it is filled in; the unit is saved
    /// by the caller.
    /// </summary>
    public class FRMunidad : Form
    {
        /// <summary>
        /// The caller's object, which this dialog modifies directly.
        /// </summary>
        private Unidad UnidadActual;
        private Label label1;
        public TextBox TXTdescripcion;
        private Button BTNguardar;
        private Button BTNcancelar;
        private ErrorProvider ERPdatos;
        private IContainer components = null;

        public FRMunidad(Unidad unidad)
        {
            InitializeComponent();
            UnidadActual = unidad;
        }

        private void FRMunidad_Load(object sender, EventArgs e)
        {
            TXTdescripcion.Text = UnidadActual.Descripcion;
        }

        /// <summary>
        /// Text made only of whitespace counts as empty; the box already limits input to 50
        /// characters.
        /// </summary>
        private void BTNguardar_Click(object sender, EventArgs e)
        {
            if (TXTdescripcion.Text.Trim().Length == 0)
            {
                ERPdatos.SetError(TXTdescripcion, "Debe ingresar una descripción para la unidad");
                TXTdescripcion.Focus();
                return;
            }
            // Written only on this OK path, so Cancel leaves the unit unchanged.
            UnidadActual.Descripcion = TXTdescripcion.Text.Trim();
            DialogResult = DialogResult.OK;
        }

        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Any edit removes the error icon that an empty save left.
        /// </summary>
        private void TXTdescripcion_TextChanged(object sender, EventArgs e)
        {
            ERPdatos.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ControlBox is off and no Accept or Cancel button is set, so the dialog closes only
        /// through its two buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.label1 = new Label();
            this.TXTdescripcion = new TextBox();
            this.BTNguardar = new Button();
            this.BTNcancelar = new Button();
            this.ERPdatos = new ErrorProvider(this.components);
            ((ISupportInitialize)(this.ERPdatos)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(16, 22);
            this.label1.Name = "label1";
            this.label1.Text = "Descripción:";
            // 
            // TXTdescripcion
            // 
            this.TXTdescripcion.Location = new Point(120, 19);
            this.TXTdescripcion.MaxLength = 50;
            this.TXTdescripcion.Name = "TXTdescripcion";
            this.TXTdescripcion.Size = new Size(300, 21);
            this.TXTdescripcion.TabIndex = 0;
            this.TXTdescripcion.TextChanged += new EventHandler(this.TXTdescripcion_TextChanged);
            // 
            // BTNguardar
            // 
            this.BTNguardar.Location = new Point(70, 60);
            this.BTNguardar.Name = "BTNguardar";
            this.BTNguardar.Size = new Size(148, 33);
            this.BTNguardar.TabIndex = 1;
            this.BTNguardar.Text = "Guardar";
            this.BTNguardar.UseVisualStyleBackColor = true;
            this.BTNguardar.Click += new EventHandler(this.BTNguardar_Click);
            // 
            // BTNcancelar
            // 
            this.BTNcancelar.Location = new Point(225, 60);
            this.BTNcancelar.Name = "BTNcancelar";
            this.BTNcancelar.Size = new Size(148, 33);
            this.BTNcancelar.TabIndex = 2;
            this.BTNcancelar.Text = "Cancelar";
            this.BTNcancelar.UseVisualStyleBackColor = true;
            this.BTNcancelar.Click += new EventHandler(this.BTNcancelar_Click);
            // 
            // ERPdatos
            // 
            this.ERPdatos.ContainerControl = this;
            // 
            // FRMunidad
            // 
            this.ClientSize = new Size(445, 108);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TXTdescripcion);
            this.Controls.Add(this.BTNguardar);
            this.Controls.Add(this.BTNcancelar);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FRMunidad";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Unidad";
            this.Load += new EventHandler(this.FRMunidad_Load);
            ((ISupportInitialize)(this.ERPdatos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
