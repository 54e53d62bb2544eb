/*
 * Draws a list of percentage slices as horizontal or vertical bars, plain or with a gradient, or
 * as a pie with depth, repainting the whole chart onto an off-screen bitmap on every paint. Slices
 * are kept in one list. The Porcentajes setter refills that list and rejects totals above 100,
 * while AgregarPorcentaje appends without any check. OnPaint first pushes the slices and chart
 * type to an optional linked ReferenciasGraficosGALLAVO control. It then creates the Borde pen and
 * the AreaGrafica surface, which DibujarAbcisaOrdenada and the drawing branches share, so both
 * must exist before that helper runs. Any exception raised while painting is swallowed, and that
 * paint shows nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace NorraRa
{
    /// <summary>
    /// A custom-drawn chart control. The property setters only store values and never invalidate,
    /// so after changing data or style the caller must call Invalidate or Refresh to see the
    /// result.
    /// </summary>
    public class GraficosGALLAVO : System.Windows.Forms.Control, ISupportInitialize 
    {
        #region Componentes Designer
        /// <summary>
        /// Created by InitializeComponent. Dispose releases it only when disposing is true, that
        /// is, on an explicit Dispose rather than from a finalizer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected override void  Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        /// <summary>
        /// One slice of the chart. ValorPorcentaje is read on a 0–100 scale: bar length is the
        /// value over 100 of the drawing span, and pie angle is 3.6 degrees per unit. Referencia is
        /// not read anywhere in this class.
        /// </summary>
        public class Porcentaje : System.ComponentModel.ISupportInitialize
        {
            private System.Drawing.Color _ColorPorcentaje;
            private double _ValorPorcentaje;
            private string _Referencia = "";

            public Porcentaje(){}
            /// <summary>
            /// Assigns through the properties, which here simply store the values.
            /// </summary>
            public Porcentaje(double porcentaje, Color color)
            {
                ColorPorcentaje = color;
                ValorPorcentaje = porcentaje;
            }

            public Color ColorPorcentaje
            {
                get { return _ColorPorcentaje; }
                set { _ColorPorcentaje = value; }
            }
            public string Referencia
            {
                get { return _Referencia; }
                set { _Referencia = value; }
            }
            public double ValorPorcentaje
            {
                get { return _ValorPorcentaje; }
                set { _ValorPorcentaje = value; }
            }

            #region ISupportInitialize Members

            /// <summary>
            /// Empty, so wrapping setup in BeginInit and EndInit defers nothing.
            /// </summary>
            public void BeginInit()
            {}

            public void EndInit()
            {}
            #endregion
        }
        /// <summary>
        /// Selects the branch of the switch in OnPaint. Because _TipoDeGrafico is never
        /// initialised, a new control starts as BarrasHorizontales, the first member with value 0.
        /// </summary>
        public enum TipoGrafico
        {
            BarrasHorizontales,
            BarrasHorizontalesConGradiente,
            BarrasVerticales,
            BarrasVerticalesConGradiente,
            Elipse
        }
        /// <summary>
        /// Colour of the Borde pen that OnPaint rebuilds on each paint. It is used for axes, ticks
        /// and all outlines.
        /// </summary>
        private Color _ColorBorde = Color.White;
        private GraficosGALLAVO.TipoGrafico _TipoDeGrafico;
        private int _Altura3D;
        /// <summary>
        /// The single store of slices, in drawing order. The public Porcentajes getter hands out a
        /// new array that holds these same instances, so editing a returned Porcentaje changes the
        /// chart, but replacing array slots does not.
        /// </summary>
        private List<Porcentaje> _Porcentajes = new List<GraficosGALLAVO.Porcentaje>();
        /// <summary>
        /// When set, OnPaint copies the slices and chart type into it and refreshes it before
        /// drawing this control.
        /// </summary>
        private ReferenciasGraficosGALLAVO _Referencias;
        private bool _DibujarContorno = true;
        private bool _MostrarSoloContorno;
        /// <summary>
        /// Distance in pixels by which pie slices are pushed out along their bisector. It is used
        /// only by Elipse, and only when greater than 0.
        /// </summary>
        private double _SeparacionDelCentro;
        /// <summary>
        /// Per-paint state shared with DibujarAbcisaOrdenada. Both fields are reassigned at the
        /// start of every OnPaint, and AreaGrafica is disposed at its end.
        /// </summary>
        internal Pen Borde;
        internal Graphics AreaGrafica;
        
        public GraficosGALLAVO()
        {
            InitializeComponent();
        }
        
        public Color ColorBorde
        {
            get { return _ColorBorde; }
            set { _ColorBorde = value; }
        }
        public TipoGrafico TipoDeGrafico
        {
            get { return _TipoDeGrafico; }
            set { _TipoDeGrafico = value; }
        }
        public int Altura3D
        {
            get { return _Altura3D; }
            set { _Altura3D = value; }
        }
        public Porcentaje[] Porcentajes
        {
            get 
            { 
                // Each slot is filled at the position IndexOf finds for the element, which keeps
                // list order in the array.
                Porcentaje[] porcentajesRetorno = new Porcentaje[_Porcentajes.Count];
                foreach (Porcentaje porcentaje in _Porcentajes)
                {
                    porcentajesRetorno[_Porcentajes.IndexOf(porcentaje)] = porcentaje;
                }
                return porcentajesRetorno;
            }
            set 
            {
                // Copying value first means a null argument throws before the current list is
                // cleared, so the existing slices survive that failure.
                List<Porcentaje> porcentajes = new List<Porcentaje>(value);
                // Running total that decides which slices are kept. Example: 60, 30, 20 gives
                // totals 60, 90 and 110. The first two are added, 20 is skipped, and the exception
                // after the loop is thrown with the list still holding 60 and 30. Once the total
                // exceeds 100, a later slice is kept only if negative values bring the total back
                // down.
                double sumatoria = 0;
                _Porcentajes.Clear();
                foreach (Porcentaje porcentaje in porcentajes)
                {
                    sumatoria += porcentaje.ValorPorcentaje;
                    if (sumatoria <= 100)
                    {
                        _Porcentajes.Add(porcentaje);
                    }
                }
                if (sumatoria > 100)
                {
                    throw new Exception("La sumatoria de los porcentajes excedió el 100%. No se han agregado todos los porcentajes definidos.");
                }
            }
        }
        public ReferenciasGraficosGALLAVO Referencias
        {
            get { return _Referencias; }
            set { _Referencias = value; }
        }
        public bool DibujarContorno
        {
            get { return _DibujarContorno; }
            set { _DibujarContorno = value; }
        }
        public bool MostrarSoloContorno
        {
            get { return _MostrarSoloContorno; }
            set { _MostrarSoloContorno = value; }
        }
        public double SeparacionDelCentro
        {
            get { return _SeparacionDelCentro; }
            set { _SeparacionDelCentro = value; }
        }

        /// <summary>
        /// Unlike the Porcentajes setter, this adds no sum check, so slices added here can push the
        /// total past 100.
        /// </summary>
        public void AgregarPorcentaje(Porcentaje porcentaje)
        {
            _Porcentajes.Add(porcentaje);
        }
        /// <summary>
        /// Porcentaje defines no equality of its own, so Remove matches by reference and removes
        /// only the first occurrence. An instance that is not in the list leaves the list
        /// unchanged.
        /// </summary>
        public void EliminarPorcentaje(Porcentaje porcentaje)
        {
            try
            {
                _Porcentajes.Remove(porcentaje);
            }
            catch{}
        }
        public void VaciarPorcentajes()
        {
            try
            {
                _Porcentajes.Clear();
            }
            catch{}
        }
        /// <summary>
        /// Draws the two axes along the left and bottom edges, with 4-pixel tick marks, and returns
        /// through the ref parameters the pixel spacing that the bar branches use to place and size
        /// each bar. The value axis gets ten equal steps. The category axis gets 2 × count steps,
        /// so every bar is followed by a gap of the same size.
        /// </summary>
        private void DibujarAbcisaOrdenada(ref int divisionesHorizantales, ref int divisionesVerticales, ref int inicio)
        {
            if (this._TipoDeGrafico == GraficosGALLAVO.TipoGrafico.BarrasHorizontales || this._TipoDeGrafico == GraficosGALLAVO.TipoGrafico.BarrasHorizontalesConGradiente)
            {
                // Float arithmetic that Convert.ToInt32 rounds to the nearest integer, ties to
                // even. Example: width 204 with a 1-pixel pen gives (204 − 4 − 1) / 10 = 19.9,
                // which rounds to 20, so ticks fall at x = 22, 42, … while x stays below 200.
                divisionesHorizantales = Convert.ToInt32((this.Width - 4 - this.Borde.Width) / 10f);
                for (int i = 2 + divisionesHorizantales; divisionesHorizantales > 0 && i < this.Width - 4; i += divisionesHorizantales)
                {
                    this.AreaGrafica.DrawLine(this.Borde, i, this.Height - 4, i, this.Height);
                }
                this.AreaGrafica.DrawLine(this.Borde, 2, 2, 2, this.Height - 2);
                this.AreaGrafica.DrawLine(this.Borde, 2, this.Height - 2, this.Width - 2, this.Height - 2);
                
                // Band height per bar. Example: height 206, pen 1 and 4 slices give 199 / 8 =
                // 24.875, which rounds to 25. With no slices this divides by zero and gives
                // Infinity, Convert.ToInt32 throws OverflowException, and OnPaint's catch leaves
                // the control blank.
                divisionesVerticales = Convert.ToInt32((this.Height - 6 - this.Borde.Width) / (this._Porcentajes.Count * 2));
                // The loop condition checks that the spacing is positive, so a zero or negative
                // spacing draws no ticks instead of looping forever.
                for (int j = this.Height - 2 - divisionesVerticales; divisionesVerticales > 0 && j > 2; j -= divisionesVerticales)
                {
                    this.AreaGrafica.DrawLine(this.Borde, 0, j, 4, j);
                }
                this.AreaGrafica.DrawLine(this.Borde, 2, 2, 2, this.Height - 2);
                this.AreaGrafica.DrawLine(this.Borde, 2, this.Height - 2, this.Width - 2, this.Height - 2);
            }
            else
            {
                // Same band rule as the horizontal case, but across the width, so each vertical
                // bar is one band wide and is followed by one band of gap.
                divisionesHorizantales = Convert.ToInt32((this.Width - 6 - this.Borde.Width) / (this._Porcentajes.Count * 2));
                for (int i = 2 + divisionesHorizantales; divisionesHorizantales > 0 && i < this.Width - 4; i += divisionesHorizantales)
                {
                    this.AreaGrafica.DrawLine(this.Borde, i, this.Height - 4, i, this.Height);
                }
                this.AreaGrafica.DrawLine(this.Borde, 2, 2, 2, this.Height - 2);
                this.AreaGrafica.DrawLine(this.Borde, 2, this.Height - 2, this.Width - 2, this.Height - 2);

                divisionesVerticales = Convert.ToInt32((this.Height - 4 - this.Borde.Width) / 10f);
                for (int i = this.Height - 2 - divisionesVerticales; divisionesVerticales > 0 && i > 2; i -= divisionesVerticales)
                {
                    this.AreaGrafica.DrawLine(this.Borde, 0, i, 4, i);
                }
                this.AreaGrafica.DrawLine(this.Borde, 2, 2, 2, this.Height - 2);
                this.AreaGrafica.DrawLine(this.Borde, 2, this.Height - 2, this.Width - 2, this.Height - 2);
            }
            // Category index 1 makes the first bar start one band away from the axis. The
            // horizontal branches step this by 1 and place bars at 2 × index bands. The vertical
            // branches step it by 2 and place bars at index bands. Either way, bars alternate with
            // gaps.
            inicio = 1;
        }
        /// <summary>
        /// Derives the side-wall colour of a pie slice channel by channel. A channel at 50 or below
        /// is raised by 50, a channel at 205 or above is lowered by 50, and others are kept.
        /// Example: (30, 120, 230) becomes (80, 120, 180). Results stay within 0–255. The result is
        /// always opaque, because alpha is not carried over.
        /// </summary>
        private Color SombraSector(Color colorBase)
        {
            int R = colorBase.R;
            int G = colorBase.G;
            int B = colorBase.B;
            if (R - 50 <= 0)
            { 
                for (int j = 0; j < 50; j++)
                    R++;
            }
            else if (R + 50 >= 255)
            {
                for (int j = 0; j < 50; j++)
                    R--;
            }
            if (G - 50 <= 0)
            {
                for (int j = 0; j < 50; j++)
                    G++;
            }
            else if (G + 50 >= 255)
            {
                for (int j = 0; j < 50; j++)
                    G--;
            }
            if (B - 50 <= 0)
            {
                for (int j = 0; j < 50; j++)
                    B++;
            }
            else if (B + 50 >= 255)
            {
                for (int j = 0; j < 50; j++)
                    B--;
            }
            return Color.FromArgb(R, G, B);
        }
        /// <summary>
        /// Finds the slice that starts below 25 and ends above 75, using values rounded with
        /// Convert.ToInt32. In degrees that is from before 90 to past 270, a slice that wraps the
        /// whole left half of the pie and so needs its front wall redrawn. Such a slice spans more
        /// than 50, so with a total of at most 100 only one can match. If none matches, the result
        /// is null.
        /// </summary>
        private Porcentaje PorcentajeConcavo()
        {
            Porcentaje porcentajeConcavo = null;
            int inicio = 0;

            foreach (Porcentaje porcentaje in this._Porcentajes)
            {
                if (inicio < 25 && (inicio + Convert.ToInt32(porcentaje.ValorPorcentaje)) > 75)
                {
                    porcentajeConcavo = porcentaje;
                }
                inicio += Convert.ToInt32(porcentaje.ValorPorcentaje);
            }
            return porcentajeConcavo;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                if (this.Referencias != null)
                {
                    try
                    {
                        // Porcentajes returns a new array, so the linked control gets its own
                        // array of the same slice objects. This inner try stops a failure there
                        // from preventing this control's drawing.
                        this.Referencias.Porcentajes = this.Porcentajes;
                        this.Referencias.TipoDeGRafico = this.TipoDeGrafico;
                        this.Referencias.Refresh();
                    }
                    catch { }
                }
                // Rebuilt on every paint so that a changed ColorBorde takes effect. The width of 1
                // feeds into the spacing formulas that subtract Borde.Width.
                this.Borde = new Pen(this._ColorBorde, 1f);
                // Everything is drawn to this bitmap and copied to the screen in a single
                // DrawImage. A zero client width or height makes the Bitmap constructor throw,
                // which the outer catch absorbs.
                System.Drawing.Bitmap imagenGrafico = new System.Drawing.Bitmap(this.ClientRectangle.Width, this.ClientRectangle.Height);
                this.AreaGrafica = Graphics.FromImage(imagenGrafico);
                this.AreaGrafica.Clear(this.BackColor);
                // There is no default case, so a value outside the enum leaves only the background
                // colour.
                switch (this.TipoDeGrafico)
                {
                    #region BarrasHorizontales
                    case TipoGrafico.BarrasHorizontales:
                        int divisionesHorizontales = 0;
                        int divisionesVerticales = 0;
                        int inicio = 0;
                        this.DibujarAbcisaOrdenada(ref divisionesHorizontales, ref divisionesVerticales, ref inicio);
                        foreach (Porcentaje porcentaje in this._Porcentajes)
                        {
                            // The bar's top is 2 × index bands above the baseline, with a height
                            // of one band. The length is the value's share of the usable width.
                            // Example: width 204 and 50% give 199 × 50 / 100 = 99.5, which rounds
                            // to 100.
                            Rectangle recx = new Rectangle(2, this.Height - 2 - 2 * inicio * divisionesVerticales, Convert.ToInt32((this.Width - 4 - this.Borde.Width) * porcentaje.ValorPorcentaje / 100), divisionesVerticales);
                            if (!this._MostrarSoloContorno)
                                this.AreaGrafica.FillRectangle(new SolidBrush(porcentaje.ColorPorcentaje), recx);
                            if (this._DibujarContorno)
                                this.AreaGrafica.DrawRectangle(this.Borde, recx);
                            ++inicio;
                        }
                        break;
                    #endregion
                    #region BarrasHorizontalesConGradiente
                    case TipoGrafico.BarrasHorizontalesConGradiente:
                        int hdh = 0;
                        int hvh = 0;
                        int hh = 0;
                        this.DibujarAbcisaOrdenada(ref hdh, ref hvh, ref hh);
                        foreach (Porcentaje porcentaje in this._Porcentajes)
                        {
                            Rectangle recth = new Rectangle(2, this.Height - 2 - 2 * hh * hvh, Convert.ToInt32((this.Width - 4 - this.Borde.Width) * porcentaje.ValorPorcentaje / 100), hvh);
                            if (!this._MostrarSoloContorno)
                            {
                                int cond = 0;
                                // Paints the bar one row at a time from the top edge to the
                                // middle, and mirrors each row from the bottom with cond. Both
                                // halves shade from the slice colour at the edges towards white in
                                // the middle, with the row's position measured against the
                                // top-to-middle range. Example: band 25 with pen 1 runs rows Top
                                // to Top + 11 and Bottom to Bottom − 11.
                                for (int i = recth.Top; i <= recth.Top + (recth.Height - Convert.ToInt32(2f * this.Borde.Width)) / 2; i++)
                                {
                                    Color colorLinea = Utiles.InterpolarLineas(porcentaje.ColorPorcentaje, Color.White, i, recth.Top, recth.Top + recth.Height / 2f);
                                    Pen pluma = new Pen(colorLinea, 1);
                                    this.AreaGrafica.DrawLine(pluma, recth.X, i, recth.Right, i);
                                    this.AreaGrafica.DrawLine(pluma, recth.X, recth.Bottom - cond, recth.Right, recth.Bottom - cond);
                                    cond++;
                                    pluma.Dispose();
                                }
                            }
                            if (this._DibujarContorno)
                                this.AreaGrafica.DrawRectangle(this.Borde, recth);
                            ++hh;
                        }
                        break;
                    #endregion
                    #region BarrasVerticales
                    case TipoGrafico.BarrasVerticales:
                        int dhv = 0;
                        int dvv = 0;
                        int ih = 0;
                        this.DibujarAbcisaOrdenada(ref dhv, ref dvv, ref ih);
                        foreach (Porcentaje porcentaje in this._Porcentajes)
                        {
                            // The bar's height is the value's share of Height − 4. Its top is set
                            // so that the bottom lands on the axis at Height − 2 with a 1-pixel
                            // pen. Example: height 204 and 25% give a height of 50 and a top of
                            // 204 + 2 − 4 − 50 = 152, so the bottom is at 202.
                            Rectangle recv = new Rectangle(2 + ih * dhv, this.Height + Convert.ToInt32(2 * this.Borde.Width) - 4 - Convert.ToInt32((this.Height - 4) * porcentaje.ValorPorcentaje / 100), dhv, Convert.ToInt32((this.Height - 4) * porcentaje.ValorPorcentaje / 100));
                            if (!this._MostrarSoloContorno)
                                this.AreaGrafica.FillRectangle(new SolidBrush(porcentaje.ColorPorcentaje), recv);
                            if (this._DibujarContorno)
                                this.AreaGrafica.DrawRectangle(this.Borde, recv);
                            ih += 2;
                        }

                        break;
                    #endregion
                    #region BarrasVerticalesConGradiente
                    case TipoGrafico.BarrasVerticalesConGradiente:
                        int dhg = 0;
                        int dvg = 0;
                        int ig = 0;
                        this.DibujarAbcisaOrdenada(ref dhg, ref dvg, ref ig);
                        foreach (Porcentaje porcentaje in this._Porcentajes)
                        {
                            Rectangle recg = new Rectangle(2 + ig * dhg, this.Height + Convert.ToInt32(2 * this.Borde.Width) - 4 - Convert.ToInt32((this.Height - 4) * porcentaje.ValorPorcentaje / 100), dhg, Convert.ToInt32((this.Height - 4) * porcentaje.ValorPorcentaje / 100));
                            if (!this._MostrarSoloContorno)
                            {
                                int cond = 0;
                                // Same mirrored gradient as the horizontal branch, but in columns.
                                // Column i runs from the left edge, Right − cond runs from the
                                // right edge, and the two meet near the bar's middle.
                                for (int i = recg.Left; i <= recg.Left + (recg.Width - Convert.ToInt32(2f * this.Borde.Width)) / 2; i++)
                                {
                                    Color colorLinea = Utiles.InterpolarLineas(porcentaje.ColorPorcentaje, Color.White, i, recg.Left, recg.Left + recg.Width / 2f);
                                    Pen pluma = new Pen(colorLinea, 1);
                                    this.AreaGrafica.DrawLine(pluma, i, recg.Top, i, recg.Bottom);
                                    this.AreaGrafica.DrawLine(pluma, recg.Right - cond, recg.Top, recg.Right - cond, recg.Bottom);
                                    cond++;
                                    pluma.Dispose();
                                }
                            }
                            if (this._DibujarContorno)
                                this.AreaGrafica.DrawRectangle(this.Borde, recg);
                            ig += 2;
                        }
                        break;
                    #endregion
                    #region Elipse
                    case TipoGrafico.Elipse:
                        // Degrees per percentage unit, so a total of 100 fills the full 360°.
                        double separacionGraus = 3.6;
                        int x = Convert.ToInt32(this.ClientRectangle.Width / 2);
                        // The centre is raised by half the depth so that the pie plus its extruded
                        // wall fits vertically. The radii below leave a 2-pixel margin.
                        int y = Convert.ToInt32(this.ClientRectangle.Height / 2) - Convert.ToInt32(this.Altura3D / 2);
                        int bordeIzquierdo = 0;
                        int AnchoBordeIzquierdo = -1;
                        int AltoBordeIzquierdo = -1;
                        int AnchoBorde180 = -1;
                        int AltoBorde180 = -1;
                        int porcentajeConcavo = 0;
                        List<Point> puntosIncavos = new List<Point>();
                        List<Point> puntosBordeConcavo = new List<Point>();
                        int rx = Convert.ToInt32(x - 2);
                        int ry = Convert.ToInt32(y - 2);
                        int dSeparacion = 0;
                        int dy3d = 0;
                        if (this._SeparacionDelCentro > 0)
                        {
                            dSeparacion = Convert.ToInt32(this._SeparacionDelCentro);
                            // Scales the sideways push to the ellipse's aspect, since the ×100 and
                            // /100 cancel. Both radii then shrink so that pushed-out slices stay
                            // inside. Example: width 200, height 140, depth 20 and separation 10
                            // give x = 100, y = 60, rx = 98, ry = 58, dy3d = round(58 × 10 / 98) =
                            // 6, and radii of 88 and 52.
                            dy3d = Convert.ToInt32(ry * (this._SeparacionDelCentro * 100 / Convert.ToDouble(rx) / 100));
                            rx -= dSeparacion;
                            ry -= dy3d;
                        }
                        // Each entry holds the start degree, the end degree and the index into
                        // _Porcentajes. Each start is the previous rounded end, so slices meet
                        // with no gaps. Example: 50, 30, 20 give [0,180,0], [180,288,1] and
                        // [288,360,2].
                        List<int[]> sectores = new List<int[]>();
                        List<int[]> sectoresOrdenados = new List<int[]>();
                        int inicio1 = 0;
                        Porcentaje pConc = this.PorcentajeConcavo();
                        for (int i = 0; i < this._Porcentajes.Count; i++)
                        {
                            int[] sector = new int[3];
                            sector[0] = Convert.ToInt32(inicio1);
                            sector[1] = Convert.ToInt32(((separacionGraus * this._Porcentajes[i].ValorPorcentaje) + inicio1));
                            sector[2] = i;
                            sectores.Add(sector);
                            inicio1 = sector[1];
                        }
                        // Orders slices from back to front for painting. Angle 90 is the top of
                        // the ellipse and 270 the front. The first scan walks the left side from
                        // 90 down to 270, taking slices that end by 270. The next scans walk the
                        // right side from 90 down to 0, then from 360 back to 270. Only slices
                        // that one of the scans finds are drawn. The example above is drawn in the
                        // order 0, 2, 1, so the slice covering 270 comes last.
                        for (int i = 90; i <= 270; i++)
                        {
                            for (int j = 0; j < sectores.Count; j++)
                            {
                                if ((i >= sectores[j][0] && i <= sectores[j][1]) && sectores[j][1] <= 270)
                                {
                                    sectoresOrdenados.Add(sectores[j]);
                                    // Jumping i to the slice's end, and then past it with the loop
                                    // increment, moves the scan straight into the next slice.
                                    // Setting j to Count ends the inner search once a slice is
                                    // taken.
                                    i = sectores[j][1];
                                    sectores.RemoveAt(j);
                                    j = sectores.Count;
                                }
                            }
                        }
                        for (int i = 90; i >= 0; i--)
                        {
                            for (int j = 0; j < sectores.Count; j++)
                            {
                                if (i >= sectores[j][0] && i <= sectores[j][1])
                                {
                                    sectoresOrdenados.Add(sectores[j]);
                                    i = sectores[j][0];
                                    sectores.RemoveAt(j);
                                    j = sectores.Count;
                                }
                            }
                        }
                        for (int i = 360; i >= 270; i--)
                        {
                            for (int j = 0; j < sectores.Count; j++)
                            {
                                if (i >= sectores[j][0] && i <= sectores[j][1])
                                {
                                    sectoresOrdenados.Add(sectores[j]);
                                    i = sectores[j][0];
                                    sectores.RemoveAt(j);
                                    j = sectores.Count;
                                }
                            }
                        }
                        foreach (int[] sector in sectoresOrdenados)
                        {
                            List<Point> puntos = new List<Point>();
                            int x1 = 0;
                            int y1 = 0;
                            int xctr = x;
                            int yctr = y;
                            double rotation = 0;
                            if (this._SeparacionDelCentro > 0)
                            {
                                // Bisector angle, computed with integer halving before it becomes
                                // a double. Its quadrant picks the signs, so the tip moves
                                // outward: right and up for 0–90, left and up for 90–180, left and
                                // down for 180–270, and right and down for 270–360.
                                rotation = sector[0] + (sector[1] - sector[0]) / 2;
                                if (rotation >= 0 && rotation < 90)
                                {
                                    // Dividing by the radians-to-degrees factor turns the degree
                                    // angle into radians for Math.Cos and Math.Sin.
                                    xctr = xctr + Math.Abs(Convert.ToInt32(dSeparacion * Math.Cos(-rotation / 57.2957795130823208767981548141052)));
                                    yctr = yctr - Math.Abs(Convert.ToInt32(dy3d * Math.Sin(-rotation / 57.2957795130823208767981548141052)));
                                }
                                else if (rotation >= 90 && rotation < 180)
                                {
                                    xctr = xctr - Math.Abs(Convert.ToInt32(dSeparacion * Math.Cos(-rotation / 57.2957795130823208767981548141052)));
                                    yctr = yctr - Math.Abs(Convert.ToInt32(dy3d * Math.Sin(-rotation / 57.2957795130823208767981548141052)));
                                }
                                else if (rotation >= 180 && rotation < 270)
                                {
                                    xctr = xctr - Math.Abs(Convert.ToInt32(dSeparacion * Math.Cos(-rotation / 57.2957795130823208767981548141052)));
                                    yctr = yctr + Math.Abs(Convert.ToInt32(dy3d * Math.Sin(-rotation / 57.2957795130823208767981548141052)));
                                }
                                else if (rotation >= 270 && rotation < 360)
                                {
                                    xctr = xctr + Math.Abs(Convert.ToInt32(dSeparacion * Math.Cos(-rotation / 57.2957795130823208767981548141052)));
                                    yctr = yctr + Math.Abs(Convert.ToInt32(dy3d * Math.Sin(-rotation / 57.2957795130823208767981548141052)));
                                }
                            }
                            // The polygon starts at the tip on the lower face, Altura3D below the
                            // top face. The arc points that follow are on that same lower level.
                            puntos.Add(new Point(xctr, yctr + this.Altura3D));
                            bool esConcavo = false;
                            // Gathers the outline of the wrapping slice for the redraw after the
                            // loop. puntosIncavos receives its top face, and puntosBordeConcavo
                            // its tip and the arc points from 270° on at the lower level.
                            // bordeIzquierdo remembers the tip's y.
                            if (pConc != null && this._Porcentajes[sector[2]] == pConc)
                            {
                                puntosIncavos.Add(new Point(xctr, yctr + 1));
                                puntosBordeConcavo.Add(new Point(xctr, yctr + this.Altura3D));
                                bordeIzquierdo = yctr;
                                porcentajeConcavo = sector[2];
                                esConcavo = true;
                            }
                            // The arc, like the edges below, is drawn round the chart's centre and
                            // moved along the slice's bisector, as its tip (xctr, yctr) is.
                            for (int i = sector[0]; i <= sector[1]; i++)
                            {
                                // The angle is negated because screen y grows downward, so
                                // increasing degrees run counter-clockwise on screen.
                                x1 = Convert.ToInt32(rx * Math.Cos(-(i / 57.2957795130823208767981548141052))) + x;
                                y1 = Convert.ToInt32(ry * Math.Sin(-(i / 57.2957795130823208767981548141052))) + y + this.Altura3D + 1;
                                if (this._SeparacionDelCentro > 0)
                                {
                                    x1 += Convert.ToInt32(dSeparacion * Math.Cos(-rotation / 57.2957795130823208767981548141052));
                                    y1 += Convert.ToInt32(dy3d * Math.Sin(-rotation / 57.2957795130823208767981548141052));
                                }
                                // Records the arc points at 180° and 0°, which are the ellipse's
                                // leftmost and rightmost points, for the outer vertical edges
                                // drawn further on. Until a slice covering that angle has been
                                // processed, they keep their initial -1.
                                if (i == 180)
                                {
                                    AltoBordeIzquierdo = x1;
                                    AltoBorde180 = y1;
                                }
                                if (i == 0)
                                {
                                    AnchoBordeIzquierdo = x1;
                                    AnchoBorde180 = y1;
                                }
                                puntos.Add(new Point(x1, y1));
                                if (esConcavo)
                                {
                                    puntosIncavos.Add(new Point(x1, y1 - this.Altura3D + 1));
                                    if (i >= 270)
                                    {
                                        puntosBordeConcavo.Add(new Point(x1, y1));
                                    }
                                }
                            }
                            // Fills the lower face in the slice colour. The loop below then
                            // extrudes the wall upward.
                            if (!this._MostrarSoloContorno)
                                this.AreaGrafica.FillPolygon(new SolidBrush(this._Porcentajes[sector[2]].ColorPorcentaje), puntos.ToArray());
                            if (this._DibujarContorno)
                                this.AreaGrafica.DrawPolygon(this.Borde, puntos.ToArray());

                            Color colorSombra = this.SombraSector(this._Porcentajes[sector[2]].ColorPorcentaje);
                            // Shifts the whole polygon up one pixel at a time, for Altura3D − 1
                            // steps, and fills each copy in the shadow colour. Together the copies
                            // form the side wall. Afterwards puntos sits at the top-face position,
                            // which the fill after the edge lines reuses.
                            for (int i = 1; i < this._Altura3D; i++)
                            {
                                for (int j = 0; j < puntos.Count; j++)
                                {
                                    puntos[j] = new Point(puntos[j].X, puntos[j].Y - 1);
                                }
                                if (!this._MostrarSoloContorno)
                                {
                                    this.AreaGrafica.FillPolygon(new SolidBrush(colorSombra), puntos.ToArray());
                                    this.AreaGrafica.DrawPolygon(new Pen(colorSombra), puntos.ToArray());
                                }
                            }
                            // Vertical wall edges at the slice's start and end angles, each
                            // Altura3D − 1 pixels tall. Edges with angles from 180 to 360 are
                            // drawn whenever outlines are on. In the upper half, the start edge in
                            // 0–90 and the end edge in (90, 180) need separation or outline-only
                            // mode, while the end edge in [0, 90) and the start edge in [90, 180)
                            // need outline-only mode.
                            if (this._MostrarSoloContorno || this._SeparacionDelCentro > 0)
                            {
                                if (this._DibujarContorno)
                                {
                                    if (sector[0] >= 0 && sector[0] <= 90)
                                    {
                                        x1 = Convert.ToInt32(rx * Math.Cos(-(sector[0] / 57.2957795130823208767981548141052))) + x;
                                        y1 = Convert.ToInt32(ry * Math.Sin(-(sector[0] / 57.2957795130823208767981548141052))) + y + Altura3D;
                                        if (this._SeparacionDelCentro > 0)
                                        {
                                            x1 += Convert.ToInt32(dSeparacion * Math.Cos(-rotation / 57.2957795130823208767981548141052));
                                            y1 += Convert.ToInt32(dy3d * Math.Sin(-rotation / 57.2957795130823208767981548141052));
                                        }
                                        this.AreaGrafica.DrawLine(this.Borde, x1, y1, x1, y1 - _Altura3D + 1);
                                    }
                                }
                                if (this._MostrarSoloContorno && this._DibujarContorno)
                                {
                                    if (sector[1] >= 0 && sector[1] < 90)
                                    {
                                        
                                        x1 = Convert.ToInt32(rx * Math.Cos(-(sector[1] / 57.2957795130823208767981548141052))) + x;
                                        y1 = Convert.ToInt32(ry * Math.Sin(-(sector[1] / 57.2957795130823208767981548141052))) + y + Altura3D;
                                        if (this._SeparacionDelCentro > 0)
                                        {
                                            x1 += Convert.ToInt32(dSeparacion * Math.Cos(-rotation / 57.2957795130823208767981548141052));
                                            y1 += Convert.ToInt32(dy3d * Math.Sin(-rotation / 57.2957795130823208767981548141052));
                                        }
                                        this.AreaGrafica.DrawLine(this.Borde, x1, y1, x1, y1 - _Altura3D + 1);
                                    }
                                }
                            }
                            if (this._MostrarSoloContorno || this._SeparacionDelCentro > 0)
                            {
                                if (this._MostrarSoloContorno && this._DibujarContorno)
                                {
                                    if (sector[0] >= 90 && sector[0] < 180)
                                    {
                                        x1 = Convert.ToInt32(rx * Math.Cos(-(sector[0] / 57.2957795130823208767981548141052))) + x;
                                        y1 = Convert.ToInt32(ry * Math.Sin(-(sector[0] / 57.2957795130823208767981548141052))) + y + Altura3D;
                                        if (this._SeparacionDelCentro > 0)
                                        {
                                            x1 += Convert.ToInt32(dSeparacion * Math.Cos(-rotation / 57.2957795130823208767981548141052));
                                            y1 += Convert.ToInt32(dy3d * Math.Sin(-rotation / 57.2957795130823208767981548141052));
                                        }
                                        this.AreaGrafica.DrawLine(this.Borde, x1, y1, x1, y1 - _Altura3D + 1);
                                    }
                                }
                                
                                if (this._DibujarContorno)
                                {
                                    if (sector[1] > 90 && sector[1] < 180)
                                    {
                                        x1 = Convert.ToInt32(rx * Math.Cos(-(sector[1] / 57.2957795130823208767981548141052))) + x;
                                        y1 = Convert.ToInt32(ry * Math.Sin(-(sector[1] / 57.2957795130823208767981548141052))) + y + Altura3D;
                                        if (this._SeparacionDelCentro > 0)
                                        {
                                            x1 += Convert.ToInt32(dSeparacion * Math.Cos(-rotation / 57.2957795130823208767981548141052));
                                            y1 += Convert.ToInt32(dy3d * Math.Sin(-rotation / 57.2957795130823208767981548141052));
                                        }
                                        this.AreaGrafica.DrawLine(this.Borde, x1, y1, x1, y1 - _Altura3D + 1);
                                    }
                                }
                            }
                            if (this._DibujarContorno)
                            {
                                if (sector[0] >= 180 && sector[0] <= 360)
                                {
                                    x1 = Convert.ToInt32(rx * Math.Cos(-(sector[0] / 57.2957795130823208767981548141052))) + x;
                                    y1 = Convert.ToInt32(ry * Math.Sin(-(sector[0] / 57.2957795130823208767981548141052))) + y + Altura3D;
                                    if (this._SeparacionDelCentro > 0)
                                    {
                                        x1 += Convert.ToInt32(dSeparacion * Math.Cos(-rotation / 57.2957795130823208767981548141052));
                                        y1 += Convert.ToInt32(dy3d * Math.Sin(-rotation / 57.2957795130823208767981548141052));
                                    }
                                    this.AreaGrafica.DrawLine(this.Borde, x1, y1, x1, y1 - _Altura3D + 1);
                                }
                            }
                            if (this._DibujarContorno)
                            {
                                if (sector[1] >= 180 && sector[1] <= 360)
                                {
                                    x1 = Convert.ToInt32(rx * Math.Cos(-(sector[1] / 57.2957795130823208767981548141052))) + x;
                                    y1 = Convert.ToInt32(ry * Math.Sin(-(sector[1] / 57.2957795130823208767981548141052))) + y + Altura3D;
                                    if (this._SeparacionDelCentro > 0)
                                    {
                                        x1 += Convert.ToInt32(dSeparacion * Math.Cos(-rotation / 57.2957795130823208767981548141052));
                                        y1 += Convert.ToInt32(dy3d * Math.Sin(-rotation / 57.2957795130823208767981548141052));
                                    }
                                    this.AreaGrafica.DrawLine(this.Borde, x1, y1, x1, y1 - _Altura3D + 1);
                                }
                            }
                            // The vertical edge at the tip is drawn in outline-only mode, or when
                            // outlines are on and the slice does not straddle 270°.
                            if (this._MostrarSoloContorno || (this._DibujarContorno && ((sector[0] < 270 && sector[1] < 270) || (sector[0] > 270 && sector[1] > 270))))
                                this.AreaGrafica.DrawLine(this.Borde, xctr, yctr, xctr, yctr + this.Altura3D);

                            if (this._DibujarContorno)
                            {
                                // Outer edges at the ellipse's rightmost and leftmost points, from
                                // the 0° and 180° values recorded above. They are redrawn for
                                // every slice with whatever has been recorded so far.
                                this.AreaGrafica.DrawLine(this.Borde, AnchoBordeIzquierdo, AnchoBorde180, AnchoBordeIzquierdo, AnchoBorde180 - this.Altura3D);
                                this.AreaGrafica.DrawLine(this.Borde, AltoBordeIzquierdo, AltoBorde180, AltoBordeIzquierdo, AltoBorde180 - this.Altura3D);
                            }

                            // Repaints the top face last so that it covers the wall fills and the
                            // edge strokes drawn beneath it.
                            if (!this._MostrarSoloContorno)
                                this.AreaGrafica.FillPolygon(new SolidBrush(this._Porcentajes[sector[2]].ColorPorcentaje), puntos.ToArray());
                            if (this._DibujarContorno)
                                this.AreaGrafica.DrawPolygon(this.Borde, puntos.ToArray());
                        }
                        // Runs only after all slices have been painted, so the wrapping slice's
                        // front wall and top face end up above slices drawn after it. With no
                        // depth there is no wall, so this step is skipped.
                        if (pConc != null && this._Altura3D > 0)
                        {
                            Color colorSombra = this.SombraSector(this._Porcentajes[porcentajeConcavo].ColorPorcentaje);
                            for (int i = 1; i < this.Altura3D; i++)
                            {
                                for (int j = 0; j < puntosBordeConcavo.Count; j++)
                                {
                                    // Only points at or below the tip's level move up, so the part
                                    // of the outline behind the tip keeps its place while the
                                    // front wall is rebuilt.
                                    if (puntosBordeConcavo[j].Y >= bordeIzquierdo)
                                        puntosBordeConcavo[j] = new Point(puntosBordeConcavo[j].X, puntosBordeConcavo[j].Y - 1);
                                }
                                if (!this._MostrarSoloContorno)
                                    this.AreaGrafica.FillPolygon(new SolidBrush(colorSombra), puntosBordeConcavo.ToArray());
                            }

                            if (!this._MostrarSoloContorno)
                                this.AreaGrafica.FillPolygon(new SolidBrush(this._Porcentajes[porcentajeConcavo].ColorPorcentaje), puntosIncavos.ToArray());
                            if (this._DibujarContorno)
                            {
                                this.AreaGrafica.DrawPolygon(this.Borde, puntosIncavos.ToArray());

                                // The last stored point is the slice's end on the lower face,
                                // reached from 270° on, and gets a closing vertical edge. The list
                                // always holds at least the tip, so this index exists.
                                int AnchoB = puntosBordeConcavo[puntosBordeConcavo.Count - 1].X;
                                int AltoB = puntosBordeConcavo[puntosBordeConcavo.Count - 1].Y;

                                this.AreaGrafica.DrawLine(this.Borde, AnchoB, AltoB, AnchoB, AltoB + this.Altura3D - 1);
                                
                                if (this._MostrarSoloContorno)
                                {
                                    AnchoB = puntosBordeConcavo[0].X;
                                    AltoB = bordeIzquierdo;
                                    this.AreaGrafica.DrawLine(this.Borde, AnchoB, AltoB, AnchoB, AltoB + this._Altura3D);
                                }
                            }
                        }
                        break;
                    #endregion
                }
                // Copies the bitmap at the origin, with the client rectangle as the source area in
                // pixels.
                e.Graphics.DrawImage(imagenGrafico, 0, 0, this.ClientRectangle, GraphicsUnit.Pixel);

                // Raising Paint after the chart is on screen lets handlers draw over it. An
                // exception earlier on skips this call, so those handlers do not run for that
                // paint.
                base.OnPaint(e);
                imagenGrafico.Dispose();
                this.AreaGrafica.Dispose();
                
            }
            catch { }
        }
        #region ISupportSintializer
        /// <summary>
        /// Empty, so nothing is deferred between BeginInit and EndInit.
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
