/*
 * Edits the component lines of the grouping held in AgrupacionProducto.Actual. Load fills the grid
 * and listaComponentes in the same order, so a grid row index is also a list index. The delete,
 * edit and save handlers all depend on that match. Products are picked with a search dialog and
 * saved as lines. Siguiente checks the bonus type against item attributes in a second database
 * before opening the next form. Volver closes the form and, when not modifying, reopens the
 * grouping form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using PriraZo.Negocio;
using static PriraZo.Negocio.AgrupacionProducto;
using System.Linq;

namespace PriraZo.Desktop
{
    public partial class FRMdetalleAgrupacionProductos : Form
    {

        /// <summary>
        /// Set from the double-clicked row's product text and cleared after each save.
        /// </summary>
        public static string productoBuscado = string.Empty;

        /// <summary>
        /// Holds the text before the first '-' of the search result or grid cell. For "A12 -
        /// Tornillo" it holds "A12".
        /// </summary>
        private string codigoProductoActual = string.Empty;
        /// <summary>
        /// Kept parallel to the grid rows. Every add or delete must change both at the same index,
        /// or later edits and deletes will act on the wrong line.
        /// </summary>
        private List<LineaAgrupacionProducto> listaComponentes;
        /// <summary>
        /// -1 means the next save creates a new line. Any other value is the row loaded by a
        /// double-click. It is reset to -1 after every save.
        /// </summary>
        int indiceModificar=-1;
        private char separadorDecimal = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
        private LineaAgrupacionProducto lineaAgrupacionActual;
        private bool modificacion = false;
        /// <summary>
        /// Comes from the constructor. When true, Siguiente is labelled "Guardar", and Siguiente
        /// and Volver close the form without opening another one.
        /// </summary>
        private Boolean modificacionAgrupacion = false;

        /// <summary>
        /// Created only by ConectarBASCS, which runs only when the grouping has a bonus type.
        /// ControlarTipoBonificacion uses it only under the same condition.
        /// </summary>
        BasCsDataContext BasCs;
        ConfiguracionDesktop configuracionLeida;
        /// <summary>
        /// Stays null when the BONIFDEF query returns no rows. The check then sends an empty string
        /// in its place.
        /// </summary>
        private string codigoAtributo;
        private bool nuevaAgrupacion;

        public FRMdetalleAgrupacionProductos(Boolean modificar)
        {
            modificacionAgrupacion = modificar;
            

            InitializeComponent();
        }

        /// <summary>
        /// Does nothing when no row is selected or the grouping is not modifiable. It removes the
        /// line from the list, calls Eliminar on it, and removes the grid row at the same index.
        /// </summary>
        private void BTNeliminar_Click(object sender, EventArgs e)
        {
            if (DGVproductosAgrupacion.SelectedRows.Count > 0)
            {
                if (AgrupacionProducto.Actual.Modificable)
                {
                    int fila = DGVproductosAgrupacion.SelectedRows[0].Index;
                    LineaAgrupacionProducto linea = listaComponentes[fila];
                    listaComponentes.RemoveAt(fila);
                    linea.Eliminar();
                    DGVproductosAgrupacion.Rows.RemoveAt(fila);
                }
            }
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            LineaAgrupacionProducto linea = new LineaAgrupacionProducto();
            
            // A new Idi is taken for a new line. An edited line keeps the Idi of the line loaded
            // by the double-click, so Guardar receives the same identifier.
            if (indiceModificar == -1)
                linea.Idi = LineaAgrupacionProducto.NuevoIdi();
            else
                linea.Idi = lineaAgrupacionActual.Idi;
            linea.Agrupacion = AgrupacionProducto.Actual.Codigo;
            linea.Producto = codigoProductoActual;
            linea.Cantidad = Convert.ToDouble(NUDcantidad.Value);
            linea.Bonificacion = Convert.ToDouble(NUDbonificacion.Value);
            linea.Precio = Convert.ToDouble(NUDprecio.Value);
            linea.Guardar();

            listaComponentes.Clear();

            // The list and grid are rebuilt from the stored components instead of being patched.
            // Their order therefore follows ComponentesAgrupacion, not the order of editing.
            listaComponentes = AgrupacionProducto.ComponentesAgrupacion(AgrupacionProducto.Actual.Codigo);

            DGVproductosAgrupacion.Rows.Clear();

            foreach (LineaAgrupacionProducto linea2 in listaComponentes)
            {
                String nombreProducto = Producto.Buscar(linea2.Producto).Descripcion;
                // Each row holds the product cell as "code - description", followed by quantity,
                // bonus and price. Code elsewhere recovers the code by splitting this text on '-'.
                DGVproductosAgrupacion.Rows.Add(new string[] { linea2.Producto + " - " + nombreProducto, linea2.Cantidad.ToString(), linea2.Bonificacion.ToString(), linea2.Precio.ToString() });
            }

            // Clears the edit fields and edit state so the next save starts a new line.
            LBLproducto.Text = string.Empty;
            NUDbonificacion.Value = 0;
            NUDcantidad.Value = 0;
            NUDprecio.Value = 0;
            lineaAgrupacionActual = null;
            indiceModificar = -1;
            productoBuscado = string.Empty;
            
        }

        private void BTNbuscar_Click(object sender, EventArgs e)
        {
            LBLproducto.Text = string.Empty;
            using (FRMbusqueda busqueda = new FRMbusqueda("Producto"))
            {
                busqueda.Text = "Búsqueda de productos";
                DialogResult resultado = busqueda.ShowDialog();
                if (resultado == DialogResult.OK)
                {
                    codigoProductoActual = busqueda.producto.Split('-')[0].Trim();
                    LBLproducto.Text = busqueda.producto;

                    // With details hidden, picking a product saves at once using the hidden
                    // numeric values. These are zero after any save.
                    if (!CHKmostrarDetalles.Checked)
                        BTNguardar_Click(null, null);
                }                
            }
        }

        /// <summary>
        /// A positive bonus disables the price field, and zero enables it again.
        /// </summary>
        private void NUDbonificacion_ValueChanged(object sender, EventArgs e)
        {
            if (NUDbonificacion.Value > 0)
                NUDprecio.Enabled = false;
            else
                NUDprecio.Enabled = true;
        }

        /// <summary>
        /// Mirrors the bonus handler: a positive price disables the bonus field.
        /// </summary>
        private void NUDprecio_ValueChanged(object sender, EventArgs e)
        {
            if (NUDprecio.Value > 0)
                NUDbonificacion.Enabled = false;
            else
                NUDbonificacion.Enabled = true;
        }

        /// <summary>
        /// Uses the selected row, not e.RowIndex. Full-row selection without multi-select gives one
        /// row. It loads the hidden cells 1 to 3 back into the edit fields.
        /// </summary>
        private void DGVproductosAgrupacion_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            indiceModificar = DGVproductosAgrupacion.SelectedRows[0].Index;
            lineaAgrupacionActual = listaComponentes[DGVproductosAgrupacion.SelectedRows[0].Index];
            codigoProductoActual = DGVproductosAgrupacion.SelectedRows[0].Cells[0].Value.ToString().Split('-')[0].Trim();
            productoBuscado = DGVproductosAgrupacion.SelectedRows[0].Cells[0].Value.ToString();
            LBLproducto.Text = DGVproductosAgrupacion.SelectedRows[0].Cells[0].Value.ToString();
            // The cells were filled with ToString under the current culture, and Convert.ToDecimal
            // parses them with the same culture.
            NUDcantidad.Value = Convert.ToDecimal(DGVproductosAgrupacion.SelectedRows[0].Cells[1].Value);
            NUDbonificacion.Value = Convert.ToDecimal(DGVproductosAgrupacion.SelectedRows[0].Cells[2].Value);
            NUDprecio.Value = Convert.ToDecimal(DGVproductosAgrupacion.SelectedRows[0].Cells[3].Value);
        }

        private void FRMdetalleAgrupacionProductos_Load(object sender, EventArgs e)
        {
            // A non-empty code marks an existing grouping being modified.
            if (AgrupacionProducto.Actual.Codigo.Length > 0)
            {
                
                Log.Escribir("Cargando datos de agrupación a modificar");

                DGVproductosAgrupacion.Rows.Clear();
                modificacion = true;
            }


            listaComponentes = AgrupacionProducto.ComponentesAgrupacion(AgrupacionProducto.Actual.Codigo);            

            foreach (LineaAgrupacionProducto linea in listaComponentes)
            {
                String nombreProducto = Producto.Buscar(linea.Producto).Descripcion;
                DGVproductosAgrupacion.Rows.Add(new string[] { linea.Producto + " - " + nombreProducto, linea.Cantidad.ToString(), linea.Bonificacion.ToString() , linea.Precio.ToString() });
            }

            DGVproductosAgrupacion.PerformLayout();

            // Only delete, quantity and search are disabled here. Bonus and price stay enabled.
            if (!AgrupacionProducto.Actual.Modificable)
            {
                BTNeliminar.Enabled = false;
                NUDcantidad.Enabled = false;
                BTNbuscar.Enabled = false;
            }

            if (modificacionAgrupacion) BTNsiguiente.Text = "Guardar";

            // The connection and attribute code are prepared only when the grouping has a bonus
            // type.
            if (AgrupacionProducto.Actual.TipoBonificacionProducto.Length > 0)
            {
                configuracionLeida = ConfiguracionDesktop.Leer();
                ConectarBASCS();

                // If several rows match, the loop leaves codigoAtributo set to the last value.
                foreach (var atributo in BasCs.ExecuteQuery<string>("select CODATRITM from BONIFDEF where CODBON = {0}", configuracionLeida.TablaBonificacionesMaxima ?? string.Empty))                
                    codigoAtributo = atributo.ToString();
            }
        }

        /// <summary>
        /// On a failed check the form stays open with a warning. Otherwise it hides and closes
        /// itself, then shows the next form modally. With details shown, the grouping takes the
        /// first non-dynamic type and goes to segmentation. With details hidden, the type is
        /// cleared and the promotion objectives form opens.
        /// </summary>
        private void BTNsiguiente_Click(object sender, EventArgs e)
        {
            if (ControlarTipoBonificacion())
            {
                this.Hide();
                Close();

                if (!modificacionAgrupacion)
                {
                    if (CHKmostrarDetalles.Checked)
                    {
                        AgrupacionProducto.Actual.TipoAgrupacion = TipoAgrupacion();
                        FRMsegmentacionAgrupaciones frmSegmento = new FRMsegmentacionAgrupaciones(false);
                        frmSegmento.ShowDialog();
                    }
                    else
                    {
                        AgrupacionProducto.Actual.TipoAgrupacion = string.Empty;
                        FRMobjetivosPromociones promocion = new FRMobjetivosPromociones(false);
                        promocion.ShowDialog();
                    }                    
                }
            }
            else
            {
                MessageBox.Show("La agrupación no puede guardarse debido a que el tipo de bonificación seleccionada no aplica a todos los productos que la componen", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The grouping form is reopened only when not modifying.
        /// </summary>
        private void BTNvolver_Click(object sender, EventArgs e)
        {
            this.Hide();
            Close();

            if (!modificacionAgrupacion)
            {
                FRMagrupacionProducto frmItems = new FRMagrupacionProducto(false,false);
                frmItems.ShowDialog();
            }
        }


        /// <summary>
        /// Builds a SQL login or Windows-integrated connection string with a 60-second timeout. The
        /// connection is opened right away and kept in BasCs.
        /// </summary>
        private void ConectarBASCS()
        {
            string connectionString = string.Empty;            

            if (configuracionLeida.AutenticacionSQLBAS)
            {
                connectionString = string.Format("Data Source = {0} ; Initial Catalog = {1} ; User ID = {2}; Password = {3}; Asynchronous Processing = True; Connection Timeout = 60",
                                                configuracionLeida.ServidorBAS, configuracionLeida.BaseDatosBAS, configuracionLeida.UsuarioBAS, configuracionLeida.ContraseñaBAS);
            }
            else
                connectionString = string.Format("Data Source = {0}; Initial Catalog = {1}; Integrated Security = SSPI; Asynchronous Processing = True; Connection Timeout = 60",
                                                configuracionLeida.ServidorBAS, configuracionLeida.BaseDatosBAS);

            BasCs = new BasCsDataContext(connectionString);
            BasCs.Connection.Open(); 
        }

        /// <summary>
        /// Returns true when the grouping has no bonus type. Otherwise it returns false as soon as
        /// any attribute value returned for the component items differs from that type. Items
        /// without an attribute row return nothing, so they pass.
        /// </summary>
        private bool ControlarTipoBonificacion()
        {
            List<string> productos = new List<string>();
            bool conforme = true;

            if (AgrupacionProducto.Actual.TipoBonificacionProducto.Length > 0)
            {
                foreach (LineaAgrupacionProducto producto in listaComponentes)
                    productos.Add(producto.Producto);                            

                // A single empty code stops the IN list from being empty when there are no
                // components.
                if (productos.Count == 0)
                    productos.Add(string.Empty);

                // Parameter 0 is the attribute code, and each product gets the next placeholder.
                // For two products the list is "{1},{2}" and the parameters are [attribute, p1,
                // p2].
                List<object> parametros = new List<object> { codigoAtributo ?? string.Empty };
                List<string> marcadores = new List<string>();
                foreach (string producto in productos)
                {
                    marcadores.Add("{" + parametros.Count + "}");
                    parametros.Add(producto ?? string.Empty);
                }

                foreach (string atributo in BasCs.ExecuteQuery<string>("select codatrval from itemsatrib where codatr = {0} and coditm in (" + string.Join(",", marcadores.ToArray()) + ")", parametros.ToArray()))                
                {   
                    if (atributo != AgrupacionProducto.Actual.TipoBonificacionProducto)
                    {
                        conforme = false;
                        break;
                    }
                }
            }

            return conforme;
        }

        /// <summary>
        /// Showing details reveals the edit panel and the quantity, bonus and price columns. It
        /// also narrows the product column from 410 to 220 so the row still fits.
        /// </summary>
        private void CHKmostrarDetalles_CheckedChanged(object sender, EventArgs e)
        {
            PNLdetalles.Visible = CHKmostrarDetalles.Checked;
            DGVproductosAgrupacion.Columns[1].Visible = CHKmostrarDetalles.Checked;
            DGVproductosAgrupacion.Columns[2].Visible = CHKmostrarDetalles.Checked;
            DGVproductosAgrupacion.Columns[3].Visible = CHKmostrarDetalles.Checked;

            DGVproductosAgrupacion.Columns[0].Width = CHKmostrarDetalles.Checked ? 220 : 410;
            
        }

        /// <summary>
        /// Returns the code of the first type whose Dinamica flag is false, or an empty string if
        /// there is none. Columns are read by position in the order the names were requested.
        /// </summary>
        private String TipoAgrupacion()
        {
            String resultado = string.Empty;

            using (IDataReader reader = TipoAgrupacionProducto.Tabla(new String[] {"Codigo", "Dinamica"}))
            {
                while (reader.Read())
                {
                    if (!reader.GetBoolean(1))
                    {                        
                        resultado = reader.GetString(0);
                        break;
                    }
                }    
            }

            return resultado;

        }

    }
}
