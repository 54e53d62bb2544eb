/*
 * Draws a custom control shape (rectangle, ellipse, regular polygon, open or closed arc, or loose
 * line segments) with optional fill, border, image, icon and wrapped text. OnPaint hands off to
 * DibujarForma, which draws each layer in order onto an off-screen bitmap and copies that bitmap
 * onto the control at the end. Polygon and arc vertices share one _Puntos list, which
 * PuntosDelPoligono or PuntosDelArco rebuild. EliminarPuntos and AgregarPuntos trim or extend that
 * list, and the MenosPuntos flag stops painting from rebuilding the arc afterwards. Every setter
 * in the property region calls Refresh, so each change repaints at once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Resources;
using System.Drawing.Imaging;

namespace NorraRa
{
    public class Forma : System.Windows.Forms.Control, ISupportInitialize
    {
        /// <summary>
        /// Set once points have been trimmed or added by hand. While it is true, painting an arc
        /// keeps the current _Puntos instead of rebuilding them, and nothing in this class sets it
        /// back to false.
        /// </summary>
        bool MenosPuntos = false;
        private Color _ColorFondo = Color.White;		
        private Color _ColorBorde = Color.White;
        /// <summary>
        /// Stored only through the GrosorBorde setter, which rounds odd values up to even. Text
        /// placement reserves this width on each side.
        /// </summary>
        private int _GrosorBorde = 0;
        private AlineacionTexto _AlinearA = AlineacionTexto.Izquierda;
        private Font _Fuente = new Font("Verdana", 8, FontStyle.Bold);
        private string _Texto = "";
        /// <summary>
        /// Vertex count for Poligono; values of 2 or less make PuntosDelPoligono leave _Puntos as
        /// it is.
        /// </summary>
        private int _LadosDePoligono = 0;
        /// <summary>
        /// Number of vertices generated for Arco. The angular step is 360/(LadosDeArco + 1), so the
        /// outline stops short of a full turn.
        /// </summary>
        private int _LadosDeArco = 0;
        private bool _CerrarArco = false;
        private bool _TieneFondo = false;
        private bool _TieneBorde = false;
        private Image _Imagen = null;
        private Icon _Icono = null;

        private Formas _Figura = Formas.Texto;

        /// <summary>
        /// Segments drawn by the Lineas border case, in control coordinates.
        /// </summary>
        private List<Linea> _Lineas = new List<Linea>();
        /// <summary>
        /// Shared vertex list for both Poligono and Arco; whichever generator ran last decides its
        /// contents.
        /// </summary>
        private List<Punto> _Puntos = new List<Punto>();

        public Forma()
        {
        }

        ~Forma()
        {
            try
            {
                this.Dispose(true);
            }
            catch { }
        }

        /// <summary>
        /// Draws the layers in a fixed order (fill, image, icon, text, border), so later layers
        /// cover earlier ones. Everything goes onto bitmap b, and b is then copied onto e.Graphics
        /// in one call.
        /// </summary>
        public void DibujarForma(PaintEventArgs e)
        {
            Graphics g;
            Brush brush;
            Pen pen = new Pen(this.ColorBorde, this.GrosorBorde);
            Bitmap b;
            // This first bitmap only supplies a Graphics for measuring text; it is thrown away
            // after the sizing step.
            b = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
            g = Graphics.FromImage(b);

            #region ajusta el tamaño del texto
            if (this.Text != "")
            {
                string[] Texto;
                int alturaGlobal = 0;
                int LineaMasLarga = 0;

                // Wrapped lines from Utiles.AjustarTexto. The width needed is the widest line plus
                // one widest letter plus the border on both sides.
                Texto = Utiles.AjustarTexto(this.Texto, this.Fuente, this.Size, 1);
                alturaGlobal = 0;
                LineaMasLarga = Utiles.LineaMasAncha(Texto, this.Fuente, 1) + Utiles.LetraMasAncha(this.Fuente, 1) + (2 * this.GrosorBorde);
                if (Texto.Length > 0)
                {
                    // Each line takes its measured height plus 3 pixels; for example, a 13-pixel
                    // line height and 4 lines give (13 + 3) * 4 = 64.
                    alturaGlobal = (Convert.ToInt32(g.MeasureString(Texto[0], this.Fuente).Height) + 3) * Texto.Length;
                }

                // Resizes only when the text does not fit in the current height. With the 64 above
                // and a border of 2, a Height below 68 becomes 68 and the width becomes
                // LineaMasLarga; controls already tall enough keep their size.
                if (this.Height < alturaGlobal + (2 * this.GrosorBorde))
                {
                    this.Size = new Size(LineaMasLarga, alturaGlobal + (2 * this.GrosorBorde));
                }
            }
            #endregion
            // Taken after any resize above; the text section later narrows and moves this
            // rectangle.
            Rectangle r = this.ClientRectangle;
            // A fresh bitmap is created because Size may have just changed above. The first bitmap
            // and its Graphics are released here.
            g.Dispose();
            b.Dispose();
            b = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
            g = Graphics.FromImage(b);
            // Pixels outside the shape take the parent's background colour, so the shape appears
            // to sit directly on the parent; this needs Parent to be non-null.
            g.Clear(this.Parent.BackColor);
            brush = new SolidBrush(this.ColorFondo);
            #region Fondo
            if (this.TieneFondo)
            {
                switch(this.Figura)
                {
                    case Formas.Elipse:
                        g.FillEllipse(brush, this.ClientRectangle);
                        break;

                    case Formas.Poligono:
                        // Regenerates the vertices on each paint, so the polygon follows the
                        // current size and LadosDePoligono.
                        this.PuntosDelPoligono();
                        Point[] _PuntosPoly = new Point[_Puntos.Count];
                        // IndexOf maps each Punto back to its slot in the array, keeping the
                        // vertex order of the list.
                        foreach (Punto Punto in _Puntos)
                        {
                            try
                            {
                                _PuntosPoly[_Puntos.IndexOf(Punto)] = new Point(Punto.PuntoPoligono.X, Punto.PuntoPoligono.Y);
                            }
                            catch { }
                        }
                        g.FillPolygon(brush, _PuntosPoly);
                        break;

                        case Formas.Arco:
                        // After EliminarPuntos or AgregarPuntos, the trimmed or extended list is
                        // kept rather than rebuilt.
                        if (!this.MenosPuntos)
                        {
                            this.PuntosDelArco();
                        }
                        Point[] _PuntosArco = new Point[_Puntos.Count];
                        foreach (Punto Punto in _Puntos)
                        {
                            try
                            {
                                _PuntosArco[_Puntos.IndexOf(Punto)] = new Point(Punto.PuntoPoligono.X, Punto.PuntoPoligono.Y);
                            }
                            catch { }
                        }
                        // FillPolygon joins the last vertex back to the first, so the filled arc
                        // is closed whatever CerrarArco says.
                        g.FillPolygon(brush, _PuntosArco);
                        break;

                    default:
                        // Rectangulo, Texto, Icono, Imagen and Lineas all get a plain rectangular
                        // fill.
                        g.FillRectangle(brush, this.ClientRectangle);
                        break;
                }                
            }
            #endregion

            if (this.Imagen != null)
            {
                ImageAttributes imAtt = new ImageAttributes();
                // Fuchsia pixels become transparent, and the whole source image is stretched into
                // the client rectangle.
                imAtt.SetColorKey(Color.Fuchsia, Color.Fuchsia);
                g.DrawImage(this.Imagen, r, 0,0,this.Imagen.Width,this.Imagen.Height,GraphicsUnit.Pixel, imAtt);
            }

            if (this.Icono != null)
            {
                // The icon is placed at the top-left corner of the control.
                g.DrawIcon(this.Icono, 0, 0);
            }            

            #region Texto
            if (this.Text != "")
            {
                SizeF textSize;
                int ajustex, ajustey;
                int altura;
                string[] lines;

                textSize = g.MeasureString(this.Texto, this.Fuente);
                // The text box is as wide as the widest wrapped line.
                r.Width = Utiles.LineaMasAncha(Utiles.AjustarTexto(this.Texto, this.Fuente, this.Size, 1), this.Fuente, 1);
                // When the text's measured height fits inside the border, the box shrinks to that
                // height and is centred vertically; for example, Height 60 and text height 14 give
                // Y = (60 - 14) / 2 = 23.
                if (textSize.Height <= r.Height - (2 * this.GrosorBorde))
                {
                    r.Height = Convert.ToInt32(textSize.Height);
                    r.Location = new Point(r.X, Convert.ToInt32((this.Height - r.Height) / 2));
                }

                {
                    SizeF textSize2 = g.MeasureString(this.Texto, this.Fuente);
                    // Half of the horizontal space left after the borders and the text width. For
                    // example, Width 200, border 2 and text width 100 give (200 - 4 - 100) / 2 =
                    // 48, so centred text starts at x = 50.
                    ajustex = Convert.ToInt32((this.Width - 2 * this.GrosorBorde - g.MeasureString(this.Texto, this.Fuente).Width) / 2);
                    // Height of the unwrapped text, used to lift bottom-aligned text off the lower
                    // border.
                    ajustey = Convert.ToInt32(textSize2.Height);
                    // Plain left, centre and right keep the Y chosen above. The Arriba and Abajo
                    // cases replace it with the top-border or bottom-border offset.
                    switch(this.AlinearA)
                    {
                        case AlineacionTexto.Izquierda:
                            r.Location = new Point(this.GrosorBorde, r.Y);
                            break;

                        case AlineacionTexto.Centro:
                            ajustex = Convert.ToInt32((this.Width - 2 * this.GrosorBorde - g.MeasureString(this.Texto, this.Fuente).Width) / 2);
                            r.Location = new Point(this.GrosorBorde + ajustex, r.Y);
                            break;

                        case AlineacionTexto.Derecha:
                            r.Location = new Point(this.Width - this.GrosorBorde - Convert.ToInt32(g.MeasureString(this.Texto, this.Fuente).Width), r.Y);
                            break;

                        case AlineacionTexto.ArribaIzquierda:
                            r.Location = new Point(this.GrosorBorde, this.GrosorBorde);
                            break;

                        case AlineacionTexto.ArribaCentro:
                            r.Location = new Point(this.GrosorBorde + ajustex, this.GrosorBorde);
                            break;

                        case AlineacionTexto.ArribaDerecha:
                            r.Location = new Point(this.Width - this.GrosorBorde - Convert.ToInt32(g.MeasureString(this.Texto, this.Fuente).Width), this.GrosorBorde);
                            break;

                        case AlineacionTexto.AbajoIzquierda:
                            r.Location = new Point(this.GrosorBorde, this.Height - this.GrosorBorde - ajustey);
                            break;

                        case AlineacionTexto.AbajoCentro:
                            r.Location = new Point(this.GrosorBorde + ajustex, this.Height - this.GrosorBorde - ajustey);
                            break;

                        case AlineacionTexto.AbajoDerecha:
                            r.Location = new Point(this.Width - this.GrosorBorde - Convert.ToInt32(g.MeasureString(this.Texto, this.Fuente).Width), this.Height - this.GrosorBorde - ajustey);
                            break;
                    }
                    lines = Utiles.AjustarTexto(this.Texto, this.Fuente, this.Size, 1);
                    altura = 0;
                    if (lines.Length > 0)
                    {
                        // Line spacing matches the sizing step: the first line's height plus 3.
                        altura = Convert.ToInt32(g.MeasureString(lines[0], this.Fuente).Height) + 3;
                    }

                    // Each wrapped line is drawn into r, and r then moves down by one line step.
                    foreach (string line in lines)
                    {
                        g.DrawString(line, this.Fuente, new SolidBrush(this.ForeColor), r);
                        r.Location = new Point(r.Left, r.Top + altura);
                    }
                }
            }
            #endregion

            #region Borde
            if (this.TieneBorde)
            {
                // The border uses the full client area again, not the text box that r was narrowed
                // to.
                r = this.ClientRectangle;
                switch(this.Figura)
                {
                    case Formas.Elipse:
                        break;

                    case Formas.Lineas:
                        // Each Linea is drawn as its own two-point segment, so the segments need
                        // not connect.
                        foreach (Linea Linea in this._Lineas)
                        {
                            Point[] _Puntos = new Point[2];
                            _Puntos[0] = new Point(Linea.Punto1.X, Linea.Punto1.Y);
                            _Puntos[1] = new Point(Linea.Punto2.X, Linea.Punto2.Y);
                            g.DrawLines(pen, _Puntos);
                        }
                        break;

                    case Formas.Poligono:
                        this.PuntosDelPoligono();
                        Point[] _PuntosPoly = new Point[_Puntos.Count];
                        foreach (Punto Punto in _Puntos)
                        {
                            try
                            {
                                _PuntosPoly[_Puntos.IndexOf(Punto)] = new Point(Punto.PuntoPoligono.X, Punto.PuntoPoligono.Y);
                            }
                            catch { }
                        }
                        g.DrawPolygon(pen, _PuntosPoly);
                        break;

                    case Formas.Arco:
                        if (!this.MenosPuntos)
                        {
                            this.PuntosDelArco();
                        }
                        Point[] _PuntosArco = new Point[_Puntos.Count];
                        foreach (Punto Punto in _Puntos)
                        {
                            try
                            {
                                _PuntosArco[_Puntos.IndexOf(Punto)] = new Point(Punto.PuntoPoligono.X, Punto.PuntoPoligono.Y);
                            }
                            catch { }
                        }
                        try
                        {
                            // Draws the open outline segment by segment; the closing segment from
                            // the last vertex back to the first is added only when CerrarArco is
                            // set. For example, 3 vertices give segments 0-1 and 1-2, plus 0-2
                            // when closed.
                            for (int i = 1; i < _PuntosArco.Length; i++)
                            {
                                Point[] _PuntosLine = new Point[2];
                                _PuntosLine[0] = new Point(_PuntosArco[i - 1].X, _PuntosArco[i - 1].Y);
                                _PuntosLine[1] = new Point(_PuntosArco[i].X, _PuntosArco[i].Y);
                                g.DrawLines(pen, _PuntosLine);
                            }
                            if (this.CerrarArco)
                            {
                                Point[] _PuntosLine = new Point[2];
                                _PuntosLine[0] = new Point(_PuntosArco[0].X, _PuntosArco[0].Y);
                                _PuntosLine[1] = new Point(_PuntosArco[_PuntosArco.Length - 1].X, _PuntosArco[_PuntosArco.Length - 1].Y);
                                g.DrawLines(pen, _PuntosLine);
                            }
                        }
                        catch { }
                        break;

                    case Formas.Icono:
                    case Formas.Imagen:
                    default:
                        // Rectangulo, Texto, Icono and Imagen get a rectangle along the client
                        // edges.
                        g.DrawRectangle(pen, r);
                        break;
                }
            }            
            #endregion

            // Copying the finished bitmap in one call shows all layers together rather than one by
            // one.
            e.Graphics.DrawImage(b, 0, 0);
            b.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Places LadosDePoligono vertices evenly on a circle centred in the control, starting
        /// right of centre and turning clockwise on screen because Y grows downward. For example, a
        /// 100x60 control with 4 sides gives radius 30, centre (50, 30) and vertices (80, 30), (50,
        /// 60), (20, 30) and (50, 0).
        /// </summary>
        public void PuntosDelPoligono()
        {
            if (this.LadosDePoligono > 2)
            {
                this._Puntos = new List<Punto>();
                double ang;
                double radio = 0;
                int centroX;
                int centroY;
                int x;
                int y;
                // Step angle is 360 degrees divided by the side count, converted to radians by
                // dividing by 57.29577951308232, which is 180/π.
                ang = (360.0 / Convert.ToDouble(this.LadosDePoligono)) / 57.29577951308232;
                // Radius is half the smaller side, taken with integer division before conversion,
                // so the circle fits inside the control.
                if (this.Width > this.Height)
                {
                    radio = Convert.ToDouble(this.Height / 2);
                }
                else
                {
                    radio = Convert.ToDouble(this.Width / 2);
                }
                centroY = Convert.ToInt32(this.Height / 2);
                centroX = Convert.ToInt32(this.Width / 2);
                for (int i = 0; i < this.LadosDePoligono; i++)
                {
                    x = Convert.ToInt32(radio * (Math.Cos(ang * i))) + centroX;
                    y = Convert.ToInt32(radio * (Math.Sin(ang * i))) + centroY;
                    this._Puntos.Add(new Punto(new Point(x, y), i.ToString()));
                }
            }
        }

        /// <summary>
        /// Uses the same circle as PuntosDelPoligono, but the step divides 360 by LadosDeArco + 1
        /// while only LadosDeArco vertices are made, leaving two steps of the turn uncovered. For
        /// example, 3 vertices give a 90-degree step and points at 0, 90 and 180 degrees, which is
        /// a half circle.
        /// </summary>
        public void PuntosDelArco()
        {
            if (this.LadosDeArco > 2)
            {
                this._Puntos = new List<Punto>();
                double ang;
                double radio = 0;
                int centroX;
                int centroY;
                int x;
                int y;
                ang = (360.0 / Convert.ToDouble(this.LadosDeArco + 1)) / 57.29577951308232;
                if (this.Width > this.Height)
                {
                    radio = Convert.ToDouble(this.Height / 2);
                }
                else
                {
                    radio = Convert.ToDouble(this.Width / 2);
                }
                centroY = Convert.ToInt32(this.Height / 2);
                centroX = Convert.ToInt32(this.Width / 2);
                for (int i = 0; i < this.LadosDeArco; i++)
                {
                    x = Convert.ToInt32(radio * (Math.Cos(ang * i))) + centroX;
                    y = Convert.ToInt32(radio * (Math.Sin(ang * i))) + centroY;
                    this._Puntos.Add(new Punto(new Point(x, y), i.ToString()));
                }
            }
        }

        /// <summary>
        /// Keeps the first Count - cantidad points and drops the rest; for 5 points and cantidad 2,
        /// points 0 to 2 remain. A cantidad at or above Count leaves the list empty. Sets
        /// MenosPuntos so the next paint draws the shortened list instead of regenerating it.
        /// </summary>
        public void EliminarPuntos(int cantidad)
        {
            if (this._Puntos.Count > 0)
            {
                List<Punto> puntos = new List<Punto>();
                for(int i = 0; i < this._Puntos.Count - cantidad; i++)
                {
                    puntos.Add(this.Puntos[i]);
                }

                this._Puntos.Clear();
                this._Puntos = puntos;
                this.MenosPuntos = true;

                this.Refresh();
            }
        }

        /// <summary>
        /// When the list holds all LadosDeArco points, LadosDeArco grows by cantidad and the arc is
        /// rebuilt. When points were removed earlier, the full arc is rebuilt and then trimmed back
        /// to one more point than before. For example, with LadosDeArco 6 and 4 points kept, 6 are
        /// built and EliminarPuntos(1) leaves 5.
        /// </summary>
        public void AgregarPuntos(int cantidad)
        {
            if (this.LadosDeArco <= this._Puntos.Count)
            {
                this.LadosDeArco += cantidad;
                this.PuntosDelArco();
            }
            else
            {
                int PuntosAnteriores = this._Puntos.Count;
                this.PuntosDelArco();
                if (this.LadosDeArco > PuntosAnteriores)
                {
                    this.EliminarPuntos(this.LadosDeArco - PuntosAnteriores - 1);
                }
            }
            this.MenosPuntos = true;

            this.Refresh();
        }

        /// <summary>
        /// Measures the control's current Text in its current Font, using a Graphics backed by a
        /// bitmap of the given size; only the rectangle's width and height are used.
        /// </summary>
        public SizeF TamañoTexto(Rectangle areaDeImpresion)
        {
            Bitmap b = new Bitmap(areaDeImpresion.Width, areaDeImpresion.Height);
            Graphics g = Graphics.FromImage(b);

            return g.MeasureString(base.Text, base.Font);
        }

        /// <summary>
        /// Assigns texto and fuente to the control's Text and Font before measuring, so the control
        /// keeps them afterwards.
        /// </summary>
        public SizeF TamañoTexto(Rectangle areaDeImpresion, string texto, Font fuente)
        {
            base.Text = texto;
            base.Font = fuente;

            return this.TamañoTexto(areaDeImpresion);
        }

        /// <summary>
        /// All drawing happens in DibujarForma before the base handler raises the Paint event.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            this.DibujarForma(e);
            base.OnPaint(e);
        }

        /// <summary>
        /// Text positions inside the border; the three without Arriba or Abajo are centred
        /// vertically when the text fits.
        /// </summary>
        public enum AlineacionTexto
        {
            Izquierda = 1,
            Centro = 2,
            Derecha = 3,
            ArribaIzquierda = 4,
            ArribaCentro = 5,
            ArribaDerecha = 6,
            AbajoIzquierda = 7,
            AbajoCentro = 8,
            AbajoDerecha = 9
        }

        /// <summary>
        /// Selects the fill and border cases in DibujarForma. Texto is the default, and values
        /// without their own case get a rectangle.
        /// </summary>
        public enum Formas
        {
            Elipse = 1,
            Icono = 2,
            Imagen = 3,
            Lineas = 4,
            Poligono = 5,
            Rectangulo = 6,
            Texto = 7,
            Arco = 8
        }

        /// <summary>
        /// Holds one segment's two end points and a name for the Lineas shape; its
        /// ISupportInitialize members are empty.
        /// </summary>
        public class Linea : System.ComponentModel.ISupportInitialize
        {
            private Point _Punto1;
            private Point _Punto2;
            private string _Nombre;

            public Linea() { }

            public Linea(Point punto1, Point punto2, string nombre)
            {
                this.Punto1 = punto1;
                this.Punto2 = punto2;
                this.Nombre = nombre;
            }

            public Point Punto1
            {
                get { return this._Punto1; }
                set { this._Punto1 = value; }
            }

            public Point Punto2
            {
                get { return this._Punto2; }
                set { this._Punto2 = value; }
            }

            public string Nombre
            {
                get { return this._Nombre; }
                set { this._Nombre = value; }
            }

			public void BeginInit()
			{
			}
			
			public void EndInit()
			{
			}			

        }

        /// <summary>
        /// Holds one vertex and a name; PuntosDelPoligono and PuntosDelArco name each vertex with
        /// its index as a string.
        /// </summary>
        public class Punto : System.ComponentModel.ISupportInitialize
        {
            private Point _PuntoPoligono;
            private string _Nombre;

            public Punto() { }

            public Punto(Point punto, string nombre)
            {
                this.PuntoPoligono = punto;
                this.Nombre = nombre;
            }

            public Point PuntoPoligono
            {
                get { return this._PuntoPoligono; }
                set { this._PuntoPoligono = value; }
            }

            public string Nombre
            {
                get { return this._Nombre; }
                set { this._Nombre = value; }
            }

			public void BeginInit()
			{
			}
			
			public void EndInit()
			{
			}			

        }

        #region Propiedades
        /// <summary>
        /// Each setter in this region stores its value and calls Refresh, which repaints the
        /// control at once, so setting several properties repaints once per property.
        /// </summary>
        public Color ColorFondo
        {
            get
            {
                return this._ColorFondo;
            }
            set
            {
                this._ColorFondo = value;
                this.Refresh();
            }
        }

        public Color ColorBorde
        {
            get
            {
                return this._ColorBorde;
            }
            set
            {
                this._ColorBorde = value;
                this.Refresh();
            }
        }

        public int GrosorBorde
        {
            get
            {
                return this._GrosorBorde;
            }
            set
            {
                // A width of 0 also turns the border off. An odd width is raised to the next even
                // value: Math.Pow(-1, 3) is -1, so 3 becomes 4, while 4 stays 4.
                if (value == 0)
                {
                    this.TieneBorde = false;
                }
                else if (Math.Pow(-1, Convert.ToDouble(value)) == -1)
                {
                    value ++;
                }
                this._GrosorBorde = value;
                this.Refresh();
            }
        }

        public int LadosDePoligono
        {
            get
            {
                return this._LadosDePoligono;
            }
            set
            {
                this._LadosDePoligono = value;
                this.Refresh();
            }
        }

        public int LadosDeArco
        {
            get
            {
                return this._LadosDeArco;
            }
            set
            {
                this._LadosDeArco = value;
                this.Refresh();
            }
        }

        public bool CerrarArco
        {
            get
            {
                return this._CerrarArco;
            }
            set
            {
                this._CerrarArco = value;
                this.Refresh();
            }
        }

        public bool TieneFondo
        {
            get
            {
                return this._TieneFondo;
            }
            set
            {
                this._TieneFondo = value;
                this.Refresh();
            }
        }

        public bool TieneBorde
        {
            get
            {
                return this._TieneBorde;
            }
            set
            {
                this._TieneBorde = value;
                this.Refresh();
            }
        }

        public AlineacionTexto AlinearA
        {
            get
            {
                return this._AlinearA;
            }
            set
            {
                this._AlinearA = value;
                this.Refresh();
            }
        }

        internal Font Fuente
        {
            // Reads return the inherited Font, which is what painting measures and draws with.
            get
            {
                return base.Font;
            }
            set
            {
                this._Fuente = base.Font;
                this.Refresh();
            }
        }

        internal string Texto
        {
            // Reads return the inherited Text, which painting wraps and draws.
            get
            {
                return base.Text;
            }
            set
            {
                this._Texto = base.Text;
                this.Refresh();
            }
        }

        public Formas Figura
        {
            get
            {
                return this._Figura;
            }
            set
            {
                this._Figura = value;
                this.Refresh();
            }
        }

        public Image Imagen
        {
            get
            {
                return this._Imagen;
            }
            set
            {
                this._Imagen = value;
                this.Refresh();
            }
        }

        public Icon Icono
        {
            get
            {
                return this._Icono;
            }
            set
            {
                this._Icono = value;
                this.Refresh();
            }
        }

        public Linea[] Lineas
        {
            // Returns a new array, so callers cannot add or remove segments through it; the Linea
            // objects themselves are shared.
            get
            {
                Linea[] lines = new Linea[this._Lineas.Count];
                foreach (Linea Linea in this._Lineas)
                {
                    lines[this._Lineas.IndexOf(Linea)] = Linea;
                }

                return lines;
            }
            set
            {
                // The list is copied from value, so later changes to the caller's array do not
                // reach the control.
                this._Lineas = new List<Linea>(value);
                this.Refresh();
            }
        }

        public Punto[] Puntos
        {
            get
            {
                Punto[] puntos = new Punto[this._Puntos.Count];
                foreach (Punto punto in this._Puntos)
                {
                    puntos[this._Puntos.IndexOf(punto)] = punto;
                }

                return puntos;
            }
            set
            {
                // Replaces the vertices directly. A later paint of Poligono, or of Arco while
                // MenosPuntos is false, regenerates the list and discards these.
                this._Puntos = new List<Punto>(value);
                this.Refresh();
            }
        }

        #endregion


        /// <summary>
        /// These ISupportInitialize hooks are empty, so properties set during initialization each
        /// repaint on their own.
        /// </summary>
        public void BeginInit()
		{
		}
		
		public void EndInit()
		{
		}			
    }
}
