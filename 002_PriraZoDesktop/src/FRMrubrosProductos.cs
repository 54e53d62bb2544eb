/*
 * Lists product categories through the shared FRMabmEnumerado screen, wired to RubroProducto for
 * listing and code/description lookup. The constructor swaps the inherited "Nuevo" click handler
 * for its own. That handler rejects a new element whose code or description is already in use, and
 * only then saves it and refreshes the list. A "Configuración" button opens a separate
 * configuration dialog.
 */
using System;
using System.Windows.Forms;
using PriraZo.Negocio;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.Linq;

namespace PriraZo.Desktop
{
    public partial class FRMrubrosProductos : FRMabmEnumerado
    {
        /// <summary>
        /// The base receives a fresh RubroProducto, which the inherited code works with as
        /// Elemento.
        /// </summary>
        public FRMrubrosProductos()
            : base(new RubroProducto())
        {
            InitializeComponent();
            // Detaching the inherited handler before attaching the replacement means one click
            // runs only the duplicate-checking version, not both.
            BTNnuevo.Click -= BTNnuevo_Click;
            BTNnuevo.Click += BTNnuevo_Click_Modificado;
        }

 

        public override string[] ElementosLista()
        {
            return RubroProducto.Lista();
        }

        public override string ObtenerCodigo()
        {
            return RubroProducto.ObtenerCodigo(this.LSTdescripciones.Text);
        }

        public override string ObtenerDescripcion(string codigo)
        {
            return RubroProducto.ObtenerDescripcion(codigo);
        }

        private void FRMrubrosProductos_Load(object sender, EventArgs e)
        {

        }

        public void BTNnuevo_Click_Modificado(object sender, EventArgs e)
        {
            Elemento.Codigo = "";
            Elemento.Descripcion = "";
            FRMelementoEnumerado frm = new FRMelementoEnumerado(Elemento);
            frm.Text = "Nuevo elemento";
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The code counts as free when its description equals the description looked up
                // for an empty code.
                if (ObtenerDescripcion(Elemento.Codigo) == ObtenerDescripcion(""))
                {
                    //Debe validar que no exista el elemento en la BD
                    String[] descripciones = RubroProducto.Lista();
                    // Stored descriptions are trimmed before comparing, so a stored "Bebidas   "
                    // blocks a new "Bebidas". The comparison is exact and case-sensitive.
                    descripciones = descripciones.Select(l => l.Trim()).ToArray();
                    if (!descripciones.Contains(Elemento.Descripcion))
                    {
                        Elemento.Guardar();
                        ActualizarLista();
                    }
                    else
                    {
                        // Elemento.Leer() runs before the message is built, so the text shows
                        // whatever Descripcion holds after that call.
                        Elemento.Leer();
                        MessageBox.Show("Ya existe un elemento con la descripción '" + Elemento.Descripcion + "'\r\n\r\nNo se ha guardado el nuevo elemento.",
                            "Nuevo elemento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    Elemento.Leer();
                    MessageBox.Show("Ya existe un elemento con código " + Elemento.Codigo + "\r\rEl mismo posee descripción '" + Elemento.Descripcion + "'\r\n\r\nNo se ha guardado el nuevo elemento.",
                        "Nuevo elemento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void BTNconfiguracion_Click(object sender, EventArgs e)
        {
            FRMconfiguracionRubros frm = new FRMconfiguracionRubros();
            // Opens the dialog modally; its result is not checked, and the list is not refreshed
            // afterwards.
            frm.ShowDialog();
        }
    }
}
