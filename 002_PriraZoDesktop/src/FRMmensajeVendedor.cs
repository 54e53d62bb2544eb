/*
 * A dialog to create or edit a message for sellers, stored as one MensajesVendedores row per
 * seller, with rows grouped by description. Load fills both combos from enum names and, when
 * editing, reads every row for the description to fill the fields and tick the sellers. Picking
 * where to show the message rebuilds the seller list from the current user's hierarchy. Save
 * checks the fields, deletes the rows for the new and the old description, then writes one row per
 * ticked seller. Set Modificacion before the form loads, since Load reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    public class FRMmensajeVendedor : Form
    {
        /// <summary>
        /// The message passed in: its Lote and Descripcion decide whether Load reads stored rows,
        /// whether the seller list is filtered, and which old rows Save deletes.
        /// </summary>
        private MensajeVendedor mensajeVendedor;

        private Label label1;
        private ListView LSVvendedores;
        private ColumnHeader columnHeader1;
        private Label label2;
        private ComboBox CMBdondeMostrar;
        private Label label3;
        private TextBox TXTmensaje;
        private Label label4;
        private ComboBox CMBestado;
        private Button BTNcancelar;
        private Button BTNguardar;
        private Label label6;
        public TextBox TXTdescripcion;
        private CheckBox CHKseleccionarTodos;

        private IContainer components = null;

        private bool _Modificacion = false;
        public bool Modificacion
        {
            get { return _Modificacion; }
            set { _Modificacion = value; }
        }

        /// <summary>
        /// Combo indexes map straight back into these arrays, so Save can look up the enum name for
        /// the selected index and parse it.
        /// </summary>
        string[] estados = Enum.GetNames(typeof(MensajeVendedor.Estados));
        string[] eventos = Enum.GetNames(typeof(MensajeVendedor.Eventos));

        public FRMmensajeVendedor(MensajeVendedor mensaje)
        {
            InitializeComponent();
            this.mensajeVendedor = mensaje;
        }

        private void FRMmensajeVendedor_Load(object sender, EventArgs e)
        {
            // The Vacio name is replaced with an empty entry so it shows blank, and Save rejects
            // that blank choice before Enum.Parse ever sees it.
            for (int i = 0; i < eventos.Length; i++)
            {
                if (eventos[i] == MensajeVendedor.Eventos.Vacio.ToString())
                    eventos[i] = string.Empty;
            }

            CMBdondeMostrar.DataSource = eventos;
            CMBestado.DataSource = estados;

            // Stored rows are read only in edit mode and only when Lote is -1.
            if (mensajeVendedor.Lote == -1 && this.Modificacion)
            {
                this.TXTdescripcion.Text = this.mensajeVendedor.Descripcion;

                IDbDataParameter[] args = { Conexion.Actual.DataBase.ParameterFromField(typeof(MensajeVendedor), "Descripcion", this.TXTdescripcion.Text) };
                IDataReader reader = Conexion.Actual.DataBase.DataReader("SELECT Descripcion, Texto, Estado, MostrarEn, Vendedor FROM MensajesVendedores WHERE Descripcion = @Descripcion", args);

                // All rows are buffered and the reader is closed before the combos are set,
                // because setting CMBdondeMostrar's index runs its handler, which can open another
                // reader.
                List<string[]> resultados = new List<string[]>();
                while (reader.Read())
                {
                    string[] columnas = new string[reader.FieldCount];
                    reader.GetValues(columnas);

                    resultados.Add(columnas);
                }
                reader.Close();

                bool primero = true;
                foreach (string[] columnas in resultados)
                {
                    // The first row supplies the fields every row shares; each row, the first
                    // included, then ticks its own seller.
                    if (primero)
                    {
                        this.TXTdescripcion.Text = columnas[0];
                        this.TXTmensaje.Text = columnas[1];
                        // IndexOf gives -1 for a stored value that is not among the names, which
                        // leaves the combo with no selection; a stored Vacio also gives -1,
                        // because that entry is now blank.
                        this.CMBestado.SelectedIndex = estados.ToList().IndexOf(columnas[2]);
                        // Changing this index rebuilds LSVvendedores and clears its ticks, so it
                        // must happen before any seller is ticked.
                        this.CMBdondeMostrar.SelectedIndex = eventos.ToList().IndexOf(columnas[3]);

                        primero = false;
                    }

                    for (int i = 0; i < LSVvendedores.Items.Count; i++)
                    {
                        // Item text is "code  (name)", so the trimmed part before '(' is the
                        // seller code: "V01  (Norte)" gives "V01".
                        if (LSVvendedores.Items[i].Text.Split('(')[0].Trim() == columnas[4].Trim())
                        {
                            LSVvendedores.Items[i].Checked = true;
                            break;
                        }
                    }
                }
            }
        }

        private void TXTmensaje_TextChanged(object sender, EventArgs e)
        {
            // Shows the characters left: with MaxLength 160 and 25 typed, the label reads 135.
            this.label3.Text = "Ingrese el mensaje a mostrar (" + (this.TXTmensaje.MaxLength - this.TXTmensaje.TextLength).ToString() + " caracteres)";
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            // Checks run in this order; the first one that fails shows a warning and returns with
            // the form still open.
            if (TXTdescripcion.Text.Trim().Length == 0)
            {
                MessageBox.Show("Debe ingresar una descripción!", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (CMBdondeMostrar.SelectedIndex == -1 || CMBdondeMostrar.SelectedItem.ToString().Length == 0)
            {
                MessageBox.Show("Debe seleccionar dónde se mostrará el mensaje!", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (CMBestado.SelectedIndex == -1)
            {
                MessageBox.Show("Debe seleccionar la importamcia del mensaje!", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (LSVvendedores.CheckedIndices.Count == 0)
            {
                MessageBox.Show("Debe seleccionar por lo menos un vendedor!", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (TXTmensaje.Text.Trim().Length == 0)
            {
                MessageBox.Show("Debe ingresar un texto para el mensaje!", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A save goes ahead when editing under the same description (the database may compare
            // it without case or trailing spaces), or when ComprobarDescripcion returns nothing for it.
            bool nuevo = ((this.Modificacion && string.Equals(this.TXTdescripcion.Text.TrimEnd(), this.mensajeVendedor.Descripcion.TrimEnd(), StringComparison.OrdinalIgnoreCase)) || MensajeVendedor.ComprobarDescripcion(this.TXTdescripcion.Text).Length == 0);
            if (nuevo)
            {
                // Deleting every row under the description first means Save replaces the seller
                // set instead of adding to it.
                MensajeVendedor.Eliminar(this.TXTdescripcion.Text);
                // On a rename, the rows under the old description are deleted too, so the message
                // is not left under both names.
                if (this.Modificacion && this.mensajeVendedor.Descripcion.Length > 0 && this.mensajeVendedor.Descripcion != this.TXTdescripcion.Text)
                    MensajeVendedor.Eliminar(this.mensajeVendedor.Descripcion);

                // Each ticked seller gets its own row, all with the same description, state, event
                // and text.
                for (int i = 0; i < LSVvendedores.Items.Count; i++)
                {
                    if (LSVvendedores.Items[i].Checked)
                    {
                        MensajeVendedor mensaje = new MensajeVendedor();
                        mensaje.Descripcion = this.TXTdescripcion.Text;
                        mensaje.Estado = (MensajeVendedor.Estados)Enum.Parse(typeof(MensajeVendedor.Estados), estados[this.CMBestado.SelectedIndex]);
                        mensaje.MostrarEn = (MensajeVendedor.Eventos)Enum.Parse(typeof(MensajeVendedor.Eventos), eventos[this.CMBdondeMostrar.SelectedIndex]);
                        mensaje.Texto = this.TXTmensaje.Text;
                        mensaje.Vendedor = LSVvendedores.Items[i].Text.Split('(')[0].Trim();
                        mensaje.Guardar();
                    }
                }

                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Ya existe un mensaje con la descripcion '" + this.TXTdescripcion.Text + "'\r\n\r\nNo se ha guardado el nuevo mensaje.", "Nuevo mensaje para vendedor", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // The form closes even when the description already exists, and DialogResult is then
            // left unset rather than OK.
            this.Close();
        }

        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CMBdondeMostrar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CMBdondeMostrar.SelectedIndex > -1)
            {
                // This replaces the shared Conexion.Actual with the first connection, which also
                // affects any later code that reads Conexion.Actual.
                Conexion.Actual = Conexion.Conexiones[0];

                // The dictionary keyed by seller code drops codes that Vendedor.Buscar cannot find
                // and codes that repeat.
                string[] vendedoresHijos = Jerarquia.HijosJerarquia(Conexion.Actual, Usuario.Actual);
                Dictionary<string, string> vendedor = new Dictionary<string, string>();
                for (int i = 0; i < vendedoresHijos.Length; i++)
                {
                    Vendedor V = Vendedor.Buscar(vendedoresHijos[i]);
                    if (V != null && !vendedor.ContainsKey(V.Codigo))
                        vendedor.Add(V.Codigo, V.Nombre);
                }

                // For a new message (empty description), sellers that already have a message for
                // the chosen event are removed from the list; when editing, all are kept so their
                // existing rows can be ticked.
                if (mensajeVendedor.Descripcion.Length == 0)
                {
                    IDbDataParameter[] args = { Conexion.Actual.DataBase.ParameterFromField(typeof(MensajeVendedor), "MostrarEn", eventos[CMBdondeMostrar.SelectedIndex]) };
                    IDataReader reader = Conexion.Actual.DataBase.DataReader("SELECT Vendedor FROM MensajesVendedores WHERE MostrarEn = @Mostraren", args);

                    while (reader.Read())
                    {
                        if (vendedor.Keys.Contains(reader.GetString(0)))
                            vendedor.Remove(reader.GetString(0));
                    }
                    reader.Close();
                }

                // Rebuilding the list drops every tick, and CHKseleccionarTodos is not reapplied
                // to the new items.
                LSVvendedores.Items.Clear();
                foreach (string v in vendedor.Keys)
                {
                    // This text format is what Load and Save split on '(' to get the seller code
                    // back.
                    LSVvendedores.Items.Add(v + "  (" + vendedor[v] + ")", vendedor[v]);
                }
            }
        }

        /// <summary>
        /// Every item follows the checkbox, so unchecking it clears all ticks, including those made
        /// by hand.
        /// </summary>
        private void CHKseleccionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < LSVvendedores.Items.Count; i++)
            {
                LSVvendedores.Items[i].Checked = CHKseleccionarTodos.Checked;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// TXTmensaje's MaxLength of 160 matches label3's starting text, which
        /// TXTmensaje_TextChanged then keeps current.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FRMmensajeVendedor));
            this.label1 = new Label();
            this.LSVvendedores = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.label2 = new Label();
            this.CMBdondeMostrar = new ComboBox();
            this.label3 = new Label();
            this.TXTmensaje = new TextBox();
            this.label4 = new Label();
            this.CMBestado = new ComboBox();
            this.BTNcancelar = new Button();
            this.BTNguardar = new Button();
            this.label6 = new Label();
            this.TXTdescripcion = new TextBox();
            this.CHKseleccionarTodos = new CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 116);
            this.label1.Name = "label1";
            this.label1.Size = new Size(153, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Seleccione el/los vendedor/es";
            // 
            // LSVvendedores
            // 
            this.LSVvendedores.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.LSVvendedores.CheckBoxes = true;
            this.LSVvendedores.Columns.AddRange(new ColumnHeader[] { this.columnHeader1 });
            this.LSVvendedores.HeaderStyle = ColumnHeaderStyle.None;
            this.LSVvendedores.Location = new Point(20, 135);
            this.LSVvendedores.Name = "LSVvendedores";
            this.LSVvendedores.Size = new Size(605, 306);
            this.LSVvendedores.TabIndex = 3;
            this.LSVvendedores.UseCompatibleStateImageBehavior = false;
            this.LSVvendedores.View = View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 300;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 57);
            this.label2.Name = "label2";
            this.label2.Size = new Size(235, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Indique dónde desea que se muestre el mensaje";
            // 
            // CMBdondeMostrar
            // 
            this.CMBdondeMostrar.FormattingEnabled = true;
            this.CMBdondeMostrar.Location = new Point(20, 78);
            this.CMBdondeMostrar.Name = "CMBdondeMostrar";
            this.CMBdondeMostrar.Size = new Size(290, 21);
            this.CMBdondeMostrar.TabIndex = 1;
            this.CMBdondeMostrar.SelectedIndexChanged += new EventHandler(this.CMBdondeMostrar_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 449);
            this.label3.Name = "label3";
            this.label3.Size = new Size(221, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Ingrese el mensaje a mostrar (160 caracteres)";
            // 
            // TXTmensaje
            // 
            this.TXTmensaje.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TXTmensaje.Location = new Point(20, 470);
            this.TXTmensaje.MaxLength = 160;
            this.TXTmensaje.Multiline = true;
            this.TXTmensaje.Name = "TXTmensaje";
            this.TXTmensaje.Size = new Size(605, 72);
            this.TXTmensaje.TabIndex = 5;
            this.TXTmensaje.TextChanged += new EventHandler(this.TXTmensaje_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(332, 57);
            this.label4.Name = "label4";
            this.label4.Size = new Size(169, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Indique la importancia del mensaje";
            // 
            // CMBestado
            // 
            this.CMBestado.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.CMBestado.FormattingEnabled = true;
            this.CMBestado.Location = new Point(335, 78);
            this.CMBestado.Name = "CMBestado";
            this.CMBestado.Size = new Size(290, 21);
            this.CMBestado.TabIndex = 2;
            // 
            // BTNcancelar
            // 
            this.BTNcancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BTNcancelar.Location = new Point(322, 559);
            this.BTNcancelar.Name = "BTNcancelar";
            this.BTNcancelar.Size = new Size(148, 33);
            this.BTNcancelar.TabIndex = 7;
            this.BTNcancelar.Text = "Cancelar";
            this.BTNcancelar.UseVisualStyleBackColor = true;
            this.BTNcancelar.Click += new EventHandler(this.BTNcancelar_Click);
            // 
            // BTNguardar
            // 
            this.BTNguardar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BTNguardar.Location = new Point(167, 559);
            this.BTNguardar.Name = "BTNguardar";
            this.BTNguardar.Size = new Size(148, 33);
            this.BTNguardar.TabIndex = 6;
            this.BTNguardar.Text = "Guardar";
            this.BTNguardar.UseVisualStyleBackColor = true;
            this.BTNguardar.Click += new EventHandler(this.BTNguardar_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(20, 10);
            this.label6.Name = "label6";
            this.label6.Size = new Size(66, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Descripción:";
            // 
            // TXTdescripcion
            // 
            this.TXTdescripcion.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TXTdescripcion.Location = new Point(91, 10);
            this.TXTdescripcion.Name = "TXTdescripcion";
            this.TXTdescripcion.Size = new Size(219, 20);
            this.TXTdescripcion.TabIndex = 0;
            // 
            // CHKseleccionarTodos
            // 
            this.CHKseleccionarTodos.AutoSize = true;
            this.CHKseleccionarTodos.Location = new Point(514, 116);
            this.CHKseleccionarTodos.Name = "CHKseleccionarTodos";
            this.CHKseleccionarTodos.Size = new Size(111, 17);
            this.CHKseleccionarTodos.TabIndex = 4;
            this.CHKseleccionarTodos.Text = "Seleccionar &todos";
            this.CHKseleccionarTodos.UseVisualStyleBackColor = true;
            this.CHKseleccionarTodos.CheckedChanged += new EventHandler(this.CHKseleccionarTodos_CheckedChanged);
            // 
            // FRMmensajeVendedor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(637, 601);
            this.Controls.Add(this.CHKseleccionarTodos);
            this.Controls.Add(this.TXTdescripcion);
            this.Controls.Add(this.BTNcancelar);
            this.Controls.Add(this.BTNguardar);
            this.Controls.Add(this.TXTmensaje);
            this.Controls.Add(this.CMBestado);
            this.Controls.Add(this.CMBdondeMostrar);
            this.Controls.Add(this.LSVvendedores);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "FRMmensajeVendedor";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Mensaje para los Vendedores";
            this.Load += new EventHandler(this.FRMmensajeVendedor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
