/*
 * A Windows Forms control that lays out a list of options as a row or column of BotonGrafico
 * buttons, each with an optional Label, and tracks one selected option. Every change goes through
 * Dibujar, which disposes all child controls and rebuilds them from _Opciones. Each child's Tag
 * holds its option's index in _Opciones, which click handling and Refrescar use to map a child
 * back to its option. Callers change the selection by index, by option, or by stepping next or
 * previous; each of these raises SeleccionCambiada. When Giratorio is set, the bar works as a
 * carousel: the list is rotated in place so the chosen option sits at OpcionCentro, and OnResize
 * derives OpcionCentro and Separacion from the control size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace NorraRa
{
    public class BarraOpciones : Control, System.ComponentModel.ISupportInitialize
    {
        #region Eventos
        public delegate void ClicOpciones(object sender, ParametrosOpcion e);

        /// <summary>
        /// Raised by OnClicOpcion after SeleccionCambiada, with the clicked option and the index it
        /// had when it was clicked. The bar's own handler is what rotates a carousel.
        /// </summary>
        public event ClicOpciones ClicOpcion;

        public delegate void CambioDeSeleccion(object sender, ParametrosOpcion e);

        /// <summary>
        /// Raised by each Seleccionar method and by a click, even when the selection did not
        /// actually change.
        /// </summary>
        public event CambioDeSeleccion SeleccionCambiada;
        #endregion
        #region Definiciones
        public enum TipoDesplazamiento : byte
        {
            Vertical = 0,
            Horizontal = 1
        }
        #endregion
        #region Propiedades
        /// <summary>
        /// In a horizontal bar a strip of AltoTexto pixels is kept under the buttons for the
        /// labels. In a vertical bar the labels sit to the right of the buttons.
        /// </summary>
        private bool _MostrarTexto = true;
        public bool MostrarTexto
        {
            get { return _MostrarTexto; }
            set
            {
                _MostrarTexto = value;
                Dibujar();
            }
        }

        /// <summary>
        /// Index in _Opciones of the slot treated as the centre in carousel mode. OnResize sets it,
        /// and Dibujar marks the option at this index as selected.
        /// </summary>
        public int OpcionCentro;

        /// <summary>
        /// In carousel mode OnResize overwrites this value, so a value set by hand lasts only until
        /// the next resize.
        /// </summary>
        private int _Separacion;
        public int Separacion
        {
            get { return _Separacion; }
            set
            {
                _Separacion = value;
                Dibujar();
            }
        }

        private int _AltoImagen = 50;
        public int AltoImagen
        {
            get { return _AltoImagen; }
            set
            {
                _AltoImagen = value;
                Dibujar();
            }
        }

        private int _AnchoImagen = 50;
        public int AnchoImagen
        {
            get { return _AnchoImagen; }
            set
            {
                _AnchoImagen = value;
                Dibujar();
            }
        }

        private int _VelocidadDesplazamiento = 15;
        public int VelocidadDesplazamiento
        {
            get { return _VelocidadDesplazamiento; }
            set
            {
                _VelocidadDesplazamiento = value;
                Dibujar();
            }
        }

        /// <summary>
        /// The setter does not redraw, so the change shows on the next Dibujar or resize.
        /// </summary>
        private bool _Giratorio = false;
        public bool Giratorio
        {
            get { return _Giratorio; }
            set
            {
                _Giratorio = value;
            }
        }

        private TipoDesplazamiento _Desplazamiento = TipoDesplazamiento.Horizontal;
        public TipoDesplazamiento Desplazamiento
        {
            get { return _Desplazamiento; }
            set
            {
                _Desplazamiento = value;
                Dibujar();
            }
        }

        /// <summary>
        /// The setters for ColorClick, ColorTransparencia, ColorBordeClick and TieneBorde do not
        /// redraw. New values reach the buttons only when Dibujar next builds them.
        /// </summary>
        private Color _ColorClick;
        public Color ColorClick
        {
            get { return _ColorClick; }
            set
            {
                _ColorClick = value;
            }
        }

        private Color _ColorFoco;
        public Color ColorFoco
        {
            get { return _ColorFoco; }
            set
            {
                _ColorFoco = value;
                Dibujar();
            }
        }

        private Color _ColorTransparencia = Color.Pink;
        public Color ColorTransparencia
        {
            get { return _ColorTransparencia; }
            set
            {
                _ColorTransparencia = value;
            }
        }

        private Color _ColorBordeClick = Color.Black;
        public Color ColorBordeClick
        {
            get { return _ColorBordeClick; }
            set
            {
                _ColorBordeClick = value;
            }
        }

        private bool _TieneBorde = true;
        public bool TieneBorde
        {
            get { return _TieneBorde; }
            set
            {
                _TieneBorde = value;
            }
        }

        /// <summary>
        /// List order is display order. The carousel rotates this list in place, so indexes stored
        /// in child Tags hold only until the next reorder, and each reorder is followed by Dibujar.
        /// </summary>
        private List<Opcion> _Opciones = new List<Opcion>();
        public Opcion[] Opciones
        {
            // Builds a new array each time, so reordering the returned array does not reorder the
            // bar.
            get
            {
                Opcion[] OpcionesBarra = new Opcion[_Opciones.Count];
                foreach (Opcion O in _Opciones)
                {
                    OpcionesBarra[this._Opciones.IndexOf(O)] = O;
                }
                return OpcionesBarra;
            }
            // Replaces the whole list and hooks each option's visibility change to Dibujar.
            // SeleccionarPrimera then redraws and selects, except in carousel mode.
            set
            {
                _Opciones = new List<Opcion>(value);
                if (value != null)
                {
                    try
                    {
                        foreach (Opcion T in _Opciones) T.CambioVisibilidad += Dibujar;
                    }
                    catch { }
                }
                if (!Giratorio)
                {
                    SeleccionarPrimera();
                }
            }
        }

        /// <summary>
        /// Can be null until options are added. Several methods read .Visible on it without
        /// checking.
        /// </summary>
        private Opcion _OpcionSeleccionada;
        public Opcion OpcionSeleccionada
        {
            get
            {
                return _OpcionSeleccionada;
            }
        }

        private bool _AjustarImagenAlControl = true;
        public bool AjustarImagenAlControl
        {
            get { return _AjustarImagenAlControl; }
            set { _AjustarImagenAlControl = value; }
        }

        #endregion
        #region Metodos publicos
        /// <summary>
        /// Builds an Opcion from a name and text and passes it to the other overload.
        /// </summary>
        public void AgregarOpcion(string NameOpcion, string TextoOpcion)
        {
            Opcion O = new Opcion(NameOpcion, TextoOpcion);
            AgregarOpcion(O);
        }

        public void AgregarOpcion(Opcion Opcion)
        {
            _Opciones.Add(Opcion);
            Opcion.CambioVisibilidad += Dibujar;
            // The last option added becomes the selection, with no SeleccionCambiada
            // event.
            _OpcionSeleccionada = Opcion;
            Dibujar();
        }

        /// <summary>
        /// Event data shared by ClicOpcion and SeleccionCambiada. The index is the option's
        /// position in _Opciones when the event was raised.
        /// </summary>
        public class ParametrosOpcion : EventArgs, System.ComponentModel.ISupportInitialize
        {
            private Opcion _Opcion;
            public Opcion Opcion
            {
                get { return _Opcion; }
                set { _Opcion = value; }
            }

            private int _IndiceOpcion;
            public int IndiceOpcion
            {
                get { return _IndiceOpcion; }
                set { _IndiceOpcion = value; }
            }

            public void BeginInit()
            {
            }

            public void EndInit()
            {
            }
        }
        /// <summary>
        /// One entry of the bar. Only Visible talks back to the bar; changing Name or Texto needs a
        /// redraw before it shows.
        /// </summary>
        public class Opcion : System.ComponentModel.ISupportInitialize
        {
            private string _Name = "";
            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }

            private string _Texto = "";
            public string Texto
            {
                get { return _Texto; }
                set { _Texto = value; }
            }

            private bool _Visible = true;
            public bool Visible
            {
                get { return _Visible; }
                set
                {
                    _Visible = value;
                    // With no subscriber the event invoke throws NullReferenceException, which is
                    // swallowed. This is what lets the constructors set Visible before any bar has
                    // hooked the option.
                    try
                    {
                        CambioVisibilidad();
                    }
                    catch { }
                }
            }

            public Opcion()
            {
                Name = "";
                Texto = "";
                Visible = true;
            }

            public Opcion(string NameOpcion, string TextoOpcion)
            {
                Name = NameOpcion;
                Texto = TextoOpcion;
                Visible = true;
            }

            /// <summary>
            /// The bar adds Dibujar to this event in AgregarOpcion and in the Opciones setter, so
            /// any visibility change redraws the bar.
            /// </summary>
            internal delegate void VisibilidadCambiada();

            internal event VisibilidadCambiada CambioVisibilidad;

            public void BeginInit()
            {
            }

            public void EndInit()
            {
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Subscribing the bar's own handlers here means both events have a handler whenever the
        /// bar raises them directly.
        /// </summary>
        public BarraOpciones()
        {
            Dibujar();
            ClicOpcion += this.BarraOpciones_ClicOpcion;
            SeleccionCambiada += this.BarraOpciones_SeleccionCambiada;
        }

        ~BarraOpciones()
        {
            try
            {
                this.Dispose(true);
            }
            catch
            { }
        }
        #endregion
        
        /// <summary>
        /// In carousel mode, rotates _Opciones so the clicked option lands at OpcionCentro.
        /// Clicking the centre option changes nothing but still redraws.
        /// </summary>
        private void BarraOpciones_ClicOpcion(object sender, ParametrosOpcion e)
        {
            if (this.Giratorio)
            {
                // Rotates left by index minus OpcionCentro. For example, with [A,B,C,D,E], a
                // centre of 2 and a click on E (index 4): Aux is [A,B], the first three slots
                // become C,D,E, and the last two take A,B, giving [C,D,E,A,B] with E at index 2.
                if (_Opciones.IndexOf(e.Opcion) > OpcionCentro)
                {
                    Opcion[] Aux = new Opcion[(_Opciones.IndexOf(e.Opcion) - OpcionCentro)];
                    for (int i = 0; i < (_Opciones.IndexOf(e.Opcion) - OpcionCentro); i++)
                    {
                        Aux[i] = _Opciones[i];
                    }
                    for (int i = 0; i < (_Opciones.Count - Aux.Length); i++)
                    {
                        _Opciones[i] = _Opciones[i + Aux.Length];
                    }
                    int c = 0;
                    for (int i = _Opciones.Count - Aux.Length; i < _Opciones.Count; i++)
                    {
                        _Opciones[i] = Aux[c];
                        c++;
                    }
                }
                else if (_Opciones.IndexOf(e.Opcion) < OpcionCentro)
                {
                    // Rotates right by Limite. For example, with [A,B,C,D,E], a centre of 2 and a
                    // click on A: Limite is 2, Aux starts with D,E and then takes A,B,C, giving
                    // [D,E,A,B,C] with A at index 2.
                    int Limite = OpcionCentro - _Opciones.IndexOf(e.Opcion);
                    Opcion[] Aux = new Opcion[_Opciones.Count];

                    for (int i = 0; i < Limite; i++)
                    {
                        Aux[i] = _Opciones[_Opciones.Count - Limite + i];
                    }

                    int d = Limite;
                    for (int i = 0; i < _Opciones.Count - Limite; i++)
                    {
                        Aux[d] = _Opciones[i];
                        d += 1;
                    }
                    for (int i = 0; i < _Opciones.Count; i++)
                    {
                        _Opciones[i] = Aux[i];
                    }
                }
                // The rebuild gives every child a Tag that matches the new order.
                Dibujar();
            }
        }
        /// <summary>
        /// Rebuilds every child from scratch. Visible options are placed at unscrolled positions,
        /// and any exception stops the rebuild partway without being reported.
        /// </summary>
        internal void Dibujar()
        {
            try
            {
                // Controls.Clear removes the old children, which are then disposed.
                Control[] Anteriores = new Control[this.Controls.Count];
                this.Controls.CopyTo(Anteriores, 0);
                this.Controls.Clear();
                foreach (Control Anterior in Anteriores)
                    Anterior.Dispose();
                if (Desplazamiento == TipoDesplazamiento.Vertical)
                {
                    // New children start at offset zero, so the scroll offsets are reset to match.
                    // Mostrados counts the children drawn and guards the navigation methods.
                    TopActual = 0;
                    Mostrados = 0;
                    foreach (Opcion Op in Opciones)
                    {
                        if (Op.Visible)
                        {
                            BotonGrafico TBN = new BotonGrafico();

                            TBN.AjustarImagenAlControl = this.AjustarImagenAlControl;
                            TBN.AjustarImagenAlControl = true;

                            TBN.Height = AltoImagen;
                            // Without text the button spans the full width. With text it keeps
                            // AnchoImagen and the label takes the rest.
                            if (MostrarTexto)
                                TBN.Width = AnchoImagen;
                            else
                                TBN.Width = this.Width;
                            TBN.Left = 0;
                            // For example, with AltoImagen 50 and Separacion 10, the third visible
                            // option gets Top = 60 * 2 = 120. Hidden options take no slot.
                            TBN.Top = (AltoImagen + this.Separacion) * Mostrados;

                            TBN.BackColor = this.BackColor;

                            TBN.Name = Op.Name;
                            TBN.ColorClick = this.ColorClick;
                            TBN.ColorFoco = this.ColorFoco;
                            TBN.ColorTransparencia = this.ColorTransparencia;
                            TBN.ColorBordeClick = this.ColorBordeClick;
                            TBN.TieneBorde = this.TieneBorde;

                            TBN.TabStop = false;
                            TBN.FocoAutomatico = false;

                            // Stores the index in the list rather than the visible position, so
                            // hidden options leave gaps in the Tag values.
                            TBN.Tag = _Opciones.IndexOf(Op);

                            TBN.Click += this.OnClicOpcion;

                            // In carousel mode drawing also moves the selection to whatever option
                            // sits at OpcionCentro.
                            if (Giratorio && _Opciones.IndexOf(Op) == OpcionCentro)
                            {
                                TBN.PoseeFoco = true;
                                _OpcionSeleccionada = _Opciones[OpcionCentro];
                            }
                            if (!Giratorio && (this._OpcionSeleccionada == Op))
                            {
                                TBN.PoseeFoco = true;
                            }
                            TBN.Parent = this;
                            TBN.Show();
                            if (MostrarTexto)
                            {

                                // The two leading spaces in the label text pad it away from the
                                // button.
                                Label L = new Label();
                                L.Height = AltoImagen;
                                L.Width = this.Width - AnchoImagen;
                                L.Left = AnchoImagen;
                                L.Top = (AltoImagen + this.Separacion) * Mostrados;
                                L.Font = this.Font;
                                L.BackColor = this.BackColor;
                                L.ForeColor = this.ForeColor;
                                L.Text = "  " + Op.Texto;
                                L.TextAlign = ContentAlignment.TopLeft;
                                L.Tag = _Opciones.IndexOf(Op);
                                L.Parent = this;
                                L.Show();
                            }
                            Mostrados += 1;
                        }
                    }
                }
                else
                {
                    LeftActual = 0;
                    Mostrados = 0;
                    foreach (Opcion Op in Opciones)
                    {
                        if (Op.Visible)
                        {
                            BotonGrafico TBN = new BotonGrafico();

                            TBN.AjustarImagenAlControl = this.AjustarImagenAlControl;

                            // Buttons fill the height minus the label strip. For example, a height
                            // of 80 with a 16-pixel strip gives 64-pixel buttons.
                            TBN.Height = this.Height - AltoTexto();
                            TBN.Width = AnchoImagen;
                            TBN.Left = (AnchoImagen + this.Separacion) * Mostrados;
                            TBN.Top = 0;
                            TBN.BackColor = this.BackColor;

                            TBN.Name = Op.Name;
                            TBN.ColorClick = this.ColorClick;
                            TBN.ColorFoco = this.ColorFoco;
                            TBN.ColorTransparencia = this.ColorTransparencia;
                            TBN.ColorBordeClick = this.ColorBordeClick;
                            TBN.TieneBorde = this.TieneBorde;
                            TBN.TabStop = false;
                            TBN.FocoAutomatico = false;
                            TBN.Tag = _Opciones.IndexOf(Op);
                            TBN.Click += this.OnClicOpcion;
                            if (Giratorio && _Opciones.IndexOf(Op) == OpcionCentro)
                            {
                                TBN.PoseeFoco = true;
                                _OpcionSeleccionada = _Opciones[OpcionCentro];
                            }
                            if (!Giratorio && (this._OpcionSeleccionada == Op))
                            {
                                TBN.PoseeFoco = true;
                            }
                            TBN.Parent = this;
                            TBN.Show();

                            // The label sits under its button, at the same Left and the same
                            // width.
                            Label L = new Label();
                            L.Height = AltoTexto();
                            L.Width = AnchoImagen;
                            L.Left = ((AnchoImagen + this.Separacion) * Mostrados);
                            L.Top = this.Height - AltoTexto();
                            L.Font = this.Font;
                            L.BackColor = this.BackColor;
                            L.ForeColor = this.ForeColor;
                            L.Text = Op.Texto;
                            L.TextAlign = ContentAlignment.TopCenter;
                            L.Tag = _Opciones.IndexOf(Op);
                            L.Parent = this;
                            L.Show();
                            Mostrados += 1;
                        }
                    }
                }
            }
            catch
            { }
        }

        public new void Dispose()
        {
            base.Dispose();
        }
        #region Manejos de navegacion
        /// <summary>
        /// Steps forward, skipping hidden options. If the last option is reached while it is
        /// hidden, it walks backward instead.
        /// </summary>
        private void OpcionSiguiente()
        {
            if (_Opciones.IndexOf(_OpcionSeleccionada) < _Opciones.Count - 1)
            {
                _OpcionSeleccionada = _Opciones[_Opciones.IndexOf(_OpcionSeleccionada) + 1];
                if (!_OpcionSeleccionada.Visible)
                {
                    OpcionSiguiente();
                }
            }
            else if (!_OpcionSeleccionada.Visible)
            {
                OpcionAnterior();
            }
        }
        /// <summary>
        /// Requires the bar to have a top-level control, because SuspendLayout is called on it
        /// without a null check.
        /// </summary>
        public void SeleccionarSiguiente()
        {
            this.TopLevelControl.SuspendLayout();
            // Nothing happens and no event is raised while no option is drawn.
            if (Mostrados > 0)
            {
                if (Giratorio)
                {
                    // The carousel rotates left by one and then redraws. The redraw makes the
                    // option that moved into OpcionCentro the selection.
                    Opcion Aux = _Opciones[0];
                    for (int i = 0; i < _Opciones.Count - 1; i++)
                    {
                        try
                        {
                            _Opciones[i] = _Opciones[i + 1];
                        }
                        catch { }
                    }
                    _Opciones[_Opciones.Count - 1] = Aux;
                    Dibujar();
                }
                else
                {
                    OpcionSiguiente();
                }
                Refrescar();
                ParametrosOpcion PO = new ParametrosOpcion();
                PO.IndiceOpcion = _Opciones.IndexOf(_OpcionSeleccionada);
                PO.Opcion = _OpcionSeleccionada;
                try
                {
                    this.SeleccionCambiada(this, PO);
                }
                catch { }
            }
            this.TopLevelControl.ResumeLayout(true);
        }

        /// <summary>
        /// Mirror of OpcionSiguiente: steps backward over hidden options, and from index 0 with a
        /// hidden option walks forward.
        /// </summary>
        private void OpcionAnterior()
        {
            if (_Opciones.IndexOf(_OpcionSeleccionada) > 0)
            {
                _OpcionSeleccionada = _Opciones[_Opciones.IndexOf(_OpcionSeleccionada) - 1];
                if (!_OpcionSeleccionada.Visible)
                {
                    OpcionAnterior();
                }
            }
            else if (!_OpcionSeleccionada.Visible)
            {
                OpcionSiguiente();
            }
        }

        public void SeleccionarAnterior()
        {
            this.TopLevelControl.SuspendLayout();
            if (Mostrados > 0)
            {
                if (Giratorio)
                {
                    // Rotates right by one. For example, [A,B,C,D] becomes [A,B,C,A]; the swap
                    // loop then makes it [A,A,B,C], and the final assignment gives [D,A,B,C].
                    Opcion Aux = _Opciones[_Opciones.Count - 1];
                    _Opciones[_Opciones.Count - 1] = _Opciones[0];
                    for (int i = 0; i < _Opciones.Count - 1; i++)
                    {
                        try
                        {
                            Opcion Aux01 = _Opciones[i + 1];
                            _Opciones[i + 1] = _Opciones[_Opciones.Count - 1];
                            _Opciones[_Opciones.Count - 1] = Aux01;
                        }
                        catch { }
                    }
                    _Opciones[0] = Aux;
                    // The previous selection moved up one place, so the option just before it is
                    // the one now in the centre. SeleccionarOpcion also raises SeleccionCambiada.
                    this.SeleccionarOpcion(_Opciones.IndexOf(_OpcionSeleccionada) - 1);
                    Dibujar();
                }
                else
                {
                    OpcionAnterior();
                }
                Refrescar();
                ParametrosOpcion PO = new ParametrosOpcion();
                PO.IndiceOpcion = _Opciones.IndexOf(_OpcionSeleccionada);
                PO.Opcion = _OpcionSeleccionada;
                try
                {
                    this.SeleccionCambiada(this, PO);
                }
                catch { }
            }
            this.TopLevelControl.ResumeLayout(true);
        }

        /// <summary>
        /// Redraws first, then selects index 0. Starting from index 0, OpcionAnterior moves the
        /// selection forward to the first visible option when the first one is hidden. The Exists
        /// check keeps that walk from running when no option is visible.
        /// </summary>
        public void SeleccionarPrimera()
        {
            // Before the bar is on a form there is no top-level control to suspend.
            Control Superior = this.TopLevelControl;
            if (Superior != null) Superior.SuspendLayout();
            Dibujar();
            if (_Opciones.Count > 0)
            {
                _OpcionSeleccionada = _Opciones[0];
                if (_Opciones.Exists(O => O.Visible))
                    OpcionAnterior();
            }
            Refrescar();
            ParametrosOpcion PO = new ParametrosOpcion();
            PO.IndiceOpcion = _Opciones.IndexOf(_OpcionSeleccionada);
            PO.Opcion = _OpcionSeleccionada;
            try
            {
                this.SeleccionCambiada(this, PO);
            }
            catch { }
            if (Superior != null) Superior.ResumeLayout(true);
        }

        /// <summary>
        /// Selects the last option even when it is hidden, and redraws before the selection is set.
        /// </summary>
        public void SeleccionarUltima()
        {
            this.TopLevelControl.SuspendLayout();
            Dibujar();
            if (_Opciones.Count > 0)
            {
                _OpcionSeleccionada = _Opciones[_Opciones.Count - 1];
            }
            Refrescar();
            ParametrosOpcion PO = new ParametrosOpcion();
            PO.IndiceOpcion = _Opciones.IndexOf(_OpcionSeleccionada);
            PO.Opcion = _OpcionSeleccionada;
            try
            {
                this.SeleccionCambiada(this, PO);
            }
            catch { }
            this.TopLevelControl.ResumeLayout(true);
        }

        /// <summary>
        /// An out-of-range index throws inside the outer try. The selection, the refresh and the
        /// event are then all skipped.
        /// </summary>
        public void SeleccionarOpcion(int indice)
        {
            this.TopLevelControl.SuspendLayout();
            try
            {
                if (_Opciones.Count > 0)
                {
                    this._OpcionSeleccionada = _Opciones[indice];
                }
                Refrescar();
                ParametrosOpcion PO = new ParametrosOpcion();
                PO.IndiceOpcion = _Opciones.IndexOf(_OpcionSeleccionada);
                PO.Opcion = _OpcionSeleccionada;
                try
                {
                    this.SeleccionCambiada(this, PO);
                }
                catch { }
            }
            catch { }
            this.TopLevelControl.ResumeLayout(true);
        }

        /// <summary>
        /// An option not in the list gives IndexOf -1. The inner call then fails and raises no
        /// event.
        /// </summary>
        public void SeleccionarOpcion(Opcion opcion)
        {
            this.TopLevelControl.SuspendLayout();
            try
            {
                if (_Opciones.Count > 0)
                {
                    this.SeleccionarOpcion(_Opciones.IndexOf(opcion));
                }
            }
            catch { }
            this.TopLevelControl.ResumeLayout(true);
        }

        /// <summary>
        /// Sets PoseeFoco on the button of the selected option and clears it on the others. It then
        /// scrolls one step at a time until that button is in view.
        /// </summary>
        protected void Refrescar()
        {
            if (Mostrados > 0)
            {
                foreach (Control C in this.Controls)
                {
                    if (C is BotonGrafico)
                    {
                        // Labels are skipped by the type test, so only buttons, whose Tags match
                        // _Opciones after the last Dibujar, are compared.
                        if (_OpcionSeleccionada == _Opciones[Convert.ToInt16(C.Tag)])
                        {
                            (C as BotonGrafico).PoseeFoco = true;
                            if (Desplazamiento == TipoDesplazamiento.Horizontal)
                            {
                                // Each scroll step moves every child, C included, by
                                // VelocidadDesplazamiento. The loop condition therefore changes
                                // with each step.
                                if (C.Left < 0)
                                {
                                    while (C.Left < 0)
                                    {
                                        this.ScrollDerecha();
                                    }
                                }
                                else
                                {
                                    while ((C.Left + AnchoImagen) > this.Width)
                                    {
                                        this.ScrollIzquierda();
                                    }
                                }
                            }
                            else
                            {
                                if (C.Top < 0)
                                {
                                    while (C.Top < 0)
                                    {
                                        this.ScrollArriba();
                                    }
                                }
                                else
                                {
                                    while ((C.Top + AltoImagen + AltoTexto()) > this.Height)
                                    {
                                        this.ScrollAbajo();
                                    }
                                }
                            }
                        }
                        else
                        {
                            (C as BotonGrafico).PoseeFoco = false;
                        }
                        (C as BotonGrafico).Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Draws the focused button pressed, calls HacerClick, then draws it released. Nothing
        /// happens when the selected option is hidden.
        /// </summary>
        public void ClicEnOpcionSeleccionada()
        {
            try
            {
                if (_OpcionSeleccionada.Visible)
                {
                    foreach (Control C in this.Controls)
                    {
                        if (C is BotonGrafico)
                            if ((C as BotonGrafico).PoseeFoco)
                            {
                                (C as BotonGrafico).Presionado = true;
                                (C as BotonGrafico).Refresh();
                                (C as BotonGrafico).HacerClick();
                                (C as BotonGrafico).Presionado = false;
                                (C as BotonGrafico).Refresh();
                            }
                    }
                }
                Refrescar();
            }
            catch { }
        }
        #endregion
        #region Manejo de Opciones
        /// <summary>
        /// Removing redraws but does not clear the selection, even when the removed option
        /// was selected.
        /// </summary>
        public void EliminarOpcion(int indiceOpcion)
        {
            // An index outside the list throws here, and nothing catches it.
            _Opciones.RemoveAt(indiceOpcion);
            Dibujar();
        }

        public void EliminarOpcion(string nombreOpcion)
        {
            foreach (Opcion O in _Opciones)
            {
                if (O.Name == nombreOpcion)
                {
                    EliminarOpcion(_Opciones.IndexOf(O));
                    // Returns right after the first match. A foreach over a list that was just
                    // changed cannot be continued, and only the first option with that name is
                    // removed.
                    return;
                }
            }
        }

        public void EliminarOpciones()
        {
            try
            {
                // Empties the list and the children without calling Dibujar. _OpcionSeleccionada
                // and Mostrados keep their old values.
                _Opciones.Clear();
                // Walks backwards because Remove shifts later children down; disposes them, as
                // Dibujar also does.
                for (int i = this.Controls.Count - 1; i >= 0; i--)
                {
                    Control ctrl = this.Controls[i];
                    this.Controls.Remove(ctrl);
                    ctrl.Dispose();
                }
            }
            catch { }
        }
        #endregion
        #region Manipulacion del scroll
        /// <summary>
        /// Each handler scrolls one step and then gives focus back to the bar.
        /// </summary>
        private void HandleScrollAbajo(object sender, EventArgs e)
        {
            ScrollAbajo();
            Focus();
        }

        private void HandleScrollArriba(object sender, EventArgs e)
        {
            ScrollArriba();
            Focus();
        }

        private void HandleScrollDerecha(object sender, EventArgs e)
        {
            ScrollDerecha();
            Focus();
        }

        private void HandleScrollIzquierda(object sender, EventArgs e)
        {
            ScrollIzquierda();
            Focus();
        }

        public void ScrollAbajo()
        {
            if (Desplazamiento == TipoDesplazamiento.Vertical)
            {
                try
                {
                    // Scrolling down stops once the offset reaches Height minus TotalAlto. For
                    // example, with a content height of 300 and a control height of 200, TopActual
                    // can go down to about -100.
                    if (TopActual > -TotalAlto() + this.Height)
                        ScrollVertical(-VelocidadDesplazamiento);
                }
                catch { }
            }
        }

        public void ScrollArriba()
        {
            if (Desplazamiento == TipoDesplazamiento.Vertical)
            {
                try
                {
                    if (TopActual < 0)
                        ScrollVertical(VelocidadDesplazamiento);
                }
                catch { }
            }
        }

        public void ScrollDerecha()
        {
            if (Desplazamiento == TipoDesplazamiento.Horizontal)
            {
                try
                {
                    // Scrolling right only undoes earlier left scrolls, so the offset never goes
                    // above zero.
                    if (LeftActual < 0)
                    {
                        ScrollHorizontal(VelocidadDesplazamiento);
                    }
                }
                catch { }
            }
        }

        public void ScrollIzquierda()
        {
            if (Desplazamiento == TipoDesplazamiento.Horizontal)
            {
                try
                {
                    if (LeftActual > -TotalAncho() + this.Width)
                        ScrollHorizontal(-VelocidadDesplazamiento);
                }
                catch { }
            }
        }

        /// <summary>
        /// Moves every child by the value and records the total in TopActual. Children named
        /// "BotonArriba" or "BotonAbajo" stay put.
        /// </summary>
        private void ScrollVertical(int valor)
        {
            try
            {
                TopActual = TopActual + valor;
                foreach (Control C in this.Controls)
                {
                    if (C.Name != "BotonArriba" & C.Name != "BotonAbajo")
                    {
                        C.Top += valor;
                    }
                }
            }
            catch { }
        }

        private void ScrollHorizontal(int valor)
        {
            try
            {
                LeftActual += valor;
                foreach (Control C in this.Controls)
                {
                    if (C.Name != "BotonDerecha" & C.Name != "BotonIzquierda")
                    {
                        C.Left += valor;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Twice the font size rounded to an integer. For example, a size of 8.25 gives 8 * 2 = 16
        /// pixels, and with text hidden the result is 0.
        /// </summary>
        private int AltoTexto()
        {
            if (_MostrarTexto == true)
            {
                return Convert.ToInt16(this.Font.Size) * 2;
            }
            else
            {
                return 0;
            }
        }


        /// <summary>
        /// Sums the slot heights of the visible options, and this sum sets the lower scroll limit.
        /// For example, three visible options with AltoImagen 50, text 16 and Separacion 10 give
        /// 228.
        /// </summary>
        private int TotalAlto()
        {
            int Valor = 0;
            try
            {
                foreach (Opcion Op in Opciones)
                {
                    if (Op.Visible)
                    {
                        Valor += AltoImagen + AltoTexto() + this.Separacion;
                    }
                }
            }
            catch { }
            return Valor;
        }

        private int TotalAncho()
        {
            int Valor = 0;
            try
            {
                foreach (Opcion Op in Opciones)
                {
                    if (Op.Visible)
                    {
                        Valor += AnchoImagen + this.Separacion;
                    }
                }
            }
            catch { }
            return Valor;
        }
        #endregion
        /// <summary>
        /// Scroll offsets, zero or negative. Dibujar resets them and the Scroll methods change
        /// them.
        /// </summary>
        private int TopActual;
        private int LeftActual;
        /// <summary>
        /// Number of visible options drawn by the last Dibujar.
        /// </summary>
        private int Mostrados;

        /// <summary>
        /// Redraws at the new size. In carousel mode it then works out how many slots fit along the
        /// scroll direction and forces that number to be odd. It centres OpcionCentro and spreads
        /// the leftover space as Separacion, and setting Separacion redraws again.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            Dibujar();
            base.OnResize(e);
            if (Giratorio)
            {
                if (Desplazamiento == TipoDesplazamiento.Horizontal)
                {
                    try
                    {
                        // For example, a width of 320 with AnchoImagen 50 gives 6 slots, reduced
                        // to 5. OpcionCentro becomes 2 and Separacion becomes (320 - 250) / 4 =
                        // 17. With a single slot, the leftover space is split to both sides
                        // instead.
                        int Cantidad = this.Width / AnchoImagen;
                        if (Cantidad % 2 == 0)
                            Cantidad--;
                        if (Cantidad > 1)
                        {
                            OpcionCentro = Cantidad / 2;
                            Separacion = (this.Size.Width - Cantidad * AnchoImagen) / (Cantidad - 1);
                        }
                        else if (Cantidad == 1)
                        {
                            OpcionCentro = 0;
                            Separacion = (this.Size.Width - Cantidad * AnchoImagen) / 2;
                        }
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        int Cantidad = this.Height / AltoImagen;
                        if (Cantidad % 2 == 0)
                            Cantidad--;
                        if (Cantidad > 1)
                        {
                            OpcionCentro = Cantidad / 2;
                            Separacion = (this.Size.Height - Cantidad * AltoImagen) / (Cantidad - 1);
                        }
                        else if (Cantidad == 1)
                        {
                            OpcionCentro = 0;
                            Separacion = (this.Size.Height - Cantidad * AltoImagen) / 2;
                        }
                    }
                    catch { }
                }
            }
        }


        #region Manejo de eventos
        /// <summary>
        /// Reached only from button clicks, because Dibujar does not hook the labels. It finds the
        /// sender among the children and selects the option its Tag points to. It raises
        /// SeleccionCambiada before ClicOpcion, and both carry the clicked index.
        /// </summary>
        private void OnClicOpcion(object sender, EventArgs e)
        {
            Focus();
            foreach (Control C in this.Controls)
            {
                if (Object.Equals(C, sender))
                {
                    this._OpcionSeleccionada = _Opciones[Convert.ToInt16(C.Tag)];
                    Refrescar();
                    ParametrosOpcion PO = new ParametrosOpcion();
                    PO.IndiceOpcion = _Opciones.IndexOf(_OpcionSeleccionada);
                    PO.Opcion = _OpcionSeleccionada;
                    try
                    {
                        this.SeleccionCambiada(this, PO);
                    }
                    catch { }
                    ParametrosOpcion PO2 = new ParametrosOpcion();
                    PO2.IndiceOpcion = Convert.ToInt16(C.Tag);
                    PO2.Opcion = _Opciones[Convert.ToInt16(C.Tag)];
                    try
                    {
                        this.ClicOpcion(this, PO2);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// The option passed in already sits at OpcionCentro, so neither rotation branch runs and
        /// the call only redraws the carousel.
        /// </summary>
        private void BarraOpciones_SeleccionCambiada(object sender, ParametrosOpcion e)
        {
            if (this.Giratorio)
            {
                this.TopLevelControl.SuspendLayout();
                ParametrosOpcion PO = new ParametrosOpcion();
                PO.Opcion = _Opciones[OpcionCentro];
                BarraOpciones_ClicOpcion(sender, PO);
                this.TopLevelControl.ResumeLayout(true);
            }
        }
        #endregion

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
