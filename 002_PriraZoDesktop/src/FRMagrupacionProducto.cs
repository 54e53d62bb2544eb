/*
 * Runs a WinForms dialog that creates or edits a product grouping held in the shared static
 * AgrupacionProducto.Actual. On load it copies that object into the controls, fills the
 * grouping-type, category and bonus-type combos, and in edit mode loads the grouping's components.
 * Category and bonus-type values come from a LINQ to SQL context whose connection ConectarBASCS
 * builds from ConfiguracionDesktop. In edit mode Confirmar writes the controls back to Actual and
 * closes with OK. In create mode Siguiente checks the code is new, writes the same fields, then
 * opens the detail window. Both save paths first run ControlarTipoBonificacion, which checks the
 * chosen bonus type against every component's attribute value in the database.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Linq;
using System.Data;
using System.Data.Linq;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using System.Runtime.Remoting.Messaging;
using System.Security;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    /// <summary>
    /// Dialog for the header data of one grouping; its callers read the result through
    /// AgrupacionProducto.Actual and DialogResult, not through return values.
    /// </summary>
    public class FRMagrupacionProducto : Form
    {
        public static string productoBuscado = String.Empty;
        /// <summary>
        /// Components of the grouping; filled only in edit mode and read by
        /// ControlarTipoBonificacion to collect product codes.
        /// </summary>
        List<AgrupacionProducto.LineaAgrupacionProducto> listaComponentes;
        /// <summary>
        /// Category codes kept in the same order as the descriptions added to CMBcategoria, so a
        /// combo index maps straight to a code; both must be filled in step.
        /// </summary>
        List<string> listaCategorias;
        /// <summary>
        /// Bonus-type codes parallel to CMBtipoBonificacion items, in the same way as
        /// listaCategorias.
        /// </summary>
        List<string> listaTiposBonificacion;
        string codigoProductoActual = String.Empty;
        int indiceModificar = -1;
        /// <summary>
        /// Taken from the current culture, e.g. ',' where the culture writes decimals with a comma,
        /// so the key filter accepts the locally correct separator.
        /// </summary>
        char separadorDecimal = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
        AgrupacionProducto.LineaAgrupacionProducto lineaAgrupacionActual;
        /// <summary>
        /// Data context opened by ConectarBASCS; only assigned in Load when category or bonus
        /// settings are configured.
        /// </summary>
        BasCsDataContext BasCs;
        ConfiguracionDesktop configuracionLeida;
        /// <summary>
        /// Attribute code found for the configured bonus table; stays null when that setting is
        /// empty, which ControlarTipoBonificacion replaces with an empty string.
        /// </summary>
        string codigoAtributo;
        /// <summary>
        /// True when editing an existing grouping: shows the extra buttons and Confirmar instead of
        /// Siguiente.
        /// </summary>
        bool modificacionAgrupacion = false;
        bool nuevaAgrupacion;
        string tipoBonificacionSeleccionada = String.Empty;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TXTdescripcion;
        private System.Windows.Forms.TextBox TXTcodigo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox CHKhabilitada;
        private System.Windows.Forms.ComboBox CMBtiposAgrupacion;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button BTNcomponentes;
        private System.Windows.Forms.Label LBLcategoria;
        private System.Windows.Forms.ComboBox CMBcategoria;
        private System.Windows.Forms.Button BTNconfirmar;
        private System.Windows.Forms.Button BTNcancelar;
        private System.Windows.Forms.DateTimePicker DTPvigenciaHasta;
        private System.Windows.Forms.DateTimePicker DTPvigenciaDesde;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown NUDprecioTotal;
        private System.Windows.Forms.TextBox TXTlistasAsociadas;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label LBLtipoBonificacion;
        private System.Windows.Forms.ComboBox CMBtipoBonificacion;
        private System.Windows.Forms.Button BTNsegmentar;
        private System.Windows.Forms.Button BTNobjetivos;
        private System.Windows.Forms.NumericUpDown NUDcantidadDisponible;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox CHKlunes;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox CHKsabado;
        private System.Windows.Forms.CheckBox CHKdomingo;
        private System.Windows.Forms.CheckBox CHKviernes;
        private System.Windows.Forms.CheckBox CHKmiercoles;
        private System.Windows.Forms.CheckBox CHKjueves;
        private System.Windows.Forms.CheckBox CHKmartes;
        private System.Windows.Forms.ComboBox CMBdestino;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button BTNsiguiente;
        /// Required designer variable.
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The two flags choose edit or create mode and are read later in Load and Siguiente; the
        /// constructor only stores them.
        /// </summary>
        public FRMagrupacionProducto(bool modificacion, bool nueva)
        {
            InitializeComponent();
            modificacionAgrupacion = modificacion;
            nuevaAgrupacion = nueva;
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            
        }

        private void BTNbuscar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the form from AgrupacionProducto.Actual, then fills the lookup combos from the
        /// database. Any exception is logged and reported in one message box, and the form stays
        /// open with whatever was filled before the failure.
        /// </summary>
        private void FRMagrupacion_Load(object sender, EventArgs e)
        {
            // Starts empty so ControlarTipoBonificacion can iterate even when no components are
            // loaded.
            listaComponentes = new List<AgrupacionProducto.LineaAgrupacionProducto>();

            // When no grouping is current, a new one is created so every later access to Actual
            // has an object to work on.
            if (AgrupacionProducto.Actual != null)
            {
                TXTcodigo.Text = AgrupacionProducto.Actual.Codigo;
                TXTdescripcion.Text = AgrupacionProducto.Actual.Descripcion;
                CHKhabilitada.Checked = AgrupacionProducto.Actual.Habilitada;
            }
            else
                AgrupacionProducto.Actual = new AgrupacionProducto();

            try
            {
                Log.Escribir("Obteniendo lista de tipos de agrupaciones disponibles");
                // Setting DataSource can select the first item; the next line clears it, and the
                // SelectedIndexChanged handler ignores index -1.
                CMBtiposAgrupacion.DataSource = TipoAgrupacionProducto.Lista();
                CMBtiposAgrupacion.SelectedIndex = -1;

                // A non-empty code means there is stored data to show, so the remaining fields and
                // the weekday boxes are copied in.
                if (AgrupacionProducto.Actual.Codigo.Length > 0)
                {
                    Log.Escribir("Cargando datos de agrupación a modificar");
                    DTPvigenciaDesde.Value = AgrupacionProducto.Actual.VigenciaDesde;
                    DTPvigenciaHasta.Value = AgrupacionProducto.Actual.VigenciaHasta;
                    NUDprecioTotal.Value = (Decimal)AgrupacionProducto.Actual.Precio;
                    TXTlistasAsociadas.Text = AgrupacionProducto.Actual.ListasAsociadas;
                    NUDcantidadDisponible.Value = AgrupacionProducto.Actual.CantidadDisponible;
                    CMBdestino.Text = AgrupacionProducto.Actual.Destino;

                    // Days are stored separated by ';', e.g. "Lunes;Jueves;" splits into "Lunes",
                    // "Jueves" and an empty piece; the empty piece matches no checkbox.
                    List<string> diasVigencias = AgrupacionProducto.Actual.DiasVigencia.Split(';').ToList();
                    CHKlunes.Checked = diasVigencias.Contains("Lunes");
                    CHKmartes.Checked = diasVigencias.Contains("Martes");
                    CHKmiercoles.Checked = diasVigencias.Contains("Miércoles");
                    CHKjueves.Checked = diasVigencias.Contains("Jueves");
                    CHKviernes.Checked = diasVigencias.Contains("Viernes");
                    CHKsabado.Checked = diasVigencias.Contains("Sábado");
                    CHKdomingo.Checked = diasVigencias.Contains("Domingo");

                    // A new grouping is marked modifiable; otherwise the code box is locked, so
                    // Confirmar keeps the stored code.
                    if (nuevaAgrupacion)
                        AgrupacionProducto.Actual.Modificable = true;
                    else
                        TXTcodigo.Enabled = false;

                    if (AgrupacionProducto.Actual.TipoAgrupacion.Trim().Length > 0)
                    {
                        // Selecting the type fires CMBtiposAgrupacion_SelectedIndexChanged, which
                        // sets BTNobjetivos.Enabled; the next line must come after it to keep the
                        // button disabled in edit mode. A description not found gives -1, leaving
                        // no selection.
                        CMBtiposAgrupacion.SelectedIndex = CMBtiposAgrupacion.Items.IndexOf(TipoAgrupacionProducto.ObtenerDescripcion(AgrupacionProducto.Actual.TipoAgrupacion));
                        if (modificacionAgrupacion)
                            BTNobjetivos.Enabled = false;
                    }

                    if (AgrupacionProducto.Actual.Destino.Length > 0)
                        CMBdestino.SelectedIndex = CMBdestino.Items.IndexOf(AgrupacionProducto.Actual.Destino);

                    // Components can't be edited on a grouping flagged as not modifiable.
                    if(!AgrupacionProducto.Actual.Modificable)
                        BTNcomponentes.Enabled = false;

                    // These buttons start hidden in the designer, so in create mode only Siguiente
                    // and Cancelar are shown.
                    if (modificacionAgrupacion)
                    {
                        BTNcomponentes.Visible = true;
                        BTNobjetivos.Visible = true;
                        BTNsegmentar.Visible = true;
                        BTNconfirmar.Visible = true;
                        BTNsiguiente.Visible = false;

                        // Components are loaded only here, so in create mode the bonus-type check
                        // runs against no products.
                        listaComponentes = AgrupacionProducto.ComponentesAgrupacion(AgrupacionProducto.Actual.Codigo);
                    }
                }
                configuracionLeida = ConfiguracionDesktop.Leer();

                // Category lookup is optional: with no attribute configured the label and combo
                // are hidden and Categoria is saved as empty.
                if (configuracionLeida.AtributoCategoriaProducto.Trim().Length > 0)
                {
                    Log.Escribir("Leyendo datos de categoría de productos");
                    ConectarBASCS();
                    listaCategorias = new List<string>();
                    // The query is deferred and runs against the database when the foreach below
                    // enumerates it.
                    var itemsCategoria = (from a in BasCs.ATRIBUTOSVAL where a.CODATR == configuracionLeida.AtributoCategoriaProducto select new { a.CODATRVAL, a.DESCRIPCION });

                    foreach (var atrib in itemsCategoria)
                    {
                        listaCategorias.Add(atrib.CODATRVAL);
                        CMBcategoria.Items.Add(atrib.DESCRIPCION);
                    }

                    if (AgrupacionProducto.Actual.Categoria.Length > 0)
                        CMBcategoria.SelectedIndex = listaCategorias.IndexOf(AgrupacionProducto.Actual.Categoria);
                }
                else
                {
                    LBLcategoria.Visible = false;
                    CMBcategoria.Visible = false;
                }

                if (configuracionLeida.TablaBonificacionesMaxima.Length > 0)
                {
                    Log.Escribir("Leyendo datos de bonificacion");
                    // Opens the connection only if the category branch did not already do so.
                    if (BasCs == null || BasCs.Connection.State == ConnectionState.Closed)
                        ConectarBASCS();

                    Log.Escribir("Antes de consultar atributo de item de la tabla de bonificacion");
                    // DataContext.ExecuteQuery sends {0} as a parameter. If several rows come
                    // back, the loop keeps the last value.
                    var registros = BasCs.ExecuteQuery(typeof(string), "select CODATRITM from BONIFDEF where CODBON = {0}", configuracionLeida.TablaBonificacionesMaxima);
                    foreach (var registro in registros)
                        codigoAtributo = registro.ToString();

                    Log.Escribir("Antes de consultar posibles valores del atributo");
                    listaTiposBonificacion = new List<string>();
                    // Lists the values of the attribute found above, i.e. the bonus types offered
                    // in CMBtipoBonificacion.
                    var valoresAtributo = (from a in BasCs.ATRIBUTOSVAL where a.CODATR == codigoAtributo select new { a.CODATRVAL, a.DESCRIPCION });

                    foreach (var atrib in valoresAtributo)
                    {
                        listaTiposBonificacion.Add(atrib.CODATRVAL);
                        CMBtipoBonificacion.Items.Add(atrib.DESCRIPCION);
                    }
                    Log.Escribir("Antes de consultar tipo de bonificacion de la agrupacion");

                    if (AgrupacionProducto.Actual.TipoBonificacionProducto.Length > 0)
                        CMBtipoBonificacion.SelectedIndex = listaTiposBonificacion.IndexOf(AgrupacionProducto.Actual.TipoBonificacionProducto);
                }
                else
                {
                    LBLtipoBonificacion.Visible = false;
                    CMBtipoBonificacion.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                MessageBox.Show("Se produjo un error al abrir la carga de agrupaciones de producto", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Builds a SQL Server connection string with either SQL login or integrated security, then
        /// opens it immediately so the queries in Load and ControlarTipoBonificacion use an open
        /// connection. Each call replaces BasCs with a new context.
        /// </summary>
        private void ConectarBASCS()
        {
            string conexionBASCS = string.Empty;
            if (configuracionLeida.AutenticacionSQLBAS)
                conexionBASCS = string.Format("Data Source = {0} ; Initial Catalog = {1} ; User ID = {2}; Password = {3}; Asynchronous Processing = True; Connection Timeout = 60",
                configuracionLeida.ServidorBAS, configuracionLeida.BaseDatosBAS, configuracionLeida.UsuarioBAS, configuracionLeida.ContraseñaBAS);
            else
                conexionBASCS = string.Format("Data Source = {0}; Initial Catalog = {1}; Integrated Security = SSPI; Asynchronous Processing = True; Connection Timeout = 60",
                configuracionLeida.ServidorBAS, configuracionLeida.BaseDatosBAS);

            BasCs = new BasCsDataContext(conexionBASCS);
            BasCs.Connection.Open();
        }

        /// <summary>
        /// Opens the components detail window modally with true; wired to the Componentes button.
        /// </summary>
        private void BTNguardarAgrupacion_Click(object sender, EventArgs e)
        {
            FRMdetalleAgrupacionProductos ventanaDetalle = new FRMdetalleAgrupacionProductos(true);
            ventanaDetalle.ShowDialog();
        }

        private void FRMagrupacion_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void BTNeliminar_Click(object sender, EventArgs e)
        {

        }

        private void DGVproductosAgrupacion_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Edit-mode save. With an empty code nothing happens and no message is shown. Codigo and
        /// TipoAgrupacion are not copied back, so they keep their loaded values.
        /// </summary>
        private void BTNconfirmar_Click(object sender, EventArgs e)
        {
            if (TXTcodigo.Text.Length > 0)
            {
                if (ControlarTipoBonificacion())
                {
                    AgrupacionProducto.Actual.Descripcion = TXTdescripcion.Text;
                    AgrupacionProducto.Actual.Fecha = DateTime.Now;
                    AgrupacionProducto.Actual.Habilitada = CHKhabilitada.Checked;
                    AgrupacionProducto.Actual.VigenciaDesde = DTPvigenciaDesde.Value;
                    AgrupacionProducto.Actual.VigenciaHasta = DTPvigenciaHasta.Value;
                    AgrupacionProducto.Actual.Precio = Convert.ToDouble(NUDprecioTotal.Value);
                    AgrupacionProducto.Actual.ListasAsociadas = TXTlistasAsociadas.Text;
                    AgrupacionProducto.Actual.CantidadDisponible = Convert.ToInt32(NUDcantidadDisponible.Value);
                    // With no item selected the destination is stored as empty.
                    AgrupacionProducto.Actual.Destino = CMBdestino.SelectedItem != null ? CMBdestino.SelectedItem.ToString() : string.Empty;

                    // Each chosen day adds its name plus ';' except Domingo, e.g. Lunes and
                    // Miércoles give "Lunes;Miércoles;". Load's Split reads this format.
                    string diasVigencia = CHKlunes.Checked ? "Lunes;" : "";
                    diasVigencia += CHKmartes.Checked ? "Martes;" : "";
                    diasVigencia += CHKmiercoles.Checked ? "Miércoles;" : "";
                    diasVigencia += CHKjueves.Checked ? "Jueves;" : "";
                    diasVigencia += CHKviernes.Checked ? "Viernes;" : "";
                    diasVigencia += CHKsabado.Checked ? "Sábado;" : "";
                    diasVigencia += CHKdomingo.Checked ? "Domingo" : "";
                    AgrupacionProducto.Actual.DiasVigencia = diasVigencia;

                    // The index maps into listaCategorias, which only holds entries when the
                    // category lookup ran.
                    if (CMBcategoria.SelectedIndex > -1)
                        AgrupacionProducto.Actual.Categoria = listaCategorias[CMBcategoria.SelectedIndex];
                    else
                        AgrupacionProducto.Actual.Categoria = string.Empty;

                    if (CMBtipoBonificacion.SelectedIndex > -1)
                        AgrupacionProducto.Actual.TipoBonificacionProducto = listaTiposBonificacion[CMBtipoBonificacion.SelectedIndex];
                    else
                        AgrupacionProducto.Actual.TipoBonificacionProducto = string.Empty;

                    // Setting DialogResult on a modal form closes it and returns OK to the caller.
                    DialogResult = DialogResult.OK;
                }
                else
                    MessageBox.Show("La agrupación no puede guardarse debido a que el tipo de bonificación seleccionada no aplica a todos los productos que la componen", "Atención",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Besides closing with Cancel, raises a static flag on FRMagrupacionesProductos that the
        /// caller can read after the dialog ends.
        /// </summary>
        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            FRMagrupacionesProductos.cancelarCarga = true;
        }

        /// <summary>
        /// Paint handler that redraws a group box in black; a sender that is not a GroupBox yields
        /// null, and DrawGroupBox then does nothing.
        /// </summary>
        private void GPBcomponentes_Paint(object sender, PaintEventArgs e)
        {
            GroupBox gpb = sender as GroupBox;
            DrawGroupBox(gpb, e.Graphics, Color.Black, Color.Black);
        }


        /// <summary>
        /// Clears the box and redraws its caption and border by hand. The frame starts half the
        /// caption height down, e.g. a 13-pixel-high caption gives a top at Y+6. Width and height
        /// lose 1 so the right and bottom lines stay inside the client area. The top edge is drawn
        /// as two segments with a gap as wide as the caption, starting at Padding.Left.
        /// </summary>
        private void DrawGroupBox(GroupBox box, Graphics g, Color textColor, Color borderColor)
        {
            if (box != null)
            {
                Brush textBrush = new SolidBrush(textColor);
                Brush borderBrush = new SolidBrush(borderColor);
                Pen borderPen = new Pen(borderBrush);
                SizeF strSize = g.MeasureString(box.Text, box.Font);
                Rectangle rect = new Rectangle(box.ClientRectangle.X,
                                               box.ClientRectangle.Y + (int)(strSize.Height / 2),
                                               box.ClientRectangle.Width - 1,
                                               box.ClientRectangle.Height - (int)(strSize.Height / 2) - 1);

                // Clear text and border
                g.Clear(this.BackColor);
                // Draw text
                g.DrawString(box.Text, box.Font, textBrush, box.Padding.Left, 0);


                // Drawing Border                
                //Left
                g.DrawLine(borderPen, rect.Location, new Point(rect.X, rect.Y + rect.Height));
                //Right
                g.DrawLine(borderPen, new Point(rect.X + rect.Width, rect.Y), new Point(rect.X + rect.Width, rect.Y + rect.Height));
                //Bottom
                g.DrawLine(borderPen, new Point(rect.X, rect.Y + rect.Height), new Point(rect.X + rect.Width, rect.Y + rect.Height));
                //Top1
                g.DrawLine(borderPen, new Point(rect.X, rect.Y), new Point(rect.X + box.Padding.Left, rect.Y));
                //Top2
                g.DrawLine(borderPen, new Point(rect.X + box.Padding.Left + (int)strSize.Width, rect.Y), new Point(rect.X + rect.Width, rect.Y));
            }
        }

        /// <summary>
        /// Rejects any key that is not a digit, the culture's decimal separator or a control key
        /// such as Backspace, by marking it handled.
        /// </summary>
        private void NUDprecio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == separadorDecimal) && !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Enables the price field only for types that require quantities, and the goals button
        /// only for types with a bonus table. Index -1 is ignored, so clearing the combo leaves
        /// both as they were.
        /// </summary>
        private void CMBtiposAgrupacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CMBtiposAgrupacion.SelectedIndex > -1)
            {
                string codigoTipo = TipoAgrupacionProducto.ObtenerCodigo(CMBtiposAgrupacion.SelectedItem.ToString());
                TipoAgrupacionProducto tipo = TipoAgrupacionProducto.Buscar(codigoTipo);

                if (tipo.RequiereCantidades)
                    NUDprecioTotal.Enabled = true;
                else
                    NUDprecioTotal.Enabled = false;

                BTNobjetivos.Enabled = tipo.TablaBonificaciones;
            }
        }

        /// <summary>
        /// Opens the bonus window for the current grouping code without blocking this form.
        /// </summary>
        private void BTNtablaBonificacion_Click(object sender, EventArgs e)
        {
            FRMbonificacionesAgrupaciones ventanaBonificaciones = new FRMbonificacionesAgrupaciones(AgrupacionProducto.Actual.Codigo);
            ventanaBonificaciones.Show();
        }

        /// <summary>
        /// Returns true when no bonus type is selected, or when every component product's value for
        /// codigoAtributo equals the selected bonus-type code. Products without a row for that
        /// attribute return nothing and so don't fail the check. Also stores the selected code in
        /// tipoBonificacionSeleccionada.
        /// </summary>
        private bool ControlarTipoBonificacion()
        {
            List<string> listaProductosAgrupacion = new List<string>();
            bool controlOk = true;

            if (CMBtipoBonificacion.SelectedIndex > -1)
            {
                // The combo only has items when Load ran the bonus branch, which also opened
                // BasCs, so the query below has a context to run on.
                tipoBonificacionSeleccionada = listaTiposBonificacion[CMBtipoBonificacion.SelectedIndex];

                foreach (var producto in listaComponentes)
                    listaProductosAgrupacion.Add(producto.Producto);

                List<object> valoresConsulta = new List<object>();
                valoresConsulta.Add(codigoAtributo ?? string.Empty);
                // With no components, one empty code is added so the IN list is never empty, which
                // would not be valid SQL.
                if (listaProductosAgrupacion.Count == 0)
                    listaProductosAgrupacion.Add(string.Empty);

                // Placeholders are numbered after the attribute value at {0}, e.g. products A and
                // B give "coditm in ({1},{2})" with values [attribute, A, B], so each code goes as
                // a parameter.
                List<string> marcadores = new List<string>();
                foreach (string producto in listaProductosAgrupacion)
                {
                    marcadores.Add("{" + valoresConsulta.Count + "}");
                    valoresConsulta.Add(producto ?? string.Empty);
                }

                var registros = BasCs.ExecuteQuery(typeof(string), "select codatrval from itemsatrib where codatr = {0} and coditm in (" + string.Join(",", marcadores.ToArray()) + ")", valoresConsulta.ToArray());
                // Stops at the first product whose value differs from the selected code.
                foreach (string registro in registros)
                {
                    if (registro != tipoBonificacionSeleccionada)
                    {
                        controlOk = false;
                        break;
                    }
                }
            }
            else
                tipoBonificacionSeleccionada = string.Empty;

            return controlOk;
        }

        /// <summary>
        /// Opens the segmentation window modally.
        /// </summary>
        private void BTNsegmentar_Click(object sender, EventArgs e)
        {
            FRMsegmentacionAgrupaciones ventanaSegmentacion = new FRMsegmentacionAgrupaciones(true);
            ventanaSegmentacion.ShowDialog();
        }

        /// <summary>
        /// Blocks '-' from being typed in the description; pasted text is not filtered.
        /// </summary>
        private void TXTdescripcion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-')
                e.Handled = true;
        }

        /// <summary>
        /// Create-mode step. Needs both code and description, rejects a code that Buscar finds
        /// already stored, runs the bonus-type check, copies every field including Codigo and
        /// TipoAgrupacion into Actual, then closes this form and opens the detail window. Each
        /// failed condition shows its own message.
        /// </summary>
        private void BTNsiguiente_Click(object sender, EventArgs e)
        {
            string codigoAgrupacion = AgrupacionProducto.Actual.Codigo;

            // Both sides are evaluated because of the single '&', but both must be non-empty to
            // continue.
            if (TXTcodigo.Text.Length > 0 & TXTdescripcion.Text.Length > 0)
            {
                AgrupacionProducto agrupacionActual = AgrupacionProducto.Buscar(TXTcodigo.Text);

                if (agrupacionActual == null)
                {
                    if (ControlarTipoBonificacion())
                    {
                        AgrupacionProducto.Actual.Codigo = TXTcodigo.Text;
                        AgrupacionProducto.Actual.Descripcion = TXTdescripcion.Text;
                        AgrupacionProducto.Actual.Fecha = DateTime.Now;
                        AgrupacionProducto.Actual.Habilitada = CHKhabilitada.Checked;
                        AgrupacionProducto.Actual.VigenciaDesde = DTPvigenciaDesde.Value;
                        AgrupacionProducto.Actual.VigenciaHasta = DTPvigenciaHasta.Value;
                        AgrupacionProducto.Actual.Precio = Convert.ToDouble(NUDprecioTotal.Value);
                        AgrupacionProducto.Actual.ListasAsociadas = TXTlistasAsociadas.Text;
                        // The combo shows descriptions, so the stored code is looked up from the
                        // selected text; no selection stores an empty string.
                        AgrupacionProducto.Actual.TipoAgrupacion = CMBtiposAgrupacion.SelectedIndex > -1 ?
                        TipoAgrupacionProducto.ObtenerCodigo(CMBtiposAgrupacion.SelectedItem.ToString()) : "";

                        AgrupacionProducto.Actual.CantidadDisponible = Convert.ToInt32(NUDcantidadDisponible.Value);
                        AgrupacionProducto.Actual.Destino = CMBdestino.SelectedItem != null ? CMBdestino.SelectedItem.ToString() : string.Empty;

                        string diasVigencia = CHKlunes.Checked ? "Lunes;" : "";
                        diasVigencia += CHKmartes.Checked ? "Martes;" : "";
                        diasVigencia += CHKmiercoles.Checked ? "Miércoles;" : "";
                        diasVigencia += CHKjueves.Checked ? "Jueves;" : "";
                        diasVigencia += CHKviernes.Checked ? "Viernes;" : "";
                        diasVigencia += CHKsabado.Checked ? "Sábado;" : "";
                        diasVigencia += CHKdomingo.Checked ? "Domingo" : "";
                        AgrupacionProducto.Actual.DiasVigencia = diasVigencia;

                        if (CMBcategoria.SelectedIndex > -1)
                            AgrupacionProducto.Actual.Categoria = listaCategorias[CMBcategoria.SelectedIndex];
                        else
                            AgrupacionProducto.Actual.Categoria = string.Empty;

                        if (CMBtipoBonificacion.SelectedIndex > -1)
                            AgrupacionProducto.Actual.TipoBonificacionProducto = listaTiposBonificacion[CMBtipoBonificacion.SelectedIndex];
                        else
                            AgrupacionProducto.Actual.TipoBonificacionProducto = string.Empty;

                        // In create mode the grouping is marked modifiable, in edit mode not.
                        if (modificacionAgrupacion)
                            AgrupacionProducto.Actual.Modificable = false;
                        else
                            AgrupacionProducto.Actual.Modificable = true;

                        // Buscar is queried again with the same code just before leaving; a match
                        // shows the duplicate-code message instead of opening the detail window.
                        if (AgrupacionProducto.Buscar(TXTcodigo.Text) == null)
                        {
                            // This form is hidden and closed before the detail window opens; the
                            // data reaches that window only through AgrupacionProducto.Actual,
                            // since its constructor receives just a flag.
                            Hide();
                            Close();
                            FRMdetalleAgrupacionProductos ventanaDetalle = new FRMdetalleAgrupacionProductos(false);
                            ventanaDetalle.ShowDialog();
                        }
                        else
                            MessageBox.Show("El código de agrupación ingresado coincide con una existente, modifique dicho valor para continuar", "Atención",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    else
                        MessageBox.Show("La agrupación no puede guardarse debido a que el tipo de bonificación seleccionada no aplica a todos los productos que la componen", "Atención",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    MessageBox.Show("El código de agrupación ya existe, revise los datos cargados", "Atención",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                MessageBox.Show("Faltan ingresar datos de la agrupación, revise los datos cargados", "Atención",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Handler wired to the Escalas y beneficios button; opens the goals window modally.
        /// </summary>
        private void BTNtablaBonificacion_Click_1(object sender, EventArgs e)
        {
            FRMobjetivosPromociones ventanaBonificaciones = new FRMobjetivosPromociones(true);
            ventanaBonificaciones.ShowDialog();
        }
        /// Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when called from Dispose, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMagrupacionProducto));
            this.label1 = new System.Windows.Forms.Label();
            this.TXTdescripcion = new System.Windows.Forms.TextBox();
            this.TXTcodigo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CHKhabilitada = new System.Windows.Forms.CheckBox();
            this.CMBtiposAgrupacion = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.BTNcomponentes = new System.Windows.Forms.Button();
            this.LBLcategoria = new System.Windows.Forms.Label();
            this.CMBcategoria = new System.Windows.Forms.ComboBox();
            this.BTNconfirmar = new System.Windows.Forms.Button();
            this.BTNcancelar = new System.Windows.Forms.Button();
            this.DTPvigenciaHasta = new System.Windows.Forms.DateTimePicker();
            this.DTPvigenciaDesde = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.NUDprecioTotal = new System.Windows.Forms.NumericUpDown();
            this.TXTlistasAsociadas = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.LBLtipoBonificacion = new System.Windows.Forms.Label();
            this.CMBtipoBonificacion = new System.Windows.Forms.ComboBox();
            this.BTNsegmentar = new System.Windows.Forms.Button();
            this.BTNobjetivos = new System.Windows.Forms.Button();
            this.NUDcantidadDisponible = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.CHKlunes = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CHKsabado = new System.Windows.Forms.CheckBox();
            this.CHKdomingo = new System.Windows.Forms.CheckBox();
            this.CHKviernes = new System.Windows.Forms.CheckBox();
            this.CHKmiercoles = new System.Windows.Forms.CheckBox();
            this.CHKjueves = new System.Windows.Forms.CheckBox();
            this.CHKmartes = new System.Windows.Forms.CheckBox();
            this.CMBdestino = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.BTNsiguiente = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NUDprecioTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDcantidadDisponible)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Descripción";
            // 
            // TXTdescripcion
            // 
            this.TXTdescripcion.Location = new System.Drawing.Point(28, 66);
            this.TXTdescripcion.MaxLength = 50;
            this.TXTdescripcion.Name = "TXTdescripcion";
            this.TXTdescripcion.Size = new System.Drawing.Size(429, 20);
            this.TXTdescripcion.TabIndex = 2;
            this.TXTdescripcion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TXTdescripcion_KeyPress);
            // 
            // TXTcodigo
            // 
            this.TXTcodigo.Location = new System.Drawing.Point(28, 24);
            this.TXTcodigo.MaxLength = 10;
            this.TXTcodigo.Name = "TXTcodigo";
            this.TXTcodigo.Size = new System.Drawing.Size(115, 20);
            this.TXTcodigo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Código";
            // 
            // CHKhabilitada
            // 
            this.CHKhabilitada.AutoSize = true;
            this.CHKhabilitada.Checked = true;
            this.CHKhabilitada.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHKhabilitada.Location = new System.Drawing.Point(158, 27);
            this.CHKhabilitada.Name = "CHKhabilitada";
            this.CHKhabilitada.Size = new System.Drawing.Size(73, 17);
            this.CHKhabilitada.TabIndex = 1;
            this.CHKhabilitada.Text = "Habilitada";
            this.CHKhabilitada.UseVisualStyleBackColor = true;
            // 
            // CMBtiposAgrupacion
            // 
            this.CMBtiposAgrupacion.FormattingEnabled = true;
            this.CMBtiposAgrupacion.Location = new System.Drawing.Point(261, 113);
            this.CMBtiposAgrupacion.Name = "CMBtiposAgrupacion";
            this.CMBtiposAgrupacion.Size = new System.Drawing.Size(211, 21);
            this.CMBtiposAgrupacion.TabIndex = 3;
            this.CMBtiposAgrupacion.Visible = false;
            this.CMBtiposAgrupacion.SelectedIndexChanged += new System.EventHandler(this.CMBtiposAgrupacion_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(260, 97);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Tipo";
            this.label7.Visible = false;
            // 
            // BTNcomponentes
            // 
            this.BTNcomponentes.Location = new System.Drawing.Point(28, 338);
            this.BTNcomponentes.Name = "BTNcomponentes";
            this.BTNcomponentes.Size = new System.Drawing.Size(115, 23);
            this.BTNcomponentes.TabIndex = 10;
            this.BTNcomponentes.Text = "Componentes";
            this.BTNcomponentes.UseVisualStyleBackColor = true;
            this.BTNcomponentes.Visible = false;
            this.BTNcomponentes.Click += new System.EventHandler(this.BTNguardarAgrupacion_Click);
            // 
            // LBLcategoria
            // 
            this.LBLcategoria.AutoSize = true;
            this.LBLcategoria.Location = new System.Drawing.Point(27, 97);
            this.LBLcategoria.Name = "LBLcategoria";
            this.LBLcategoria.Size = new System.Drawing.Size(54, 13);
            this.LBLcategoria.TabIndex = 20;
            this.LBLcategoria.Text = "Categoría";
            // 
            // CMBcategoria
            // 
            this.CMBcategoria.FormattingEnabled = true;
            this.CMBcategoria.Location = new System.Drawing.Point(30, 113);
            this.CMBcategoria.Name = "CMBcategoria";
            this.CMBcategoria.Size = new System.Drawing.Size(194, 21);
            this.CMBcategoria.TabIndex = 4;
            // 
            // BTNconfirmar
            // 
            this.BTNconfirmar.Location = new System.Drawing.Point(204, 383);
            this.BTNconfirmar.Name = "BTNconfirmar";
            this.BTNconfirmar.Size = new System.Drawing.Size(75, 23);
            this.BTNconfirmar.TabIndex = 12;
            this.BTNconfirmar.Text = "Confirmar";
            this.BTNconfirmar.UseVisualStyleBackColor = true;
            this.BTNconfirmar.Visible = false;
            this.BTNconfirmar.Click += new System.EventHandler(this.BTNconfirmar_Click);
            // 
            // BTNcancelar
            // 
            this.BTNcancelar.Location = new System.Drawing.Point(32, 383);
            this.BTNcancelar.Name = "BTNcancelar";
            this.BTNcancelar.Size = new System.Drawing.Size(75, 23);
            this.BTNcancelar.TabIndex = 14;
            this.BTNcancelar.Text = "Cancelar";
            this.BTNcancelar.UseVisualStyleBackColor = true;
            this.BTNcancelar.Click += new System.EventHandler(this.BTNcancelar_Click);
            // 
            // DTPvigenciaHasta
            // 
            this.DTPvigenciaHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTPvigenciaHasta.Location = new System.Drawing.Point(145, 165);
            this.DTPvigenciaHasta.Name = "DTPvigenciaHasta";
            this.DTPvigenciaHasta.Size = new System.Drawing.Size(96, 20);
            this.DTPvigenciaHasta.TabIndex = 6;
            // 
            // DTPvigenciaDesde
            // 
            this.DTPvigenciaDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTPvigenciaDesde.Location = new System.Drawing.Point(30, 165);
            this.DTPvigenciaDesde.Name = "DTPvigenciaDesde";
            this.DTPvigenciaDesde.Size = new System.Drawing.Size(98, 20);
            this.DTPvigenciaDesde.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 149);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Vigente desde";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(142, 149);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "hasta";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(260, 149);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "Precio total";
            this.label10.Visible = false;
            // 
            // NUDprecioTotal
            // 
            this.NUDprecioTotal.DecimalPlaces = 2;
            this.NUDprecioTotal.Location = new System.Drawing.Point(263, 165);
            this.NUDprecioTotal.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.NUDprecioTotal.Name = "NUDprecioTotal";
            this.NUDprecioTotal.Size = new System.Drawing.Size(194, 20);
            this.NUDprecioTotal.TabIndex = 7;
            this.NUDprecioTotal.Visible = false;
            // 
            // TXTlistasAsociadas
            // 
            this.TXTlistasAsociadas.Location = new System.Drawing.Point(30, 212);
            this.TXTlistasAsociadas.MaxLength = 50;
            this.TXTlistasAsociadas.Name = "TXTlistasAsociadas";
            this.TXTlistasAsociadas.Size = new System.Drawing.Size(211, 20);
            this.TXTlistasAsociadas.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(29, 196);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(222, 13);
            this.label11.TabIndex = 27;
            this.label11.Text = "Listas de precios asociadas (separador coma)";
            // 
            // LBLtipoBonificacion
            // 
            this.LBLtipoBonificacion.AutoSize = true;
            this.LBLtipoBonificacion.Location = new System.Drawing.Point(260, 195);
            this.LBLtipoBonificacion.Name = "LBLtipoBonificacion";
            this.LBLtipoBonificacion.Size = new System.Drawing.Size(89, 13);
            this.LBLtipoBonificacion.TabIndex = 29;
            this.LBLtipoBonificacion.Text = "Tipo Bonificación";
            // 
            // CMBtipoBonificacion
            // 
            this.CMBtipoBonificacion.FormattingEnabled = true;
            this.CMBtipoBonificacion.Location = new System.Drawing.Point(263, 211);
            this.CMBtipoBonificacion.Name = "CMBtipoBonificacion";
            this.CMBtipoBonificacion.Size = new System.Drawing.Size(194, 21);
            this.CMBtipoBonificacion.TabIndex = 9;
            // 
            // BTNsegmentar
            // 
            this.BTNsegmentar.Location = new System.Drawing.Point(325, 338);
            this.BTNsegmentar.Name = "BTNsegmentar";
            this.BTNsegmentar.Size = new System.Drawing.Size(97, 23);
            this.BTNsegmentar.TabIndex = 30;
            this.BTNsegmentar.Text = "Segmentación";
            this.BTNsegmentar.UseVisualStyleBackColor = true;
            this.BTNsegmentar.Visible = false;
            this.BTNsegmentar.Click += new System.EventHandler(this.BTNsegmentar_Click);
            // 
            // BTNobjetivos
            // 
            this.BTNobjetivos.Location = new System.Drawing.Point(168, 338);
            this.BTNobjetivos.Name = "BTNobjetivos";
            this.BTNobjetivos.Size = new System.Drawing.Size(137, 23);
            this.BTNobjetivos.TabIndex = 31;
            this.BTNobjetivos.Text = "Escalas y beneficios";
            this.BTNobjetivos.UseVisualStyleBackColor = true;
            this.BTNobjetivos.Visible = false;
            this.BTNobjetivos.Click += new System.EventHandler(this.BTNtablaBonificacion_Click_1);
            // 
            // NUDcantidadDisponible
            // 
            this.NUDcantidadDisponible.Location = new System.Drawing.Point(30, 255);
            this.NUDcantidadDisponible.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NUDcantidadDisponible.Name = "NUDcantidadDisponible";
            this.NUDcantidadDisponible.Size = new System.Drawing.Size(98, 20);
            this.NUDcantidadDisponible.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 239);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "Cantidad disponible";
            // 
            // CHKlunes
            // 
            this.CHKlunes.AutoSize = true;
            this.CHKlunes.Location = new System.Drawing.Point(13, 22);
            this.CHKlunes.Name = "CHKlunes";
            this.CHKlunes.Size = new System.Drawing.Size(55, 17);
            this.CHKlunes.TabIndex = 0;
            this.CHKlunes.Text = "Lunes";
            this.CHKlunes.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CHKsabado);
            this.groupBox1.Controls.Add(this.CHKdomingo);
            this.groupBox1.Controls.Add(this.CHKviernes);
            this.groupBox1.Controls.Add(this.CHKmiercoles);
            this.groupBox1.Controls.Add(this.CHKjueves);
            this.groupBox1.Controls.Add(this.CHKmartes);
            this.groupBox1.Controls.Add(this.CHKlunes);
            this.groupBox1.Location = new System.Drawing.Point(168, 249);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(289, 72);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Días de vigencia";
            // 
            // CHKsabado
            // 
            this.CHKsabado.AutoSize = true;
            this.CHKsabado.Location = new System.Drawing.Point(138, 45);
            this.CHKsabado.Name = "CHKsabado";
            this.CHKsabado.Size = new System.Drawing.Size(63, 17);
            this.CHKsabado.TabIndex = 5;
            this.CHKsabado.Text = "Sábado";
            this.CHKsabado.UseVisualStyleBackColor = true;
            // 
            // CHKdomingo
            // 
            this.CHKdomingo.AutoSize = true;
            this.CHKdomingo.Location = new System.Drawing.Point(212, 45);
            this.CHKdomingo.Name = "CHKdomingo";
            this.CHKdomingo.Size = new System.Drawing.Size(68, 17);
            this.CHKdomingo.TabIndex = 6;
            this.CHKdomingo.Text = "Domingo";
            this.CHKdomingo.UseVisualStyleBackColor = true;
            // 
            // CHKviernes
            // 
            this.CHKviernes.AutoSize = true;
            this.CHKviernes.Location = new System.Drawing.Point(74, 45);
            this.CHKviernes.Name = "CHKviernes";
            this.CHKviernes.Size = new System.Drawing.Size(61, 17);
            this.CHKviernes.TabIndex = 4;
            this.CHKviernes.Text = "Viernes";
            this.CHKviernes.UseVisualStyleBackColor = true;
            // 
            // CHKmiercoles
            // 
            this.CHKmiercoles.AutoSize = true;
            this.CHKmiercoles.Location = new System.Drawing.Point(138, 22);
            this.CHKmiercoles.Name = "CHKmiercoles";
            this.CHKmiercoles.Size = new System.Drawing.Size(71, 17);
            this.CHKmiercoles.TabIndex = 2;
            this.CHKmiercoles.Text = "Miércoles";
            this.CHKmiercoles.UseVisualStyleBackColor = true;
            // 
            // CHKjueves
            // 
            this.CHKjueves.AutoSize = true;
            this.CHKjueves.Location = new System.Drawing.Point(13, 45);
            this.CHKjueves.Name = "CHKjueves";
            this.CHKjueves.Size = new System.Drawing.Size(60, 17);
            this.CHKjueves.TabIndex = 3;
            this.CHKjueves.Text = "Jueves";
            this.CHKjueves.UseVisualStyleBackColor = true;
            // 
            // CHKmartes
            // 
            this.CHKmartes.AutoSize = true;
            this.CHKmartes.Location = new System.Drawing.Point(74, 22);
            this.CHKmartes.Name = "CHKmartes";
            this.CHKmartes.Size = new System.Drawing.Size(58, 17);
            this.CHKmartes.TabIndex = 1;
            this.CHKmartes.Text = "Martes";
            this.CHKmartes.UseVisualStyleBackColor = true;
            // 
            // CMBdestino
            // 
            this.CMBdestino.FormattingEnabled = true;
            this.CMBdestino.Items.AddRange(new object[] {
            "PriraZo",
            "Web",
            "Ambos"});
            this.CMBdestino.Location = new System.Drawing.Point(30, 300);
            this.CMBdestino.Name = "CMBdestino";
            this.CMBdestino.Size = new System.Drawing.Size(115, 21);
            this.CMBdestino.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 284);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 38;
            this.label3.Text = "Destino";
            // 
            // BTNsiguiente
            // 
            this.BTNsiguiente.Location = new System.Drawing.Point(382, 383);
            this.BTNsiguiente.Name = "BTNsiguiente";
            this.BTNsiguiente.Size = new System.Drawing.Size(75, 23);
            this.BTNsiguiente.TabIndex = 13;
            this.BTNsiguiente.Text = "Siguiente";
            this.BTNsiguiente.UseVisualStyleBackColor = true;
            this.BTNsiguiente.Click += new System.EventHandler(this.BTNsiguiente_Click);
            // 
            // FRMagrupacionProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 421);
            this.ControlBox = false;
            this.Controls.Add(this.BTNsiguiente);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CMBdestino);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NUDcantidadDisponible);
            this.Controls.Add(this.BTNobjetivos);
            this.Controls.Add(this.BTNsegmentar);
            this.Controls.Add(this.LBLtipoBonificacion);
            this.Controls.Add(this.CMBtipoBonificacion);
            this.Controls.Add(this.TXTlistasAsociadas);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.NUDprecioTotal);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.DTPvigenciaDesde);
            this.Controls.Add(this.DTPvigenciaHasta);
            this.Controls.Add(this.BTNcancelar);
            this.Controls.Add(this.BTNconfirmar);
            this.Controls.Add(this.LBLcategoria);
            this.Controls.Add(this.CMBcategoria);
            this.Controls.Add(this.BTNcomponentes);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.CMBtiposAgrupacion);
            this.Controls.Add(this.CHKhabilitada);
            this.Controls.Add(this.TXTcodigo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TXTdescripcion);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FRMagrupacionProducto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nueva agrupación";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRMagrupacion_FormClosing);
            this.Load += new System.EventHandler(this.FRMagrupacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.NUDprecioTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDcantidadDisponible)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
