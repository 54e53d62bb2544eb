/*
 * Dialog that edits one Usuario's code, name, key and notes, and picks which entries of the
 * desktop's ToolStrip that user may use. On Load it copies the Usuario's fields into the text
 * boxes and builds a checkbox tree that mirrors the ToolStrip's drop-down items, checking each
 * node whose Name appears in the passed MenuUsuario list. On Guardar it validates, writes the
 * values back into the same Usuario object and rebuilds the passed list in place from the checked
 * nodes, so the caller reads the result from objects it already holds. Checking or unchecking a
 * node by hand copies that state to all of its descendants.
 */
namespace PriraZo.Desktop
{
    using PriraZo.Negocio;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class FRMusuario : Form
    {
        private Usuario UsuarioActual;
        private List<ReporteUsuario> reportesHabilitados;
        private List<MenuUsuario> menuesHabilitados;
        private ToolStrip menuesFormDesktop;
        private Button BTNguardar;
        private Button BTNcancelar;
        private ErrorProvider ERPdatos;
        private TabControl TBCDatosUsuario;
        private TabPage TBPDatosGenerales;
        private GroupBox groupBox1;
        public TextBox TXTobservaciones;
        private Label label3;
        public TextBox TXTclave;
        private Label label4;
        private Label label1;
        public TextBox TXTcodigo;
        public TextBox TXTnombre;
        private Label label2;
        private TabPage TBPMenuesHabilitados;
        private TreeView TVWmenues;
        /// <summary>
        /// Next Idi to hand out; set on save to MAX(Idi)+1 over MenuesUsuarios, or 0 when the table
        /// is empty because COALESCE yields -1, then raised by one per checked node.
        /// </summary>
        private int ultimoMenuUsuario = -1;
        /// <summary>
        /// True while Load restores saved checks, so AfterCheck does not cascade a restored
        /// parent's state onto its children.
        /// </summary>
        private bool modificacion = false;
        private IContainer components = null;

        public FRMusuario(Usuario elemento, List<ReporteUsuario> reportesHabilitados, List<MenuUsuario> menuesHabilitados, ToolStrip menuesFormDesktop)
        {
            this.InitializeComponent();
            this.UsuarioActual = elemento;
            this.reportesHabilitados = reportesHabilitados;
            this.menuesHabilitados = menuesHabilitados;
            this.menuesFormDesktop = menuesFormDesktop;
        }

        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The first blank field gets the error and focus, and DialogResult is left unset so the
        /// dialog stays open. The key is tested trimmed but stored untrimmed, so a key of only
        /// spaces is rejected while spaces around an accepted key are kept.
        /// </summary>
        private void BTNguardar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.TXTcodigo.Text.Trim().Length == 0)
                {
                    this.ERPdatos.SetError(this.TXTcodigo, "Debe ingresar un código para el usuario");
                    this.TXTcodigo.Focus();
                }
                else if (this.TXTnombre.Text.Trim().Length == 0)
                {
                    this.ERPdatos.SetError(this.TXTnombre, "Debe ingresar un nombre para el usuario");
                    this.TXTnombre.Focus();
                }
                else if (this.TXTclave.Text.Trim().Length == 0)
                {
                    this.ERPdatos.SetError(this.TXTclave, "Debe ingresar una clave para el usuario");
                    this.TXTclave.Focus();
                }
                else
                {
                    this.UsuarioActual.Codigo = this.TXTcodigo.Text.Trim();
                    this.UsuarioActual.Nombre = this.TXTnombre.Text.Trim();
                    this.UsuarioActual.Clave = this.TXTclave.Text;
                    this.UsuarioActual.Observaciones = this.TXTobservaciones.Text.Trim();
                    // Cleared in place because the caller holds the same list reference and saves
                    // whatever it contains after OK.
                    this.menuesHabilitados.Clear();
                    this.ultimoMenuUsuario = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COALESCE(MAX(Idi), -1) FROM MenuesUsuarios", new IDbDataParameter[0])) + 1;
                    foreach (TreeNode node in this.TVWmenues.Nodes)
                    {
                        this.AgregarNodosElegidos(node);
                    }
                    // Setting DialogResult closes the modal dialog, and ShowDialog returns OK to
                    // the caller.
                    base.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message);
            }
        }

        /// <summary>
        /// Pre-order walk: a checked node gets its Idi before its children, and an unchecked parent
        /// still has its children visited. Example: with the counter at 42, checked parent A and
        /// checked child B get 42 and 43.
        /// </summary>
        public void AgregarNodosElegidos(TreeNode nodo)
        {
            if (nodo.Checked)
            {
                MenuUsuario item = new MenuUsuario(this.ultimoMenuUsuario) {
                    Menu = nodo.Name,
                    Usuario = this.UsuarioActual.Codigo
                };
                this.menuesHabilitados.Add(item);
                this.ultimoMenuUsuario++;
            }
            foreach (TreeNode node in nodo.Nodes)
            {
                this.AgregarNodosElegidos(node);
            }
        }

        private void FRMusuario_Load(object sender, EventArgs e)
        {
            this.TXTcodigo.Text = this.UsuarioActual.Codigo;
            this.TXTnombre.Text = this.UsuarioActual.Nombre;
            this.TXTclave.Text = this.UsuarioActual.Clave;
            this.TXTobservaciones.Text = this.UsuarioActual.Observaciones;
            if (this.menuesHabilitados.Count > 0)
            {
                this.modificacion = true;
            }
            // Only ToolStripDropDownItem entries become nodes, so buttons and separators on the
            // ToolStrip are skipped.
            foreach (object item in this.menuesFormDesktop.Items)
            {
                ToolStripDropDownItem menuActual = item as ToolStripDropDownItem;
                if (menuActual != null)
                {
                    TreeNode node = new TreeNode(menuActual.Text) {
                        Name = menuActual.Name
                    };
                    this.TVWmenues.Nodes.Add(node);
                    this.AgregarHijos(menuActual, node);
                    // Nodes and stored MenuUsuario rows are linked only by the menu item's Name,
                    // not by its visible Text.
                    if (this.menuesHabilitados.Where<MenuUsuario>(m => m.Menu == menuActual.Name).Any<MenuUsuario>())
                    {
                        node.Checked = true;
                    }
                }
            }
            // Reset here so that later clicks by the user do cascade.
            this.modificacion = false;
            this.TVWmenues.ExpandAll();
        }

        public void AgregarHijos(ToolStripDropDownItem menu, TreeNode nodo)
        {
            foreach (object item in menu.DropDownItems)
            {
                ToolStripDropDownItem menuActual = item as ToolStripDropDownItem;
                if (menuActual != null)
                {
                    TreeNode node = new TreeNode(menuActual.Text) {
                        Name = menuActual.Name
                    };
                    nodo.Nodes.Add(node);
                    this.AgregarHijos(menuActual, node);
                    if (this.menuesHabilitados.Where<MenuUsuario>(m => m.Menu == menuActual.Name).Any<MenuUsuario>())
                    {
                        node.Checked = true;
                    }
                }
            }
        }

        private void TXT_TextChanged(object sender, EventArgs e)
        {
            this.ERPdatos.Clear();
        }

        /// <summary>
        /// Each child assignment in SeleccionarNodos raises AfterCheck again, which repeats the
        /// cascade below that child.
        /// </summary>
        private void TVWmenues_AfterChek(object sender, TreeViewEventArgs e)
        {
            if (!this.modificacion)
            {
                this.SeleccionarNodos(e.Node);
            }
        }

        /// <summary>
        /// Copies the parent's state to every descendant, depth first.
        /// </summary>
        private void SeleccionarNodos(TreeNode nodoPadre)
        {
            foreach (TreeNode node in nodoPadre.Nodes)
            {
                node.Checked = nodoPadre.Checked;
                if (node.Nodes.Count > 0)
                {
                    this.SeleccionarNodos(node);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; the four text boxes share TXT_TextChanged, which clears any error
        /// shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FRMusuario));
            this.BTNguardar = new Button();
            this.BTNcancelar = new Button();
            this.ERPdatos = new ErrorProvider(this.components);
            this.TBPMenuesHabilitados = new TabPage();
            this.TVWmenues = new TreeView();
            this.TBPDatosGenerales = new TabPage();
            this.groupBox1 = new GroupBox();
            this.TXTobservaciones = new TextBox();
            this.label3 = new Label();
            this.TXTclave = new TextBox();
            this.label4 = new Label();
            this.label1 = new Label();
            this.TXTcodigo = new TextBox();
            this.TXTnombre = new TextBox();
            this.label2 = new Label();
            this.TBCDatosUsuario = new TabControl();
            ((ISupportInitialize) this.ERPdatos).BeginInit();
            this.TBPMenuesHabilitados.SuspendLayout();
            this.TBPDatosGenerales.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.TBCDatosUsuario.SuspendLayout();
            base.SuspendLayout();
            this.BTNguardar.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.BTNguardar.Location = new Point(0xa3, 310);
            this.BTNguardar.Name = "BTNguardar";
            this.BTNguardar.Size = new Size(0x94, 0x21);
            this.BTNguardar.TabIndex = 1;
            this.BTNguardar.Text = "Guardar";
            this.BTNguardar.UseVisualStyleBackColor = true;
            this.BTNguardar.Click += this.BTNguardar_Click;
            this.BTNcancelar.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.BTNcancelar.Location = new Point(0x13e, 310);
            this.BTNcancelar.Name = "BTNcancelar";
            this.BTNcancelar.Size = new Size(0x94, 0x21);
            this.BTNcancelar.TabIndex = 2;
            this.BTNcancelar.Text = "Cancelar";
            this.BTNcancelar.UseVisualStyleBackColor = true;
            this.BTNcancelar.Click += this.BTNcancelar_Click;
            this.ERPdatos.ContainerControl = this;
            this.TBPMenuesHabilitados.Controls.Add(this.TVWmenues);
            this.TBPMenuesHabilitados.Location = new Point(4, 0x16);
            this.TBPMenuesHabilitados.Name = "TBPMenuesHabilitados";
            this.TBPMenuesHabilitados.Padding = new Padding(3);
            this.TBPMenuesHabilitados.Size = new Size(0x25b, 0xff);
            this.TBPMenuesHabilitados.TabIndex = 2;
            this.TBPMenuesHabilitados.Text = "Menues Habilitados";
            this.TBPMenuesHabilitados.UseVisualStyleBackColor = true;
            this.TVWmenues.AccessibleRole = AccessibleRole.None;
            this.TVWmenues.CheckBoxes = true;
            this.TVWmenues.Location = new Point(0x13, 0x10);
            this.TVWmenues.Name = "TVWmenues";
            this.TVWmenues.Size = new Size(566, 0xe0);
            this.TVWmenues.TabIndex = 0;
            this.TVWmenues.AfterCheck += this.TVWmenues_AfterChek;
            this.TBPDatosGenerales.Controls.Add(this.groupBox1);
            this.TBPDatosGenerales.Location = new Point(4, 0x16);
            this.TBPDatosGenerales.Name = "TBPDatosGenerales";
            this.TBPDatosGenerales.Padding = new Padding(3);
            this.TBPDatosGenerales.Size = new Size(0x25b, 0xff);
            this.TBPDatosGenerales.TabIndex = 0;
            this.TBPDatosGenerales.Text = "Datos Generales";
            this.TBPDatosGenerales.UseVisualStyleBackColor = true;
            this.groupBox1.Controls.Add(this.TXTobservaciones);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.TXTclave);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.TXTcodigo);
            this.groupBox1.Controls.Add(this.TXTnombre);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x251, 0xe5);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.TXTobservaciones.Location = new Point(120, 0x6d);
            this.TXTobservaciones.Multiline = true;
            this.TXTobservaciones.Name = "TXTobservaciones";
            this.TXTobservaciones.Size = new Size(0x1cb, 0x65);
            this.TXTobservaciones.TabIndex = 3;
            this.TXTobservaciones.TextChanged += this.TXT_TextChanged;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(0x10, 0x55);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x2d, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Clave:";
            this.TXTclave.Location = new Point(120, 0x52);
            this.TXTclave.Name = "TXTclave";
            this.TXTclave.PasswordChar = '?';
            this.TXTclave.Size = new Size(0x1cb, 0x15);
            this.TXTclave.TabIndex = 2;
            this.TXTclave.TextChanged += this.TXT_TextChanged;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(0x10, 0x6f);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x60, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Observaciones:";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x10, 0x20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x34, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Código:";
            this.TXTcodigo.Location = new Point(120, 0x1d);
            this.TXTcodigo.Name = "TXTcodigo";
            this.TXTcodigo.Size = new Size(0x1cb, 0x15);
            this.TXTcodigo.TabIndex = 0;
            this.TXTcodigo.TextChanged += this.TXT_TextChanged;
            this.TXTnombre.Location = new Point(120, 0x37);
            this.TXTnombre.Name = "TXTnombre";
            this.TXTnombre.Size = new Size(0x1cb, 0x15);
            this.TXTnombre.TabIndex = 1;
            this.TXTnombre.TextChanged += this.TXT_TextChanged;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(0x10, 0x3a);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x39, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Nombre:";
            this.TBCDatosUsuario.Controls.Add(this.TBPDatosGenerales);
            this.TBCDatosUsuario.Controls.Add(this.TBPMenuesHabilitados);
            this.TBCDatosUsuario.Location = new Point(0x17, 12);
            this.TBCDatosUsuario.Name = "TBCDatosUsuario";
            this.TBCDatosUsuario.SelectedIndex = 0;
            this.TBCDatosUsuario.Size = new Size(0x263, 0x119);
            this.TBCDatosUsuario.TabIndex = 3;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x297, 0x163);
            base.ControlBox = false;
            base.Controls.Add(this.TBCDatosUsuario);
            base.Controls.Add(this.BTNcancelar);
            base.Controls.Add(this.BTNguardar);
            base.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "FRMusuario";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Usuario";
            base.Load += this.FRMusuario_Load;
            ((ISupportInitialize) this.ERPdatos).EndInit();
            this.TBPMenuesHabilitados.ResumeLayout(false);
            this.TBPDatosGenerales.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.TBCDatosUsuario.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
