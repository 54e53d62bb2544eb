/*
 * Keeps an ordered list of Item entries, each pairing an optional label with a control, and stacks
 * them top to bottom inside a scrolling panel. Callers fill the list through AgregarItem or the
 * Items setter and then call DibujarItems, which places each label and then its control while
 * carrying a running Y position from one element to the next. LimpiarItems empties the list and
 * disposes every child control. ComprobarCamposObligatorios walks the same list and reports the
 * required entries that are still empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorraRa
{
    public class PanelMultiControl : PanelExpansible, ISupportInitialize
    {
        /// <summary>
        /// One entry of the panel; Control is held as object and is cast to Control whenever the
        /// entry is laid out or checked.
        /// </summary>
        public class Item
        {
            private object _Control;
            private int _Tabulado;

            /// <summary>
            /// Defaults to true, so an entry counts as required in ComprobarCamposObligatorios
            /// unless it is set to false.
            /// </summary>
            private bool _Obligatorio = true;
            private Color _ColorDeFondo = Color.White;
            private Color _ColorDeFuente = Color.FromArgb(64, 64, 64);
            private Label _Etiqueta = new Label();

            public Item() {}

            //Properties
            public bool Obligatorio
            {
                get { return _Obligatorio; }
                set { _Obligatorio = value; }
            }
            public Color ColorDeFondo
            {
                get { return _ColorDeFondo; }
                set { _ColorDeFondo = value; }
            }
            public Color ColorDeFuente
            {
                get { return _ColorDeFuente; }
                set { _ColorDeFuente = value; }
            }
            public Label Etiqueta
            {
                get { return _Etiqueta; }
                set { _Etiqueta = value; }
            }
            public object Control
            {
                get { return _Control; }
                set { _Control = value; }
            }
            /// <summary>
            /// Tabulado is a pixel indent that moves both label and control right and shrinks their
            /// width by the same amount.
            /// </summary>
            public int Tabulado
            {
                get { return _Tabulado; }
                set { _Tabulado = value; }
            }
        }

        private List<Item> _Items = new List<Item>();
        private Font _Fuente = new Font("Verdana", 8.0f, FontStyle.Bold);
        private bool _IniciarOculto;
        private bool _PermitirEtiquetasVacias;
        private IContainer components;

        public PanelMultiControl()
        {
            InitializeComponent();
            this.AutoScroll = true;
        }

        //Properties
        public Item[] Items
        {
            get
            {
                // The array slot comes from IndexOf, which finds the first match, so if the same
                // Item was added twice the later slot stays null.
                Item[] aItems = new Item[_Items.Count];
                foreach (Item it in _Items)
                {
                    aItems[_Items.IndexOf(it)] = it;
                }
                return aItems;
            }
            // The list is rebuilt from the array, so later changes to that array do not reach the
            // panel; a null array makes the List constructor throw.
            set { _Items = new List<Item>(value); }
        }
        public Font Fuente
        {
            get { return _Fuente; }
            set { _Fuente = value; }
        }

        public bool IniciarOculto
        {
            get { return _IniciarOculto; }
            set
            {
                _IniciarOculto = value;
                // Besides being stored, the value is applied to Visible at once.
                this.Visible = !_IniciarOculto;
            }
        }

        public bool PermitirEtiquetasVacias
        {
            get { return _PermitirEtiquetasVacias; }
            set { _PermitirEtiquetasVacias = value; }
        }

        //Métodos
        public void BeginInit() { }
        public void EndInit() { }

        public void AgregarItem(Item item)
        {
            _Items.Add(item);
        }

        public void EliminarItem(Item item)
        {
            try
            {
                // List.Remove returns false for an item that is not in the list instead of
                // throwing.
                _Items.Remove(item);
            }
            catch { }
        }

        public void LimpiarItems()
        {
            // On an empty list nothing runs, so child controls already on the panel stay in place.
            if (_Items != null && _Items.Count > 0)
            {
                _Items.Clear();

                // Disposing a child also removes it from Controls, so the loop runs backwards to
                // keep the remaining indices valid; the Clear afterwards removes anything left.
                for (int i = this.Controls.Count - 1; i >= 0; i--)
                {
                    this.Controls[i].Dispose();
                }
                this.Controls.Clear();
                Refresh();
            }
        }

        public void DibujarItems()
        {
            this.SuspendLayout();
            int IniciaY = 2;

            foreach (Item it in _Items)
            {
                if (it != null && it.Etiqueta != null && it.Etiqueta.Visible)
                {
                    // A label whose text is empty or whitespace is placed only when
                    // PermitirEtiquetasVacias is set.
                    if (it.Etiqueta.Text.Trim() != string.Empty || (it.Etiqueta.Text.Trim() == String.Empty && _PermitirEtiquetasVacias))
                    {
                        it.Etiqueta.Font = this.Fuente;
                        it.Etiqueta.Location = new Point(2 + it.Tabulado, IniciaY);
                        // For example, with a panel 300 wide and Tabulado 10 the label sits at X
                        // 12 and is 273 wide.
                        it.Etiqueta.Width = this.Width - 17 - it.Tabulado;

                        // When the measured text is wider than the label, the height becomes line
                        // count times one line's height plus 5; three lines of 13.5 give 40.5,
                        // which Convert.ToInt32 rounds to even as 40, so the height is 45.
                        if (Utiles.AnchoDeTexto(this.Fuente, it.Etiqueta.Text, this.TopLevelControl.Size, 1.0) > it.Etiqueta.Width)
                        {
                            string[] strParr = Utiles.AjustarTexto(it.Etiqueta.Text, this.Fuente, this.TopLevelControl.Size, 1.0);

                            double dAlturaTotal = 0.0;
                            double h = Utiles.AltoDeTexto(this.Fuente, it.Etiqueta.Text, this.TopLevelControl.Size);

                            for (int i = 0; i < strParr.Count(); i++)
                            {
                                dAlturaTotal = dAlturaTotal + (h);
                            }
                            it.Etiqueta.Height = Convert.ToInt32(dAlturaTotal) + 5;
                        }

                        this.Controls.Add(it.Etiqueta);
                        // The next element starts 3 pixels above the label's bottom, so it
                        // overlaps the label slightly.
                        IniciaY = it.Etiqueta.Bottom - 3;
                        it.Etiqueta.BringToFront();
                    }
                }

                if (it != null && it.Control != null)
                {
                    try { (it.Control as Control).Font = _Fuente; }
                    catch { }
                    (it.Control as Control).Width = this.Width - 17 - it.Tabulado;
                    (it.Control as Control).Location = new Point(2 + it.Tabulado, IniciaY);

                    Color color = it.ColorDeFondo;
                    (it.Control as Control).BackColor = it.ColorDeFondo;

                    try
                    {
                        Color fore = it.ColorDeFuente;
                        (it.Control as Control).ForeColor = it.ColorDeFuente;
                    }
                    catch { }

                    // The following label or control starts exactly at this control's bottom, with
                    // no gap.
                    IniciaY = (it.Control as Control).Bottom;
                    
                    this.Controls.Add((it.Control as Control));
                    (it.Control as Control).BringToFront();
                }
            }

            this.ResumeLayout(true);
        }

        /// <summary>
        /// Returns the upper-cased label texts of required entries left empty, joined by ", ", or
        /// an empty string when none are empty.
        /// </summary>
        public String ComprobarCamposObligatorios()
        {
            List<string> lista = new List<string>();
            String cadena = "";

            foreach (Item it in this._Items)
            {
                if (it != null && it.Obligatorio == true)
                {
                    try
                    {
                        //Especiales
                        if (it.Control.GetType() == typeof(RepetidorGALLAVO))
                        {
                            if ((it.Control as RepetidorGALLAVO).GRTvalores.DatosActuales.Count == 0)
                            {
                                lista.Add(it.Etiqueta.Text.ToUpper());
                            }
                        }
                        else if (it.Control.GetType() == typeof(CheckListGALLAVO))
                        {
                            if ((it.Control as CheckListGALLAVO).ItemsSeleccionados() == 0)
                            {
                                lista.Add(it.Etiqueta.Text.ToUpper());
                            }
                        }

                        //General
                        else if ((it.Control as Control).Text == "")
                        {
                            lista.Add(it.Etiqueta.Text.ToUpper());
                        }
                    }
                    catch { }
                }
            }

            if (lista.Count > 0)
            {
                // For example, two empty required entries labelled Nombre and Edad give "NOMBRE,
                // EDAD".
                cadena = String.Join(", ", lista.ToArray());
            }

            return cadena;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BeginInit();
            this.SuspendLayout();
            this.BackColor = Color.DimGray;
            this.EndInit();
            this.ResumeLayout(false);
        }
    }
}
