/*
 * Edits the tiers (escalas) and benefits of the product grouping held in
 * AgrupacionProducto.Actual, as one step of a chain of modal dialogs. Load fills the upper grid
 * from the stored tiers and sets the objective and condition radio buttons. The user then adds or
 * removes levels, assigns a gift product to a level, and loads a level's benefits into the lower
 * group box to edit and save them. BTNbeneficios stores the chosen level in nivelBeneficios, and
 * BTNguardar reads it back. Siguiente saves the tiers and writes the two radio choices to Actual.
 * Unless modificacion is set, Siguiente then opens the segmentation dialog, while Volver opens the
 * grouping detail dialog.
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
    /// <summary>
    /// Load reads AgrupacionProducto.Actual with its TipoObjetivo and TipoValor strings, so these
    /// must be set before the form is shown. DGVescalas columns are 0 Nivel, 1 product description,
    /// 2 Valor, 3 gift description, 4 gift code, 5 Idi, 6 product code. DGVbeneficios columns are 0
    /// product description, 1 BM, 2 Descuento, 3 product code, 4 Idi.
    /// </summary>
    public class FRMobjetivosPromociones : Form
    {
        /// <summary>
        /// Holds the text returned by the product search, which BTNregalos splits at its first
        /// hyphen into a code and a description.
        /// </summary>
        private string productoSeleccionado;
        private GroupBox groupBox1;
        private RadioButton RDBobjetivoConjunto;
        private RadioButton RDBobjetivoIndividual;
        private DataGridView DGVescalas;
        private DataGridView DGVbeneficios;
        private Label label1;
        private GroupBox groupBox2;
        private RadioButton RDBmonto;
        private RadioButton RDBcantidad;
        private Button BTNbeneficios;
        private Button BTNregalos;
        private GroupBox groupBox3;
        private RadioButton RDBbeneficioConjunto;
        private RadioButton RDBbeneficioIndividual;
        private GroupBox GPBbeneficios;
        private Button BTNvolver;
        private Button BTNsiguiente;
        private Button BTNguardar;
        private Button BTNagregarNivel;
        private DataGridViewTextBoxColumn CNivel;
        private DataGridViewTextBoxColumn CProductoEscala;
        private DataGridViewTextBoxColumn CValor;
        private DataGridViewTextBoxColumn CRegalo;
        private DataGridViewTextBoxColumn CCodigoRegalo;
        private DataGridViewTextBoxColumn CIdi;
        private DataGridViewTextBoxColumn CCodigoProductoEscala;
        private DataGridViewTextBoxColumn CProducto;
        private DataGridViewTextBoxColumn CBM;
        private DataGridViewTextBoxColumn CDescuento;
        private DataGridViewTextBoxColumn CCodigoProducto;
        private DataGridViewTextBoxColumn CIdiBeneficio;
        private Button BTNeliminarNivel;
        bool escalaConBeneficios = false;
        /// <summary>
        /// Set to true once a benefit set is saved with Individual checked. It is read when
        /// Conjunto is chosen, to warn the user. The code here never sets it back to false.
        /// </summary>
        bool beneficioIndividual = false;
        /// <summary>
        /// When true, Siguiente is labelled Guardar, and closing the form does not open the next or
        /// previous dialog.
        /// </summary>
        bool modificacion = false;
        /// <summary>
        /// The level whose benefits are in DGVbeneficios. GPBbeneficios starts disabled and only
        /// BTNbeneficios enables it, so this is always set before BTNguardar can be clicked.
        /// </summary>
        string nivelBeneficios = string.Empty;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Pass true to edit an existing grouping, or false when the form is a step in creating
        /// one.
        /// </summary>
        public FRMobjetivosPromociones(bool modificar)
        {
            modificacion = modificar;
            InitializeComponent();
        }

        /// <summary>
        /// Works in two passes. It first builds the full list of tiers from the grid, and saves
        /// them only if every row's Valor is valid. A bad value in any row therefore saves nothing.
        /// </summary>
        private void BTNsiguiente_Click(object sender, EventArgs e)
        {                        
            bool fallo= false;
            List<EscalaAgrupacionProducto> listaEscalas = new List<EscalaAgrupacionProducto>();
            // Fetched once for the whole loop. Each new row's Idi is this value plus its row
            // index.
            int NuevoIdi = EscalaAgrupacionProducto.NuevoIdi();

            for (int i=0;i<DGVescalas.Rows.Count;i++)
            {
                // Skips rows with no level or no Valor, such as the grid's trailing blank row for
                // new entries.
                if (DGVescalas.Rows[i].Cells[0].Value != null & DGVescalas.Rows[i].Cells[2].Value != null)
                {
                    if (ValorNumerico(DGVescalas.Rows[i].Cells[2].Value))
                    {                        
                        // Column 5 holds the Idi of a tier loaded from storage. Rows created by
                        // BTNagregarNivel carry an empty string there and are treated as new.
                        if (DGVescalas.Rows[i].Cells[5].Value.ToString().Length > 0)
                        {
                            //Modificacion
                            EscalaAgrupacionProducto escala = EscalaAgrupacionProducto.Buscar(Convert.ToInt32(DGVescalas.Rows[i].Cells[5].Value));
                            // For a stored tier, only Valor and the gift are updated. Its level,
                            // product and grouping keep their stored values.
                            escala.Valor = Convert.ToDouble(DGVescalas.Rows[i].Cells[2].Value);
                            escala.Regalo = DGVescalas.Rows[i].Cells[4].Value!=null ? DGVescalas.Rows[i].Cells[4].Value.ToString() : "";
                            escala.DescripcionRegalo = DGVescalas.Rows[i].Cells[3].Value != null ? DGVescalas.Rows[i].Cells[3].Value.ToString() : "";
                            listaEscalas.Add(escala);
                        }
                        else
                        {
                            //Nuevo
                            EscalaAgrupacionProducto escala = new EscalaAgrupacionProducto();
                            // For example, if NuevoIdi returns 40 and rows 0 and 2 are new, they
                            // get Idi 40 and 42.
                            escala.Idi = NuevoIdi + i;
                            escala.Agrupacion = AgrupacionProducto.Actual.Codigo;
                            escala.Nivel = Convert.ToInt32(DGVescalas.Rows[i].Cells[0].Value);
                            escala.Valor = Convert.ToDouble(DGVescalas.Rows[i].Cells[2].Value);
                            escala.Regalo = DGVescalas.Rows[i].Cells[4].Value != null ? DGVescalas.Rows[i].Cells[4].Value.ToString() : "";
                            escala.DescripcionRegalo = DGVescalas.Rows[i].Cells[3].Value != null ? DGVescalas.Rows[i].Cells[3].Value.ToString() : "";
                            escala.Producto = DGVescalas.Rows[i].Cells[6].Value != null ? DGVescalas.Rows[i].Cells[6].Value.ToString() : "";
                            listaEscalas.Add(escala);
                        }                                                
                    }
                    else
                    {
                        MessageBox.Show("La columna Valor presenta caracteres no permitidos, revise los datos ingresados", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        fallo=true;
                        break;
                    }
                }
            }
            if(!fallo)                            
            {
                foreach(EscalaAgrupacionProducto escala in listaEscalas)
                {
                    escala.Guardar();
                }
                // Both values are derived from a single button of each pair. If Conjunto is not
                // checked the objective is "Individual", and if Cantidad is not checked the value
                // type is "Importe".
                AgrupacionProducto.Actual.TipoObjetivo=RDBobjetivoConjunto.Checked ? "Conjunto" : "Individual";
                AgrupacionProducto.Actual.TipoValor=RDBcantidad.Checked ? "Cantidad" : "Importe";
                // The form is hidden and closed before the next modal dialog opens, so it is not
                // left on screen behind it.
                this.Hide();
                this.Close();                
                if(!modificacion)
                {
                    FRMsegmentacionAgrupaciones frmSegmentacion= new FRMsegmentacionAgrupaciones(false);
                    frmSegmentacion.ShowDialog();
                }                
            }
        }

        /// <summary>
        /// Asks for a product through FRMbusqueda and sets it as the gift on every row of the
        /// selected row's level. Nothing happens if no row with a level is selected or the search
        /// is cancelled.
        /// </summary>
        private void BTNregalos_Click(object sender, EventArgs e)
        {
            if (DGVescalas.SelectedRows.Count > 0 && DGVescalas.SelectedRows[0].Cells[0].Value != null)
            {
                using (FRMbusqueda frmBuscarProductos = new FRMbusqueda("Producto"))
                {
                    frmBuscarProductos.Text = "Búsqueda de productos";
                    DialogResult frmResult = frmBuscarProductos.ShowDialog();
                    if (frmResult == DialogResult.OK)
                    {                        
                        productoSeleccionado = frmBuscarProductos.producto;

                        // Splits the returned text at its first hyphen. The trimmed part before it
                        // is the code and the rest is the description. For example, "A12 - Caja"
                        // gives "A12" and " Caja".
                        string[] infoProducto = new string[] { productoSeleccionado.Substring(0, productoSeleccionado.IndexOf('-')).Trim(),
                                               productoSeleccionado.Substring(productoSeleccionado.IndexOf('-') + 1)};

                        //Todos los registros de la escala seleccionada serán asignados con el producto                            
                        string escalaSeleccionada = DGVescalas.SelectedRows[0].Cells[0].Value.ToString();
                        // Matching is done by level, so in Individual mode each product row of
                        // that level gets the same gift.
                        for (int i=0;i<DGVescalas.Rows.Count;i++)
                        {                            
                            if(DGVescalas.Rows[i].Cells[0].Value!=null && DGVescalas.Rows[i].Cells[0].Value.ToString()== escalaSeleccionada)
                            {
                                DGVescalas.Rows[i].Cells[3].Value = infoProducto[1];
                                DGVescalas.Rows[i].Cells[4].Value = infoProducto[0];
                            }
                        }
                    }
                }
            }            
        }

        /// <summary>
        /// When Individual is checked, rebuilds the benefits grid with one row per component of the
        /// grouping. Unchecking does nothing here.
        /// </summary>
        private void RDBbeneficioIndividual_CheckedChanged(object sender, EventArgs e)
        {
            if (RDBbeneficioIndividual.Checked)
            {
                // The Idis are read before the grid is cleared, so the rebuilt rows keep the Idis
                // of benefits loaded by BTNbeneficios.
                Dictionary<string, string> idis = IdisCargados();
                DGVbeneficios.Rows.Clear();
                if(DGVbeneficios.Rows.Count==0)
                {
                    List<AgrupacionProducto.LineaAgrupacionProducto> componentesAgrupacion = AgrupacionProducto.ComponentesAgrupacion(AgrupacionProducto.Actual.Codigo);                
                    foreach(AgrupacionProducto.LineaAgrupacionProducto producto in componentesAgrupacion)
                    {
                        // One row per component product, with BM and discount at 0. The Idi is the
                        // loaded benefit's for that product, so that Guardar updates it, or empty
                        // so that Guardar creates it.
                        DGVbeneficios.Rows.Add(new string[] { Producto.Buscar(producto.Producto).Descripcion, "0", "0", producto.Producto, idis.ContainsKey(producto.Producto) ? idis[producto.Producto] : string.Empty});
                    }
                }
            }            
        }

        /// <summary>
        /// Loads the stored benefits of the selected level into the lower grid and enables the
        /// benefits group. nivelBeneficios records which level they belong to.
        /// </summary>
        private void BTNbeneficios_Click(object sender, EventArgs e)
        {
            if (DGVescalas.SelectedRows.Count > 0 && DGVescalas.SelectedRows[0].Cells[0].Value!=null)
            {                  
                DGVbeneficios.Rows.Clear();  
                GPBbeneficios.Enabled = true;
                nivelBeneficios = DGVescalas.SelectedRows[0].Cells[0].Value.ToString();
                // From the benefits table, column 0 is the Idi, 3 the product code, 4 BM and 5
                // Descuento. An empty product code gives an empty description, as for a Conjunto
                // benefit.
                DataTable beneficiosDefinidos = BeneficioAgrupacionProducto.TablaPorAgrupacion(AgrupacionProducto.Actual.Codigo, DGVescalas.SelectedRows[0].Cells[0].Value.ToString());
                foreach (DataRow row in beneficiosDefinidos.Rows)
                {
                    DGVbeneficios.Rows.Add(new string[] { row[3].ToString().Length > 0 ? Producto.Buscar(row[3].ToString()).Descripcion : string.Empty, 
                                                        row[4].ToString(),
                                                        row[5].ToString(),
                                                        row[3].ToString(),
                                                        row[0].ToString()});

                }
            }
        }        

        /// <summary>
        /// Saves the benefits grid for the level in nivelBeneficios. Like Siguiente, it saves only
        /// if every considered row is valid.
        /// </summary>
        private void BTNguardar_Click(object sender, EventArgs e)
        {
            bool fallo = false;
            List<BeneficioAgrupacionProducto> listaBeneficios = new List<BeneficioAgrupacionProducto>();
            int nuevoIdi = BeneficioAgrupacionProducto.NuevoIdi();
            for (int i = 0; i < DGVbeneficios.Rows.Count; i++)
            {
                // A row is considered if either BM or Descuento is filled in.
                if (DGVbeneficios.Rows[i].Cells[1].Value != null | DGVbeneficios.Rows[i].Cells[2].Value != null)
                {
                    // Both BM and Descuento must then be numeric. ValorNumerico returns false on
                    // null, so a row with only one of them filled in blocks the whole save.
                    if (ValorNumerico(DGVbeneficios.Rows[i].Cells[1].Value) & ValorNumerico(DGVbeneficios.Rows[i].Cells[2].Value))
                    {
                        BeneficioAgrupacionProducto beneficio;
                        // A non-empty Idi in column 4 means an existing benefit that is fetched
                        // and updated.
                        if (DGVbeneficios.Rows[i].Cells[4].Value != null & DGVbeneficios.Rows[i].Cells[4].Value.ToString() != "")
                        {
                            //Es una modificacion
                            beneficio = BeneficioAgrupacionProducto.Buscar(Convert.ToInt32(DGVbeneficios.Rows[i].Cells[4].Value));
                        }
                        else
                        {
                            //Es una nueva fila
                            beneficio = new BeneficioAgrupacionProducto();
                            // Uses the same numbering as tiers: for example, NuevoIdi 15 plus row
                            // index 1 gives Idi 16.
                            beneficio.Idi = nuevoIdi + i;
                        }

                        beneficio.Agrupacion = AgrupacionProducto.Actual.Codigo;
                        // The level is taken from the tier row that was selected when the benefits
                        // were loaded, not from the row selected when Guardar is pressed.
                        beneficio.Nivel = Convert.ToInt32(nivelBeneficios);
                        // This is an empty string for the single Conjunto row, which has no
                        // product.
                        beneficio.Producto = DGVbeneficios.Rows[i].Cells[3].Value.ToString();
                        beneficio.PorcentajeBM = Convert.ToDouble(DGVbeneficios.Rows[i].Cells[1].Value);
                        beneficio.Descuento = Convert.ToDouble(DGVbeneficios.Rows[i].Cells[2].Value);
                        listaBeneficios.Add(beneficio);
                    }
                    else
                    {
                        fallo = true;
                        break;
                    }
                }
            }
            if (!fallo)
            {                
                foreach (BeneficioAgrupacionProducto b in listaBeneficios)
                {
                    b.Guardar();
                }
                // After saving, the radio button is unchecked so that choosing the same option
                // again raises CheckedChanged. Its handlers do nothing on uncheck. The group is
                // disabled until another level is loaded.
                DGVbeneficios.Rows.Clear();                                
                if(RDBbeneficioIndividual.Checked)
                {
                    beneficioIndividual = true;
                    RDBbeneficioIndividual.Checked=false;
                }
                else
                {
                    RDBbeneficioConjunto.Checked=false;
                }
                GPBbeneficios.Enabled = false;
            }
            else
                MessageBox.Show("Se ingresaron caracteres no permitidos", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        
        /// <summary>
        /// Existing benefits are first read by IdisCargados, so the single row reuses the Idi of a
        /// loaded Conjunto benefit. The warning about an individual benefit on another level does
        /// not stop the row from being added.
        /// </summary>
        private void RDBbeneficioConjunto_CheckedChanged(object sender, EventArgs e)
        {
            //Si se elige conjunto se habilita solo una fila, de lo contrario, una por cada producto de la agrupacion            
            if (RDBbeneficioConjunto.Checked)
            {
                Dictionary<string, string> idis = IdisCargados();
                DGVbeneficios.Rows.Clear();
                if (beneficioIndividual)
                    MessageBox.Show("No se puede establecer un beneficio conjunto porque otra escala tiene beneficio individual", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // A conjunto benefit uses a single row with no product, and the loaded one's Idi.
                DGVbeneficios.Rows.Add(new string[] { string.Empty, "0", "0", string.Empty, idis.ContainsKey(string.Empty) ? idis[string.Empty] : string.Empty});                                
            }

        }        

        /// <summary>
        /// The Idi of each benefit that BTNbeneficios loaded into the grid, by its product code.
        /// </summary>
        private Dictionary<string, string> IdisCargados()
        {
            // Only rows with a non-empty Idi are included. A Conjunto row's key is the empty
            // string. If two rows share a product code, the later row's Idi is kept.
            Dictionary<string, string> idis = new Dictionary<string, string>();
            foreach (DataGridViewRow fila in DGVbeneficios.Rows)
                if (Convert.ToString(fila.Cells[4].Value) != string.Empty)
                    idis[Convert.ToString(fila.Cells[3].Value)] = fila.Cells[4].Value.ToString();
            return idis;
        }

        /// <summary>
        /// Closes without saving. When creating a grouping, it reopens the grouping detail dialog
        /// as the previous step.
        /// </summary>
        private void BTNvolver_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Close();
            if(!modificacion)
            {
                FRMdetalleAgrupacionProductos detalleAgrupacionProductos = new FRMdetalleAgrupacionProductos(false);    
                detalleAgrupacionProductos.ShowDialog();
            }                        
        }

        private void FRMobjetivosPromociones_Load(object sender, EventArgs e)
        {
            //Si es una modificación, traer datos existentes
            if (AgrupacionProducto.Actual.TipoObjetivo.Length > 0)
            {
                // Any objective other than "Conjunto" checks Individual. The product column is
                // only shown when the value is exactly "Individual".
                RDBobjetivoConjunto.Checked = AgrupacionProducto.Actual.TipoObjetivo == "Conjunto";
                RDBobjetivoIndividual.Checked = AgrupacionProducto.Actual.TipoObjetivo != "Conjunto";
                if (AgrupacionProducto.Actual.TipoObjetivo == "Individual")
                    DGVescalas.Columns[1].Visible = true;
            }

            // An empty TipoValor leaves the designer default, with Cantidad checked.
            if (AgrupacionProducto.Actual.TipoValor.Length > 0)
            {
                this.RDBcantidad.Checked = AgrupacionProducto.Actual.TipoValor == "Cantidad";
                this.RDBmonto.Checked = AgrupacionProducto.Actual.TipoValor != "Cantidad";
            }

            //Traer escalas de la agrupacion si existen
            DataTable escalasDefinidas = EscalaAgrupacionProducto.TablaPorAgrupacion(AgrupacionProducto.Actual.Codigo);
            // Maps stored columns to grid columns: ItemArray 2 to Nivel, 6 to product, 3 to Valor,
            // 5 to gift description, 4 to gift code and 0 to Idi. The product description is
            // looked up only for Individual groupings.
            foreach (DataRow row in escalasDefinidas.Rows)
            {
                DGVescalas.Rows.Add(new string[] { row.ItemArray[2].ToString(),
                    AgrupacionProducto.Actual.TipoObjetivo=="Individual" ? Producto.Buscar(row.ItemArray[6].ToString()).Descripcion : "",                  
                    row.ItemArray[3].ToString(),
                    row.ItemArray[5].ToString(),
                    row.ItemArray[4].ToString(),
                    row.ItemArray[0].ToString(),
                    row.ItemArray[6].ToString()});
            }

            if (modificacion)
            {
                BTNsiguiente.Text = "Guardar";
            }
        }

        private void RDBobjetivoIndividual_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds level UltimoNivel()+1 with Valor "0" and an empty Idi, so Siguiente treats it as
        /// new. Individual adds one row per component product, and Conjunto adds a single row. If
        /// neither button is checked, nothing is added.
        /// </summary>
        private void BTNagregarNivel_Click(object sender, EventArgs e)
        {
            int nuevoNivel = UltimoNivel() + 1;            
            if (RDBobjetivoIndividual.Checked)
            {             
                DGVescalas.Columns[1].Visible = true;
                List<AgrupacionProducto.LineaAgrupacionProducto> componentesAgrupacion = AgrupacionProducto.ComponentesAgrupacion(AgrupacionProducto.Actual.Codigo);

                foreach (AgrupacionProducto.LineaAgrupacionProducto producto in componentesAgrupacion)
                {
                    DGVescalas.Rows.Add(new string[] { nuevoNivel.ToString(), Producto.Buscar(producto.Producto).Descripcion, "0", "", "", "" ,producto.Producto});
                }
            }
            else if (RDBobjetivoConjunto.Checked)
            {                
                DGVescalas.Columns[1].Visible = false;
                DGVescalas.Rows.Add(new string[] { nuevoNivel.ToString(), "", "0", "", "", "","" });
            }
        }

        /// <summary>
        /// Reads the level of the second-to-last row, because the last row is the grid's blank
        /// new-row entry. For example, with levels 1, 1, 2 and the blank row, Count is 4, row 2
        /// gives 2, and the next level is 3. On an empty grid the index is -1, the exception is
        /// caught and the result is 0.
        /// </summary>
        private int UltimoNivel()
        {
            try
            {                
                //la ultima fila es la de Nuevo
                return Convert.ToInt32(DGVescalas.Rows[DGVescalas.Rows.Count - 2].Cells[0].Value);
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// Accepts only digits and the current culture's decimal separator, so minus signs, group
        /// separators and spaces are rejected. An empty string passes this check.
        /// </summary>
        private bool CaracteresNumericos(string texto)
        {
            char sep = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            bool ok = true;
            char[] datos = texto.ToCharArray();
            for (int i = 0; i < datos.Length; i++)
            {
                if (!Char.IsDigit(datos[i]) && !(datos[i] == sep))
                {
                    ok = false;
                    break;
                }
            }
            return ok;
        }

        /// <summary>
        /// Needs a non-null value that passes the character check and also parses as a double in
        /// the current culture. With "," as the separator, "12,5" passes, while "-3", "" and
        /// "1,2,3" fail.
        /// </summary>
        private bool ValorNumerico(object valor)
        {
            double numero;
            return valor != null && CaracteresNumericos(valor.ToString()) && double.TryParse(valor.ToString(), out numero);
        }

        /// <summary>
        /// Deletes the selected row's level from the grid, deletes its stored tiers and the
        /// grouping's benefits for that level, and clears the benefits grid.
        /// </summary>
        private void BTNeliminarNivel_Click(object sender, EventArgs e)
        {
            if(DGVescalas.SelectedRows.Count>0 && DGVescalas.SelectedRows[0].Cells[0].Value!=null)    
            {                               
                string nivelSeleccionado = DGVescalas.SelectedRows[0].Cells[0].Value.ToString();
                if (RDBobjetivoIndividual.Checked)
                {                    
                    // Matching rows are collected first and removed afterwards, so removing rows
                    // does not shift the indexes being scanned.
                    List<DataGridViewRow> filasAEliminar = new List<DataGridViewRow>();
                    for (int i = 0; i < DGVescalas.Rows.Count; i++)
                    {
                        if (DGVescalas.Rows[i].Cells[0].Value != null && DGVescalas.Rows[i].Cells[0].Value.ToString() == nivelSeleccionado)
                        {
                            filasAEliminar.Add(DGVescalas.Rows[i]);
                        }
                    }

                    foreach(DataGridViewRow fila in filasAEliminar)
                    {
                        // Only rows with a stored Idi are deleted from storage. New rows are just
                        // removed from the grid.
                        if (fila.Cells[5].Value.ToString().Length > 0)
                        {
                            //fila guardada
                            EscalaAgrupacionProducto escala = EscalaAgrupacionProducto.Buscar(Convert.ToInt32(fila.Cells[5].Value));
                            escala.Eliminar();
                        }
                        DGVescalas.Rows.Remove(fila);                      
                    }
                }
                else //conjunto
                {                                        
                    // In Conjunto mode each level has a single row, so only the selected row is
                    // removed.
                    if (DGVescalas.SelectedRows[0].Cells[5].Value.ToString().Length > 0)
                    {
                        //fila guardada
                        EscalaAgrupacionProducto escala = EscalaAgrupacionProducto.Buscar(Convert.ToInt32(DGVescalas.SelectedRows[0].Cells[5].Value));
                        escala.Eliminar();
                    }
                    DGVescalas.Rows.RemoveAt(DGVescalas.SelectedRows[0].Index);
                }
                //eliminar los beneficios asociados a la escala eliminada
                BeneficioAgrupacionProducto.EliminarPorNivel(AgrupacionProducto.Actual.Codigo, nivelSeleccionado);
                DGVbeneficios.Rows.Clear();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only created by designer code that adds non-visual components, so it
            // may be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RDBobjetivoConjunto = new System.Windows.Forms.RadioButton();
            this.RDBobjetivoIndividual = new System.Windows.Forms.RadioButton();
            this.DGVescalas = new System.Windows.Forms.DataGridView();
            this.DGVbeneficios = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.RDBmonto = new System.Windows.Forms.RadioButton();
            this.RDBcantidad = new System.Windows.Forms.RadioButton();
            this.BTNbeneficios = new System.Windows.Forms.Button();
            this.BTNregalos = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.RDBbeneficioConjunto = new System.Windows.Forms.RadioButton();
            this.RDBbeneficioIndividual = new System.Windows.Forms.RadioButton();
            this.GPBbeneficios = new System.Windows.Forms.GroupBox();
            this.BTNguardar = new System.Windows.Forms.Button();
            this.BTNvolver = new System.Windows.Forms.Button();
            this.BTNsiguiente = new System.Windows.Forms.Button();
            this.BTNagregarNivel = new System.Windows.Forms.Button();
            this.CNivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CProductoEscala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRegalo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCodigoRegalo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CIdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCodigoProductoEscala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCodigoProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CIdiBeneficio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BTNeliminarNivel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVescalas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVbeneficios)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.GPBbeneficios.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RDBobjetivoConjunto);
            this.groupBox1.Controls.Add(this.RDBobjetivoIndividual);
            this.groupBox1.Location = new System.Drawing.Point(30, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(222, 48);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Objetivo";
            // 
            // RDBobjetivoConjunto
            // 
            this.RDBobjetivoConjunto.AutoSize = true;
            this.RDBobjetivoConjunto.Location = new System.Drawing.Point(126, 19);
            this.RDBobjetivoConjunto.Name = "RDBobjetivoConjunto";
            this.RDBobjetivoConjunto.Size = new System.Drawing.Size(67, 17);
            this.RDBobjetivoConjunto.TabIndex = 1;
            this.RDBobjetivoConjunto.Text = "Conjunto";
            this.RDBobjetivoConjunto.UseVisualStyleBackColor = true;
            // 
            // RDBobjetivoIndividual
            // 
            this.RDBobjetivoIndividual.AutoSize = true;
            this.RDBobjetivoIndividual.Location = new System.Drawing.Point(27, 19);
            this.RDBobjetivoIndividual.Name = "RDBobjetivoIndividual";
            this.RDBobjetivoIndividual.Size = new System.Drawing.Size(70, 17);
            this.RDBobjetivoIndividual.TabIndex = 0;
            this.RDBobjetivoIndividual.Text = "Individual";
            this.RDBobjetivoIndividual.UseVisualStyleBackColor = true;
            this.RDBobjetivoIndividual.CheckedChanged += new System.EventHandler(this.RDBobjetivoIndividual_CheckedChanged);
            // 
            // DGVescalas
            // 
            this.DGVescalas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVescalas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CNivel,
            this.CProductoEscala,
            this.CValor,
            this.CRegalo,
            this.CCodigoRegalo,
            this.CIdi,
            this.CCodigoProductoEscala});
            this.DGVescalas.Location = new System.Drawing.Point(30, 79);
            this.DGVescalas.MultiSelect = false;
            this.DGVescalas.Name = "DGVescalas";
            this.DGVescalas.RowHeadersVisible = false;
            this.DGVescalas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVescalas.Size = new System.Drawing.Size(422, 160);
            this.DGVescalas.TabIndex = 1;
            // 
            // DGVbeneficios
            // 
            this.DGVbeneficios.AllowUserToAddRows = false;
            this.DGVbeneficios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVbeneficios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CProducto,
            this.CBM,
            this.CDescuento,
            this.CCodigoProducto,
            this.CIdiBeneficio});
            this.DGVbeneficios.Location = new System.Drawing.Point(14, 76);
            this.DGVbeneficios.Name = "DGVbeneficios";
            this.DGVbeneficios.RowHeadersVisible = false;
            this.DGVbeneficios.Size = new System.Drawing.Size(388, 169);
            this.DGVbeneficios.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Escalas";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.RDBmonto);
            this.groupBox2.Controls.Add(this.RDBcantidad);
            this.groupBox2.Location = new System.Drawing.Point(271, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(222, 47);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Condición";
            // 
            // RDBmonto
            // 
            this.RDBmonto.AutoSize = true;
            this.RDBmonto.Location = new System.Drawing.Point(126, 19);
            this.RDBmonto.Name = "RDBmonto";
            this.RDBmonto.Size = new System.Drawing.Size(60, 17);
            this.RDBmonto.TabIndex = 1;
            this.RDBmonto.Text = "Importe";
            this.RDBmonto.UseVisualStyleBackColor = true;
            // 
            // RDBcantidad
            // 
            this.RDBcantidad.AutoSize = true;
            this.RDBcantidad.Checked = true;
            this.RDBcantidad.Location = new System.Drawing.Point(30, 19);
            this.RDBcantidad.Name = "RDBcantidad";
            this.RDBcantidad.Size = new System.Drawing.Size(67, 17);
            this.RDBcantidad.TabIndex = 0;
            this.RDBcantidad.TabStop = true;
            this.RDBcantidad.Text = "Cantidad";
            this.RDBcantidad.UseVisualStyleBackColor = true;
            // 
            // BTNbeneficios
            // 
            this.BTNbeneficios.Location = new System.Drawing.Point(474, 200);
            this.BTNbeneficios.Name = "BTNbeneficios";
            this.BTNbeneficios.Size = new System.Drawing.Size(75, 39);
            this.BTNbeneficios.TabIndex = 5;
            this.BTNbeneficios.Text = "Definir beneficios";
            this.BTNbeneficios.UseVisualStyleBackColor = true;
            this.BTNbeneficios.Click += new System.EventHandler(this.BTNbeneficios_Click);
            // 
            // BTNregalos
            // 
            this.BTNregalos.Location = new System.Drawing.Point(474, 163);
            this.BTNregalos.Name = "BTNregalos";
            this.BTNregalos.Size = new System.Drawing.Size(75, 31);
            this.BTNregalos.TabIndex = 6;
            this.BTNregalos.Text = "Regalos";
            this.BTNregalos.UseVisualStyleBackColor = true;
            this.BTNregalos.Click += new System.EventHandler(this.BTNregalos_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.RDBbeneficioConjunto);
            this.groupBox3.Controls.Add(this.RDBbeneficioIndividual);
            this.groupBox3.Location = new System.Drawing.Point(14, 20);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(222, 48);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Objetivo";
            // 
            // RDBbeneficioConjunto
            // 
            this.RDBbeneficioConjunto.AutoSize = true;
            this.RDBbeneficioConjunto.Location = new System.Drawing.Point(126, 19);
            this.RDBbeneficioConjunto.Name = "RDBbeneficioConjunto";
            this.RDBbeneficioConjunto.Size = new System.Drawing.Size(67, 17);
            this.RDBbeneficioConjunto.TabIndex = 1;
            this.RDBbeneficioConjunto.Text = "Conjunto";
            this.RDBbeneficioConjunto.UseVisualStyleBackColor = true;
            this.RDBbeneficioConjunto.CheckedChanged += new System.EventHandler(this.RDBbeneficioConjunto_CheckedChanged);
            // 
            // RDBbeneficioIndividual
            // 
            this.RDBbeneficioIndividual.AutoSize = true;
            this.RDBbeneficioIndividual.Location = new System.Drawing.Point(27, 19);
            this.RDBbeneficioIndividual.Name = "RDBbeneficioIndividual";
            this.RDBbeneficioIndividual.Size = new System.Drawing.Size(70, 17);
            this.RDBbeneficioIndividual.TabIndex = 0;
            this.RDBbeneficioIndividual.Text = "Individual";
            this.RDBbeneficioIndividual.UseVisualStyleBackColor = true;
            this.RDBbeneficioIndividual.CheckedChanged += new System.EventHandler(this.RDBbeneficioIndividual_CheckedChanged);
            // 
            // GPBbeneficios
            // 
            this.GPBbeneficios.Controls.Add(this.BTNguardar);
            this.GPBbeneficios.Controls.Add(this.groupBox3);
            this.GPBbeneficios.Controls.Add(this.DGVbeneficios);
            this.GPBbeneficios.Enabled = false;
            this.GPBbeneficios.Location = new System.Drawing.Point(30, 245);
            this.GPBbeneficios.Name = "GPBbeneficios";
            this.GPBbeneficios.Size = new System.Drawing.Size(421, 280);
            this.GPBbeneficios.TabIndex = 8;
            this.GPBbeneficios.TabStop = false;
            this.GPBbeneficios.Text = "Beneficios";
            // 
            // BTNguardar
            // 
            this.BTNguardar.Location = new System.Drawing.Point(327, 250);
            this.BTNguardar.Name = "BTNguardar";
            this.BTNguardar.Size = new System.Drawing.Size(75, 24);
            this.BTNguardar.TabIndex = 11;
            this.BTNguardar.Text = "Guardar";
            this.BTNguardar.UseVisualStyleBackColor = true;
            this.BTNguardar.Click += new System.EventHandler(this.BTNguardar_Click);
            // 
            // BTNvolver
            // 
            this.BTNvolver.Location = new System.Drawing.Point(12, 531);
            this.BTNvolver.Name = "BTNvolver";
            this.BTNvolver.Size = new System.Drawing.Size(75, 21);
            this.BTNvolver.TabIndex = 9;
            this.BTNvolver.Text = "Volver";
            this.BTNvolver.UseVisualStyleBackColor = true;
            this.BTNvolver.Click += new System.EventHandler(this.BTNvolver_Click);
            // 
            // BTNsiguiente
            // 
            this.BTNsiguiente.Location = new System.Drawing.Point(464, 531);
            this.BTNsiguiente.Name = "BTNsiguiente";
            this.BTNsiguiente.Size = new System.Drawing.Size(85, 21);
            this.BTNsiguiente.TabIndex = 10;
            this.BTNsiguiente.Text = "Siguiente";
            this.BTNsiguiente.UseVisualStyleBackColor = true;
            this.BTNsiguiente.Click += new System.EventHandler(this.BTNsiguiente_Click);
            // 
            // BTNagregarNivel
            // 
            this.BTNagregarNivel.Location = new System.Drawing.Point(474, 79);
            this.BTNagregarNivel.Name = "BTNagregarNivel";
            this.BTNagregarNivel.Size = new System.Drawing.Size(75, 34);
            this.BTNagregarNivel.TabIndex = 11;
            this.BTNagregarNivel.Text = "Agregar nivel";
            this.BTNagregarNivel.UseVisualStyleBackColor = true;
            this.BTNagregarNivel.Click += new System.EventHandler(this.BTNagregarNivel_Click);
            // 
            // CNivel
            // 
            this.CNivel.HeaderText = "Nivel";
            this.CNivel.Name = "CNivel";
            this.CNivel.ReadOnly = true;
            this.CNivel.Width = 40;
            // 
            // CProductoEscala
            // 
            this.CProductoEscala.HeaderText = "Producto";
            this.CProductoEscala.Name = "CProductoEscala";
            this.CProductoEscala.ReadOnly = true;
            this.CProductoEscala.Visible = false;
            this.CProductoEscala.Width = 180;
            // 
            // CValor
            // 
            this.CValor.HeaderText = "Valor";
            this.CValor.Name = "CValor";
            this.CValor.Width = 60;
            // 
            // CRegalo
            // 
            this.CRegalo.HeaderText = "Regalo";
            this.CRegalo.Name = "CRegalo";
            this.CRegalo.ReadOnly = true;
            this.CRegalo.Width = 280;
            // 
            // CCodigoRegalo
            // 
            this.CCodigoRegalo.HeaderText = "CodigoRegalo";
            this.CCodigoRegalo.Name = "CCodigoRegalo";
            this.CCodigoRegalo.Visible = false;
            // 
            // CIdi
            // 
            this.CIdi.HeaderText = "Idi";
            this.CIdi.Name = "CIdi";
            this.CIdi.Visible = false;
            // 
            // CCodigoProductoEscala
            // 
            this.CCodigoProductoEscala.HeaderText = "CodigoProducto";
            this.CCodigoProductoEscala.Name = "CCodigoProductoEscala";
            this.CCodigoProductoEscala.Visible = false;
            // 
            // CProducto
            // 
            this.CProducto.HeaderText = "Producto";
            this.CProducto.Name = "CProducto";
            this.CProducto.ReadOnly = true;
            this.CProducto.Width = 225;
            // 
            // CBM
            // 
            this.CBM.HeaderText = "BM";
            this.CBM.Name = "CBM";
            this.CBM.Width = 80;
            // 
            // CDescuento
            // 
            this.CDescuento.HeaderText = "Descuento";
            this.CDescuento.Name = "CDescuento";
            this.CDescuento.Width = 80;
            // 
            // CCodigoProducto
            // 
            this.CCodigoProducto.HeaderText = "CodigoProducto";
            this.CCodigoProducto.Name = "CCodigoProducto";
            this.CCodigoProducto.Visible = false;
            // 
            // CIdiBeneficio
            // 
            this.CIdiBeneficio.HeaderText = "Idi";
            this.CIdiBeneficio.Name = "CIdiBeneficio";
            this.CIdiBeneficio.Visible = false;
            // 
            // BTNeliminarNivel
            // 
            this.BTNeliminarNivel.Location = new System.Drawing.Point(474, 119);
            this.BTNeliminarNivel.Name = "BTNeliminarNivel";
            this.BTNeliminarNivel.Size = new System.Drawing.Size(75, 36);
            this.BTNeliminarNivel.TabIndex = 12;
            this.BTNeliminarNivel.Text = "Eliminar nivel";
            this.BTNeliminarNivel.UseVisualStyleBackColor = true;
            this.BTNeliminarNivel.Click += new System.EventHandler(this.BTNeliminarNivel_Click);
            // 
            // FRMobjetivosPromociones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 559);
            this.ControlBox = false;
            this.Controls.Add(this.BTNeliminarNivel);
            this.Controls.Add(this.BTNagregarNivel);
            this.Controls.Add(this.BTNsiguiente);
            this.Controls.Add(this.BTNvolver);
            this.Controls.Add(this.GPBbeneficios);
            this.Controls.Add(this.BTNregalos);
            this.Controls.Add(this.BTNbeneficios);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DGVescalas);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMobjetivosPromociones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Objetivos de Promociones";
            this.Load += new System.EventHandler(this.FRMobjetivosPromociones_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVescalas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVbeneficios)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.GPBbeneficios.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
