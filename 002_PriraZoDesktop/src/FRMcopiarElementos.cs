using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    /// <summary>
    /// What FRMcopiarValores, FRMcopiarCampos and FRMcopiarPreguntas share: the survey being
    /// edited (FRMencuesta's lists), a combo of where to copy from and a checked list of what it
    /// holds. Aceptar hands the checked items to Copiar and closes with OK.
    /// </summary>
    public partial class FRMcopiarElementos : Form
    {
        protected List<Seccion> Secciones;
        protected List<Pregunta> Preguntas;
        protected List<CampoPregunta> Campos;
        protected List<ValorCampo> Valores;
        /// <summary>Shown when the chosen origin holds nothing to copy.</summary>
        protected string MensajeSinElementos = string.Empty;
        // Parallel to CMBorigen's and CLBelementos' items.
        private List<int> numerosOrigen = new List<int>();
        private List<int> indicesElementos = new List<int>();

        public FRMcopiarElementos()
        {
            InitializeComponent();
        }

        protected void Iniciar(Encuesta encuesta, List<Seccion> secciones, List<Pregunta> preguntas, List<CampoPregunta> campos, List<ValorCampo> valores)
        {
            Secciones = secciones;
            Preguntas = preguntas;
            Campos = campos;
            Valores = valores;
            Text += " - " + encuesta.Nombre;
        }

        /// <summary>Where to copy from: Numero and text of each.</summary>
        protected virtual IEnumerable<KeyValuePair<int, string>> Origenes() { return new KeyValuePair<int, string>[0]; }

        /// <summary>What an origin holds: position in its list and text of each.</summary>
        protected virtual IEnumerable<KeyValuePair<int, string>> Elementos(int origen) { return new KeyValuePair<int, string>[0]; }

        /// <summary>Hands over the items at the positions checked.</summary>
        protected virtual void Copiar(List<int> elegidos) { }

        protected string TextoSeccion(int numero)
        {
            Seccion seccion = Secciones.FirstOrDefault(s => s.Numero == numero);
            return seccion == null ? string.Empty : seccion.Texto;
        }

        protected string TextoPregunta(int numero)
        {
            Pregunta pregunta = Preguntas.FirstOrDefault(p => p.Numero == numero);
            return pregunta == null ? string.Empty : TextoSeccion(pregunta.Seccion) + " > " + pregunta.Texto;
        }

        private void FRMcopiarElementos_Load(object sender, EventArgs e)
        {
            foreach (KeyValuePair<int, string> origen in Origenes())
            {
                numerosOrigen.Add(origen.Key);
                CMBorigen.Items.Add(origen.Value);
            }
            if (CMBorigen.Items.Count > 0)
                CMBorigen.SelectedIndex = 0;
        }

        private void CMBorigen_SelectedIndexChanged(object sender, EventArgs e)
        {
            CLBelementos.Items.Clear();
            indicesElementos.Clear();
            foreach (KeyValuePair<int, string> elemento in Elementos(numerosOrigen[CMBorigen.SelectedIndex]))
            {
                indicesElementos.Add(elemento.Key);
                CLBelementos.Items.Add(elemento.Value, true);
            }
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            if (CLBelementos.Items.Count == 0)
            {
                MessageBox.Show(MensajeSinElementos, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            List<int> elegidos = new List<int>();
            foreach (int i in CLBelementos.CheckedIndices)
                elegidos.Add(indicesElementos[i]);
            if (elegidos.Count == 0)
            {
                MessageBox.Show("Marque lo que desea copiar", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Copiar(elegidos);
            DialogResult = DialogResult.OK;
        }

        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
