/*
 * Implements a Windows Forms panel that starts hidden and opens or closes as a drop-down beside a
 * trigger control. It animates by changing Height, Width and Location in steps of
 * LongitudDesplazamiento pixels, with a Thread.Sleep pause and a refresh of itself and the
 * top-level form after each step. The public ExpandirContraer overloads store the trigger's
 * location and size, and may also store a fixed direction. The private ExpandirContraer then sizes
 * the panel to its wrapped Texto, lets RecalcularPosicion choose direction and position, and calls
 * DesplegarEnPantalla. ExtenderReplegar grows a visible panel further and later shrinks it back.
 * Alto and Ancho hold the target size shared by these methods and by OnPaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Drawing2D;

namespace NorraRa
{
    /// <summary>
    /// BeginInit and EndInit are implemented empty, so calling them through ISupportInitialize has
    /// no effect on the panel.
    /// </summary>
    public class PanelExpansible : Panel, System.ComponentModel.ISupportInitialize
    {

        /// <summary>
        /// Direction of growth. The Abajo values grow downward from a fixed top edge. The Arriba
        /// values move the top up as height grows, so the bottom edge stays put. The Izquierda
        /// values move X left as width grows, so the right edge stays put. Ninguno makes
        /// DesplegarEnPantalla and ExtenderReplegar leave the size unchanged.
        /// </summary>
        public enum TiposDesplegados { AbajoDerecha = 1, AbajoIzquierda = 2, ArribaDerecha = 3, ArribaIzquierda = 4, Ninguno = 5 }

        /// <summary>
        /// OnPaint reads this value: Vertical draws vertical divider lines, Horizontal draws
        /// horizontal ones, Ambas draws both and Ninguna draws none.
        /// </summary>
        public enum Divisiones { Ninguna = 1, Vertical = 2, Horizontal = 3, Ambas = 4 }

        //eventos
        public event Expandido PanelExpandido;
        /// <summary>
        /// These events are raised at the end of every private ExpandirContraer call.
        /// PanelExpandido is raised if the panel ended visible, PanelContraido if it ended hidden.
        /// </summary>
        public event Contraido PanelContraido;

        //delegados
        public delegate void Expandido();
        /// <summary>
        /// The constructor subscribes empty handlers to both events, so they are never null when
        /// invoked.
        /// </summary>
        public delegate void Contraido();

        #region Variables Públicas
        /// <summary>
        /// Target height that the opening animation grows toward. It is taken from the current
        /// Height when a hidden panel is shown while Alto or Ancho is zero. ExtenderReplegar raises
        /// it temporarily and then restores it. OnPaint also spaces the divider lines by it.
        /// </summary>
        public int Alto;
        /// <summary>
        /// Target width, used like Alto. In the Abajo opening path of DesplegarEnPantalla it is
        /// replaced by the current Width.
        /// </summary>
        public int Ancho;
        /// <summary>
        /// Trigger position, compared directly against TopLevelControl width and height in
        /// RecalcularPosicion and in the re-anchoring at the end of ExpandirContraer.
        /// </summary>
        internal Point UbicacionControl;
        internal Size TamañoControl;
        /// <summary>
        /// Set after the first RecalcularPosicion call. It ensures the Resize subscription and the
        /// add to TopLevelControl.Controls happen once.
        /// </summary>
        internal bool EnlazadoConResize;
        /// <summary>
        /// Size captured on the first ExpandirContraer call, while both dimensions are still zero.
        /// It serves as the box Texto is wrapped into. When MantenerTamaño is true, it is also the
        /// size restored after each animation.
        /// </summary>
        internal Size TamañoOriginal;
        /// <summary>
        /// True after ExtenderReplegar has grown the panel. The next call shrinks it instead, and
        /// DesplegarEnPantalla shrinks it first before opening or closing.
        /// </summary>
        public bool extendido = false;
        /// <summary>
        /// Delay in milliseconds per step. With Alto 100 and a step of 10, the height phase alone
        /// sleeps 10 × 15 = 150 ms on the calling thread.
        /// </summary>
        private int _VelocidadDesplazamiento = 15; // En milisegundos
        /// <summary>
        /// Pixels added or removed per step, and also the strip width the panel collapses to. Loops
        /// stop on reaching or passing the target: with Alto 95, height runs 10, 20 … 100.
        /// ExpandirContraer then resets Height to Alto.
        /// </summary>
        private int _LongitudDesplazamiento = 10; // En pixels
        private Color _ColorBorde;
        private Divisiones _Divisor = Divisiones.Ninguna;
        /// <summary>
        /// Number of divider lines. Line i sits at (Ancho / Divisores) × i using integer division.
        /// With Ancho 100 and 3 dividers, lines fall at 33, 66 and 99.
        /// </summary>
        private int _Divisores;
        private string _Texto = "";
        /// <summary>
        /// Wrapped lines from Utiles.AjustarTexto. They are filled in ExpandirContraer only when
        /// Texto is non-empty and TamañoOriginal has positive width and height.
        /// </summary>
        private string[] _Renglones;
        /// <summary>
        /// The same font is used both to measure the wrapped text and to draw it.
        /// </summary>
        private Font _Fuente = new Font("Verdana", 8, FontStyle.Bold);
        private Color _ColorTexto;
        /// <summary>
        /// Direction used only by ExtenderReplegar. It is independent of the direction used for
        /// opening and closing.
        /// </summary>
        private TiposDesplegados _FormaDeExtender = TiposDesplegados.Ninguno;
        /// <summary>
        /// Pixel offset added to the X and Y that RecalcularPosicion computes.
        /// </summary>
        private int _AgregarX = 0;
        private int _AgregarY = 0;
        /// <summary>
        /// When true, the final size after every animation is TamañoOriginal rather than Alto and
        /// Ancho. RecalcularPosicion then positions the panel even if it is larger than the
        /// top-level form.
        /// </summary>
        private bool _MantenerTamaño = false; 
        #endregion

        #region Propiedades
        /// <summary>
        /// The calling thread is blocked for this many milliseconds after every animation step.
        /// </summary>
        public int VelocidadDesplazamiento
        {
            get
            {
                return this._VelocidadDesplazamiento;
            }

            set
            {
                this._VelocidadDesplazamiento = value;
            }
        }

        public int LongitudDesplazamiento
        {
            get
            {
                return this._LongitudDesplazamiento;
            }

            set
            {
                this._LongitudDesplazamiento = value;
            }
        }

        public Color ColorBorde
        {
            get
            {
                return _ColorBorde;
            }
            set
            {
                _ColorBorde = value;
            }
        }
        public Divisiones Divisor
        {
            get
            {
                return this._Divisor;
            }
            set
            {
                this._Divisor = value;
            }
        }
        public int Divisores
        {
            get
            {
                return this._Divisores;
            }
            set
            {
                this._Divisores = value;
            }
        }
        public string Texto
        {
            get
            {
                return _Texto;
            }
            set
            {
                _Texto = value;
            }
        }
        private string[] Renglones
        {
            get
            {
                return _Renglones;
            }
            set
            {
                _Renglones = value;
            }
        }
        public Font Fuente
        {
            get
            {
                return _Fuente;
            }
            set
            {
                _Fuente = value;
            }
        }
        public Color ColorTexto
        {
            get
            {
                return _ColorTexto;
            }
            set
            {
                _ColorTexto = value;
            }
        }
        public TiposDesplegados FormaDeExtender
        {
            get
            {
                return this._FormaDeExtender;
            }
            set
            {
                this._FormaDeExtender = value;
            }
        }
        public int AgregarX
        {
            get
            {
                return this._AgregarX;
            }
            set
            {
                this._AgregarX = value;
            }
        }
        public int AgregarY
        {
            get
            {
                return this._AgregarY;
            }
            set
            {
                this._AgregarY = value;
            }
        }
        public bool MantenerTamaño
        {
            get
            {
                return this._MantenerTamaño;
            }
            set
            {
                this._MantenerTamaño = value;
            } 
        }
        #endregion

        #region Variables internas

        /// <summary>
        /// Direction given by the explicit ExpandirContraer overloads. It is read only when the
        /// private ExpandirContraer is called with true.
        /// </summary>
        internal TiposDesplegados formaDeDesplegar = TiposDesplegados.Ninguno;
        #endregion

        /// <summary>
        /// The panel starts hidden, so the first ExpandirContraer call opens it.
        /// </summary>
        public PanelExpansible()
        {
            this.Visible = false;
            this.PanelExpandido += new Expandido(PanelExpansible_PanelExpandido);
            this.PanelContraido += new Contraido(PanelExpansible_PanelContraido);
        }

        public void PanelExpansible_PanelExpandido()
        {

        }

        public void PanelExpansible_PanelContraido()
        {

        }

        /// <summary>
        /// Any exception thrown by Dispose(true) here is discarded by the empty catch.
        /// </summary>
        ~PanelExpansible()
        {
            try
            {
                Dispose(true);

            }
            catch { }
        }

        /// <summary>
        /// Toggles using the trigger control's Location and Size. RecalcularPosicion picks the
        /// direction.
        /// </summary>
        public void ExpandirContraer(Control disparador)
        {
            ExpandirContraer(disparador.Location, disparador.Size);
        }

        /// <summary>
        /// Stores the trigger geometry, then toggles with the direction chosen automatically by
        /// RecalcularPosicion.
        /// </summary>
        public void ExpandirContraer(Point puntoDisparo, Size tamañoPuntoDisparo)
        {
            this.UbicacionControl = puntoDisparo;
            this.TamañoControl = tamañoPuntoDisparo;
            ExpandirContraer(false);
        }

        public void ExpandirContraer(Control disparador, TiposDesplegados formaDesplegar)
        {
            ExpandirContraer(disparador.Location, disparador.Size, formaDesplegar);
        }

        /// <summary>
        /// Explicit direction. RecalcularPosicion is not called, so Location stays as it is. The
        /// panel is added to the top-level form's Controls only if an earlier automatic call did
        /// it.
        /// </summary>
        public void ExpandirContraer(Point puntoDisparo, Size tamañoPuntoDisparo, TiposDesplegados formaDesplegar)
        {
            this.UbicacionControl = puntoDisparo;
            this.TamañoControl = tamañoPuntoDisparo;
            this.formaDeDesplegar = formaDesplegar;
            ExpandirContraer(true);
        }

        /// <summary>
        /// Opens the panel if hidden and closes it if visible. The order is: fix TamañoOriginal,
        /// size to the wrapped text, set the target size, pick the direction, animate, restore the
        /// full size, re-anchor for automatic directions, repaint, then raise the matching event.
        /// </summary>
        private void ExpandirContraer(bool formaDeDesplegarSeteada)
        {
            // A stored direction is used only when an explicit overload was called. Otherwise
            // RecalcularPosicion chooses one below.
            TiposDesplegados lugarDespliegue = formaDeDesplegarSeteada ? this.formaDeDesplegar : TiposDesplegados.Ninguno;
            this.BringToFront();
            
            // TamañoOriginal is assigned only while both dimensions are zero, so later size
            // changes never overwrite it.
            if ((TamañoOriginal.Width == 0) && (TamañoOriginal.Height == 0) ) // Alta originales
            {
                TamañoOriginal = this.Size;
            }


            int nuevoAltoOriginal = 0;
            int nuevoAnchoOriginal = 0;

            // Text sizing. Height is lines × (measured height of the first line + 2). Width is the
            // widest line plus the widest letter. With 3 lines measuring 13, height is 45, giving
            // a final size of width + 4 by 49. A single line gets no extra 4 in height.
            if ((Texto != "") && (TamañoOriginal.Width > 0) && (TamañoOriginal.Height > 0))
            {
                // The bitmap exists only to obtain a Graphics for MeasureString.
                Bitmap bmpBuffer = new Bitmap(this.Width, this.Height);
                Graphics gBuffer = Graphics.FromImage(bmpBuffer);

                Renglones = Utiles.AjustarTexto(Texto, Fuente, TamañoOriginal);

                nuevoAltoOriginal = Renglones.Length * (Convert.ToInt32(gBuffer.MeasureString(Renglones[0].Trim(), Fuente).Height) + 2);
                nuevoAnchoOriginal = (Utiles.LineaMasAncha(Renglones, Fuente, 1)) + (Utiles.LetraMasAncha(Fuente, 1));

                if (Renglones.Length > 1)
                {
                    this.Size = new Size(nuevoAnchoOriginal + 4, nuevoAltoOriginal + 4);
                }
                else
                {
                    this.Size = new Size(nuevoAnchoOriginal + 4, nuevoAltoOriginal);
                }
                bmpBuffer.Dispose();
                gBuffer.Dispose();
            }

            if (this.Visible == false)
            {
                // Opening path. If a target size exists, Height and Width become the larger of the
                // text size and the target (or TamañoOriginal when MantenerTamaño is true).
                if ((Alto != 0) && (Ancho != 0))
                {
                    if (nuevoAltoOriginal > Alto)
                    {
                        this.Height = nuevoAltoOriginal;
                    }
                    else
                    {
                        this.Height = MantenerTamaño ? TamañoOriginal.Height: Alto;
                    }

                    if (nuevoAnchoOriginal > Ancho)
                    {
                        this.Width = nuevoAnchoOriginal;
                    }
                    else
                    {
                        this.Width = MantenerTamaño ? TamañoOriginal.Width : Ancho;
                    }
                }
                else
                {
                    // First opening with no target: the current size becomes the target.
                    Alto = this.Height;
                    Ancho = this.Width;
                }

                // RecalcularPosicion also moves the hidden panel to its start position before the
                // animation.
                lugarDespliegue = formaDeDesplegarSeteada? lugarDespliegue : RecalcularPosicion(UbicacionControl, TamañoControl);
                this.DesplegarEnPantalla(lugarDespliegue);
            }
            else
            {
                // Closing reuses the direction logic, so the close animation mirrors the open one.
                lugarDespliegue = formaDeDesplegarSeteada ? lugarDespliegue : RecalcularPosicion(UbicacionControl, TamañoControl);
                DesplegarEnPantalla(lugarDespliegue);
                // Visibility is turned off only after the shrink loops have run while the panel
                // was still visible.
                this.Visible = false;
            }

            // A close leaves the panel a collapsed strip (Width of one step, Height at or below
            // zero). Restoring the full size here gives the next opening and OnPaint the intended
            // dimensions.
            this.Height = MantenerTamaño ? TamañoOriginal.Height: Alto;
            this.Width = MantenerTamaño ? TamañoOriginal.Width : Ancho;

            // For automatic directions, re-anchors the panel relative to the trigger. For the
            // Izquierda cases, X = trigger X − (panel width − trigger width). With a trigger at X
            // 200 and width 50, and a panel width of 120, X becomes 130, so both right edges meet
            // at 250. For the Arriba cases, the top is set to trigger Y − Alto.
            if (!formaDeDesplegarSeteada)
            {
                switch (lugarDespliegue)
                {
                    case TiposDesplegados.AbajoIzquierda:
                        this.Location = new Point(this.UbicacionControl.X - (this.Width - this.TamañoControl.Width), this.Location.Y);
                        break;
                    case TiposDesplegados.ArribaDerecha:
                        this.Location = new Point(this.Location.X, this.UbicacionControl.Y - this.Alto);
                        break;
                    case TiposDesplegados.ArribaIzquierda:
                        this.Location = new Point(this.UbicacionControl.X - (this.Width - this.TamañoControl.Width), this.UbicacionControl.Y - this.Alto);
                        break;
                }
            }
            // The top-level form is refreshed too, so areas the panel uncovered are repainted.
            this.Refresh();
            this.TopLevelControl.Refresh();
            if (this.Visible == true)
            {
                PanelExpandido();
            }
            else
            {
                PanelContraido();
            }
        }

        /// <summary>
        /// Toggles extra growth of a visible panel by the given amounts, in the FormaDeExtender
        /// direction. It does nothing while hidden, and any exception is discarded. Growth runs
        /// height then width. Shrinking runs width then height, back to Alto and Ancho.
        /// </summary>
        public void ExtenderReplegar(int agregarAncho, int agregarAlto)
        {
            try
            {
                if (this.Visible == true)
                {
                    if (this.extendido == false)
                    {
                        int anchoParaExtender;
                        int altoParaExtender;
                        int altoVolver;
                        int anchoVolver;
                        altoVolver = this.Height;
                        anchoVolver = this.Width;
                        anchoParaExtender = this.Width + agregarAncho;
                        altoParaExtender = this.Height + agregarAlto;
                        // Alto and Ancho hold the extended size only during the growth loops.
                        // OnPaint therefore spaces dividers over the final size and shows text
                        // only once Width reaches it. They are restored afterward, so the shrink
                        // branch compares against the unextended size.
                        this.Alto = altoParaExtender;
                        this.Ancho = anchoParaExtender;
                        if (_FormaDeExtender != TiposDesplegados.Ninguno)
                        {
                            switch (_FormaDeExtender)
                            {
                                case TiposDesplegados.AbajoDerecha:
                                case TiposDesplegados.AbajoIzquierda:
                                    // With Height 100, agregarAlto 25 and a step of 10, heights
                                    // run 110, 120, 130 (stopping once at least 125). Shrinking
                                    // later runs 120, 110, 100.
                                    while (this.Height < altoParaExtender)
                                    { // Altura
                                        this.Height = this.Height + LongitudDesplazamiento;
                                        Thread.Sleep(VelocidadDesplazamiento);
                                        this.Refresh();
                                        this.TopLevelControl.Refresh();
                                    }
                                    while (this.Width < anchoParaExtender)
                                    { // Ancho
                                        if (_FormaDeExtender == PanelExpansible.TiposDesplegados.AbajoIzquierda)
                                        {
                                            // X moves left by each step the width grows, so the
                                            // right edge stays fixed.
                                            this.Location = new Point(this.Location.X - this.LongitudDesplazamiento, this.Location.Y);
                                        }
                                        this.Width = this.Width + LongitudDesplazamiento;
                                        Thread.Sleep(VelocidadDesplazamiento);
                                        this.Refresh();
                                        this.TopLevelControl.Refresh();
                                    }
                                    break;

                                default:
                                case TiposDesplegados.ArribaDerecha:
                                case TiposDesplegados.ArribaIzquierda:
                                    while (this.Height < altoParaExtender)
                                    { // Altura
                                        this.Height = this.Height + LongitudDesplazamiento;
                                        // The top moves up by each step the height grows, so the
                                        // bottom edge stays fixed.
                                        this.Location = new Point(this.Location.X, this.Location.Y - this.LongitudDesplazamiento);
                                        Thread.Sleep(VelocidadDesplazamiento);
                                        this.Refresh();
                                        this.TopLevelControl.Refresh();
                                    }
                                    while (this.Width < anchoParaExtender)
                                    { // Ancho
                                        if (_FormaDeExtender == PanelExpansible.TiposDesplegados.ArribaIzquierda)
                                        {
                                            this.Location = new Point(this.Location.X - this.LongitudDesplazamiento, this.Location.Y);
                                        }

                                        this.Width = this.Width + LongitudDesplazamiento;
                                        Thread.Sleep(VelocidadDesplazamiento);
                                        this.Refresh();
                                        this.TopLevelControl.Refresh();
                                    }
                                    break;
                            }


                        }

                        this.Alto = altoVolver;
                        this.Ancho = anchoVolver;


                        extendido = true;
                    }
                    else
                    {
                        if (_FormaDeExtender != TiposDesplegados.Ninguno)
                        {
                            switch (_FormaDeExtender)
                            {
                                case TiposDesplegados.AbajoDerecha:
                                case TiposDesplegados.AbajoIzquierda:

                                    // Ancho here is the size from before the extension, restored
                                    // above when the panel was extended.
                                    while (this.Width > this.Ancho)
                                    { // Ancho
                                        this.Width = this.Width - this.LongitudDesplazamiento;
                                        if (_FormaDeExtender == PanelExpansible.TiposDesplegados.AbajoIzquierda)
                                        {
                                            this.Location = new Point(this.Location.X + this.LongitudDesplazamiento, this.Location.Y);
                                        }
                                        Thread.Sleep(VelocidadDesplazamiento);
                                        this.Refresh();
                                        this.TopLevelControl.Refresh();
                                    }

                                    while (this.Height > this.Alto)
                                    { // Altura
                                        this.Height = this.Height - LongitudDesplazamiento;
                                        Thread.Sleep(VelocidadDesplazamiento);
                                        this.Refresh();
                                        this.TopLevelControl.Refresh();
                                    }
                                    break;

                                default:
                                case TiposDesplegados.ArribaDerecha:
                                case TiposDesplegados.ArribaIzquierda:

                                    while (this.Width > this.Ancho)
                                    { // Ancho
                                        this.Width = this.Width - this.LongitudDesplazamiento;
                                        if (_FormaDeExtender == PanelExpansible.TiposDesplegados.ArribaIzquierda)
                                        {
                                            this.Location = new Point(this.Location.X + this.LongitudDesplazamiento, this.Location.Y);
                                        }
                                        Thread.Sleep(VelocidadDesplazamiento);
                                        this.Refresh();
                                        this.TopLevelControl.Refresh();
                                    }

                                    while (this.Height > this.Alto)
                                    { // Altura
                                        this.Height = this.Height - LongitudDesplazamiento;
                                        // The top moves down as height shrinks, keeping the bottom
                                        // edge where it was.
                                        this.Location = new Point(this.Location.X, this.Location.Y + LongitudDesplazamiento);
                                        Thread.Sleep(VelocidadDesplazamiento);
                                        this.Refresh();
                                        this.TopLevelControl.Refresh();
                                    }
                                    break;
                            }
                        }

                        extendido = false;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Animates opening if hidden and closing if visible, after first retracting any
        /// ExtenderReplegar growth. With Ninguno nothing moves and visibility is unchanged.
        /// RecalcularPosicion returns Ninguno when the panel does not fit the form and
        /// MantenerTamaño is false. An opening then leaves the panel hidden and ends with
        /// PanelContraido.
        /// </summary>
        private void DesplegarEnPantalla(TiposDesplegados formaDeDesplegar)
        {
            if (this.extendido)
            {
                ExtenderReplegar(0, 0);
            }
            if (formaDeDesplegar != TiposDesplegados.Ninguno)
            {
                switch (formaDeDesplegar)
                {
                    case TiposDesplegados.AbajoDerecha:
                    case TiposDesplegados.AbajoIzquierda:
                        if (!this.Visible)
                        {
                            if (formaDeDesplegar == PanelExpansible.TiposDesplegados.AbajoIzquierda)
                            {
                                // Places the collapsed strip at the panel's right edge. With X
                                // 100, Width 120 and a step of 10, the strip starts at X 210.
                                // Eleven width steps bring it back to X 100 with width 120.
                                this.Location = new Point(this.Location.X + this.Width - LongitudDesplazamiento, this.Location.Y);
                            }
                            
                            if(Alto <= 0)
                            {
                                Alto = this.Height;
                            }
                            
                            // This holds whenever Ancho is zero or positive, so the Width set
                            // before the call becomes the width target.
                            if(Ancho >= 0)
                            {
                                Ancho = this.Width;
                            }

                            // The panel collapses to zero height and one step of width before
                            // being shown, so the animation starts from a thin strip.
                            this.Height = 0;
                            this.Width = LongitudDesplazamiento;
                            this.Visible = true;

                            while (this.Height < Alto)
                            {
                                this.Height = this.Height + LongitudDesplazamiento;
                                Thread.Sleep(VelocidadDesplazamiento);
                                this.Refresh();
                                this.TopLevelControl.Refresh();
                            }

                            while (this.Width < (Ancho))
                            {
                                if (formaDeDesplegar == PanelExpansible.TiposDesplegados.AbajoIzquierda)
                                {
                                    this.Location = new Point(this.Location.X - this.LongitudDesplazamiento, this.Location.Y);
                                }
                                this.Width = this.Width + LongitudDesplazamiento;
                                Thread.Sleep(VelocidadDesplazamiento);
                                this.Refresh();
                                this.TopLevelControl.Refresh();
                            }
                        }
                        else
                        {
                            // If the panel was resized while open, the targets are raised to its
                            // current size, so reopening restores it.
                            if (Alto < this.Height)
                            {
                                Alto = this.Height;
                            }
                            if (Ancho < this.Width)
                            {
                                Ancho = this.Width;
                            }
                            while (this.Width > LongitudDesplazamiento)
                            {
                                this.Width = this.Width - this.LongitudDesplazamiento;
                                if (formaDeDesplegar == PanelExpansible.TiposDesplegados.AbajoIzquierda)
                                {
                                    this.Location = new Point(this.Location.X + this.LongitudDesplazamiento, this.Location.Y);
                                }
                                Thread.Sleep(VelocidadDesplazamiento);
                                this.Refresh();
                                this.TopLevelControl.Refresh();
                            }

                            // Height shrinks until it is no longer positive, after the width loop
                            // has left a one-step strip.
                            while (this.Height > 0)
                            {
                                this.Height = this.Height - LongitudDesplazamiento;
                                Thread.Sleep(VelocidadDesplazamiento);
                                this.Refresh();
                                this.TopLevelControl.Refresh();
                            }
                        }
                        break;

                    default:
                    case TiposDesplegados.ArribaDerecha:
                    case TiposDesplegados.ArribaIzquierda:
                        if (!this.Visible)
                        {
                            // The Arriba path uses Alto and Ancho exactly as the caller left them.
                            if (formaDeDesplegar == PanelExpansible.TiposDesplegados.ArribaIzquierda)
                            {
                                this.Location = new Point(this.Location.X - LongitudDesplazamiento, this.Location.Y);
                            }
                            this.Height = 0;
                            this.Width = LongitudDesplazamiento;
                            this.Visible = true;

                            while (this.Height < Alto)
                            {
                                this.Height = this.Height + LongitudDesplazamiento;
                                // Each height step moves the top up, so the bottom edge stays at
                                // the starting Y.
                                this.Location = new Point(this.Location.X, this.Location.Y - this.LongitudDesplazamiento);
                                Thread.Sleep(VelocidadDesplazamiento);
                                this.Refresh();
                                this.TopLevelControl.Refresh();
                            }

                            while (this.Width < Ancho)
                            {
                                if (formaDeDesplegar == PanelExpansible.TiposDesplegados.ArribaIzquierda)
                                {
                                    this.Location = new Point(this.Location.X - LongitudDesplazamiento, this.Location.Y);
                                }
                                this.Width = this.Width + LongitudDesplazamiento;
                                Thread.Sleep(VelocidadDesplazamiento);
                                this.Refresh();
                                this.TopLevelControl.Refresh();
                            }
                        }
                        else
                        {
                            while (this.Width > LongitudDesplazamiento)
                            {
                                this.Width = this.Width - this.LongitudDesplazamiento;
                                if (formaDeDesplegar == PanelExpansible.TiposDesplegados.ArribaIzquierda)
                                {
                                    this.Location = new Point(this.Location.X + LongitudDesplazamiento, this.Location.Y);
                                }
                                Thread.Sleep(VelocidadDesplazamiento);
                                this.Refresh();
                                this.TopLevelControl.Refresh();
                            }

                            // Mirrors the opening: width first, then height, with the top moving
                            // down so the bottom edge stays fixed.
                            while (this.Height > 0)
                            {
                                this.Height = this.Height - LongitudDesplazamiento;
                                this.Location = new Point(this.Location.X, this.Location.Y + LongitudDesplazamiento);
                                Thread.Sleep(VelocidadDesplazamiento);
                                this.Refresh();
                                this.TopLevelControl.Refresh();
                            }
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Chooses the drop direction and start position from the trigger geometry and the
        /// top-level form size. It tries horizontal placement first, then vertical, and applies the
        /// position only while the panel is hidden.
        /// </summary>
        public TiposDesplegados RecalcularPosicion(Point puntoDisparador, Size tamañoDisparador)
        {
            TiposDesplegados LugarDespliege = TiposDesplegados.Ninguno;

            // The first call subscribes the empty Resize handler and makes the panel a child of
            // the top-level form.
            if (!this.EnlazadoConResize) //Si no está enlazado el evento
            {
                this.TopLevelControl.Resize += new EventHandler(TopLevelControl_Resize);
                this.EnlazadoConResize = true;
                this.TopLevelControl.Controls.Add(this);
            }

            // This position is kept when the size check below fails.
            Point posicionReal = Utiles.PuntoControl(this.TopLevelControl, this);
            this.BringToFront();

            // Placement runs only if the panel fits inside the form with 2 pixels to spare, or if
            // MantenerTamaño is true.
            if (this.MantenerTamaño || (this.Height <= this.TopLevelControl.Height - 2 && this.Width <= this.TopLevelControl.Width - 2))
            {
                bool cambie = false;
                // Overflow on the right aligns the panel's right edge with the trigger's right
                // edge. With form width 400, a trigger at X 350 and width 40, and a panel width of
                // 120: 470 > 400, so X = 390 − 120 = 270 and the direction is AbajoIzquierda. A
                // negative X falls through to the right-drop case.
                if (puntoDisparador.X + this.Width > this.TopLevelControl.Width)
                {
                    int x = (puntoDisparador.X + tamañoDisparador.Width) - this.Width;
                    posicionReal = new Point(x + this._AgregarX, this.Location.Y + this._AgregarY);
                    cambie = true;
                    if (posicionReal.X < 0)
                    {
                        LugarDespliege = TiposDesplegados.Ninguno;
                    }
                    else
                    {
                        LugarDespliege = TiposDesplegados.AbajoIzquierda;
                    }
                }

                if (LugarDespliege == TiposDesplegados.Ninguno)
                {
                    // Right-drop starts at the trigger's X, or at X 1 when the panel would reach
                    // within 2 pixels of the form's right edge.
                    if (puntoDisparador.X + Width < this.TopLevelControl.Width - 2)
                    {
                        posicionReal = new Point(puntoDisparador.X + _AgregarX, this.Location.Y + _AgregarY);
                    }
                    else
                    {
                        posicionReal = new Point(1 + _AgregarX, this.Location.Y + _AgregarY);
                    }
                    cambie = true;
                    LugarDespliege = TiposDesplegados.AbajoDerecha;
                }

                if (cambie)
                {
                    // Below the trigger if there is room. If not, and there is room above, the top
                    // is set to the trigger's top, and the Arriba animation grows upward from
                    // there.
                    if ((puntoDisparador.Y + tamañoDisparador.Height + this.Height) <= this.TopLevelControl.Height)
                    {
                        //posicionReal: pos desde el Top
                        //puntoDisparador: pos relativa al TopControl
                        posicionReal = new Point(posicionReal.X, puntoDisparador.Y + tamañoDisparador.Height + _AgregarY);
                    }
                    else
                    {
                        if ((puntoDisparador.Y - this.Height) >= 0)
                        {
                            posicionReal = new Point(posicionReal.X, puntoDisparador.Y + _AgregarY);

                            if (LugarDespliege == TiposDesplegados.AbajoDerecha)
                            {
                                LugarDespliege = TiposDesplegados.ArribaDerecha;
                            }
                            else
                            {
                                // Adding Width sets the start X at the right edge, as the
                                // AbajoIzquierda start does. From X 270 with width 120 the start
                                // is 390. The opening animation ends at X 270 with its right edge
                                // at 390.
                                posicionReal = new Point(posicionReal.X + Width, posicionReal.Y);
                                LugarDespliege = TiposDesplegados.ArribaIzquierda;

                            }
                        }
                    }
                }
            }

            // A visible panel is not moved, so its closing animation runs where it is shown.
            if (!this.Visible)
            {
                this.Location = posicionReal;
            }

            return LugarDespliege;
        }

        #region Métodos Compartidos

        /// <summary>
        /// Hides the inherited parameterless Dispose and forwards to it.
        /// </summary>
        public void Dispose()
        {
            base.Dispose();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PanelExpansible
            // 
            this.Name = "PanelExpansible";
            this.Size = new System.Drawing.Size(10, 10);
            this.ResumeLayout(false);

        }
        #endregion

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        /// <summary>
        /// Draws border, dividers and text into an off-screen bitmap, then copies it to the screen
        /// in one DrawImage call. Nothing is drawn while the panel is hidden.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.Visible)
            {
                Bitmap bmpBuffer = new Bitmap(this.Width, this.Height);
                Graphics gBuffer = Graphics.FromImage(bmpBuffer);
                gBuffer.Clear(this.BackColor);

                // Width − 1 and Height − 1 keep the one-pixel border's right and bottom lines
                // inside the bitmap.
                Rectangle bordeExterno = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
                gBuffer.DrawRectangle(new Pen(ColorBorde), bordeExterno);

                if (Divisor != Divisiones.Ninguna)
                {
                    switch (Divisor)
                    {
                        case Divisiones.Ambas:
                            for (int i = 1; i <= Divisores; i++)
                            {
                                // Positions use Ancho and Alto rather than the current size. The
                                // lines therefore stay at their final places and are clipped while
                                // the panel grows. They are inset 3 pixels from the edges.
                                int posXdiv = (Convert.ToInt32(Ancho / Divisores)) * i;
                                gBuffer.DrawLine(new Pen(ColorBorde), posXdiv, 3, posXdiv, Alto - 3);
                            }
                            for (int i = 1; i <= Divisores; i++)
                            {
                                int posYdiv = (Convert.ToInt32(Alto / Divisores)) * i;
                                gBuffer.DrawLine(new Pen(ColorBorde), 3, posYdiv, Ancho - 3, posYdiv);
                            }
                            break;
                        case Divisiones.Vertical:
                            for (int i = 1; i <= Divisores; i++)
                            {
                                int posXdiv = (Convert.ToInt32(Ancho / Divisores)) * i;
                                gBuffer.DrawLine(new Pen(ColorBorde), posXdiv, 3, posXdiv, Alto - 3);
                            }
                            break;
                        case Divisiones.Horizontal:
                            for (int i = 1; i <= Divisores; i++)
                            {
                                int posYdiv = (Convert.ToInt32(Alto / Divisores)) * i;
                                gBuffer.DrawLine(new Pen(ColorBorde), 3, posYdiv, Ancho - 3, posYdiv);
                            }
                            break;
                    }
                }

                // Text is drawn only once the width has reached Ancho, so it does not appear while
                // the panel is widening.
                if ((Texto != "") && (this.Width >= this.Ancho))
                {
                    int interlineado = 0;
                    if (Renglones.Length > 0)
                    {
                        // Line spacing is the first line's measured height plus 3. A height of 13
                        // gives rows 16 pixels apart.
                        interlineado = Convert.ToInt32(gBuffer.MeasureString(Renglones[0], Fuente).Height) + 3;
                    }
                    // The text box starts 2 pixels right of and 1 pixel below the border's corner.
                    bordeExterno.Location = new Point(bordeExterno.Left + 2, bordeExterno.Top + 1);
                    foreach (string itemRrenglon in Renglones)
                    {
                        gBuffer.DrawString(itemRrenglon, Fuente, new SolidBrush(ColorTexto), bordeExterno);
                        bordeExterno.Location = new Point(bordeExterno.Left, bordeExterno.Top + interlineado);
                    }
                }

                e.Graphics.DrawImage(bmpBuffer, 0, 0);
                bmpBuffer.Dispose();
                gBuffer.Dispose();
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// Subscribed once by RecalcularPosicion. It is empty, so resizing the form does not move
        /// the panel.
        /// </summary>
        void TopLevelControl_Resize(object sender, EventArgs e)
        {
        }



        #region Implementación de ISupportInitialize.
        /// <summary>
        /// Both initialization hooks are empty.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {

        }

        #endregion

    }
}
