/*
 * Edits the query-server settings and the list of online queries of the desktop configuration,
 * holding everything in memory until Guardar. At load the configuration is read once into the
 * static configuracionLeida, or created new when the encrypted file is absent. Its query list is
 * copied into consultas, whose order matches the list box index for index. The editor either
 * replaces the selected query or appends a new one. Guardar writes the fields and the list back,
 * saves the file and hands the same object to FRMprincipal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    /// <summary>
    /// The online queries the handhelds run through the PriraZo web service (ConsultasOnline of the
    /// desktop configuration, sent with each route) and the query server they run on (the settings
    /// ConfiguracionConsultas names: server, database, user, password). Each query can be tried from
    /// here (FRMprobarConsulta, through the service at configuracionLeida.UrlServicio).
    /// </summary>
    public class FRMconfiguracionConsultas : Form
    {
        /// <summary>The configuration read when the screen opens, saved back by Guardar.</summary>
        public static ConfiguracionDesktop configuracionLeida;

        /// <summary>
        /// Index i here is item i of LSBconsultas because CargarLista rebuilds the list box from
        /// it. Every change to this list is followed by CargarLista to keep them aligned.
        /// </summary>
        private List<ConsultaOnline> consultas = new List<ConsultaOnline>();

        private IContainer components = null;
        private GroupBox GRBservidor;
        private Label LBLservidor, LBLbase, LBLusuario, LBLcontraseña, LBLtitulo, LBLtipoParametros, LBLconsulta;
        private TextBox TXTservidorConsulta, TXTbaseConsulta, TXTusuarioConsulta, TXTcontraseñaConsulta;
        private ListBox LSBconsultas;
        private TextBox TXTtitulo, TXTconsulta;
        private ComboBox CMBtipoParametros;
        private Button BTNnueva, BTNaceptarConsulta, BTNeliminar, BTNprobar, BTNguardar, BTNcancelar;

        public FRMconfiguracionConsultas()
        {
            InitializeComponent();
        }

        private void FRMconfiguracionConsultas_Load(object sender, EventArgs e)
        {
            // Without the encrypted file, the screen starts from a new ConfiguracionDesktop, so
            // the fields show its defaults.
            configuracionLeida = File.Exists(ConfiguracionDesktop.PathArchivoConfiguracionDesktopEncriptado) ? ConfiguracionDesktop.Leer() : new ConfiguracionDesktop();
            TXTservidorConsulta.Text = configuracionLeida.ServidorConsulta;
            TXTbaseConsulta.Text = configuracionLeida.BaseConsulta;
            TXTusuarioConsulta.Text = configuracionLeida.UsuarioConsulta;
            TXTcontraseñaConsulta.Text = configuracionLeida.ContraseñaConsulta;
            // A copy, so edits leave configuracionLeida's list alone until Guardar; a null list is
            // treated as empty.
            consultas = new List<ConsultaOnline>(configuracionLeida.ConsultasOnline ?? new List<ConsultaOnline>());
            // The items are the enum names in declaration order. Index 0, the first name, is the
            // default that BTNnueva selects, and ConsultaEditada parses the chosen name back with
            // Enum.Parse.
            CMBtipoParametros.Items.AddRange(Enum.GetNames(typeof(ConsultaOnline.TiposParametros)));
            CargarLista();
            // Must run after the combo is filled, since setting SelectedIndex to 0 on an empty
            // combo throws. It opens the editor blank in add mode.
            BTNnueva_Click(null, null);
        }

        private void CargarLista()
        {
            LSBconsultas.Items.Clear();
            foreach (ConsultaOnline consulta in consultas)
                LSBconsultas.Items.Add(consulta.Titulo);
        }

        private void LSBconsultas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared or the list rebuilt. The guard
            // keeps the editor's text in those cases.
            if (LSBconsultas.SelectedIndex < 0) return;
            ConsultaOnline consulta = consultas[LSBconsultas.SelectedIndex];
            TXTtitulo.Text = consulta.Titulo;
            TXTconsulta.Text = consulta.Consulta;
            CMBtipoParametros.SelectedItem = consulta.TipoParametros.ToString();
        }

        /// <summary>Clears the editor; Aceptar then adds a new query.</summary>
        private void BTNnueva_Click(object sender, EventArgs e)
        {
            // With no selection, Aceptar appends instead of replacing.
            LSBconsultas.SelectedIndex = -1;
            TXTtitulo.Text = string.Empty;
            TXTconsulta.Text = string.Empty;
            CMBtipoParametros.SelectedIndex = 0;
        }

        /// <summary>The query in the editor; null (after a message) without a title or a text.</summary>
        private ConsultaOnline ConsultaEditada()
        {
            if (TXTtitulo.Text.Trim().Length == 0 || TXTconsulta.Text.Trim().Length == 0)
            {
                MessageBox.Show("Ingrese el título y el texto de la consulta", "Consultas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }
            // The title is trimmed but the query text is kept as typed, including its line breaks
            // and surrounding spaces.
            return new ConsultaOnline
            {
                Titulo = TXTtitulo.Text.Trim(),
                Consulta = TXTconsulta.Text,
                TipoParametros = (ConsultaOnline.TiposParametros)Enum.Parse(typeof(ConsultaOnline.TiposParametros), CMBtipoParametros.SelectedItem.ToString())
            };
        }

        /// <summary>Replaces the selected query with the editor's, or adds it when none is selected.</summary>
        private void BTNaceptarConsulta_Click(object sender, EventArgs e)
        {
            ConsultaOnline consulta = ConsultaEditada();
            if (consulta == null) return;
            // Read before CargarLista clears the list box and resets its selection to -1. Example:
            // with three queries and none selected, the new one is added at index 3, which is then
            // selected.
            int seleccion = LSBconsultas.SelectedIndex;
            if (seleccion > -1)
                consultas[seleccion] = consulta;
            else
                consultas.Add(consulta);
            CargarLista();
            // Reselecting fires SelectedIndexChanged, which loads the stored query back into the
            // editor.
            LSBconsultas.SelectedIndex = seleccion > -1 ? seleccion : consultas.Count - 1;
        }

        private void BTNeliminar_Click(object sender, EventArgs e)
        {
            if (LSBconsultas.SelectedIndex < 0) return;
            if (MessageBox.Show("¿Está seguro que desea eliminar la consulta?", "Consultas", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // After removal the list is rebuilt and the editor returns to add mode, so the
                // next Aceptar appends.
                consultas.RemoveAt(LSBconsultas.SelectedIndex);
                CargarLista();
                BTNnueva_Click(sender, e);
            }
        }

        /// <summary>Runs the editor's query through the web service of the saved configuration.</summary>
        private void BTNprobar_Click(object sender, EventArgs e)
        {
            ConsultaOnline consulta = ConsultaEditada();
            if (consulta == null) return;
            // Tests the editor's contents as they stand; nothing is added to consultas.
            using (FRMprobarConsulta prueba = new FRMprobarConsulta(consulta))
                prueba.ShowDialog(this);
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            configuracionLeida.ServidorConsulta = TXTservidorConsulta.Text.Trim();
            configuracionLeida.BaseConsulta = TXTbaseConsulta.Text.Trim();
            configuracionLeida.UsuarioConsulta = TXTusuarioConsulta.Text.Trim();
            // The password is stored untrimmed, unlike the other three fields.
            configuracionLeida.ContraseñaConsulta = TXTcontraseñaConsulta.Text;
            configuracionLeida.ConsultasOnline = consultas;
            ConfiguracionDesktop.Guardar(configuracionLeida);
            // FRMprincipal gets the same saved object, so it sees the new settings without
            // rereading the file.
            FRMprincipal.configuracionLeida = configuracionLeida;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            // Closes without saving; edits to consultas and the server fields are dropped with the
            // form.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private static Label Etiqueta(string texto, int x, int y)
        {
            // AutoSize sizes each label to its text, so only the position is given.
            return new Label { Text = texto, Location = new Point(x, y), AutoSize = true };
        }

        /// <summary>
        /// Controls are built in code. TXTconsulta is multiline with AcceptsReturn, so Enter adds a
        /// line break in the query. The form sets no AcceptButton or CancelButton, so Enter and
        /// Escape do not save or close.
        /// </summary>
        private void InitializeComponent()
        {
            GRBservidor = new GroupBox { Text = "Servidor de consultas", Location = new Point(12, 8), Size = new Size(600, 76) };
            LBLservidor = Etiqueta("Servidor", 10, 22);
            TXTservidorConsulta = new TextBox { Name = "TXTservidorConsulta", Location = new Point(10, 40), Size = new Size(160, 20) };
            LBLbase = Etiqueta("Base de datos", 180, 22);
            TXTbaseConsulta = new TextBox { Name = "TXTbaseConsulta", Location = new Point(180, 40), Size = new Size(140, 20) };
            LBLusuario = Etiqueta("Usuario", 330, 22);
            TXTusuarioConsulta = new TextBox { Name = "TXTusuarioConsulta", Location = new Point(330, 40), Size = new Size(120, 20) };
            LBLcontraseña = Etiqueta("Contraseña", 460, 22);
            TXTcontraseñaConsulta = new TextBox { Name = "TXTcontraseñaConsulta", Location = new Point(460, 40), Size = new Size(125, 20), UseSystemPasswordChar = true };
            GRBservidor.Controls.AddRange(new Control[] { LBLservidor, TXTservidorConsulta, LBLbase, TXTbaseConsulta, LBLusuario, TXTusuarioConsulta, LBLcontraseña, TXTcontraseñaConsulta });

            LSBconsultas = new ListBox { Name = "LSBconsultas", Location = new Point(12, 94), Size = new Size(190, 290) };
            LSBconsultas.SelectedIndexChanged += LSBconsultas_SelectedIndexChanged;
            LBLtitulo = Etiqueta("Título", 214, 94);
            TXTtitulo = new TextBox { Name = "TXTtitulo", Location = new Point(214, 112), Size = new Size(250, 20) };
            LBLtipoParametros = Etiqueta("Parámetro", 474, 94);
            CMBtipoParametros = new ComboBox { Name = "CMBtipoParametros", Location = new Point(474, 111), Size = new Size(138, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            LBLconsulta = Etiqueta("Consulta (SQL; @Usuario es el vendedor)", 214, 140);
            TXTconsulta = new TextBox { Name = "TXTconsulta", Location = new Point(214, 158), Size = new Size(398, 190), Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
            BTNnueva = new Button { Name = "BTNnueva", Text = "Nueva", Location = new Point(214, 356), Size = new Size(75, 26) };
            BTNaceptarConsulta = new Button { Name = "BTNaceptarConsulta", Text = "Aceptar", Location = new Point(295, 356), Size = new Size(75, 26) };
            BTNeliminar = new Button { Name = "BTNeliminar", Text = "Eliminar", Location = new Point(376, 356), Size = new Size(75, 26) };
            BTNprobar = new Button { Name = "BTNprobar", Text = "Probar", Location = new Point(537, 356), Size = new Size(75, 26) };
            BTNguardar = new Button { Name = "BTNguardar", Text = "Guardar", Location = new Point(456, 396), Size = new Size(75, 26) };
            BTNcancelar = new Button { Name = "BTNcancelar", Text = "Cancelar", Location = new Point(537, 396), Size = new Size(75, 26) };
            BTNnueva.Click += BTNnueva_Click;
            BTNaceptarConsulta.Click += BTNaceptarConsulta_Click;
            BTNeliminar.Click += BTNeliminar_Click;
            BTNprobar.Click += BTNprobar_Click;
            BTNguardar.Click += BTNguardar_Click;
            BTNcancelar.Click += BTNcancelar_Click;

            Controls.AddRange(new Control[] { GRBservidor, LSBconsultas, LBLtitulo, TXTtitulo, LBLtipoParametros, CMBtipoParametros, LBLconsulta, TXTconsulta,
                BTNnueva, BTNaceptarConsulta, BTNeliminar, BTNprobar, BTNguardar, BTNcancelar });
            ClientSize = new Size(626, 434);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "FRMconfiguracionConsultas";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Consultas online";
            Load += FRMconfiguracionConsultas_Load;
        }
    }
}
