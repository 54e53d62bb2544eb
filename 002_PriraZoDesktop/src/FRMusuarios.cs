/*
 * List window for users, each shown as its code followed by its name in parentheses. Load makes
 * the first registered connection current, and every later query goes through Conexion.Actual. New
 * and Modificar build a Usuario plus lists of ReporteUsuario and MenuUsuario and hand them to
 * FRMusuario, which edits them in place. After OK, this form persists them: it saves the user,
 * deletes the link rows captured beforehand and saves the current lists. Eliminar first deletes
 * the user's menu and report links and then the user, but only when the user has no direct
 * children in the hierarchy.
 */
namespace PriraZo.Desktop
{
    using PriraZo.Negocio;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FRMusuarios : Form
    {
        /// <summary>
        /// The main window's ToolStrip, passed through to each FRMusuario to build its menu tree.
        /// </summary>
        private ToolStrip menuesFormDesktop;
        private Button BTNeliminar;
        private Button BTNmodificar;
        private Button BTNnuevo;
        private ListBox LSTdescripciones;
        private IContainer components = null;

        public FRMusuarios(ToolStrip menuesFormDesktop)
        {
            this.InitializeComponent();
            this.menuesFormDesktop = menuesFormDesktop;
        }

        private void FRMusuarios_Load(object sender, EventArgs e)
        {
            // Connects only when the connection is not already open, so reopening this form reuses
            // it.
            Conexion.Actual = Conexion.Conexiones[0];
            if (!Conexion.Actual.ConexionAbierta)
            {
                Conexion.Actual.Conectar();
            }
            this.ActualizarLista();
        }

        /// <summary>
        /// Keeps the selected index across a reload. When that index is now past the end, the
        /// ListBox setter throws and the first item is selected instead. Example: with five items
        /// and the last one selected, deleting one leaves four, so index 4 throws and index 0 is
        /// chosen. An empty list leaves nothing selected.
        /// </summary>
        private void ActualizarLista()
        {
            int num = LSTdescripciones.SelectedIndex;
            LSTdescripciones.Items.Clear();
            LSTdescripciones.Items.AddRange(this.ElementosLista());
            try
            {
                LSTdescripciones.SelectedIndex = num;
            }
            catch
            {
                if (LSTdescripciones.Items.Count > 0)
                {
                    LSTdescripciones.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Rows come from Usuario.Tabla with columns Codigo and Nombre and are formatted as "code
        /// (name)", the layout ObtenerCodigo parses.
        /// </summary>
        public virtual string[] ElementosLista()
        {
            List<string> list = new List<string>();
            IDataReader reader = Usuario.Tabla(new string[] { "Codigo", "Nombre" });
            while (reader.Read())
            {
                list.Add(reader.GetString(0) + "  (" + reader.GetString(1) + ")");
            }
            reader.Close();
            return list.ToArray();
        }

        /// <summary>
        /// Takes the text before the first '(' and trims it. Example: "ADM  (Admin)" gives "ADM".
        /// </summary>
        public virtual string ObtenerCodigo()
        {
            return LSTdescripciones.Text.Split(new char[] { '(' })[0].Trim();
        }

        /// <summary>
        /// Gives the user's Nombre, or "&lt;Inexistente&gt;" when Buscar finds no user.
        /// </summary>
        public virtual string ObtenerDescripcion(string codigo)
        {
            Usuario usuario = Usuario.Buscar(codigo);
            if (usuario == null)
            {
                return "<Inexistente>";
            }
            return usuario.Nombre;
        }

        /// <summary>
        /// Deletion is allowed only when HijosDirectosJerarquia returns no codes for this user.
        /// </summary>
        public virtual bool VerificarEliminacion(string codigo)
        {
            string[] strArray = Jerarquia.HijosDirectosJerarquia(Conexion.Actual, codigo);
            if (strArray.Length > 0)
            {
                return false;
            }
            return true;
        }

        private void BTNnuevo_Click(object sender, EventArgs e)
        {
            List<ReporteUsuario> reportesHabilitados = new List<ReporteUsuario>();
            List<MenuUsuario> menuesHabilitados = new List<MenuUsuario>();
            Usuario elemento = new Usuario();
            FRMusuario frmusuario = new FRMusuario(elemento, reportesHabilitados, menuesHabilitados, this.menuesFormDesktop) {
                Text = "Nuevo Usuario"
            };
            if (frmusuario.ShowDialog() == DialogResult.OK)
            {
                // Saves only when the description found for the entered code equals the one found
                // for an empty code. Otherwise it shows the existing user's details.
                if (this.ObtenerDescripcion(elemento.Codigo) == this.ObtenerDescripcion(""))
                {
                    // Saves the user before its link rows; the menu rows already carry the Idis
                    // assigned by the dialog.
                    elemento.Guardar();
                    using (List<ReporteUsuario>.Enumerator enumerator = reportesHabilitados.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            enumerator.Current.Guardar();
                        }
                    }
                    foreach (MenuUsuario menu in menuesHabilitados)
                    {
                        menu.Guardar();
                    }
                    this.ActualizarLista();
                }
                else
                {
                    // Leer reloads by Codigo, replacing the typed name with the stored one that
                    // the message shows.
                    elemento.Leer();
                    MessageBox.Show("Ya existe un usuario con código " + elemento.Codigo + "\r" + "\r" + "El mismo se llama '" + elemento.Nombre + "'\r\n\r\nNo se ha guardado el nuevo usuario.", "Nuevo usuario", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void BTNmodificar_Click(object sender, EventArgs e)
        {
            try
            {
                Usuario elemento = new Usuario();
                if (LSTdescripciones.SelectedIndex > -1)
                {
                    elemento.Codigo = this.ObtenerCodigo();
                    elemento.Leer();
                    List<int> idisReportes = new List<int>();
                    // Idis are collected and the reader is closed before each Buscar runs its own
                    // lookup.
                    IDataReader reader = ReporteUsuario.TablaPorUsuario(Conexion.Actual, elemento.Codigo, new string[] { "Idi" });
                    while (reader.Read())
                    {
                        idisReportes.Add(reader.GetInt32(0));
                    }
                    reader.Close();
                    List<ReporteUsuario> reportesHbilitados = new List<ReporteUsuario>();
                    foreach (int idiReporte in idisReportes)
                    {
                        reportesHbilitados.Add(ReporteUsuario.Buscar(idiReporte));
                    }
                    List<int> idisMenues = new List<int>();
                    reader = MenuUsuario.TablaPorUsuario(Conexion.Actual, elemento.Codigo, new string[] { "Idi" });
                    while (reader.Read())
                    {
                        idisMenues.Add(reader.GetInt32(0));
                    }
                    reader.Close();
                    List<MenuUsuario> menuesHabilitados = new List<MenuUsuario>();
                    foreach (int idiMenu in idisMenues)
                    {
                        menuesHabilitados.Add(MenuUsuario.Buscar(idiMenu));
                    }
                    FRMusuario frmusuario = new FRMusuario(elemento, reportesHbilitados, menuesHabilitados, this.menuesFormDesktop) {
                        Text = "Modificar usuario"
                    };
                    // The code is locked because the link rows are tied to the user by it.
                    frmusuario.TXTcodigo.ReadOnly = true;
                    if (frmusuario.ShowDialog() == DialogResult.OK)
                    {
                        // The Idis captured before the dialog identify the old rows to delete. The
                        // dialog numbered the new menu rows from MAX(Idi)+1 while the old rows
                        // still existed, so they do not clash. Example: old rows 7 and 8 give new
                        // rows 9 and 10; rows 7 and 8 are deleted and rows 9 and 10 are saved.
                        elemento.Guardar();
                        foreach (int idiReporte in idisReportes)
                        {
                            ReporteUsuario.Buscar(idiReporte).Eliminar();
                        }
                        foreach (ReporteUsuario reporte in reportesHbilitados)
                        {
                            reporte.Guardar();
                        }
                        foreach (int idiMenu in idisMenues)
                        {
                            MenuUsuario.Buscar(idiMenu).Eliminar();
                        }
                        foreach (MenuUsuario menu in menuesHabilitados)
                        {
                            menu.Guardar();
                        }
                        this.ActualizarLista();
                    }
                }
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message);
            }
        }

        /// <summary>
        /// Does nothing when no row is selected. Links are removed before the user.
        /// </summary>
        private void BTNeliminar_Click(object sender, EventArgs e)
        {
            Usuario elemento = new Usuario();
            if (LSTdescripciones.SelectedIndex > -1)
            {
                elemento.Codigo = this.ObtenerCodigo();
                if (this.VerificarEliminacion(elemento.Codigo))
                {
                    if (MessageBox.Show("¿Está seguro de que desea eliminar el usuario seleccionado?", "Eliminar usuario", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        List<int> list = new List<int>();
                        IDataReader reader = MenuUsuario.TablaPorUsuario(Conexion.Actual, elemento.Codigo, new string[] { "Idi" });
                        while (reader.Read())
                        {
                            list.Add(reader.GetInt32(0));
                        }
                        reader.Close();
                        foreach (int num in list)
                        {
                            MenuUsuario.Buscar(num).Eliminar();
                        }
                        // The same list is reused for the report Idis.
                        list.Clear();
                        reader = ReporteUsuario.TablaPorUsuario(Conexion.Actual, elemento.Codigo, new string[] { "Idi" });
                        while (reader.Read())
                        {
                            list.Add(reader.GetInt32(0));
                        }
                        reader.Close();
                        foreach (int num in list)
                        {
                            ReporteUsuario.Buscar(num).Eliminar();
                        }
                        elemento.Eliminar();
                        this.ActualizarLista();
                    }
                }
                else
                {
                    MessageBox.Show("Este usuario no puede ser eliminado.", "Eliminar usuario", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// A double-click opens the selected user for editing, as Modificar does.
        /// </summary>
        private void LSTdescripciones_DoubleClick(object sender, EventArgs e)
        {
            this.BTNmodificar_Click(sender, e);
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
        /// Builds the layout and wires the three buttons, the double-click and Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FRMusuarios));
            this.BTNeliminar = new Button();
            this.BTNmodificar = new Button();
            this.BTNnuevo = new Button();
            this.LSTdescripciones = new ListBox();
            base.SuspendLayout();
            this.BTNeliminar.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.BTNeliminar.Location = new Point(0x126, 0x60);
            this.BTNeliminar.Name = "BTNeliminar";
            this.BTNeliminar.Size = new Size(0x94, 0x21);
            this.BTNeliminar.TabIndex = 7;
            this.BTNeliminar.Text = "Eliminar";
            this.BTNeliminar.UseVisualStyleBackColor = true;
            this.BTNeliminar.Click += this.BTNeliminar_Click;
            this.BTNmodificar.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.BTNmodificar.Location = new Point(0x126, 0x39);
            this.BTNmodificar.Name = "BTNmodificar";
            this.BTNmodificar.Size = new Size(0x94, 0x21);
            this.BTNmodificar.TabIndex = 6;
            this.BTNmodificar.Text = "Modificar";
            this.BTNmodificar.UseVisualStyleBackColor = true;
            this.BTNmodificar.Click += this.BTNmodificar_Click;
            this.BTNnuevo.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.BTNnuevo.Location = new Point(0x126, 0x12);
            this.BTNnuevo.Name = "BTNnuevo";
            this.BTNnuevo.Size = new Size(0x94, 0x21);
            this.BTNnuevo.TabIndex = 5;
            this.BTNnuevo.Text = "Nuevo";
            this.BTNnuevo.UseVisualStyleBackColor = true;
            this.BTNnuevo.Click += this.BTNnuevo_Click;
            this.LSTdescripciones.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
            this.LSTdescripciones.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LSTdescripciones.FormattingEnabled = true;
            this.LSTdescripciones.ItemHeight = 15;
            this.LSTdescripciones.Location = new Point(15, 0x12);
            this.LSTdescripciones.Name = "LSTdescripciones";
            this.LSTdescripciones.Size = new Size(0x10f, 0x17b);
            this.LSTdescripciones.TabIndex = 4;
            this.LSTdescripciones.DoubleClick += this.LSTdescripciones_DoubleClick;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1c9, 0x19f);
            base.Controls.Add(this.BTNeliminar);
            base.Controls.Add(this.BTNmodificar);
            base.Controls.Add(this.BTNnuevo);
            base.Controls.Add(this.LSTdescripciones);
            base.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FRMusuarios";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Usuarios";
            base.Load += this.FRMusuarios_Load;
            base.ResumeLayout(false);
        }
    }
}
