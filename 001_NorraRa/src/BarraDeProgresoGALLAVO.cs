/*
 * Draws a progress bar as a WinForms control that paints itself from an off-screen bitmap.
 * ReiniciarVariables, which runs on resize and when the radius changes, does three things: it
 * creates that bitmap and its Graphics, and it drops the cached fill image and the cached outline.
 * OnPaint then calls DibujarEnPantalla. That method rebuilds the outline with GenerarBorde, and
 * the fill image with CrearFondo, only when they were dropped. It then fills the polygon up to
 * Valor, strokes the border and centers the text. Setters that change the look call Refresh, and
 * those affecting the fill image also reset fondo. Valor is kept between Minimo and Maximo by
 * every setter that touches them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Drawing.Imaging;

namespace NorraRa
{
    /// <summary>
    /// Nothing but BackColor is painted until ReiniciarVariables has run with a positive Width and
    /// Height, because graficoEnPantalla is created only there.
    /// </summary>
    public class BarraDeProgresoGALLAVO : Control, ISupportInitialize
    {
        public BarraDeProgresoGALLAVO()
        {
            // Sets the starting name and size; the other defaults come from the field initializers
            // below.
            InicializarComponentes();
        }

        private readonly Size tamañoPredeterminado = new Size(190, 26);
        private System.ComponentModel.IContainer componentes;
        /// <summary>
        /// Off-screen buffer the size of the control: DibujarEnPantalla draws into it and OnPaint
        /// copies it to the screen. It and graficoEnPantalla are null when Width or Height is zero.
        /// </summary>
        private Bitmap bitmapEnPantalla;
        private Graphics graficoEnPantalla;
        private int _RadioBorde;
        private int _Minimo;
        private bool _MostrarPorcentaje;
        private int _Paso;
        private int _Valor;
        private OrientacionBarra _Orientacion = OrientacionBarra.Vertical;
        private Color _ColorDeBarra = SystemColors.Highlight;
        private Color _ColorDeGradiente = Color.White;
        private Color _ColorDeBorde = Color.Black;
        private EstiloBorde _EstiloDeBorde = EstiloBorde.FijoSimple;
        private EstiloDibujo _EstiloDeDibujo = EstiloDibujo.Gradiente;
        /// <summary>
        /// Cached full-size fill image from CrearFondo; null means it is rebuilt on the next paint.
        /// </summary>
        private Bitmap fondo;
        private int _Maximo = 100;
        private bool _MostrarValor = true;
        private EstiloGradiente _EstiloDeGradiente = EstiloGradiente.Medio;
        /// <summary>
        /// Cached outline polygon, walking clockwise from the left edge of the top-left corner.
        /// ReiniciarVariables empties it and GenerarBorde refills it only when it is empty.
        /// </summary>
        private List<Point> puntosArcos = new List<Point>();

        public int RadioBorde
        {
            get { return _RadioBorde; }
            set
            {
                // Resets first so the outline is regenerated with the new radius on the next
                // paint; the clamp below uses the current Width and Height.
                ReiniciarVariables();

                //Evitar que el Radio del Borde sea superior al semí-alto o semi-ancho de la barra de progreso
                int tamaño;
                // The limit uses the smaller half-dimension. Example: 190x26 caps the radius at 13,
                // and any larger value is clamped to 12.
                if (Width <= Height)
                    tamaño = Convert.ToInt32(Width / 2);
                else
                    tamaño = Convert.ToInt32(Height / 2);
                if (value > tamaño)
                {
                    value = tamaño - 1;
                }

                _RadioBorde = value; Refresh();
            }
        }
        public OrientacionBarra Orientacion
        {
            get { return _Orientacion; }
            // Orientation changes both the fill direction and the gradient axis, so the cached
            // fill image is dropped.
            set { _Orientacion = value; fondo = null; Refresh(); }
        }
        public Color ColorDeBarra
        {
            get { return _ColorDeBarra; }
            set { _ColorDeBarra = value; fondo = null; Refresh(); }
        }
        public Color ColorDeGradiente
        {
            get { return _ColorDeGradiente; }
            set { _ColorDeGradiente = value; fondo = null; Refresh(); }
        }
        public Color ColorDeBorde
        {
            get { return _ColorDeBorde; }
            // Border color and style only affect the stroke, so the cached fill image is kept.
            set { _ColorDeBorde = value; Refresh(); }
        }
        public EstiloBorde EstiloDeBorde
        {
            get { return _EstiloDeBorde; }
            set { _EstiloDeBorde = value; Refresh(); }
        }
        public EstiloDibujo EstiloDeDibujo
        {
            get { return _EstiloDeDibujo; }
            set { _EstiloDeDibujo = value; fondo = null; Refresh(); }
        }
        public Int32 Maximo
        {
            get { return _Maximo; }
            set
            {
                // Order matters when moving the range: with the defaults 0..100, setting Minimo to
                // 200 throws, so Maximo must be raised first. Valor is pulled down to the new
                // maximum when it exceeds it.
                if (value <= _Minimo)
                {
                    throw new Exception("El máximo debe ser mayor al mínimo.");
                }
                if (_Valor > value)
                {
                    _Valor = value;
                }
                _Maximo = value; Refresh();
            }
        }
        public Int32 Minimo
        {
            get { return _Minimo; }
            set
            {
                if (value >= _Maximo)
                {
                    throw new Exception("El mínimo debe ser menor al máximo.");
                }
                // Valor is pushed up to the new minimum when it falls below it.
                if (_Valor < value)
                {
                    _Valor = value;
                }
                _Minimo = value; Refresh();
            }
        }
        public bool MostrarPorcentaje
        {
            get { return _MostrarPorcentaje; }
            set { _MostrarPorcentaje = value; Refresh(); }
        }
        public bool MostrarValor
        {
            get { return _MostrarValor; }
            set { _MostrarValor = value; Refresh(); }
        }
        public int Paso
        {
            get { return _Paso; }
            // No Refresh here: the step only acts through EjecutarPaso. It starts at 0, so
            // EjecutarPaso changes nothing until it is set.
            set { _Paso = value; }
        }
        public Int32 Valor
        {
            get { return _Valor; }
            set
            {
                try
                {
                    // Out-of-range values are clamped rather than rejected. Example: range 0..100,
                    // value 130 stores 100 and value -5 stores 0.
                    if (value > _Maximo)
                    {
                        value = _Maximo;
                    }
                    else if (value < _Minimo)
                    {
                        value = _Minimo;
                    }
                }
                catch { }

                _Valor = value; Refresh();
            }
        }
        public EstiloGradiente EstiloDeGradiente
        {
            get { return _EstiloDeGradiente; }
            set { _EstiloDeGradiente = value; Refresh(); }
        }
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // Repaints because DibujarEnPantalla clears the buffer with BackColor before
                // drawing.
                base.BackColor = value;
                Refresh();
            }
        }
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                // Repaints so the value text is measured and drawn with the new font.
                base.Font = value;
                Refresh();
            }
        }
        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                Refresh();
            }
        }

        /// <summary>
        /// Builds a Width x Height image for the filled part. In gradient style, one-pixel lines
        /// run across the bar's thickness, from ColorDeBarra at each edge to ColorDeGradiente at
        /// the middle. A horizontal bar stacks them by row and a vertical bar by column. Solid
        /// style fills the image with ColorDeBarra. Any exception while drawing is swallowed and
        /// the bitmap is returned as drawn so far.
        /// </summary>
        private Bitmap CrearFondo()
        {
            Bitmap bmp = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(bmp);

            try
            {
                if (EstiloDeDibujo == EstiloDibujo.Gradiente)
                {
                    g.Clear(BackColor);

                    if (_Orientacion == OrientacionBarra.Horizontal)
                    {
                        // Example: Height 26 gives c = 13. Rows 0 to 12 blend from bar color
                        // toward gradient color, and row 13 is exactly ColorDeGradiente. Rows 13
                        // to 25 then blend back, with row 25 being 12/13 of the way to
                        // ColorDeBarra.
                        int c = Convert.ToInt32(Height / 2);

                        for (int i = 0; i < c; i++)
                        {
                            g.DrawLine(new Pen(Utiles.InterpolarLineas(i, 0, c, ColorDeBarra, ColorDeGradiente)), 0, i, Width, i);
                        }
                        for (int i = c; i < Height; i++)
                        {
                            g.DrawLine(new Pen(Utiles.InterpolarLineas(i, c, Height, ColorDeGradiente, ColorDeBarra)), 0, i, Width, i);
                        }
                    }
                    else
                    {
                        // Same two half-ramps, laid across the width of a vertical bar.
                        int c = Convert.ToInt32(Width / 2);

                        for (int i = 0; i < c; i++)
                        {
                            g.DrawLine(new Pen(Utiles.InterpolarLineas(i, 0, c, ColorDeBarra, ColorDeGradiente)), i, 0, i, Height);
                        }
                        for (int i = c; i < Width; i++)
                        {
                            g.DrawLine(new Pen(Utiles.InterpolarLineas(i, c, Width, ColorDeGradiente, ColorDeBarra)), i, 0, i, Height);
                        }
                    }
                }
                else
                {
                    g.Clear(ColorDeBarra);
                }
            }
            catch { }

            g.Dispose();
            return (bmp);
        }
        /// <summary>
        /// Disposes the component container when one exists, then runs the base Control cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (componentes != null))
            {
                componentes.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Renders the whole control into the off-screen buffer and does nothing until
        /// ReiniciarVariables has created graficoEnPantalla. Layers go background, fill clipped to
        /// the outline, border, then text.
        /// </summary>
        private void DibujarEnPantalla()
        {
            if (graficoEnPantalla != null)
            {
                // Must run before filling, since both the fill and the border use puntosArcos.
                GenerarBorde();
                graficoEnPantalla.Clear(BackColor);

                // With a value at or below the minimum no fill is drawn, only the background, border and
                // text.
                if (_Valor > _Minimo)
                {
                    int ancho = Width;
                    int alto = Height;
                    Bitmap fondoTemporal;

                    #region Creacion de Fondo e inserción de fondo

                    // The fill takes two stages. First the cached gradient is copied into a
                    // temporary image only over the filled rectangle. That image then textures the
                    // outline polygon, so the filled part takes the rounded corners and the rest
                    // shows BackColor.
                    fondoTemporal = new Bitmap(Width, Height);
                    Graphics graficoTemporal = Graphics.FromImage(fondoTemporal);
                    graficoTemporal.Clear(BackColor);
                    if (fondo == null)
                    {
                        fondo = CrearFondo();
                    }
                    TextureBrush cepillo = new TextureBrush(fondo);
                    if (Orientacion == OrientacionBarra.Horizontal)
                    {
                        // Fill length scales the value minus the minimum over the range. Example:
                        // Width 200, Minimo 0, Maximo 100, Valor 25 gives 200 / 100 * 25 = 50 pixels.
                        ancho = Convert.ToInt32(((float)Width / (_Maximo - _Minimo)) * (_Valor - _Minimo));
                        graficoTemporal.FillRectangle(cepillo, new Rectangle(0, 0, ancho, alto));
                    }
                    else
                    {
                        // Vertical bars fill from the bottom up. Example: Height 80, range 0..100,
                        // Valor 25 gives alto 20 and a full-width rectangle from y 60 to 80.
                        alto = Convert.ToInt32(((float)Height / (_Maximo - _Minimo)) * (_Valor - _Minimo));
                        graficoTemporal.FillRectangle(cepillo, new Rectangle(0, Height - alto, ancho, alto));
                    }
                    graficoTemporal.Dispose();
                    cepillo.Dispose();
                    cepillo = new TextureBrush(fondoTemporal);
                    graficoEnPantalla.FillPolygon(cepillo, puntosArcos.ToArray());
                    cepillo.Dispose();
                    fondoTemporal.Dispose();

                    #endregion
                }

                #region Creacion de contorno

                if (EstiloDeBorde != EstiloBorde.Ninguno)
                {
                    // Stroked after the fill so the outline stays visible on top of it.
                    using (Pen lapiz = new Pen(_ColorDeBorde))
                        graficoEnPantalla.DrawPolygon(lapiz, puntosArcos.ToArray());
                }

                #endregion

                #region Escritura de Valor

                if (_MostrarValor || _MostrarPorcentaje)
                {
                    string mensaje;

                    mensaje = Valor.ToString();
                    if (_MostrarPorcentaje)
                    {
                        // The percentage is measured over the range from Minimo to Maximo. Example: Valor
                        // 30, Minimo 0, Maximo 120 gives 25 %. The percentage replaces the plain value when
                        // both are enabled.
                        mensaje = Convert.ToInt32(((float)(Valor - Minimo) / (Maximo - Minimo)) * 100).ToString() + " %";
                    }

                    SizeF tamañoDeMensaje = graficoEnPantalla.MeasureString(mensaje, Font);
                    // Centers the text on the control using the size MeasureString reports for the
                    // current Font.
                    float posX = (Width - tamañoDeMensaje.Width) / 2;
                    float posY = (Height - tamañoDeMensaje.Height) / 2;
                    using (SolidBrush pincel = new SolidBrush(ForeColor))
                        graficoEnPantalla.DrawString(mensaje, Font, pincel, posX, posY);
                }

                #endregion
            }
        }
        /// <summary>
        /// Builds puntosArcos only when it is empty, so the polygon is reused across paints until
        /// ReiniciarVariables clears it. With RadioBorde &gt; 0 it samples one quarter circle for
        /// the top-left corner and mirrors it into the other three. Otherwise it uses the four
        /// corner pixels. Coordinates stop at Width - 1 and Height - 1 so the outline lies inside
        /// the bitmap.
        /// </summary>
        private void GenerarBorde()
        {
            if (puntosArcos.Count == 0)
            {
                if (RadioBorde > 0)
                {
                    List<Point> puntosBorde = new List<Point>();
                    Point punto = new Point();
                    double pTempX = 0;
                    double _Max = Math.PI / 2;
                    // The angle step is pi divided by the radius, so larger radii get more points.
                    // Example: RadioBorde 4 steps by pi/4. Angle 0 gives (0, 4) on the left edge,
                    // and pi/4 gives 4 - 3 = 1 for both X and Y, so (1, 1), heading toward (4, 0)
                    // on the top edge.
                    double pasoRadianes = Math.PI / RadioBorde;

                    while (pTempX <= _Max)
                    {
                        punto.X = RadioBorde - Convert.ToInt32((RadioBorde * Math.Cos(pTempX)));
                        punto.Y = RadioBorde - Convert.ToInt32((RadioBorde * Math.Sin(pTempX)));
                        puntosBorde.Add(punto);
                        pTempX += pasoRadianes;
                    }
                    puntosArcos.AddRange(puntosBorde.ToArray());

                    // Top-right corner: X is mirrored and the points are reversed, so the polygon
                    // keeps walking clockwise from the top edge down to the right side.
                    for (int i = puntosBorde.Count - 1; i >= 0; i--)
                    {
                        punto.X = (Width - 1) - puntosBorde[i].X;
                        punto.Y = puntosBorde[i].Y;
                        puntosArcos.Add(punto);
                    }

                    // Bottom-right corner: both axes are mirrored, in the original order, running
                    // from the right edge to the bottom edge.
                    for (int i = 0; i <= puntosBorde.Count - 1; i++)
                    {
                        punto.X = (Width - 1) - puntosBorde[i].X;
                        punto.Y = (Height - 1) - puntosBorde[i].Y;
                        puntosArcos.Add(punto);
                    }

                    // Bottom-left corner: Y is mirrored and the points are reversed, ending on the
                    // left edge near where the polygon started.
                    for (int i = puntosBorde.Count - 1; i >= 0; i--)
                    {
                        punto.X = puntosBorde[i].X;
                        punto.Y = (Height - 1) - puntosBorde[i].Y;
                        puntosArcos.Add(punto);
                    }
                }
                else
                {
                    puntosArcos.Add(new Point(0, 0));
                    puntosArcos.Add(new Point(Width - 1, 0));
                    puntosArcos.Add(new Point(Width - 1, Height - 1));
                    puntosArcos.Add(new Point(0, Height - 1));
                }
            }
        }
        /// <summary>
        /// Goes through the Valor setter, so the result is clamped and the control repaints.
        /// Example: Valor 95 with Incrementar(10) on a 0..100 range stores 100.
        /// </summary>
        public void Incrementar(int valor)
        {
            Valor += valor;
        }
        private void InicializarComponentes()
        {
            this.SuspendLayout();

            this.Name = "BarraDeProgresoGALLAVO";
            this.Size = new Size(220, 21);
            
            this.ResumeLayout(false);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Redraws the buffer on every paint, then copies it. With a zero-size control there is
            // no buffer and only BackColor is painted.
            DibujarEnPantalla();

            if (bitmapEnPantalla != null)
            {
                e.Graphics.DrawImage(bitmapEnPantalla, 0, 0);
            }
            else
            {
                e.Graphics.Clear(BackColor);
            }
        }
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
        }
        protected override void OnResize(EventArgs e)
        {
            // The fill image and outline were built for the old dimensions, so they are discarded
            // along with the buffer.
            ReiniciarVariables();
            base.OnResize(e);
        }
        /// <summary>
        /// Sizes a new buffer to the current Width and Height, and clears fondo and puntosArcos so
        /// the next DibujarEnPantalla rebuilds them.
        /// </summary>
        private void ReiniciarVariables()
        {
            if (Width > 0 && Height > 0)
            {
                bitmapEnPantalla = new Bitmap(Width, Height);
                graficoEnPantalla = Graphics.FromImage(bitmapEnPantalla);
            }
            else
            {
                bitmapEnPantalla = null;
                graficoEnPantalla = null;
            }
            fondo = null;
            puntosArcos.Clear();
        }
        public void EjecutarPaso()
        {
            Valor += _Paso;
        }
        /// <summary>
        /// Each Reiniciar method restores a value through the public property, so that setter's
        /// cache reset and repaint also run.
        /// </summary>
        private void ReiniciarColorDeBarra()
        {
            ColorDeBarra = SystemColors.Highlight;
        }
        private void ReiniciarColorDeGradienteDeBarra()
        {
            ColorDeGradiente = Color.White;
        }
        private void ReiniciarColorDeBorde()
        {
            ColorDeBorde = Color.Black;
        }
        private void ReiniciarEstiloDeBorde()
        {
            EstiloDeBorde = EstiloBorde.FijoSimple;
        }
        private void ReiniciarEstiloDeDibujo()
        {
            EstiloDeDibujo = EstiloDibujo.Gradiente;
        }
        private void ReiniciarEstiloDeGradiente()
        {
            EstiloDeGradiente = EstiloGradiente.Normal;
        }
        /// <summary>
        /// Each DebeSerializar method reports whether its value differs from the default. Colors
        /// are compared by ToArgb, so a named color and an unnamed one with the same ARGB count as
        /// equal.
        /// </summary>
        private bool DebeSerializarColorDeBarra()
        {
            return (!_ColorDeBarra.ToArgb().Equals(SystemColors.Highlight.ToArgb()));
        }
        private bool DebeSerializarColorDeGradienteDeBarra()
        {
            return (!_ColorDeGradiente.ToArgb().Equals(Color.White.ToArgb()));
        }
        private bool DebeSerializarColorDeBorde()
        {
            return (!_ColorDeBorde.ToArgb().Equals(Color.Black.ToArgb()));
        }
        private bool DebeSerializarEstiloDeBorde()
        {
            return (!_EstiloDeBorde.Equals(EstiloBorde.FijoSimple));
        }
        private bool DebeSerializarEstiloDeDibujo()
        {
            return (!_EstiloDeDibujo.Equals(EstiloDibujo.Gradiente));
        }
        private bool DebeSerializarEstiloDeGradiente()
        {
            return (!EstiloDeGradiente.Equals(EstiloGradiente.Normal));
        }
        /// <summary>
        /// Empty, so property setters still repaint and validate immediately during initialization.
        /// Minimo and Maximo must therefore be assigned in an order their checks accept.
        /// </summary>
        public void BeginInit()
        {

        }
        public void EndInit()
        {
        }

        public enum EstiloBorde
        {
            Ninguno,
            FijoSimple
        }
        public enum EstiloDibujo
        {
            Solido,
            Gradiente
        }
        public enum EstiloGradiente
        {
            Normal,
            Medio
        }
        /// <summary>
        /// Horizontal fills left to right; Vertical fills bottom to top.
        /// </summary>
        public enum OrientacionBarra
        {
            Horizontal,
            Vertical
        }
    }
}
