/*
 * Builds a drop-down selector from a read-only TextBox that shows the chosen row, a painted arrow
 * Panel, and a details-view ListView that holds the rows. Clicking the arrow, or the text box
 * getting focus before the first opening, calls MostrarOcultarOpciones. That method measures the
 * rows once and decides whether the list opens below, opens upward, or is clipped to the space
 * left. It then moves the ListView out of this control into the top-level form so it can draw over
 * other controls, and closing moves it back. Selecting a row copies its subitem texts into Text,
 * raises SeleccionCambiada and closes the list, while mostrarOpciones holds the open/closed state
 * shared by layout, painting and focus handling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Microsoft.WindowsMobile.Status;

namespace NorraRa
{
/// <summary>
/// ISupportInitialize is implemented with empty BeginInit and EndInit bodies, so designer
/// initialization brackets change nothing here.
/// </summary>
public class ComboBoxGALLAVO : Control
        , ISupportInitialize
    {
        int _IndiceSeleccionado = -1;
        ListViewItem _ItemSeleccionado;
        /// <summary>
        /// Refilled on every read of IndicesItemsCheckeados, so it holds only the result of the
        /// last read.
        /// </summary>
        List<int> _IndicesItemsCheckeados;
        /// <summary>
        /// Refilled on every read of ItemsCheckeados, so it holds only the result of the last read.
        /// </summary>
        List<ListViewItem> _ItemsCheckeados;
        bool _UsarCheckBoxes;
        bool _MultiplesItemsChequeados;
        ListView.ListViewItemCollection _Items;
        /// <summary>
        /// Tag for the next row that AgregarItems adds; it is attached to that row and then reset
        /// to null, so it applies to one row only.
        /// </summary>
        internal object tagItem;
        /// <summary>
        /// Widest measured text per column from Utiles.AnchoDeTexto; sized on the first
        /// AgregarItems call, and a column is widened only when a new row's text exceeds the stored
        /// value.
        /// </summary>
        internal double[] anchosItems;

        #region <<<<<<<<<< PROPIEDADES >>>>>>>>>>
        /// <summary>
        /// Per-row height used to size the drop-down; MostrarOcultarOpciones recomputes it as 20
        /// with checkboxes or 17 without, times relacionDeProporcion, so with checkboxes and a
        /// ratio of 2 it is 40.
        /// </summary>
        int alturaInterlineado = 14;
        /// <summary>
        /// Scale factor multiplied into row heights, measured widths, border insets and the arrow
        /// layout; the constructor reads it for the pen, so later changes do not reach bordeBoton.
        /// </summary>
        public int relacionDeProporcion = 1;
        
        public int IndiceSeleccionado
        {
            get {
                try
                {
                    // Indexing an empty SelectedIndices throws, and the catch turns that into -1
                    // when nothing is selected.
                    return LSVlista.SelectedIndices[0];
                }
                catch { return -1; }
            }
            // Selects and focuses the item at value. The shown text is read from the currently selected
            // item, and any failure, such as having no selection, is swallowed.
            set {
                try
                {
                    for (int i = 0; i < LSVlista.Items.Count; i++)
                    {
                        // IndexOf of the item at position i is i, so this compares each position
                        // with value; if value matches no position, every item is deselected and
                        // the later SelectedIndices[0] throws into the empty catch, leaving the
                        // text unchanged.
                        if (LSVlista.Items.IndexOf(LSVlista.Items[i]) == value)
                        {
                            LSVlista.Items[i].Focused = true;
                            LSVlista.Items[i].Selected = true;
                        }
                        else {
                            LSVlista.Items[i].Focused = false;
                            LSVlista.Items[i].Selected = false;
                        }
                    }
                    TXTseleccion.Text = string.Join(" ", (from ListViewItem.ListViewSubItem i in LSVlista.Items[LSVlista.SelectedIndices[0]].SubItems
                                                          select i.Text).ToArray());
                    this.Text = TXTseleccion.Text;
                }
                catch { }
            }
        }
        public ListViewItem ItemSeleccionado
        {
            get {
                try
                {
                    // Returns null when nothing is selected, because the empty SelectedIndices
                    // throws into the catch.
                    return LSVlista.Items[LSVlista.SelectedIndices[0]];
                }
                catch { return null; }
            }
            // Selects and focuses the item that is this same reference; every other item loses
            // focus and selection.
            set {
                try
                {
                    for (int i = 0; i < LSVlista.Items.Count; i++)
                    {
                        if (LSVlista.Items[i] == value)
                        {
                            LSVlista.Items[i].Focused = true;
                            LSVlista.Items[i].Selected = true;
                        }
                        else {
                            LSVlista.Items[i].Focused = false;
                            LSVlista.Items[i].Selected = false;
                        }
                    }
                    TXTseleccion.Text = string.Join(" ", (from ListViewItem.ListViewSubItem i in LSVlista.Items[LSVlista.SelectedIndices[0]].SubItems
                                                          select i.Text).ToArray());
                    this.Text = TXTseleccion.Text;
                    LSVlista.Refresh();
                }
                catch { }
            }
        }
        public int[] IndicesItemsCheckeados
        {
            get { 
                // Read fresh from the list's check states on each call, in list order; an empty
                // array when nothing is checked.
                _IndicesItemsCheckeados = (from ListViewItem i in LSVlista.Items
                                           where i.Checked == true
                                           select LSVlista.Items.IndexOf(i)).ToList<int>();
                return _IndicesItemsCheckeados.ToArray();
            }
        }
        public ListViewItem[] ItemsCheckeados
        {
            get { 
                _ItemsCheckeados = (from ListViewItem i in LSVlista.Items
                                   where i.Checked == true
                                    select i).ToList<ListViewItem>();
                return _ItemsCheckeados.ToArray();
            }
        }
        /// <summary>
        /// Copied into LSVlista.CheckBoxes only on the first AgregarItems call; after that it still
        /// changes the height and width allowances in MostrarOcultarOpciones.
        /// </summary>
        public bool UsarCheckBoxes
        {
            get { return _UsarCheckBoxes; }
            set { _UsarCheckBoxes = value; }
        }
        /// <summary>
        /// When false, checking one item unchecks every other checked item in LSVlista_ItemCheck.
        /// </summary>
        public bool MultiplesItemsChequeados
        {
            get { return _MultiplesItemsChequeados; }
            set { _MultiplesItemsChequeados = value; }
        }
        /// <summary>
        /// Exposes the ListView's own collection; rows added through it skip AgregarItems, so they
        /// get no tag and no column widening.
        /// </summary>
        public ListView.ListViewItemCollection Items
        {
            get { return LSVlista.Items; }
        }
        public ColumnHeader[] Columnas
        {
            get { 
                ColumnHeader[] colHeaders = new ColumnHeader[LSVlista.Columns.Count];
                for (int i = 0; i < LSVlista.Columns.Count; i++)
                {
                    colHeaders[i] = LSVlista.Columns[i];
                }
                return colHeaders;
            }
            // Each column starts at width 0 and is widened later by AgregarItems; set this before
            // adding rows, because AgregarItems reads one string per column.
            set { 
                LSVlista.Columns.Clear();
                for (int i = 0; i < value.Length; i++)
                {
                    value[i].Width = 0;
                    LSVlista.Columns.Add(value[i]);
                }
            }
        }
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                // Keeps the read-only text box showing the same text as this control.
                TXTseleccion.Text = value;
            }
        }
        /// <summary>
        /// When set through this type, copies the value to the list, text box and arrow panel, then
        /// repaints.
        /// </summary>
        public bool Visible
        {
            get { return base.Visible; }
            set {
                base.Visible = value;
                LSVlista.Visible = value;
                TXTseleccion.Visible = value;
                PNLflecha.Visible = value;
                this.Refresh();
            }
        }
        #endregion

        #region <<<<<<<<<< MIEMBROS >>>>>>>>>>
        /// <summary>
        /// True means the list is closed and the next toggle opens it; MostrarOcultarOpciones flips
        /// it at the end of every call.
        /// </summary>
        public bool mostrarOpciones = true;
        /// <summary>
        /// Set only when the list cannot fit below and the control sits in the lower half of the
        /// form; no code clears it, so every later opening also goes upward.
        /// </summary>
        bool desplegarHaciaArriba = false;
        /// <summary>
        /// Lets callers change the selection without SeleccionCambiada being raised.
        /// </summary>
        public bool ejecutarSeleccionCambiada = true;
        #endregion

        public ComboBoxGALLAVO()
        {
            InitializeComponent();
            // The field initializer has already run, so the pen width is the starting ratio of 1.
            bordeBoton = new Pen (SystemColors.ControlDarkDark, relacionDeProporcion);
        }

        /// <summary>
        /// -1 means not yet measured; the first opening computes the drop-down height, and every
        /// later opening reuses it, so rows added afterwards do not change it.
        /// </summary>
        private int agregarAltura = -1;
        /// <summary>
        /// This control's position in top-level form coordinates, taken from Utiles.PuntoControl
        /// together with the first height measurement and reused afterwards.
        /// </summary>
        Point puntoControl;
        /// <summary>
        /// Arrow triangle, computed on the first paint from the panel's size at that moment and
        /// kept afterwards.
        /// </summary>
        Point[] puntosFlecha;
        Pen bordeBoton;

        #region <<<<<<<<<< EVENTOS >>>>>>>>>>
        public delegate void ActivacionDeItem(object sender, EventArgs e);
        public event ActivacionDeItem ItemActivado;

        public delegate void CambioDeSeleccion(object sender, EventArgs e);
        public event CambioDeSeleccion SeleccionCambiada;

        public delegate void CambioDeCheck(object sender, ItemCheckEventArgs e);
        public event CambioDeCheck CheckCambiado;
        #endregion

        #region <<<<<<<<<< FUNCIONES >>>>>>>>>>

        /// <summary>
        /// Passes the ListView's activation through unchanged, with the ListView as sender.
        /// </summary>
        public void LSVlista_ItemActivate(object sender, EventArgs e)
        {
            if (ItemActivado != null)
                ItemActivado(sender, e);
        }
        
        /// <summary>
        /// The text is updated before SeleccionCambiada is raised, so handlers see the new Text.
        /// When the selection is cleared, SelectedIndices[0] throws and the empty catch ends the
        /// handler, so deselection raises no event.
        /// </summary>
        void LSVlista_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                TXTseleccion.Text = string.Join(" ", (from ListViewItem.ListViewSubItem i in LSVlista.Items[LSVlista.SelectedIndices[0]].SubItems
                                                      select i.Text).ToArray());

                this.Text = TXTseleccion.Text;
                ItemSeleccionado = LSVlista.Items[LSVlista.SelectedIndices[0]];
                IndiceSeleccionado = LSVlista.SelectedIndices[0];
                if (ejecutarSeleccionCambiada && SeleccionCambiada != null)
                {
                    SeleccionCambiada(sender, e);
                }
                // false means the list is open, so picking a row closes it.
                if (mostrarOpciones == false)
                {
                    Flecha_Click(sender, e);
                }

                this.ResumeLayout(true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// ItemCheck fires before the new state is applied; unchecking the other items raises this
        /// handler again with NewValue Unchecked, so the clearing step does not run again, but
        /// CheckCambiado is raised for each of them.
        /// </summary>
        void LSVlista_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (MultiplesItemsChequeados == false && e.NewValue == CheckState.Checked)
            {
                List<ListViewItem> items =
                    (from ListViewItem l
                     in LSVlista.Items.OfType<ListViewItem>()
                     where l.Index != e.Index && l.Checked == true
                     select l).ToList<ListViewItem>();
                for (int i = 0; i < items.Count; i++)
                {
                    items[i].Checked = false;
                }
            }
            if (CheckCambiado != null)
                CheckCambiado(sender, e);
        }

        /// <summary>
        /// Adds one row per call; items must hold at least one string per column, extra strings are
        /// ignored, and fewer make the copy loop throw. With 2 columns, ("A","Bb","C") adds the row
        /// A, Bb.
        /// </summary>
        public void AgregarItems(params string[] items)
        {
            // Runs on the first call only: it applies UsarCheckBoxes and resets every column width
            // and its stored widest text to 0.
            if (configuarOpciones)
            {
                LSVlista.CheckBoxes = UsarCheckBoxes;
                anchosItems = new double[LSVlista.Columns.Count];
                for (int i = 0; i < LSVlista.Columns.Count; i++)
                {
                    LSVlista.Columns[i].Width = 0;
                    anchosItems[i] = 0;
                }
                configuarOpciones = false;
            }
            string[] nuevoItem = new string[LSVlista.Columns.Count];
            for (int i = 0; i < nuevoItem.Length; i++)
            {
                nuevoItem[i] = items[i];
            }
            
            ListViewItem nuevaLinea = new ListViewItem(nuevoItem);
            nuevaLinea.BackColor = base.BackColor;
            nuevaLinea.ForeColor = base.ForeColor;
            nuevaLinea.Tag = this.tagItem;
            LSVlista.Items.Add(nuevaLinea);
            LSVlista.EnsureVisible(LSVlista.Items.IndexOf(nuevaLinea));


            for (int i = 0; i < LSVlista.Columns.Count; i++)
            {
                // Example: if the text measures 40 and the stored widest is 30, the column becomes
                // 65 wide (40 plus 25 padding) and 40 is stored.
                double anchoItem = Utiles.AnchoDeTexto(LSVlista.Font, nuevoItem[i], Size, relacionDeProporcion);
                if (anchoItem > anchosItems[i])
                {
                    LSVlista.Columns[i].Width = Convert.ToInt32(anchoItem + 25);
                    anchosItems[i] = anchoItem;
                }
            }
            LSVlista.EnsureVisible(LSVlista.Items.IndexOf(nuevaLinea));
            // Clears the one-shot tag so the next row does not inherit it.
            this.tagItem = null;
            this.ResumeLayout(true);
        }

        /// <summary>
        /// A string passed as tag matches the params string[] overload better, so it goes there and
        /// becomes row text; only a non-string tag, or one cast to object, reaches this overload.
        /// </summary>
        public void AgregarItems(object tag, params string[] items)
        {
            this.tagItem = tag;
            AgregarItems(items);
        }

        public void EliminarItem(int indiceItem)
        { 
            try
            {
                // Removes by position; any exception, such as an index out of range, is rethrown
                // to the caller.
                Items.RemoveAt(indiceItem);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void EliminarItem(string textoItem)
        {
            try
            {
                // Removes the first row whose first-column Text equals textoItem; with no match,
                // First throws InvalidOperationException, which is rethrown.
                Items.RemoveAt((from ListViewItem i in Items.OfType<ListViewItem>()
                           where i.Text == textoItem
                           select i.Index).First<int>());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void EliminarItem(ListViewItem item)
        {
            try
            {
                Items.Remove(item);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void EliminarItems()
        {
            try
            {
                Items.Clear();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Each array becomes one row through AgregarItems, so each needs at least one string per
        /// column.
        /// </summary>
        public void CargarCombo(List<string[]> datos)
        {
            for (int i = 0; i < datos.Count; i++)
            {
                AgregarItems(datos[i]);
            }
        }

        void TXTseleccion_GotFocus(object sender, EventArgs e)
        {
            // Selects all of the read-only text so it shows as highlighted.
            this.TXTseleccion.Select(0, TXTseleccion.Text.Length);
            this.TXTseleccion.Refresh();
            // The list's height is 0 only until the first opening, because closing does not reset
            // its size, so focusing the text box opens the list only that first time.
            if (LSVlista.Height == 0)
            {
                Flecha_Click(sender, e);
            }
        }

        /// <summary>
        /// Applies only while the list is closed. With width 150, an arrow 19 wide and a ratio of
        /// 1, the text box becomes 132 wide and the arrow sits at x 131, overlapping it by one
        /// pixel.
        /// </summary>
        void ComboBoxGALLAVO_Resize(object sender, EventArgs e)
        {
            if (this.mostrarOpciones)
            {
                this.Height = TXTseleccion.Height;
                TXTseleccion.Location = new Point(0, 0);
                TXTseleccion.Width = this.Width - PNLflecha.Width + relacionDeProporcion;
                PNLflecha.Location = new Point(TXTseleccion.Right - relacionDeProporcion, TXTseleccion.Top);
            }
        }

        /// <summary>
        /// Also called by the selection and focus handlers, so it toggles rather than only opens.
        /// </summary>
        public void Flecha_Click(object sender, EventArgs e)
        {
            MostrarOcultarOpciones();
        }

        void MostrarOcultarOpciones()
        {
            
            if (this.mostrarOpciones)
            {
                if (this.agregarAltura == -1)
                {
                    int offset = 0;
                    // Example: with checkboxes and a ratio of 1, each row counts as 20 pixels, so
                    // 5 rows need 100.
                    alturaInterlineado = ((UsarCheckBoxes) ?  20: 17 ) * relacionDeProporcion;
                    double itemAltura = 0;
                    for (int i = 0; i < LSVlista.Items.Count; i++)
                    {
                        for (int j = 0; j < LSVlista.Items[i].SubItems.Count; j++)
                        {
                            // Measured text width times the ratio, plus 20 times the ratio for a
                            // checkbox; a column is widened whenever this value exceeds its
                            // current width.
                            itemAltura = Utiles.AnchoDeTexto(LSVlista.Font, LSVlista.Items[i].SubItems[j].Text, Size, relacionDeProporcion) * relacionDeProporcion + ((UsarCheckBoxes) ? 20*relacionDeProporcion: 0);
                            if (itemAltura > LSVlista.Columns[j].Width)
                            {
                                LSVlista.Columns[j].Width = Convert.ToInt32(itemAltura);
                            }
                            else {
                                // For scaled layouts, the first row adds the checkbox allowance to
                                // columns that were already wide enough.
                                if (relacionDeProporcion > 1 && i == 0)
                                {
                                    LSVlista.Columns[j].Width += ((UsarCheckBoxes) ? 20 * relacionDeProporcion : 0);
                                }
                            }
                            // Once any text or column is wider than the control, 10 times the
                            // ratio of extra height is added, and only once.
                            if (offset == 0)
                            {
                                if (itemAltura > this.Width || LSVlista.Columns[j].Width > this.Width)
                                {
                                    offset = 10 * relacionDeProporcion;
                                }
                            }
                        }
                    }
                    puntoControl = Utiles.PuntoControl(this.TopLevelControl, this);
                    double altura = puntoControl.Y + TXTseleccion.Height + (LSVlista.Items.Count * alturaInterlineado + offset);
                    // Example with a form 320 high, the text box 19 high and rows of 17: at Y 100
                    // with 5 rows, 100+19+85=204 fits, so the height is 85; with 20 rows, 459 does
                    // not fit, and the control's middle, 109, is not past 160, so the list is
                    // clipped to 320-100-19=201.
                    if (altura <= this.TopLevelControl.Height)
                    {
                        agregarAltura = LSVlista.Items.Count * alturaInterlineado + offset;
                    }
                    else if (puntoControl.Y + TXTseleccion.Height/2 > this.TopLevelControl.Height/2)
                    {
                        // At Y 250 with 20 rows, the list opens upward; 250-340 is below 0, so the
                        // height becomes 250, the whole space above.
                        desplegarHaciaArriba = true;
                        altura = puntoControl.Y - (LSVlista.Items.Count * alturaInterlineado + offset);
                        if (altura <= 0)
                        {
                            agregarAltura = puntoControl.Y;
                        }
                        else
                        {
                            agregarAltura = LSVlista.Items.Count * alturaInterlineado + offset;
                        }
                    }
                    else
                    {
                        agregarAltura = this.TopLevelControl.Height - puntoControl.Y - TXTseleccion.Height;
                    }
                }

                if (desplegarHaciaArriba)
                {
                    //Se hizo lo siguiente para qeu los items se listaran de arriba haica abajo
                    if (agregarAltura == puntoControl.Y) {
                        LSVlista.Location = new Point(puntoControl.X, 0);
                    }
                    else {
                        LSVlista.Location = new Point(puntoControl.X, puntoControl.Y - (agregarAltura));
                    }
                    LSVlista.Size = new Size(this.Width, (agregarAltura) + 1);
                    this.TXTseleccion.Width = this.Width - PNLflecha.Width +1;
                    this.PNLflecha.Location = new Point(this.TXTseleccion.Right -1, this.TXTseleccion.Top);
                }
                else
                {
                    // Placed one pixel up so the list's border overlaps the text box's bottom
                    // edge.
                    LSVlista.Location = new Point(puntoControl.X, puntoControl.Y + TXTseleccion.Bottom-1);
                    LSVlista.Size = new Size(this.Width, agregarAltura + 1);
                    this.TXTseleccion.Width = this.Width - PNLflecha.Width +1;
                    this.PNLflecha.Location = new Point(this.TXTseleccion.Right -1, this.TXTseleccion.Top);
                }

                // Reparented to the top-level form so it can draw outside this control's bounds;
                // the location above is already in form coordinates.
                this.TopLevelControl.Controls.Add(LSVlista);
                this.Controls.Remove(LSVlista);
                LSVlista.BringToFront();
                LSVlista.Visible = this.Visible;

                // Takes focus so that a later focus loss reaches OnLostFocus and closes the list.
                this.Focus();
            }
            else
            {
                // Closing hides the list and returns it to this control.
                this.LSVlista.Visible = false;
                this.Controls.Add(LSVlista);
                this.TopLevelControl.Controls.Remove(LSVlista);
            }
            mostrarOpciones = !mostrarOpciones;
            PNLflecha.Refresh();
            this.Refresh();
        }

        /// <summary>
        /// Draws into an offscreen bitmap and copies it to the panel. Closed: a back-color face
        /// with a fore-color arrow; open: the colors are swapped. Clearing to ControlDarkDark first
        /// leaves a dark border at the top, bottom and right, set by the ratio insets.
        /// </summary>
        void PNLflecha_Paint(object sender, PaintEventArgs e)
        {
            if (puntosFlecha == null)
            {
                puntosFlecha = new Point[3];
                // The three points form a downward triangle, placed by fractions of the panel
                // size.
                puntosFlecha[0] = new Point(Convert.ToInt32(PNLflecha.Width * 0.32), Convert.ToInt32(PNLflecha.Height * .45));
                puntosFlecha[1] = new Point(Convert.ToInt32(PNLflecha.Width * 0.63), Convert.ToInt32(PNLflecha.Height * .45));
                puntosFlecha[2] = new Point(Convert.ToInt32(PNLflecha.Width * 0.47), Convert.ToInt32(PNLflecha.Height * 0.6));

            }
            Bitmap buffer = new Bitmap(PNLflecha.Width, PNLflecha.Height);
            Graphics graph;
            graph = Graphics.FromImage(buffer);
            if (mostrarOpciones == true)
            {
                graph.Clear(SystemColors.ControlDarkDark);
                graph.FillRectangle(new SolidBrush(base.BackColor), 0, relacionDeProporcion, PNLflecha.Width - (relacionDeProporcion), TXTseleccion.Height - (2 * relacionDeProporcion));
                graph.DrawPolygon(new Pen(base.ForeColor), puntosFlecha);
                graph.FillPolygon(new SolidBrush(base.ForeColor), puntosFlecha);
            }
            else
            {
                graph.Clear(SystemColors.ControlDarkDark);
                graph.FillRectangle(new SolidBrush(base.ForeColor), 0, relacionDeProporcion, PNLflecha.Width - (relacionDeProporcion), TXTseleccion.Height - (2 * relacionDeProporcion));
                graph.DrawPolygon(new Pen(base.BackColor), puntosFlecha);
                graph.FillPolygon(new SolidBrush(base.BackColor), puntosFlecha);
            }
                
            PNLflecha.BringToFront();
            e.Graphics.DrawImage(buffer, 0, 0);
            buffer.Dispose();
            graph.Dispose();

            // Also runs this control's OnPaint, so the colors and text are synced to the children
            // whenever the arrow repaints.
            this.OnPaint(e);

        }

        /// <summary>
        /// Pushes this control's colors and Text onto the children on every paint; the catch is
        /// empty, so base.OnPaint still runs if that fails.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                LSVlista.BackColor = base.BackColor;
                LSVlista.ForeColor = base.ForeColor;
                this.TXTseleccion.BackColor = this.BackColor;
                this.TXTseleccion.ForeColor = this.ForeColor;
                this.TXTseleccion.Text = this.Text;

                Bitmap buffer = new Bitmap(this.TXTseleccion.Width, this.TXTseleccion.Height);
                Graphics graph;
                graph = Graphics.FromImage(buffer);
                graph.Clear(BackColor);
                graph.Dispose();
                buffer.Dispose();
            }
            catch
            {
            }

            base.OnPaint(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            // Closes the open list unless focus moved into the list itself; the list's Visible
            // flag is the test for open.
            if (Utiles.ControlConFoco(this.TopLevelControl) != LSVlista && LSVlista.Visible == true)
            {
                MostrarOcultarOpciones();
            }
        }

        /// <summary>
        /// Repaints the list and text box before this control.
        /// </summary>
        public override void Refresh()
        {
            LSVlista.Refresh();
            TXTseleccion.Refresh();
            base.Refresh();
        }

        #region <<<<<<<<<< ISupportInitialize Members >>>>>>>>>>

        /// <summary>
        /// True until the first AgregarItems call applies the column and checkbox setup.
        /// </summary>
        bool configuarOpciones = true;
        public void BeginInit()
        {
            
        }

        public void EndInit()
        {
            
        }
        #endregion


        #endregion

        #region <<<<<<<<<< DISEÑADOR >>>>>>>>>>
        private System.ComponentModel.IContainer components;

        private TextBox TXTseleccion;
        private ListView LSVlista;
        private Panel PNLflecha;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list starts hidden, with height 0, a details view without headers, and full-row
        /// selection; all three children share one font and color set, and the event handlers are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.TXTseleccion = new System.Windows.Forms.TextBox();
            this.LSVlista = new System.Windows.Forms.ListView();
            this.PNLflecha = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // TXTseleccion
            // 
            this.TXTseleccion.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TXTseleccion.BackColor = System.Drawing.Color.White;
            this.TXTseleccion.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.TXTseleccion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TXTseleccion.Location = new System.Drawing.Point(0, 0);
            this.TXTseleccion.Name = "TXTseleccion";
            this.TXTseleccion.ReadOnly = true;
            this.TXTseleccion.Size = new System.Drawing.Size(132, 19);
            this.TXTseleccion.TabIndex = 1;
            this.TXTseleccion.GotFocus += new System.EventHandler(this.TXTseleccion_GotFocus);
            // 
            // LSVlista
            // 
            this.LSVlista.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LSVlista.BackColor = System.Drawing.Color.White;
            this.LSVlista.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.LSVlista.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LSVlista.FullRowSelect = true;
            this.LSVlista.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.LSVlista.Location = new System.Drawing.Point(0, 19);
            this.LSVlista.Name = "LSVlista";
            this.LSVlista.Size = new System.Drawing.Size(150, 0);
            this.LSVlista.TabIndex = 3;
            this.LSVlista.View = System.Windows.Forms.View.Details;
            this.LSVlista.Visible = false;
            this.LSVlista.ItemActivate += new System.EventHandler(this.LSVlista_ItemActivate);
            this.LSVlista.SelectedIndexChanged += new System.EventHandler(this.LSVlista_SelectedIndexChanged);
            this.LSVlista.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.LSVlista_ItemCheck);
            // 
            // PNLflecha
            // 
            this.PNLflecha.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PNLflecha.BackColor = System.Drawing.Color.White;
            this.PNLflecha.Location = new System.Drawing.Point(131, 0);
            this.PNLflecha.Name = "PNLflecha";
            this.PNLflecha.Size = new System.Drawing.Size(19, 20);
            this.PNLflecha.Paint += new System.Windows.Forms.PaintEventHandler(this.PNLflecha_Paint);
            this.PNLflecha.Click += new System.EventHandler(this.Flecha_Click);
            // 
            // ComboBoxGALLAVO
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.PNLflecha);
            this.Controls.Add(this.TXTseleccion);
            this.Controls.Add(this.LSVlista);
            this.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Size = new System.Drawing.Size(150, 19);
            this.Resize += new System.EventHandler(this.ComboBoxGALLAVO_Resize);
            this.ResumeLayout(false);

        }
        #endregion
        
    }
}
