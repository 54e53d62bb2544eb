/*
 * Lets the user assign attribute values to a seller and save the assignments through a LINQ to SQL
 * data context that the constructor opens and that stays open until Guardar or Cancelar closes the
 * form. Loading fills the sellers that have route rows and the attributes that have values.
 * Checking a seller loads its stored and pending assignments into a working list, and checking an
 * attribute lists its values with a stored one pre-checked. The + and - buttons edit that list and
 * queue inserts or deletes on the data context, and the right-hand grid is rebuilt from the list
 * after each change. Nothing reaches the database until Guardar calls SubmitChanges.
 */
#pragma warning disable 169, 414, 649
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PriraZo.Desktop
{
    public class FRMatributosProductosVendedor : Form
    {
        SqlConnection Conexion = new SqlConnection();
        ConfiguracionDesktop configuracionLeida;
        /// <summary>
        /// Holds the queued inserts and deletes between button clicks; they are written only by
        /// SubmitChanges in BTNguardar_Click.
        /// </summary>
        BasCsDataContext BasCs;

        /// <summary>
        /// Rows shown in LSTatributosVendedor, in the same order, so a grid index is also an index
        /// into this list; BTNeliminar_Click relies on that.
        /// </summary>
        List<GALLAVO_AtributosProductosVendedor> atributosDeProductosVendedor = new List<GALLAVO_AtributosProductosVendedor>();

        private IContainer components = null;
        private ListView LSTvendedores;
        private ColumnHeader CHcodigoVendedor;
        private ColumnHeader CHnombreVendedor;
        private ListView LSTatributos;
        private ColumnHeader CHcodigoAtributo;
        private ColumnHeader CHdescripcionAtributo;
        private ListView LSTvaloresAtributos;
        private ColumnHeader CHvalorAtributoValor;
        private ColumnHeader CHdescripcionAtributoValor;
        private ListView LSTatributosVendedor;
        private ColumnHeader CHvendedor;
        private ColumnHeader CHatributo;
        private ColumnHeader CHvalor;
        private Button BTNagregar;
        private Button BTNeliminar;
        private Button BTNcancelar;
        private Button BTNguardar;

        public FRMatributosProductosVendedor()
        {
            InitializeComponent();

            //La conexion de Linq2SQL es leida del archivo que se utiliza en la configuración del programa.
            configuracionLeida = ConfiguracionDesktop.Leer();

            string desconexionSql = string.Empty;

            //Se escribe la cadena de conexión en el DesconexionSql dependiendo si es por SQLSERVER o por Windows Autenticación.
            if (configuracionLeida.AutenticacionSQLBAS)
            {
                // SQL Server login from the configuration; both strings set a 60 second connection
                // timeout.
                desconexionSql = string.Format("Data Source = {0} ; Initial Catalog = {1} ; User ID = {2}; Password = {3}; Asynchronous Processing = True; Connection Timeout = 60",
                    configuracionLeida.ServidorBAS, configuracionLeida.BaseDatosBAS, configuracionLeida.UsuarioBAS, configuracionLeida.ContraseñaBAS);
            }
            else
            {
                desconexionSql = string.Format("Data Source = {0}; Initial Catalog = {1}; Integrated Security = SSPI; Asynchronous Processing = True; Connection Timeout = 60",
                    configuracionLeida.ServidorBAS, configuracionLeida.BaseDatosBAS);
            }

            BasCs = new BasCsDataContext(desconexionSql);
            // The connection stays open for the life of the form and is closed only by the Guardar
            // and Cancelar handlers.
            BasCs.Connection.Open();
        }
        private void BTNagregar_Click(object sender, EventArgs e)
        {
            // Needs a checked attribute and a checked seller; with no checked values the loop
            // below adds nothing.
            if (LSTatributos.CheckedItems.Count == 0 || LSTvendedores.CheckedItems.Count == 0)
            {
                return;
            }
            for (int i = 0; i < LSTvaloresAtributos.CheckedItems.Count; i++)
            {
                GALLAVO_AtributosProductosVendedor atributoProductoVendedor = new GALLAVO_AtributosProductosVendedor();
                // Only the first checked item is read because the ItemChecked handlers keep at
                // most one seller and one attribute checked.
                atributoProductoVendedor.CODATR = LSTatributos.CheckedItems[0].SubItems[0].Text;
                atributoProductoVendedor.CODATRVAL = LSTvaloresAtributos.CheckedItems[i].SubItems[0].Text;
                atributoProductoVendedor.CodigoVendedor = LSTvendedores.CheckedItems[0].SubItems[0].Text;

                IEnumerable<GALLAVO_AtributosProductosVendedor> q = from a in atributosDeProductosVendedor where a.CODATR == atributoProductoVendedor.CODATR
                        && a.CODATRVAL == atributoProductoVendedor.CODATRVAL && a.CodigoVendedor == atributoProductoVendedor.CodigoVendedor select a;

                // Skips a seller, attribute and value triple already in the working list. Example:
                // seller V1, attribute A, values 1 and 2 checked with 1 already listed, so only 2
                // is added and queued.
                if (!q.Any())
                {
                    atributosDeProductosVendedor.Add(atributoProductoVendedor);
                    CargarAtributosVendedor();
                    BasCs.GALLAVO_AtributosProductosVendedor.InsertOnSubmit(atributoProductoVendedor); 
                }
            }
        }

        private void BTNeliminar_Click(object sender, EventArgs e)
        {
            // Walks the checked indices from highest to lowest so that removing a row does not
            // shift the positions still to be read. With rows 1 and 3 checked, row 3 goes first;
            // going forward, removing row 1 would make index 3 point at the old row 4.
            for (int i = LSTatributosVendedor.CheckedIndices.Count - 1; i >= 0; i--)
            {
                GALLAVO_AtributosProductosVendedor atributoProductoVendedor = atributosDeProductosVendedor[LSTatributosVendedor.CheckedIndices[i]];
                BasCs.GALLAVO_AtributosProductosVendedor.DeleteOnSubmit(atributoProductoVendedor);
                atributosDeProductosVendedor.Remove(atributoProductoVendedor);
            }
            // Rebuilds the grid once after all removals, which also clears the checks.
            CargarAtributosVendedor();
        }

        private void BTNguardar_Click(object sender, EventArgs e)
        {
            // Writes every queued insert and delete; if it throws, the connection and form are
            // left open.
            BasCs.SubmitChanges();
            BasCs.Connection.Close();
            Close();
        }

        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            // Closes without SubmitChanges, so queued changes are not written.
            BasCs.Connection.Close();
            Close();
        }

        private void FRMatributosProductosVendedor_Load(object sender, EventArgs e)
        {
            // Reads seller code and name as columns 0 and 1.
            IDataReader listaVendedores = Negocio.Vendedor.Tabla(new string[] { "Codigo", "Nombre" });

            while (listaVendedores.Read())
            {
                // A seller is listed only if it has at least one row in GALLAVO_VendedoresRutas.
                IQueryable<GALLAVO_VendedoresRutas> q = from t in BasCs.GALLAVO_VendedoresRutas where t.CodigoVendedor == listaVendedores.GetString(0) select t;

                if (q.Any())
                {
                    ListViewItem newItem = new ListViewItem(new string[] { listaVendedores.GetString(0), listaVendedores.GetString(1) });
                    newItem.Checked = false;
                    LSTvendedores.Items.Add(newItem);
                }
            }
            listaVendedores.Close();
            LSTvendedores.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

            // The join keeps only attributes that have at least one value, and Distinct collapses
            // the one row per value it produces. An attribute with three values joins to three
            // rows and is listed once.
            var atributos = (from a in BasCs.ATRIBUTOS join av in BasCs.ATRIBUTOSVAL on a.CODATR equals av.CODATR where a.PREFIATR == 73 select a).Distinct();
            foreach (ATRIBUTOS a in atributos)
            {
                ListViewItem newItem = new ListViewItem(new string[] { a.CODATR, a.DESCRIPCION });
                newItem.Checked = false;
                LSTatributos.Items.Add(newItem);
            }
            LSTatributos.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        private void LSTatributos_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            LSTvaloresAtributos.SuspendLayout();
            int index = e.Item.Index;
            bool isChecked = e.Item.Checked;

            // An attribute cannot be checked before a seller, so the check is undone at once.
            if (LSTvendedores.CheckedItems.Count == 0)
            {
                e.Item.Checked = false;
            }
            else if (isChecked)
            {
                foreach (ListViewItem item in LSTatributos.Items)
                {
                    // Unchecking another item raises this handler again with Checked false, which
                    // only resizes the columns.
                    if (item.Checked && item.Index != index)
                    {
                        item.Checked = false;
                        continue;
                    }

                    // Replaces the values with those of the attribute that is now the only checked
                    // one.
                    LSTvaloresAtributos.Items.Clear();

                    var q = from a in BasCs.ATRIBUTOSVAL where a.CODATR == LSTatributos.CheckedItems[0].SubItems[0].Text 
                            select new { a.CODATRVAL, a.DESCRIPCION};

                    foreach (var b in q)
                    {
                        ListViewItem newItem = new ListViewItem(new string[] { b.CODATRVAL, b.DESCRIPCION });
                        newItem.Checked = false;
                        LSTvaloresAtributos.Items.Add(newItem);
                    }

                    // Stored values of this attribute for the checked seller; as a database query
                    // it does not include inserts still queued by the + button.
                    var d = from a in BasCs.GALLAVO_AtributosProductosVendedor where a.CodigoVendedor == LSTvendedores.CheckedItems[0].SubItems[0].Text &&
                        a.CODATR == LSTatributos.CheckedItems[0].SubItems[0].Text select a.CODATRVAL;

                    if (q.Any())
                    {
                        // Pairs each listed value with a stored code by the value column and
                        // yields its list index; only the first match is checked.
                        var j = LSTvaloresAtributos.Items.Cast<ListViewItem>().Join(d, v => v.SubItems[0].Text, a => a, (v, a) => LSTvaloresAtributos.Items.IndexOf(v));

                        if (j.Any())
                        {
                            LSTvaloresAtributos.Items[j.First()].Checked = true;
                        }
                    }
                }
            }

            LSTvaloresAtributos.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            // Pairs with SuspendLayout at the top, which every path reaches.
            LSTvaloresAtributos.ResumeLayout(true);
        }

        private void LSTvendedores_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            int index = e.Item.Index;
            bool isChecked = e.Item.Checked;

            if(isChecked)
            {
                foreach (ListViewItem item in LSTvendedores.Items)
                {
                    // Enforces a single checked seller; the nested event for the unchecked item
                    // does nothing since its Checked is false.
                    if (item.Checked && item.Index != index)
                    {
                        item.Checked = false;
                        continue;
                    }

                    // Replaces the working list with the rows stored for the seller just checked,
                    // plus the inserts still pending for that seller and minus the pending deletes.
                    var cambios = BasCs.GetChangeSet();
                    // Except can match the queued deletes because the data context returns the
                    // same tracked object for the same row.
                    atributosDeProductosVendedor = (from a in BasCs.GALLAVO_AtributosProductosVendedor where a.CodigoVendedor == LSTvendedores.CheckedItems[0].SubItems[0].Text select a).ToList()
                        .Except(cambios.Deletes.OfType<GALLAVO_AtributosProductosVendedor>())
                        .Concat(cambios.Inserts.OfType<GALLAVO_AtributosProductosVendedor>().Where(a => a.CodigoVendedor == LSTvendedores.CheckedItems[0].SubItems[0].Text)).ToList();
                    CargarAtributosVendedor();
                }
            }
        }

        private void LSTvaloresAtributos_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
        }

        /// <summary>
        /// Clears and refills the grid from the working list in list order, keeping grid indices
        /// aligned with it.
        /// </summary>
        void CargarAtributosVendedor()
        {
            LSTatributosVendedor.Items.Clear();
            foreach(GALLAVO_AtributosProductosVendedor a in atributosDeProductosVendedor)
            {
                ListViewItem newItem = new ListViewItem(new string[] { a.CodigoVendedor, a.CODATR, a.CODATRVAL });
                newItem.Checked = false;
                LSTatributosVendedor.Items.Add(newItem);
            }

            LSTatributosVendedor.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the seller, attribute and value lists get ItemChecked handlers and the
        /// assignment grid gets none.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FRMatributosProductosVendedor));
            LSTvendedores = new ListView();
            CHcodigoVendedor = new ColumnHeader();
            CHnombreVendedor = new ColumnHeader();
            LSTatributos = new ListView();
            CHcodigoAtributo = new ColumnHeader();
            CHdescripcionAtributo = new ColumnHeader();
            LSTvaloresAtributos = new ListView();
            CHvalorAtributoValor = new ColumnHeader();
            CHdescripcionAtributoValor = new ColumnHeader();
            LSTatributosVendedor = new ListView();
            CHvendedor = new ColumnHeader();
            CHatributo = new ColumnHeader();
            CHvalor = new ColumnHeader();
            BTNagregar = new Button();
            BTNeliminar = new Button();
            BTNcancelar = new Button();
            BTNguardar = new Button();
            SuspendLayout();
            // 
            // LSTvendedores
            // 
            LSTvendedores.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            LSTvendedores.CheckBoxes = true;
            LSTvendedores.Columns.AddRange(new ColumnHeader[] { CHcodigoVendedor, CHnombreVendedor });
            LSTvendedores.Location = new Point(12, 36);
            LSTvendedores.MultiSelect = false;
            LSTvendedores.Name = "LSTvendedores";
            LSTvendedores.Size = new Size(227, 328);
            LSTvendedores.TabIndex = 0;
            LSTvendedores.UseCompatibleStateImageBehavior = false;
            LSTvendedores.View = View.Details;
            LSTvendedores.ItemChecked += new ItemCheckedEventHandler(LSTvendedores_ItemChecked);
            // 
            // CHcodigoVendedor
            // 
            CHcodigoVendedor.Text = "Código";
            CHcodigoVendedor.Width = 48;
            // 
            // CHnombreVendedor
            // 
            CHnombreVendedor.Text = "Nombre";
            CHnombreVendedor.Width = 175;
            // 
            // LSTatributos
            // 
            LSTatributos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            LSTatributos.CheckBoxes = true;
            LSTatributos.Columns.AddRange(new ColumnHeader[] { CHcodigoAtributo, CHdescripcionAtributo });
            LSTatributos.Location = new Point(250, 36);
            LSTatributos.MultiSelect = false;
            LSTatributos.Name = "LSTatributos";
            LSTatributos.Size = new Size(227, 328);
            LSTatributos.TabIndex = 1;
            LSTatributos.UseCompatibleStateImageBehavior = false;
            LSTatributos.View = View.Details;
            LSTatributos.ItemChecked += new ItemCheckedEventHandler(LSTatributos_ItemChecked);
            // 
            // CHcodigoAtributo
            // 
            CHcodigoAtributo.Text = "Código";
            CHcodigoAtributo.Width = 48;
            // 
            // CHdescripcionAtributo
            // 
            CHdescripcionAtributo.Text = "Descripción";
            CHdescripcionAtributo.Width = 175;
            // 
            // LSTvaloresAtributos
            // 
            LSTvaloresAtributos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            LSTvaloresAtributos.CheckBoxes = true;
            LSTvaloresAtributos.Columns.AddRange(new ColumnHeader[] { CHvalorAtributoValor, CHdescripcionAtributoValor });
            LSTvaloresAtributos.Location = new Point(488, 36);
            LSTvaloresAtributos.Name = "LSTvaloresAtributos";
            LSTvaloresAtributos.Size = new Size(227, 328);
            LSTvaloresAtributos.TabIndex = 2;
            LSTvaloresAtributos.UseCompatibleStateImageBehavior = false;
            LSTvaloresAtributos.View = View.Details;
            LSTvaloresAtributos.ItemChecked += new ItemCheckedEventHandler(LSTvaloresAtributos_ItemChecked);
            // 
            // CHvalorAtributoValor
            // 
            CHvalorAtributoValor.Text = "Valor";
            CHvalorAtributoValor.Width = 39;
            // 
            // CHdescripcionAtributoValor
            // 
            CHdescripcionAtributoValor.Text = "Descripción";
            CHdescripcionAtributoValor.Width = 184;
            // 
            // LSTatributosVendedor
            // 
            LSTatributosVendedor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            LSTatributosVendedor.CheckBoxes = true;
            LSTatributosVendedor.Columns.AddRange(new ColumnHeader[] { CHvendedor, CHatributo, CHvalor });
            LSTatributosVendedor.Location = new Point(784, 36);
            LSTatributosVendedor.Name = "LSTatributosVendedor";
            LSTatributosVendedor.Size = new Size(227, 328);
            LSTatributosVendedor.TabIndex = 4;
            LSTatributosVendedor.UseCompatibleStateImageBehavior = false;
            LSTatributosVendedor.View = View.Details;
            // 
            // CHvendedor
            // 
            CHvendedor.Text = "Vendedor";
            CHvendedor.Width = 61;
            // 
            // CHatributo
            // 
            CHatributo.Text = "Atributo";
            CHatributo.Width = 51;
            // 
            // CHvalor
            // 
            CHvalor.Text = "Valor";
            CHvalor.Width = 111;
            // 
            // BTNagregar
            // 
            BTNagregar.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            BTNagregar.Location = new Point(726, 36);
            BTNagregar.Name = "BTNagregar";
            BTNagregar.Size = new Size(47, 35);
            BTNagregar.TabIndex = 3;
            BTNagregar.Text = "+";
            BTNagregar.UseVisualStyleBackColor = true;
            BTNagregar.Click += new EventHandler(BTNagregar_Click);
            // 
            // BTNeliminar
            // 
            BTNeliminar.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            BTNeliminar.Location = new Point(726, 77);
            BTNeliminar.Name = "BTNeliminar";
            BTNeliminar.Size = new Size(47, 35);
            BTNeliminar.TabIndex = 5;
            BTNeliminar.Text = "-";
            BTNeliminar.UseVisualStyleBackColor = true;
            BTNeliminar.Click += new EventHandler(BTNeliminar_Click);
            // 
            // BTNcancelar
            // 
            BTNcancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BTNcancelar.Location = new Point(528, 384);
            BTNcancelar.Name = "BTNcancelar";
            BTNcancelar.Size = new Size(148, 33);
            BTNcancelar.TabIndex = 7;
            BTNcancelar.Text = "Cancelar";
            BTNcancelar.UseVisualStyleBackColor = true;
            BTNcancelar.Click += new EventHandler(BTNcancelar_Click);
            // 
            // BTNguardar
            // 
            BTNguardar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BTNguardar.Location = new Point(346, 384);
            BTNguardar.Name = "BTNguardar";
            BTNguardar.Size = new Size(148, 33);
            BTNguardar.TabIndex = 6;
            BTNguardar.Text = "Guardar";
            BTNguardar.UseVisualStyleBackColor = true;
            BTNguardar.Click += new EventHandler(BTNguardar_Click);
            // 
            // FRMatributosProductosVendedor
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1023, 440);
            Controls.Add(BTNcancelar);
            Controls.Add(BTNguardar);
            Controls.Add(BTNeliminar);
            Controls.Add(BTNagregar);
            Controls.Add(LSTatributosVendedor);
            Controls.Add(LSTvaloresAtributos);
            Controls.Add(LSTatributos);
            Controls.Add(LSTvendedores);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "FRMatributosProductosVendedor";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Atributos de productos por vendedor";
            Load += new EventHandler(FRMatributosProductosVendedor_Load);
            ResumeLayout(false);
        }
    }
}
