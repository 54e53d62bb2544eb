/*
 * Implements a draggable circular pop-up menu control for Windows Forms, with a tree of Opcion
 * nodes as its menu items. A central BotonGrafico fills the control, and dragging it moves the
 * whole control. Double-clicking it toggles a ring of option buttons drawn around the control on
 * the top-level form. Clicking a ring button with children shows that level, the back button (Tag
 * -1) returns to the parent, and clicking a leaf raises ClicOpcion. OpcionMostrada marks the
 * current level and BotonesAsociados holds the buttons now on screen; both must be cleared through
 * OcultarOpciones before a new ring is built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Threading;

namespace NorraRa
{
    public class MenuFlotante : System.Windows.Forms.Control, ISupportInitialize
    {
        #region Clases Publicas
        public delegate void ClicOpciones(Object sender, ParametrosOpcion e);
        /// <summary>
        /// Event data for ClicOpcion: the chosen leaf Opcion and its position in its parent's
        /// option list.
        /// </summary>
        public class ParametrosOpcion : EventArgs, ISupportInitialize
        {
            private Opcion _Opcion;
            private int _IndiceOpcion;

            public Opcion Opcion
            {
                get { return _Opcion; }
                set { _Opcion = value; }
            }
            /// <summary>
            /// Index into the parent's full _Opciones list, hidden options included, not the
            /// button's place in the ring.
            /// </summary>
            public int IndiceOpcion
            {
                get { return _IndiceOpcion; }
                set { _IndiceOpcion = value; }
            }

            #region ISupportInitialize

            public void BeginInit()
            {
            }

            public void EndInit()
            {
            }
            #endregion
        }
        /// <summary>
        /// One node of the menu tree, whose children are in _Opciones and whose parent is in
        /// OpcionPadre.
        /// </summary>
        public class Opcion : ISupportInitialize
        {
            private Image _Imagen;
            private Image _ImagenClick;
            private Boolean _Visible;
            /// <summary>
            /// Set only by the parent's Opciones setter; a null parent means a top-level node, so
            /// no back button is drawn for its level.
            /// </summary>
            internal Opcion OpcionPadre;
            internal delegate void VisibilidadCambiada();
            internal event VisibilidadCambiada CambioVisibilidad;

            internal List<Opcion> _Opciones = new List<Opcion>();
            private String _Name = "";

            public Opcion[] Opciones
            {
                get
                {
                    // Builds a new array from the list, so changes to the returned array do not
                    // alter this node's children.
                    Opcion[] Ops = new Opcion[_Opciones.Count];
                    foreach (Opcion Op in _Opciones)
                    {
                        Ops[_Opciones.IndexOf(Op)] = Op;
                    }
                    return Ops;
                }
                set
                {
                    // Copies the given array into a new list and makes this node the parent of
                    // each child, which is what lets the back button find its way up.
                    _Opciones = new List<Opcion>(value);
                    for (int i = 0; i < _Opciones.Count; i++)
                    {
                        _Opciones[i].OpcionPadre = this;
                    }
                }
            }
            public String Name
            {
                get { return _Name; }
                set { _Name = value; }
            }

            public Image Imagen
            {
                get { return _Imagen; }
                set { _Imagen = value; }
            }
            public Image ImagenClick
            {
                get { return _ImagenClick; }
                set { _ImagenClick = value; }
            }
            public Boolean Visible
            {
                get { return _Visible; }
                set
                {
                    _Visible = value;
                    // Raises CambioVisibilidad; any exception from that call, including one from
                    // having no subscriber, is discarded.
                    try { CambioVisibilidad(); }
                    catch { }
                }
            }

            public Opcion()
            {
                this.Name = "";
                this.Imagen = null;
                this.ImagenClick = null;
                this.Visible = true;
            }
            public Opcion(String NameOpcion, String TextoOpcion, Image ImagenOpcion, Image ImagenClickOpcion)
            {
                this.Name = NameOpcion;
                this.Imagen = ImagenOpcion;
                this.ImagenClick = ImagenClickOpcion;
                this.Visible = true;
            }

            #region ISupportInitialize

            public void BeginInit()
            {
            }

            public void EndInit()
            {
            }
            #endregion
        }
        #endregion

        #region Variables
        /// <summary>
        /// Fills the control and takes the mouse input for dragging and for the double-click that
        /// toggles the ring.
        /// </summary>
        BotonGrafico BotonCentral = new BotonGrafico();
        private Boolean _OpcionesVisibles;
        /// <summary>
        /// Buttons of the ring now on screen, in ring order: the back button first when present,
        /// then each visible option.
        /// </summary>
        internal List<BotonGrafico> BotonesAsociados = new List<BotonGrafico>();
        private Boolean _AjustarImagenAlControl=true;
        private Int32 _TamañoOpciones = 50;
        private Color _ColorTransparencia = Color.Pink;
        private Color _ColorClickOpciones;
        private Color _ColorOpciones;

        /// <summary>
        /// The menu level whose children form the ring; it starts at OpcionPrincipal.
        /// </summary>
        private Opcion _OpcionMostrada;
        /// <summary>
        /// Root of the menu tree; the control's Opciones, Imagen and ImagenClick properties read
        /// and write this node.
        /// </summary>
        private Opcion OpcionPrincipal = new Opcion();
        private Boolean Moviendo;
        /// <summary>
        /// Pointer offset inside BotonCentral saved at MouseDown, used while dragging to keep the
        /// same point of the control under the cursor.
        /// </summary>
        internal Int32 PosicionMouseX;
        internal Int32 PosicionMouseY;
        #endregion

        #region Eventos

        private event ClicOpciones _ClicOpcion;

        #endregion

        #region Propiedades

        public Boolean OpcionesVisibles
        {
            get { return _OpcionesVisibles; }
        }
        public Boolean AjustarImagenAlControl
        {
            get { return _AjustarImagenAlControl; }
            set { _AjustarImagenAlControl = value; }
        }
        public Int32 TamañoOpciones
        {
            get { return _TamañoOpciones; }
            // Also resizes the control to a square of this size, and ring buttons are built at the
            // same size.
            set
            {
                _TamañoOpciones = value;
                this.Height = TamañoOpciones;
                this.Width = TamañoOpciones;
            }
        }
        public Color ColorClickOpciones
        {
            get { return _ColorClickOpciones; }
            set { _ColorClickOpciones = value; }
        }
        public Color ColorOpciones
        {
            get { return _ColorOpciones; }
            set { _ColorOpciones = value; }
        }
        public Color ColorTransparencia
        {
            get { return _ColorTransparencia; }
            set { _ColorTransparencia = value; }
        }

        internal Opcion OpcionMostrada
        {
            get { return _OpcionMostrada; }
            // Removing the ring here keeps the buttons of the old level from staying on the form
            // after the level changes.
            set
            {
                _OpcionMostrada = value;
                this.OcultarOpciones();
            }
        }
        #endregion

        #region Metodos

        public MenuFlotante()
        {
            // Stays hidden until MostrarCentro shows it on the first paint.
            this.BotonCentral.Visible = false;
            this.BotonCentral.Dock = DockStyle.Fill;
            this.BotonCentral.MouseDown += new MouseEventHandler(BotonCentral_MouseDown);
            this.BotonCentral.MouseMove += new MouseEventHandler(BotonCentral_MouseMove);
            this.BotonCentral.MouseUp += new MouseEventHandler(BotonCentral_MouseUp);
            this.BotonCentral.DoubleClick += new EventHandler(BotonCentral_DoubleClick);
                        
            // With this empty handler attached, _ClicOpcion is never null when OnClicOpcion
            // invokes it, even if no outside code subscribes.
            this._ClicOpcion += new ClicOpciones(MenuFlotante_ClicOpcion);
            this.Controls.Add(BotonCentral);
            // Goes through the setter, so the control starts at the root level with no ring.
            this.OpcionMostrada = this.OpcionPrincipal;

        }
        void MenuFlotante_ClicOpcion(object sender, ParametrosOpcion e)
        {
        }

        void BotonCentral_MouseUp(object sender, MouseEventArgs e)
        {
            Moviendo = false;
        }
        void BotonCentral_MouseMove(object sender, MouseEventArgs e)
        {
            // Moviendo is true only between MouseDown and MouseUp on the central button.
            if (Moviendo)
            {
                if (this.OpcionesVisibles)
                {
                    // The ring is positioned for the old location, so it is removed before the
                    // control moves.
                    this.OcultarOpciones();
                }

                Int32 Diferencia_X;
                Int32 Diferencia_Y;

                // The parent's PointToScreen is applied to this control's Location, so the location
                // is taken as relative to the parent container. The offset saved at MouseDown keeps
                // the button in the same place under the pointer while it is dragged.
                Point PuntoOriginal = this.Parent.PointToScreen(this.Location);
                // Example: control at screen (100,100), grabbed at (10,10), cursor now at
                // (130,125): the difference is (20,15), so the control moves to screen (120,115)
                // and the grab point stays under the cursor.
                Diferencia_X = (Cursor.Position.X - this.PosicionMouseX) - PuntoOriginal.X;
                Diferencia_Y = (Cursor.Position.Y - this.PosicionMouseY) - PuntoOriginal.Y;

                this.Location = new Point(this.Location.X + Diferencia_X, this.Location.Y + Diferencia_Y);

            }
        }
        void BotonCentral_MouseDown(object sender, MouseEventArgs e)
        {
            // e is relative to BotonCentral, which is docked at the control's origin, so this
            // equals the offset inside the control.
            this.PosicionMouseX = e.X;
            this.PosicionMouseY = e.Y;
            this.Moviendo = true;
        }
        void BotonCentral_DoubleClick(object sender, EventArgs e)
        {
            if (this.OpcionesVisibles)
            {
                this.OcultarOpciones();
            }
            else
            {
                this.MostrarOpciones();
            }

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Every repaint removes an open ring and makes sure the central button is visible.
            this.OcultarOpciones();
            this.MostrarCentro();
            base.OnPaint(e);
        }

        private void MostrarCentro()
        {
            this.BotonCentral.Name = this.Name + "BotonCentral";
            this.BotonCentral.Show();
            this.Show();
        }
        /// <summary>
        /// Builds one button per ring entry, puts each on the top-level control and then reveals
        /// them one at a time around the control. Nothing is placed when there is no top-level
        /// control, and any exception during the build is discarded.
        /// </summary>
        public void MostrarOpciones()
        {
            Int32 Opciones = 0;
            this._OpcionesVisibles = true;
            try
            {
                this.MostrarCentro();
                if (this.TopLevelControl != null)
                {
                    // OcultarOpciones clears the flag and removes the previous buttons, so the
                    // flag is set again right after.
                    this.OcultarOpciones();
                    this._OpcionesVisibles = true;

                    // A back button is added only below the root level, and it takes the first
                    // slot in the ring.
                    if (this.OpcionMostrada.OpcionPadre != null)
                    {
                        BotonGrafico Atras = new BotonGrafico();
                        Atras.AjustarImagenAlControl = this.AjustarImagenAlControl;
                        Atras.Height = this.TamañoOpciones;
                        Atras.Width = this.TamañoOpciones;
                        Atras.BackColor = this.ColorOpciones;
                        Atras.Name = this.OpcionMostrada.OpcionPadre.Name;
                        Atras.ColorClick = this.ColorClickOpciones;
                        Atras.ColorFoco = this.ColorOpciones;
                        Atras.ColorTransparencia = this.ColorTransparencia;
                        Atras.TabStop = false;
                        Atras.FocoAutomatico = false;
                        // -1 marks the back button for OnClicOpcion; option buttons use their
                        // index instead.
                        Atras.Tag = -1;
                        Atras.Click += new EventHandler(OnClicOpcion);

                        Atras.Parent = this;
                        Atras.Top = 0;
                        Atras.Left = 0;
                        Atras.Visible = false;

                        this.BotonesAsociados.Add(Atras);
                        Opciones++;
                        // Adding the button to the top-level control's collection moves it off
                        // this control, so it can be drawn outside this control's small bounds.
                        this.TopLevelControl.Controls.Add(Atras);
                    }

                    // Hidden options get no button but still take up an index in _Opciones.
                    foreach (Opcion Op in this.OpcionMostrada._Opciones)
                    {
                        if (Op.Visible)
                        {
                            BotonGrafico Boton = new BotonGrafico();
                            Boton.AjustarImagenAlControl = this.AjustarImagenAlControl;
                            Boton.Name = Op.Name;
                            Boton.Height = this.TamañoOpciones;
                            Boton.Width = this.TamañoOpciones;
                            Boton.BackColor = this.ColorOpciones;
                            Boton.ColorClick = this.ColorClickOpciones;
                            Boton.ColorFoco = this.ColorOpciones;
                            Boton.ColorTransparencia = this.ColorTransparencia;
                            Boton.TabStop = false;
                            Boton.FocoAutomatico = false;
                            // Tag holds the index in the full _Opciones list, so OnClicOpcion can
                            // index that list directly even when some options are hidden.
                            Boton.Tag = this.OpcionMostrada._Opciones.IndexOf(Op);
                            Boton.Click += new EventHandler(OnClicOpcion);

                            Boton.Parent = this;
                            Boton.Top = 0;
                            Boton.Left = 0;
                            Boton.Visible = false;

                            this.BotonesAsociados.Add(Boton);
                            Opciones++;
                            this.TopLevelControl.Controls.Add(Boton);
                        }
                    }

                    // The step angle is 360 degrees divided by the number of buttons, converted to
                    // radians.
                    Double Giro = (Convert.ToDouble(360) / Convert.ToDouble(Opciones)) / (Convert.ToDouble(180) / Math.PI);
                    // The ring radius is twice the button size.
                    Double Distancia = Convert.ToDouble(this.TamañoOpciones) * Convert.ToDouble(2);
                    // Converts the control's top-left corner to client coordinates of the
                    // top-level control, where the buttons live.
                    Point Origen = this.TopLevelControl.PointToClient(this.Parent.PointToScreen(this.Location));
                    for (int i = 0; i < BotonesAsociados.Count; i++)
                    {
                        // Each angle is shifted by -π/2, so the first button sits straight above
                        // and the others follow clockwise on screen. Example: size 50 and 4
                        // buttons give a step of π/2 and offsets (0,-100), (100,0), (0,100) and
                        // (-100,0) from Origen.
                        BotonesAsociados[i].Top = Convert.ToInt32(Distancia * Math.Sin(Giro * Convert.ToDouble(i) - (Math.PI / 2))) + Origen.Y;
                        BotonesAsociados[i].Left = Convert.ToInt32(Distancia * Math.Cos(Giro * Convert.ToDouble(i) - (Math.PI / 2))) + Origen.X;
                        BotonesAsociados[i].Show();
                        BotonesAsociados[i].BringToFront();
                        this.TopLevelControl.Refresh();
                        // Each button waits 500/n ms, so revealing the whole ring takes about half
                        // a second.
                        Thread.Sleep(500 / Opciones);
                    }
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Removes every ring button from the top-level control and empties the list; with no
        /// top-level control the list is left as it is.
        /// </summary>
        public void OcultarOpciones()
        {
            this._OpcionesVisibles = false;
            try
            {
                if (this.TopLevelControl != null)
                {
                    foreach (BotonGrafico Boton in BotonesAsociados)
                    {
                        this.TopLevelControl.Controls.Remove(Boton);
                    }
                    this.BotonesAsociados.Clear();
                }
            }
            catch { }
        }

        protected override void OnResize(EventArgs e)
        {
            // A size change leaves the ring out of place, so it is removed.
            this.OcultarOpciones();
            base.OnResize(e);
        }
        private void OnClicOpcion(object sender, EventArgs e)
        {
            this.Focus();
            // Reads the Tag set in MostrarOpciones: -1 for the back button, otherwise an index
            // into the current level's _Opciones.
            Int32 i = Convert.ToInt32((sender as BotonGrafico).Tag);
            // Moving up goes through the OpcionMostrada setter, which removes the old ring before
            // the parent's ring is built.
            if (i == -1)
            {
                this.OpcionMostrada = this.OpcionMostrada.OpcionPadre;
                this.MostrarCentro();
                this.MostrarOpciones();
            }
            else
            {
                // An option with children opens its level as a new ring; only a childless option
                // raises ClicOpcion.
                Opcion Op = OpcionMostrada._Opciones[i];
                if (Op._Opciones.Count > 0)
                {
                    this.OpcionMostrada = Op;
                    this.MostrarCentro();
                    this.MostrarOpciones();
                }
                else
                {
                    ParametrosOpcion Parametros = new ParametrosOpcion();
                    Parametros.IndiceOpcion = i;
                    Parametros.Opcion = Op;

                    this._ClicOpcion(this, Parametros);
                }
            }
        }

        public event ClicOpciones ClicOpcion
        {
            add
            {
                _ClicOpcion += value;
            }
            remove
            {
                _ClicOpcion -= value;
            }
        }

        /// <summary>
        /// Reads and writes the root node's children, so the Opcion setter assigns their parent.
        /// </summary>
        public Opcion[] Opciones
        {
            get { return OpcionPrincipal.Opciones; }
            set { OpcionPrincipal.Opciones = value; }
        }
        public Image Imagen
        {
            get { return OpcionPrincipal.Imagen; }
            set { OpcionPrincipal.Imagen = value; }
        }
        public Image ImagenClick
        {
            get { return OpcionPrincipal.ImagenClick; }
            set { OpcionPrincipal.ImagenClick = value; }
        }
        #region ISupportInitialize

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
        #endregion
        #endregion
    }
}
