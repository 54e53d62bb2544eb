/*
 * Lets the user pick a product category from a list, shows its stored colour and text, and writes
 * edits back through RubroProducto. Load fills the list from RubroProducto.Lista and selects the
 * first entry, which raises the selection handler. That handler reads the category whose code is
 * taken from the list text and keeps it in rubroActual, which the save button needs. A stored
 * colour of 0 is shown as the system control colour and is saved back as 0 while the panel still
 * has that colour.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriraZo.Negocio;
namespace PriraZo.Desktop
{
    /// <summary>
    /// The colour and text the handheld shows for each product category (RubroProducto.Color and
    /// Texto). The routes keep them when the ERP brings the categories again.
    /// </summary>
    public class FRMconfiguracionRubros : Form
    {
        private RubroProducto rubroActual;
        private ListBox LSTrubros;
        private Label label1;
        private Panel PNLcolor;
        private Button BTNcolor;
        private Label label2;
        private TextBox TXTtexto;
        private Button BTNguardar;
        private Button BTNcerrar;
        private ColorDialog CLDcolor;
        private IContainer components = null;

        public FRMconfiguracionRubros()
        {
            InitializeComponent();
        }

        private void FRMconfiguracionRubros_Load(object sender, EventArgs e)
        {
            LSTrubros.Items.AddRange(RubroProducto.Lista());
            if (LSTrubros.Items.Count > 0)
                LSTrubros.SelectedIndex = 0;
        }

        private void LSTrubros_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so that a failed read or an empty selection leaves Guardar doing
            // nothing, instead of writing into the previously shown category.
            rubroActual = null;
            if (LSTrubros.SelectedIndex < 0)
                return;
            RubroProducto rubro = new RubroProducto();
            rubro.Codigo = RubroProducto.ObtenerCodigo(LSTrubros.Text);
            if (!rubro.Leer())
                return;
            rubroActual = rubro;
            // 0 is "no colour chosen".
            PNLcolor.BackColor = rubro.Color == 0 ? SystemColors.Control : Color.FromArgb(rubro.Color);
            TXTtexto.Text = rubro.Texto;
        }

        private void BTNcolor_Click(object sender, EventArgs e)
        {
            // Seeding the dialog with the panel colour makes it open on the current choice.
            CLDcolor.Color = PNLcolor.BackColor;
            if (CLDcolor.ShowDialog() == DialogResult.OK)
                PNLcolor.BackColor = CLDcolor.Color;
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            if (rubroActual == null)
                return;
            // The comparison is against the exact Control colour that the selection handler sets
            // when Color is 0. Otherwise ToArgb packs alpha and RGB into the int that
            // Color.FromArgb reads back on the next selection.
            rubroActual.Color = PNLcolor.BackColor == SystemColors.Control ? 0 : PNLcolor.BackColor.ToArgb();
            // Trimmed before saving, and the text box already limits input to 50 characters.
            rubroActual.Texto = TXTtexto.Text.Trim();
            rubroActual.Guardar();
        }

        private void BTNcerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LSTrubros = new ListBox();
            this.label1 = new Label();
            this.PNLcolor = new Panel();
            this.BTNcolor = new Button();
            this.label2 = new Label();
            this.TXTtexto = new TextBox();
            this.BTNguardar = new Button();
            this.BTNcerrar = new Button();
            this.CLDcolor = new ColorDialog();
            this.SuspendLayout();
            // 
            // LSTrubros
            // 
            this.LSTrubros.FormattingEnabled = true;
            this.LSTrubros.Location = new Point(14, 17);
            this.LSTrubros.Name = "LSTrubros";
            this.LSTrubros.Size = new Size(271, 290);
            this.LSTrubros.TabIndex = 0;
            this.LSTrubros.SelectedIndexChanged += new EventHandler(this.LSTrubros_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(300, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Color:";
            // 
            // PNLcolor
            // 
            this.PNLcolor.BorderStyle = BorderStyle.FixedSingle;
            this.PNLcolor.Location = new Point(300, 40);
            this.PNLcolor.Name = "PNLcolor";
            this.PNLcolor.Size = new Size(60, 25);
            // 
            // BTNcolor
            // 
            this.BTNcolor.Location = new Point(370, 37);
            this.BTNcolor.Name = "BTNcolor";
            this.BTNcolor.Size = new Size(71, 30);
            this.BTNcolor.TabIndex = 1;
            this.BTNcolor.Text = "Elegir...";
            this.BTNcolor.UseVisualStyleBackColor = true;
            this.BTNcolor.Click += new EventHandler(this.BTNcolor_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(300, 80);
            this.label2.Name = "label2";
            this.label2.Text = "Texto:";
            // 
            // TXTtexto
            // 
            this.TXTtexto.Location = new Point(300, 100);
            this.TXTtexto.MaxLength = 50;
            this.TXTtexto.Name = "TXTtexto";
            this.TXTtexto.Size = new Size(141, 21);
            this.TXTtexto.TabIndex = 2;
            // 
            // BTNguardar
            // 
            this.BTNguardar.Location = new Point(300, 235);
            this.BTNguardar.Name = "BTNguardar";
            this.BTNguardar.Size = new Size(141, 33);
            this.BTNguardar.TabIndex = 3;
            this.BTNguardar.Text = "Guardar";
            this.BTNguardar.UseVisualStyleBackColor = true;
            this.BTNguardar.Click += new EventHandler(this.BTNguardar_Click);
            // 
            // BTNcerrar
            // 
            this.BTNcerrar.Location = new Point(300, 274);
            this.BTNcerrar.Name = "BTNcerrar";
            this.BTNcerrar.Size = new Size(141, 33);
            this.BTNcerrar.TabIndex = 4;
            this.BTNcerrar.Text = "Cerrar";
            this.BTNcerrar.UseVisualStyleBackColor = true;
            this.BTNcerrar.Click += new EventHandler(this.BTNcerrar_Click);
            // 
            // FRMconfiguracionRubros
            // 
            this.ClientSize = new Size(455, 322);
            this.Controls.Add(this.LSTrubros);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PNLcolor);
            this.Controls.Add(this.BTNcolor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TXTtexto);
            this.Controls.Add(this.BTNguardar);
            this.Controls.Add(this.BTNcerrar);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMconfiguracionRubros";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Configuración de rubros";
            this.Load += new EventHandler(this.FRMconfiguracionRubros_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
