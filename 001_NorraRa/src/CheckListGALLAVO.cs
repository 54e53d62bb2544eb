#region Información del Archivo
/*********************************************
 * VERSIÓN 1.0 - 11/09/2013
 * 
 * DESCRIPCIÓN DEL COMPONENTE:
 * Genera una lista de CheckBox que pueden tener
 *  un comportamiento de seleccion o no multiple
 *  y en caso de que lo permita genera una caja
 *  de texto junto con un boton de agregar para
 *  que el usuario pueda ingresar opciones en
 *  tiempo de ejecución.
 ********************************************/
#endregion
#region NameSpaces
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
#endregion
namespace NorraRa
{
    public partial class CheckListGALLAVO : Control
    {
        #region Atributos del componente
        /// <summary>
        /// Define el tipo de elemento a utilizar como item
        /// </summary>
        public enum TipoItem { CheckBox = 0, TextBox = 1 }
        /// <summary>
        /// Define los atributos de las opciones que seran agregadas al
        ///  control, solo es usada para guardar y guardar los valores de la opcion
        ///  y es utilizada internamente.
        /// </summary>
        public class Opcion
        {
            /// <summary> Objeto que sera agregado al control </summary>
            private Control _Item;
            /// <summary> Color de fondo </summary>
            private Color _ColorDeFondo = Color.White;
            /// <summary> Color de la fuente </summary>
            private Color _ColorDeFuente = Color.FromArgb(64, 64, 64);
            /// <summary> Fuente del texto </summary>
            private Font _Fuente = new Font("Verdana", 8, FontStyle.Bold);

            public Opcion(TipoItem tipoItem)
            {
                switch (tipoItem)
                {
                    case TipoItem.TextBox: { _Item = new TextBox(); } break;
                    case TipoItem.CheckBox:
                    default: { _Item = new CheckBox(); } break;
                }
                
                // Font and colours reach Item only here. Their setters just store the value and do
                // not restyle Item afterwards.
                Item.Font = _Fuente;
                Item.BackColor = _ColorDeFondo;
                Item.ForeColor = _ColorDeFuente;
            }

            /// <summary>
            /// Gets or sets el color de fondo de la opcion.            
            /// </summary>
            public Color ColorDeFondo
            {
                get { return _ColorDeFondo; }
                set { _ColorDeFondo = value; }
            }
            /// <summary>
            /// Gets or sets el color de la fuente.            
            /// </summary>
            public Color ColorDeFuente
            {
                get { return _ColorDeFuente; }
                set { _ColorDeFuente = value; }
            }
            /// <summary>
            /// Gets or sets the fuente de la opcion.         
            /// </summary>
            public Font Fuente
            {
                get { return _Fuente; }
                set { _Fuente = value; }
            }
            /// <summary>
            /// Gets or sets the control de la opcion.         
            /// </summary>
            public Control Item
            {
                get { return _Item; }
                set { _Item = value; }
            }
        }
        /// <summary>
        /// Gets or sets el arreglo de las opciones a mostrar en la lista.
        /// </summary>
        public Opcion[] Opciones
        {
            get
            {
                Opcion[] Opciones = new Opcion[_Opciones.Count];
                foreach (Opcion opcion in _Opciones)
                {
                    // IndexOf finds each Opcion by reference, so order matches the list.
                    Opciones[_Opciones.IndexOf(opcion)] = opcion;
                }
                return Opciones; 
            }
            // This copies the array into a new list, and null throws. The items are not placed in
            // the panel here; only AgregarOpcion does that.
            set { _Opciones = new List<Opcion>(value); }
        }
        /// <summary> Lista de opciones </summary>
        private List<Opcion> _Opciones = new List<Opcion>();

        private bool _SeleccionMultiple;
        /// <summary>
        /// Gets or sets si es que sera posible seleccionar más
        ///  de una opcion.
        /// </summary>
        public bool SeleccionMultiple
        {
            get { return _SeleccionMultiple; }
            set { _SeleccionMultiple = value; }
        }

        private bool _PermiteAgregarOpciones;
        /// <summary>
        /// Gets or sets si es que es permitido el agregar opciones o no.
        /// </summary>
        public bool PermiteAgregarOpciones
        {
            get { return _PermiteAgregarOpciones; }
            set { _PermiteAgregarOpciones = value; }
        }
        private TipoItem _TipoDeItem;
        /// <summary>
        /// Gets or sets the tipo de item usar al mostrar las opciones agregadas.
        /// </summary>
        public TipoItem TipoDeItem
        {
            get { return _TipoDeItem; }
            set { _TipoDeItem = value; }
        }
        /// <summary> Indice con el que es registrado la opcion en la lista de opciones </summary>
        internal int indiceOpcionSeleccionada = -1;
        internal int AltoPanel = 0;
        internal int AnchoPanel = 0;
        internal bool AnchoAjustado = false;
        internal int anchoOpcionMasAncha = 0;
        #endregion
        #region Eventos Personalizados
        public EventHandler checkCambiado;
        public EventHandler ObtieneFoco;
        public EventHandler PierdeFoco;
        public EventHandler ClickAgregar;
        #endregion
        #region Constructor

        /// <summary>
        /// Constructor del componente.
        /// </summary>
        public CheckListGALLAVO()
        {
            InitializeComponent();

            // At this point the flag still holds its default, false, so the add row starts hidden.
            TXTagregar.Visible = _PermiteAgregarOpciones;
            BTNagregar.Visible = _PermiteAgregarOpciones;

            ClickAgregar += BTNagregar_Click;
            BTNagregar.Click += ClickAgregar;
        }

        /// <summary>
        /// Desuscribe el componente para evitar memory Leak.
        /// </summary>
        ~CheckListGALLAVO()
        {
            BTNagregar.Click -= ClickAgregar;
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Evento de clic al boton que maneja el expandir y contraer.
        /// </summary>
        /// <param name="sender">Un Object que representa a la clase que provocó el evento.</param>
        /// <param name="e">Argumentos del evento</param>
        private void BTNexpandirContraer_Click(object sender, EventArgs e)
        {
            // The text is chosen before the panel toggles, so "<<" shows while it is about to
            // open.
            if (!PNEopciones.Visible) { BTNexpandirContraer.Text = "<<"; }
            else { BTNexpandirContraer.Text = ">>"; }
            BTNexpandirContraer.BackColor = Color.FromArgb(64, 64, 64);

            //Validar las opciones del control
            if (_Opciones.Count == 0 && !_PermiteAgregarOpciones)
            {
                PNEopciones.Height = 0;
                PNEopciones.Width = 0;
                BTNexpandirContraer.BackColor = Color.Red;
                BTNexpandirContraer.Text = "X"; 
            }
            else if (_Opciones.Count == 0 && _PermiteAgregarOpciones)
            {
                PNEopciones.Height = TXTagregar.Height;
            }
            else
            {
                //Obtener el alto y el ancho correctos
                if (PNEopciones.Height > 100)
                {
                    // A panel taller than 100 px shrinks to the items' height plus 19 when that
                    // stays under 100, otherwise to 100. For example, AltoPanel 60 gives 79.
                    if (AltoPanel > 0 && (AltoPanel + 19) < 100) { PNEopciones.Height = AltoPanel + 19; }
                    else { PNEopciones.Height = 100; }
                }
            }

            // Width is fitted only once, on the first toggle, and only when adding is off. Options
            // added later keep the width set in AgregarOpcion.
            if (!_PermiteAgregarOpciones && !AnchoAjustado)
            {
                PNEopciones.Width = PNEopciones.MantenerTamaño ? PNEopciones.Width : AnchoPanel;
                foreach (Opcion opcion in _Opciones)
                {
                    opcion.Item.Width = AnchoPanel - 4;
                }
                AnchoAjustado = true;
            }
            //Mostrar y mover el control
            PNEopciones.BringToFront();
            Point PosicionControl = Utiles.PuntoControl(BTNexpandirContraer.TopLevelControl, BTNexpandirContraer);
            // Each direction returned gets its own anchor point, either right of or left of and
            // above or below the button. Ninguno leaves the panel where it is.
            switch (PNEopciones.RecalcularPosicion(new Point(PosicionControl.X + BTNexpandirContraer.Right + 2, PosicionControl.Y - BTNexpandirContraer.Height), BTNexpandirContraer.Size))
            {
                case PanelExpansible.TiposDesplegados.AbajoDerecha: { PNEopciones.ExpandirContraer(new Point(PosicionControl.X + BTNexpandirContraer.Right + 2, PosicionControl.Y - BTNexpandirContraer.Height), BTNexpandirContraer.Size); } break;
                case PanelExpansible.TiposDesplegados.AbajoIzquierda: { PNEopciones.ExpandirContraer(new Point(PosicionControl.X - 2, PosicionControl.Y - BTNexpandirContraer.Height), BTNexpandirContraer.Size); } break;
                case PanelExpansible.TiposDesplegados.ArribaDerecha: { PNEopciones.ExpandirContraer(new Point(PosicionControl.X + BTNexpandirContraer.Right + 2, PosicionControl.Y + BTNexpandirContraer.Height), BTNexpandirContraer.Size); } break;
                case PanelExpansible.TiposDesplegados.ArribaIzquierda: { PNEopciones.ExpandirContraer(new Point(PosicionControl.X - 2, PosicionControl.Y + BTNexpandirContraer.Height), BTNexpandirContraer.Size); } break;
                case PanelExpansible.TiposDesplegados.Ninguno: break;
            }

            if (PNEopciones.Visible)
            {
                bool horizontalDesborde = false;
                if (PNEopciones.Right > this.TopLevelControl.Right) { horizontalDesborde = true; }

                // If the widest text plus 31 still ends left of the top-level form's right edge,
                // the width becomes widest + 41. For example, 120 gives 161.
                if((PNEopciones.Left + (anchoOpcionMasAncha + 31)) < this.TopLevelControl.Right)
                {
                    PNEopciones.Width = anchoOpcionMasAncha + 31 + 10;
                }

                // When the panel runs past the right edge, 9 px of height are taken off, but only
                // if its bottom is inside the form.
                if (horizontalDesborde && PNEopciones.Bottom < this.TopLevelControl.Bottom) { PNEopciones.Height -= 9; }
            }

            PNEopciones.Refresh();
            BTNexpandirContraer.Refresh();
        }

        /// <summary> Agrega una opción directamente </summary>
        /// <param name="sender">Un Object que representa a la clase que provocó el evento.</param>
        /// <param name="e">Argumentos del evento</param>
        public void BTNagregar_Click(object sender, EventArgs e)
        {
            // Blank or space-only text is ignored. The trimmed text is added even if an equal
            // option already exists.
            if (TXTagregar.Text.Trim() != string.Empty) { AgregarOpcion(TXTagregar.Text.Trim()); }           
        }
        /// <summary>
        /// Agrega una nueva opcion a la lista, ya sea en tiempo de
        ///  ejecución o con opcion 'PermiteAgregarOpciones'.
        /// </summary>
        /// <param name="opcion">Opcion a agregar a la lista.</param>
        public void AgregarOpcion(string opcion)
        {
            SuspendLayout();

            Opcion nuevaOpcion = new Opcion(_TipoDeItem);//Crear el nuevo control                
            // Each item carries this control's Tag.
            nuevaOpcion.Item.Tag = Tag;

            ObtieneFoco = new EventHandler(Item_ObieneFoco);
            PierdeFoco = new EventHandler(Item_PierdeFoco);

            if (TipoDeItem == TipoItem.CheckBox)
            {
                (nuevaOpcion.Item as CheckBox).Checked = false;
                checkCambiado = new EventHandler(Item_CheckStateChanged);
                (nuevaOpcion.Item as CheckBox).CheckStateChanged += checkCambiado;
            }

            nuevaOpcion.Item.GotFocus += ObtieneFoco;    
            nuevaOpcion.Item.LostFocus += PierdeFoco;
            //Caracteristicas del item
            nuevaOpcion.Item.Text = opcion;
            _Opciones.Add(nuevaOpcion);
            //Propiedades de la posición del control
            int posicion = 2;
            // With adding on, items start below the text box. Otherwise AnchoPanel widens to the
            // new text's width plus 30.
            if (_PermiteAgregarOpciones) { posicion += TXTagregar.Height; }
            else if (AnchoPanel < Convert.ToInt32(Utiles.AnchoDeTexto(nuevaOpcion.Fuente, opcion, this.Size, 1)) + 30)
            {
                AnchoPanel = Convert.ToInt32(Utiles.AnchoDeTexto(nuevaOpcion.Fuente, opcion, this.Size, 1)) + 30;
            }
            
            if (anchoOpcionMasAncha < Convert.ToInt32(Utiles.AnchoDeTexto(nuevaOpcion.Fuente, opcion, this.Size, 1)))
            {
                anchoOpcionMasAncha = Convert.ToInt32(Utiles.AnchoDeTexto(nuevaOpcion.Fuente, opcion, this.Size, 1));
            }

            // Every call lays out all options again from the top, not just the new one.
            foreach (CheckListGALLAVO.Opcion cbox in _Opciones)
            {
                cbox.Item.Location = new Point(2, posicion);
                cbox.Item.Width = PNEopciones.Width - 17;
                PNEopciones.Controls.Add(cbox.Item);
                // Each item starts 2 px above the previous one's bottom, so neighbouring items
                // overlap by 2 px.
                posicion = cbox.Item.Bottom - 2;

                // The panel only grows while the next position is under 100 px. After that its
                // height stays put and AutoScroll reaches the remaining items. AltoPanel keeps
                // that last height for the toggle.
                if (posicion < 100) { PNEopciones.Height = posicion + 3; AltoPanel = PNEopciones.Height; }
            }
            TXTagregar.Text = string.Empty;
            PNEopciones.Refresh();
            // The control shrinks to the button's height. The list lives in the separately placed
            // panel.
            this.Size = new Size(this.Width, BTNexpandirContraer.Height);

            //Actualizar
            this.Refresh();            
            if (PermiteAgregarOpciones)
            {
                // Focus goes back to the text box for the next entry, and any exception from it is
                // ignored.
                try
                {
                    TXTagregar.Focus();
                    TXTagregar.SelectAll();
                }
                catch { }
            }

            ResumeLayout(true);
        }
        /// <summary>
        /// Evento que permite el control de la seleccion multiple de los items de opcion
        /// </summary>
        /// <param name="sender">Un Object que representa a la clase que provocó el evento.</param>
        /// <param name="e">Argumentos del evento</param>
        public void Item_CheckStateChanged(object sender, EventArgs e)
        {
            if (!SeleccionMultiple)
            {
                foreach (Control item in PNEopciones.Controls)
                {
                    // The handler is detached while each other box is cleared, so clearing it does
                    // not re-enter this method. checkCambiado is rebuilt on every add, but each
                    // copy has the same target and method, so removing it still matches.
                    if (item.GetType() == typeof(CheckBox) && ((sender as CheckBox) != (item as CheckBox)))
                    {
                        (item as CheckBox).CheckStateChanged -= checkCambiado;
                        (item as CheckBox).Checked = false;
                        (item as CheckBox).CheckStateChanged += checkCambiado;
                    }
                }

                // In single choice, ticking a box closes the list through the same path as the
                // toggle button. Unticking leaves it open.
                if ((sender as CheckBox).Checked) { BTNexpandirContraer_Click(sender, e); }
            }
        }

        public void Item_ObieneFoco(object sender, EventArgs e)
        {
            
        }

        public void Item_PierdeFoco(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Elimina las opciones que hayan sido agregadas en tiempo de ejecución, si solo iban
        ///  a ser opciones automaticas da igual si se llama este metodo
        /// </summary>
        public void EliminarOpciones()
        {
            // Items are taken out of the panel before the list is cleared, while they can still be
            // reached.
            foreach (Opcion opcion in _Opciones) { PNEopciones.Controls.Remove(opcion.Item); }
            _Opciones.Clear();
            // If the panel is open it is closed first. Its height is then reset so the add row
            // still fits.
            if (PNEopciones.Visible) { PNEopciones.ExpandirContraer(BTNexpandirContraer); }
            PNEopciones.Height = TXTagregar.Height;
            PNEopciones.Refresh();
        }
        /// <summary>
        /// REtorna la cantidad de opciones seleccionadas.
        /// </summary>
        /// <returns>Regresa un integer con la cantidad de valores seleccionados desde la lista</returns>
        public int ItemsSeleccionados()
        {
            // This counts CheckBox items in the panel. With TextBox items it always returns 0.
            return PNEopciones.Controls.OfType<CheckBox>().Where(c => c.Checked).Count();
        }
        /// <summary>
        /// Redibujar el control
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The PermiteAgregarOpciones setter only stores the flag, so the add row's visibility
            // is brought in line with it on every paint.
            TXTagregar.Visible = _PermiteAgregarOpciones;
            BTNagregar.Visible = _PermiteAgregarOpciones;

            base.OnPaint(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {            
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
        }
        #endregion
    }
}
