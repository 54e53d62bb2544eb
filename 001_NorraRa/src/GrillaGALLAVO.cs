/*
 * A virtual-scrolling grid control that shows a window of rows from an in-memory list of string
 * arrays, using a ListView that holds only as many items as fit and a vertical scroll bar whose
 * value is the data index of the top row. Callers fill DatosActuales and FilasResaltadas, then
 * call Actualizar: with true it rebuilds the item slots and resets the scroll range, and in every
 * case it copies the current window of data and row colours into the slots. Every scroll change
 * repaints the window in the same way, and row positions reported to callers are translated back
 * to data indices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace NorraRa
{
    public class GrillaGALLAVO : Control
    {
        public delegate void ManejadorItemActivado(int item);
        #region Atributos privados
        /// <summary>
        /// Holds at most CantidadFilasVisibles items, which are reused for whichever data rows are
        /// in view.
        /// </summary>
        private ListView grillaVisible = new ListView();
        /// <summary>
        /// Its Value is the index in DatosActuales of the row shown in the first slot.
        /// </summary>
        private VScrollBar scroll = new VScrollBar();
        /// <summary>
        /// Read only when Actualizar(true) rebuilds the slots, so changing it has no effect until
        /// then.
        /// </summary>
        private int _CantidadFilasVisibles = 1;
        private Color _ColorFondoFilas = Color.White;
        private Color _ColorFondoFilasAlternas = Color.LightGray;
        private Color _ColorFondoFilasResaltadas = Color.Blue;
        private Color _ColorTextoFilas = Color.Black;
        private Color _ColorTextoFilasAlternas = Color.Black;
        private Color _ColorTextoFilasResaltadas = Color.White;
        #endregion

        #region Atributos públicos
        /// <summary>
        /// Each array is one row and each element is one column's text; elements past the column
        /// count are ignored and missing ones show as blank.
        /// </summary>
        public List<string[]> DatosActuales = new List<string[]>();
        /// <summary>
        /// Data indices, not visible slot positions, so a highlight stays on its row while
        /// scrolling.
        /// </summary>
        public List<int> FilasResaltadas = new List<int>();
        #endregion

        #region Eventos
        public event ColumnClickEventHandler ColumnClick;
        public event ManejadorItemActivado ItemActivado;
        #endregion

        #region Constructor
        public GrillaGALLAVO()
            : base()
        {
            grillaVisible.Font = this.Font;
            grillaVisible.View = System.Windows.Forms.View.Details;
            grillaVisible.FullRowSelect = true;
            grillaVisible.ItemActivate += new System.EventHandler(this.grillaVisible_ItemActivate);
            grillaVisible.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.grillaVisible_ColumnClick);
            // This empty handler keeps ColumnClick non-null, so grillaVisible_ColumnClick can
            // raise it without a null check.
            this.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(GrillaGALLAVO_ColumnClick);

            this.Controls.Add(scroll);
            this.Controls.Add(grillaVisible);
            // Copies whatever menu this control has at this moment; this code does not forward
            // later assignments.
            grillaVisible.ContextMenu = this.ContextMenu;
            grillaVisible.BringToFront();
            scroll.Dock = DockStyle.Right;
            grillaVisible.Dock = DockStyle.Fill;
            scroll.ValueChanged += new System.EventHandler(this.scroll_ValueChanged);
            // With no data yet this creates no items and sets the scroll range to 0..0.
            this.Actualizar(true);
        }
        #endregion
        private void GrillaGALLAVO_ColumnClick(object sender, ColumnClickEventArgs e)
        {
              // método vacío que funciona como evento por defecto
        }
        #region Eventos de controles
        private void grillaVisible_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ColumnClick(sender, e);
        }
        private void grillaVisible_ItemActivate(object sender, EventArgs e)
        {
            // Adds the scroll offset to the slot position to get the data index, e.g. Value 5 and
            // slot 2 report row 7.
            if ((ItemActivado != null) && (grillaVisible.SelectedIndices.Count > 0))
                ItemActivado(scroll.Value + grillaVisible.SelectedIndices[0]);
        }
        #endregion

        #region Propiedades
        public int CantidadFilasVisibles
        {
            get { return _CantidadFilasVisibles; }
            set { _CantidadFilasVisibles = value; }
        }
        public ItemActivation ActivacionItems
        {
            get { return grillaVisible.Activation; }
            set { grillaVisible.Activation = value; }
        }
        public override Color BackColor
        {
            get
            {
                return grillaVisible.BackColor;
            }
            set
            {
                grillaVisible.BackColor = value;
            }
        }
        public Color ColorFondoFilas
        {
            get { return _ColorFondoFilas; }
            set { _ColorFondoFilas = value; }
        }
        public Color ColorFondoFilasAlternas
        {
            get { return _ColorFondoFilasAlternas; }
            set { _ColorFondoFilasAlternas = value; }
        }
        public Color ColorFondoFilasResaltadas
        {
            get { return _ColorFondoFilasResaltadas; }
            set { _ColorFondoFilasResaltadas = value; }
        }
        public Color ColorTextoFilas
        {
            get { return _ColorTextoFilas; }
            set { _ColorTextoFilas = value; }
        }
        public Color ColorTextoFilasAlternas
        {
            get { return _ColorTextoFilasAlternas; }
            set { _ColorTextoFilasAlternas = value; }
        }
        public Color ColorTextoFilasResaltadas
        {
            get { return _ColorTextoFilasResaltadas; }
            set { _ColorTextoFilasResaltadas = value; }
        }
        /// <summary>
        /// Setting replaces every column; existing items keep their old subitem count until
        /// Actualizar(true) rebuilds them.
        /// </summary>
        public ColumnHeader[] Columnas
        {
            set
            {
                grillaVisible.Columns.Clear();
                for (int i = 0; i < value.Length; i++)
                    grillaVisible.Columns.Add(value[i]);
            }
            get
            {
                ColumnHeader[] devuelve = new ColumnHeader[grillaVisible.Columns.Count];
                for (int i = 0; i < grillaVisible.Columns.Count; i++)
                    devuelve[i] = grillaVisible.Columns[i];
                return devuelve;
            }
        }
        /// <summary>
        /// Returns the data index of the first selected slot, or -1 when nothing is selected.
        /// </summary>
        public int FilaSeleccionada
        {
            get
            {
                if (grillaVisible.SelectedIndices.Count > 0)
                    return scroll.Value + grillaVisible.SelectedIndices[0];
                else
                    return -1;
            }
        }
        #endregion

        #region Utilidades estáticas
        /// <summary>
        /// Reads the first row before looking at FieldCount, then the remaining rows with the same
        /// width; the reader is closed even when it returned no rows, which gives an empty list.
        /// DBNull values become empty strings through ToString.
        /// </summary>
        public static List<string[]> LeerDatos(IDataReader datos)
        {
            List<string[]> devuelve = new List<string[]>();
            if (datos.Read())
            {
                int j;
                int cantidadCampos = datos.FieldCount;
                string[] fila = new string[cantidadCampos];
                for (j = 0; j < cantidadCampos; j++)
                    fila[j] = datos[j].ToString();
                devuelve.Add(fila);
                while (datos.Read())
                {
                    fila = new string[cantidadCampos];
                    for (j = 0; j < cantidadCampos; j++)
                        fila[j] = datos[j].ToString();
                    devuelve.Add(fila);
                }
            }
            datos.Close();
            return devuelve;
        }
        /// <summary>
        /// Copies every cell as text row by row, so an empty table yields an empty list.
        /// </summary>
        public static List<string[]> LeerDatos(DataTable datos)
        {
            List<string[]> devuelve = new List<string[]>();
            int i, j;
            int cantidadCampos = datos.Columns.Count;
            int cantidadFilas = datos.Rows.Count;
            for (i = 0; i < cantidadFilas; i++)
            {
                string[] fila = new string[cantidadCampos];
                for (j = 0; j < cantidadCampos; j++)
                    fila[j] = datos.Rows[i][j].ToString();
                devuelve.Add(fila);
            }
            return devuelve;
        }
        #endregion

        #region Actualizar visualización

        private void InicializarGrillaVisible()
        {
            grillaVisible.SuspendLayout();
            grillaVisible.Font = this.Font;

            grillaVisible.Items.Clear();
            int i;
            // The blank array sizes each new item with one subitem per current column, which lets
            // ActualizarFilasVisibles set SubItems[j] for every column.
            string[] s = new string[grillaVisible.Columns.Count];
            // Creates the smaller of CantidadFilasVisibles and the data count, so a short list
            // gets no empty slots.
            for (i = 0; (i < _CantidadFilasVisibles) && (i < DatosActuales.Count); i++)
                grillaVisible.Items.Add(new ListViewItem(s));

            grillaVisible.ResumeLayout();

            scroll.Minimum = 0;
            scroll.Value = 0;
            // With LargeChange equal to the visible count, user scrolling stops at Maximum -
            // LargeChange + 1, e.g. 10 rows and 3 visible give Maximum 9 and a last top row of 7,
            // showing rows 7 to 9.
            scroll.Maximum = (DatosActuales.Count > 0 ? DatosActuales.Count - 1 : 0);
            scroll.SmallChange = 1;
            scroll.LargeChange = _CantidadFilasVisibles;
        }

        private void ActualizarFilasVisibles()
        {
            grillaVisible.SuspendLayout();
            // Parity follows the slot, not the data index, so the first slot always gets the
            // alternate colours and the stripes swap when the view moves by one row.
            bool par = false; // primera fila impar
            for (int i = 0; i < grillaVisible.Items.Count; i++)
            {
                // Highlighting takes precedence over striping, but parity still flips for
                // highlighted slots, so the stripes around them keep alternating.
                if (FilasResaltadas.Contains(scroll.Value + i))
                {
                    grillaVisible.Items[i].BackColor = _ColorFondoFilasResaltadas;
                    grillaVisible.Items[i].ForeColor = _ColorTextoFilasResaltadas;
                }
                else
                    if (par)
                    {
                        grillaVisible.Items[i].BackColor = _ColorFondoFilas;
                        grillaVisible.Items[i].ForeColor = _ColorTextoFilas;
                    }
                    else
                    {
                        grillaVisible.Items[i].BackColor = _ColorFondoFilasAlternas;
                        grillaVisible.Items[i].ForeColor = _ColorTextoFilasAlternas;
                    }
                par = !par;

                for (int j = 0; j < grillaVisible.Columns.Count; j++)
                {
                    // Rows shorter than the column count leave their extra cells blank, so stale
                    // text from an earlier row is never left behind.
                    if (j < DatosActuales[scroll.Value + i].Length)
                        grillaVisible.Items[i].SubItems[j].Text = DatosActuales[scroll.Value + i][j];
                    else
                        grillaVisible.Items[i].SubItems[j].Text = "";
                }
            }
            grillaVisible.ResumeLayout();
        }
        #endregion
        #region Eventos de la barra de desplazamiento
        /// <summary>
        /// Fires for both user scrolling and the Value reset in InicializarGrillaVisible, and
        /// repaints the slots each time.
        /// </summary>
        private void scroll_ValueChanged(object sender, EventArgs e)
        {
            ActualizarFilasVisibles();
        }
        #endregion

        #region Actualizar control
        /// <summary>
        /// Pass true after DatosActuales or CantidadFilasVisibles has changed so the slots and
        /// scroll range are rebuilt and the view returns to the top. Pass false to repaint only
        /// colours and text, for example after editing FilasResaltadas or the colour properties.
        /// </summary>
        public void Actualizar(bool datosCambiados)
        {
            if (datosCambiados)
                InicializarGrillaVisible();
            ActualizarFilasVisibles();
        }
        #endregion

        #region Inicialización
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion
    }
}
