/*
 * Draws a custom WinForms button into two cached bitmaps, one for the resting look and one for the
 * pressed look, and copies one of them to the screen on each paint. Every appearance property
 * stores its value, sets dibujarBoton and calls Refresh. The next OnPaint then rebuilds both
 * bitmaps through DibujarBoton. DibujarBoton shares the GRPdibujar surface with DibujarFondo,
 * which draws the rounded or tabbed outline and an optional two-layer gradient, and with
 * DibujarFlecha, which draws the triangle arrow. Mouse and click handlers only update the
 * mousseDown, cursorSobreControl and click flags and repaint, and OnPaint reads those flags to
 * choose which bitmap to show.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace NorraRa
{
    /// <summary>
    /// Inherits Control directly, so every visual state of the button comes from the painting code
    /// below rather than from a system-drawn button.
    /// </summary>
    public class ButtonGALLAVO:Control, ISupportInitialize
    {
        /// <summary>
        /// True between a mouse press and release; the mouse handlers change it only when
        /// UtilizarGradiente is false, while OnClick and OnDoubleClick set it regardless.
        /// </summary>
        private bool mousseDown;
        /// <summary>
        /// Whether the pointer was inside the control on the last move while the button was held;
        /// OnPaint shows the pressed bitmap only while this and mousseDown are both true and no
        /// gradient is used.
        /// </summary>
        private bool cursorSobreControl;

        private tipoAlineacion _AlineacionTexto = tipoAlineacion.Centro;
        private orientacionesFlecha _OrientacionFlecha;
        private tipoAlineacion _UbicacionFlecha = tipoAlineacion.Centro;
        private bool _UtilizaFlecha;
        private tipoBorde _Borde;
        private bool _MostrarSoloBordeDeFlecha;
        private bool _UtilizarGradiente;
        /// <summary>
        /// Corner radius in pixels; zero or less makes DibujarFondo build no outline points, so
        /// only a plain rectangle border can be drawn.
        /// </summary>
        private int _RadioBorde;
        /// <summary>
        /// Ninguno rounds all four corners; Arriba rounds only the top corners with a flat bottom,
        /// Abajo only the bottom corners with a flat top, and both tab modes build the pressed look
        /// by shifting the resting image 3 pixels.
        /// </summary>
        private tipoPestaña _Pestaña = tipoPestaña.Ninguno;

        /// <summary>
        /// Start color of the vertical gradient, and also the pen color DibujarFondo uses for the
        /// Fijo border.
        /// </summary>
        private Color _ColorDesde;
        private Color _ColorHasta;
        
        /// <summary>
        /// Three triangle vertices, allocated on the first arrow draw and overwritten on every
        /// DibujarFlecha call.
        /// </summary>
        private Point[] puntosFlecha;
        /// <summary>
        /// Brush and pen built from ForeColor at each DibujarBoton call; the text, the arrow fill
        /// and the arrow outline all use them.
        /// </summary>
        private SolidBrush colorFlechasTexto;
        private Pen colorBordeFlecha;

        private float _AnchoBordeFlecha = 1.0f;

        /// <summary>
        /// One-shot request set by OnClick and OnDoubleClick so the next paint shows the pressed
        /// bitmap even when no gradient flags allow it; OnPaint clears it once used.
        /// </summary>
        private bool click;
        /// <summary>
        /// Resting and pressed images, both sized to the control at the moment they were rebuilt.
        /// </summary>
        private Bitmap BMPboton;
        private Bitmap BMPbotonClick;
        /// <summary>
        /// Drawing surface shared by DibujarBoton, DibujarFondo and DibujarFlecha; DibujarBoton
        /// points it at the bitmap being built and disposes it at the end, so the helpers can only
        /// use it inside that call.
        /// </summary>
        private Graphics GRPdibujar;
        /// <summary>
        /// Dirty flag: true makes OnPaint rebuild both bitmaps; it starts true so the first paint
        /// builds them.
        /// </summary>
        private bool dibujarBoton = true;

        //declaro enums---------------------------------------------------------------------------------------
        public enum orientacionesFlecha
        {
            Arriba, Abajo, Derecha, Izquierda
        }

        public enum tipoBorde
        {
            Fijo, Ninguno
        }

        public enum tipoPestaña
        {
            Arriba, Abajo, Ninguno
        }

        public enum tipoAlineacion
        {
            Izquierda, Centro, Derecha
        }

        //Constructor-----------------------------------------------------------------------------------------
        public ButtonGALLAVO()
        {
            // Default size is 80 by 20; layout is suspended around the change and resumed without
            // forcing an immediate layout pass.
            this.SuspendLayout();
            this.Size = new Size(80, 20);
            this.ResumeLayout(false);
        }

        //inicia ISupportInitialize---------------------------------------------------------------------------
        public void BeginInit() { }
        /// <summary>
        /// Both methods are empty, so wrapping property assignments in BeginInit and EndInit does
        /// not batch them; each setter still repaints at once.
        /// </summary>
        public void EndInit() { }


        //declaro propiedades--------------------------------------------------------------------------------
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                // Every setter in this block follows the same order: store the value, mark the
                // cached bitmaps stale, then Refresh so OnPaint rebuilds them synchronously.
                dibujarBoton = true;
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
                dibujarBoton = true;
                Refresh();
            }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                dibujarBoton = true;
                Refresh();
            }
        }

        public tipoAlineacion AlineacionTexto
        {
            get
            {
                return _AlineacionTexto;
            }
            set
            {
                _AlineacionTexto = value;
                dibujarBoton = true;
                Refresh();
            }
        }

        public tipoAlineacion UbicacionFlecha
        {
            get
            {
                return _UbicacionFlecha;
            }
            set
            {
                _UbicacionFlecha = value;
                dibujarBoton = true;
                Refresh();
            }
        }

        public orientacionesFlecha OrientacionFlecha
        {
            get
            {
                return _OrientacionFlecha;
            }
            set
            {
                _OrientacionFlecha = value;
                dibujarBoton = true;
                Refresh();
            }
        }

        public bool UtilizaFlecha
        {
            get
            {
                return _UtilizaFlecha;
            }
            set
            {
                _UtilizaFlecha = value;
                dibujarBoton = true;
                Refresh();
            }
        }

        public tipoBorde Borde
        {
            get
            {
                return _Borde;
            }
            set
            {
                _Borde = value;
                dibujarBoton = true;
                Refresh();
            }
        }

        public bool MostrarSoloBordeDeFlecha
        {
            get
            {
                return _MostrarSoloBordeDeFlecha;
            }
            set
            {
                _MostrarSoloBordeDeFlecha = value;
                dibujarBoton = true;
                Refresh();
            }
        }

        public bool UtilizarGradiente
        {
            get
            {
                return _UtilizarGradiente;
            }
            set
            {
                _UtilizarGradiente = value;
                dibujarBoton = true;
                Refresh();
            }
        }

        public int RadioBorde
        {
            get
            {
                return _RadioBorde;
            }
            set
            {
                // The limit comes from the shorter side. With Width 80 and Height 20, Height is
                // smaller, so any value of 10 or more becomes 20 / 2 - 1 = 9. Smaller values,
                // including negatives, are kept as given.
                if (this.Height >= this.Width)
                {
                    if (value >= this.Width/2)
                    {
                        value = Convert.ToInt32(this.Width / 2) - 1;
                        _RadioBorde = value;
                    }
                    else
                    {
                        _RadioBorde = value;
                    }
                }
                else
                {
                    if (value >= this.Height / 2)
                    {
                        value = Convert.ToInt32(this.Height/2) - 1;
                        _RadioBorde = value;
                    }
                    else
                    {
                        _RadioBorde = value;
                    }
                }
                dibujarBoton = true;
                Refresh();
            }
        }

        public Color ColorDesde
        {
            get
            {
                return _ColorDesde;
            }
            set
            {
                _ColorDesde = value;
                dibujarBoton = true;
                Refresh();
            }
        }

        public Color ColorHasta
        {
            get
            {
                return _ColorHasta;
            }
            set
            {
                _ColorHasta = value;
                dibujarBoton = true;
                Refresh();
            }
        }

        public tipoPestaña Pestaña
        {
            get
            {
                return _Pestaña;
            }
            set
            {
                _Pestaña = value;
                dibujarBoton = true;
                Refresh();
            }
        }

        public float AnchoBordeFlecha
        {
            get
            {
                return _AnchoBordeFlecha;
            }
            set
            {
                _AnchoBordeFlecha = value;
                dibujarBoton = true;
                Refresh();
            }
        }

        //declaro eventos attax---------------------------------------------------------------------------
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // With a gradient the mouse handlers leave mousseDown untouched, so the pressed look
            // appears only through the click flag set in OnClick.
            if (!UtilizarGradiente)
            {
                mousseDown = true;
            }
            Refresh();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!UtilizarGradiente && mousseDown)
            {
                // The bounds test is inclusive on both ends, so x equal to Width and y equal to
                // Height still count as inside.
                if ((e.X >= 0 && e.X <= this.Width) && (e.Y >= 0 && e.Y <= this.Height))
                    cursorSobreControl = true;
                else
                    cursorSobreControl = false;
            }
            // Repaints on every move; while the button is held over the control without a
            // gradient, each of these repaints passes through the sleep in OnPaint's pressed
            // branch.
            Refresh();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!UtilizarGradiente)
            {
                mousseDown = false;
            }
            Refresh();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Forces all three flags on so the following paint shows the pressed bitmap;
            // mousseDown then stays true until OnMouseUp clears it, which it does only when
            // UtilizarGradiente is false.
            cursorSobreControl = true;
            mousseDown = true;
            click = true;
            
            Refresh();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            // A double click gets the same pressed flash as a single click.
            cursorSobreControl = true;
            mousseDown = true;
            click = true;
            
            Refresh();
        }

        protected override void OnResize(EventArgs e)
        {
            // Same clamp as the RadioBorde setter, written to the field directly so the setter's
            // own Refresh is not triggered; the bitmaps are then marked stale because they still
            // have the old dimensions.
            if (this.Height >= this.Width)
            {
                if (RadioBorde >= this.Width / 2)
                {
                    _RadioBorde = Convert.ToInt32(this.Width / 2) - 1;
                }
            }
            else
            {
                if (RadioBorde >= this.Height / 2)
                {
                    _RadioBorde = Convert.ToInt32(this.Height / 2) - 1;
                }
            }
            base.OnResize(e);
            dibujarBoton = true;
            Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (dibujarBoton)
            {
                // Both bitmaps are discarded first, because DibujarBoton only allocates a bitmap
                // when its field is null.
                BMPboton = null;
                BMPbotonClick = null;
                DibujarBoton(false);

                // Without a tab, the pressed image is its own drawing with an inset outline; with
                // a tab, it is the resting image copied with a vertical offset.
                if (Pestaña == tipoPestaña.Ninguno)
                {
                    DibujarBoton(true);
                }
                else 
                {
                    BMPbotonClick = new Bitmap(this.Width, this.Height);
                    GRPdibujar = Graphics.FromImage(BMPbotonClick);
                    GRPdibujar.Clear(BackColor);

                    // Abajo shifts the resting image up 3 pixels and Arriba shifts it down 3
                    // pixels; the strip the shift uncovers keeps the BackColor from Clear.
                    if (Pestaña == tipoPestaña.Abajo)
                    {
                        GRPdibujar.DrawImage(BMPboton, 0, -3);
                    }
                    else
                    {
                        GRPdibujar.DrawImage(BMPboton, 0, 3);
                    }
                }
                dibujarBoton = false;
            }
            
            // Pressed branch. The click flag is consumed here, and Thread.Sleep blocks the UI
            // thread so the pressed image stays on screen for 100 ms, or 200 ms when
            // UtilizarGradiente is true.
            if (BMPbotonClick != null)
            {
                if (click || (cursorSobreControl && mousseDown && !UtilizarGradiente))
                {
                    click = false;
                    
                    e.Graphics.Clear(BackColor);
                    e.Graphics.DrawImage(BMPbotonClick, 0, 0);
                    if (UtilizarGradiente)
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                    System.Threading.Thread.Sleep(100);
                }
            }

            // Resting branch, run in the same paint pass after the pressed branch. With
            // UtilizarGradiente, the pressed image only flashes for the length of the sleep and is
            // then covered before OnPaint returns. Without a gradient, this branch is skipped
            // while the mouse is held over the control.
            if (BMPboton != null)
            {
                if (!cursorSobreControl || !mousseDown || UtilizarGradiente)
                {
                    e.Graphics.Clear(BackColor);
                    e.Graphics.DrawImage(BMPboton, 0, 0);
                }
            }

            
        }

        //declaro principales metodos----------------------------------------------------------------------
        //metodo asignado por eventos paint para empezar a dibujar el boton
        private void DibujarBoton(bool click)
        {
            // Builds one of the two cached bitmaps: click false targets BMPboton, true targets
            // BMPbotonClick. It clears to BackColor, then draws background and border, then text,
            // then arrow, so text and arrow land on top of the fill.
            Color colorFondo = BackColor;
            Color colorBordes = ForeColor;

            // A bitmap is created only when its field is null; OnPaint nulls both before calling
            // here, so new bitmaps follow the current Width and Height.
            if (click)
            {
                if (BMPbotonClick == null)
                {
                    BMPbotonClick = new Bitmap(this.Width, this.Height);
                    GRPdibujar = Graphics.FromImage(BMPbotonClick);
                }
            }
            else
            {
                if (BMPboton == null)
                {
                    BMPboton = new Bitmap(this.Width, this.Height);
                    GRPdibujar = Graphics.FromImage(BMPboton);
                }
            }

            // A new brush and pen are made on each rebuild; DibujarFlecha reads these fields later
            // in the same call.
            colorFlechasTexto = new SolidBrush(colorBordes);
            colorBordeFlecha = new Pen(colorBordes, this.AnchoBordeFlecha);

            GRPdibujar.Clear(colorFondo);

            Rectangle rectangulo;
            
            //dibujo fondo y borde a boton
            if (!click)
            {
                // Exceptions from DibujarFondo are swallowed so the text and arrow are still drawn
                // when the outline cannot be built.
                try
                {
                    DibujarFondo(this.ClientRectangle, this.RadioBorde, click);
                }
                catch { }
            }
            else
            {
                // The pressed outline is inset 3 pixels on every side, with the radius reduced by
                // 3 to match: an 80 by 20 button with radius 9 gets a 74 by 14 area at (3, 3) with
                // radius 6.
                rectangulo = new Rectangle(3, 3, this.Width - 6, this.Height - 6);
                try
                {
                    DibujarFondo(rectangulo, this.RadioBorde-3, click);
                }
                catch { }
            }

            //dibujo texto del boton
            if (Text.Length > 0)
            {
                // Text is vertically centered in every alignment; horizontally it sits 2 pixels
                // from the left edge, in the middle, or 2 pixels from the right edge. For text
                // measuring 20 by 13 in an 80 by 20 button, Centro draws at (30, 3.5).
                SizeF sizeText = GRPdibujar.MeasureString(Text, Font);
                switch (AlineacionTexto)
                {
                    case tipoAlineacion.Izquierda:
                        GRPdibujar.DrawString(this.Text, this.Font, colorFlechasTexto, 2, (this.Height - sizeText.Height) / 2);
                        break;
                    case tipoAlineacion.Centro:
                        GRPdibujar.DrawString(this.Text, this.Font, colorFlechasTexto, (this.Width - sizeText.Width) / 2, (this.Height - sizeText.Height) / 2);
                        break;
                    case tipoAlineacion.Derecha:
                        GRPdibujar.DrawString(this.Text, this.Font, colorFlechasTexto, this.Width - sizeText.Width - 2, (this.Height - sizeText.Height) / 2);
                        break;
                }
            }

            DibujarFlecha();

            // After this, GRPdibujar cannot be used until the next DibujarBoton call assigns a new
            // surface.
            GRPdibujar.Dispose();

        }

        //metodo llamado por 'DibujarBoton' que dibuja el fondo y bordes del botón
        private void DibujarFondo(Rectangle area, int radioBorde, bool click)
        {
            //colores
            Color colorBorde = ColorDesde;
            // Builds the outline as up to four corner arcs, plus a flat closing edge for tabs,
            // then fills it with the gradient layers and strokes the border. Without
            // UtilizarGradiente nothing is filled, so the body keeps the BackColor from
            // DibujarBoton's Clear.
            Color colorGradientInicia = ColorDesde;
            Color colorGradientTermina = ColorHasta;

            //inicia TEST corners---------------------------------------------------
            int alto = Convert.ToInt32(area.Height * 0.3);
            List<Point> puntosEsquinas = new List<Point>();
            List<Point> puntosFinales = new List<Point>();
            Point punto = new Point();
            double angulo = (Math.PI / 2);
            double anguloFinal = 0;
            double paso = Math.PI / (radioBorde * 2);

            List<Point[]> puntos = new List<Point[]>();

            // teorico is the top row of a highlight band whose height alto is 30% of the area
            // height. It is the area's top edge, or for Abajo the row alto above area.Height. For
            // a 20-pixel-high area alto is 6, so Abajo puts the band at rows 14 to 19.
            int teorico = Pestaña == tipoPestaña.Abajo? area.Height - alto: area.Top;

            // All outline work needs a positive radius; otherwise puntos stays empty and only the
            // rectangular border below can be drawn.
            if (radioBorde > 0)
            {
                //empiezo a dibujar.
                //1er caso: esquina superior izquierda, desde el angulo 90° hasta el 180° si radioBorde > 0
                int angularGradiente = Convert.ToInt32(alto / 2);
                bool condicion = true;

                if (UtilizarGradiente)
                {
                    // Walks an upper-left quarter circle from 90 degrees down toward 0, centered
                    // at (area.Left + 5 + r, teorico + r). The first point is the top of the arc
                    // at y = teorico, and later points move left and down. The walk stops at the
                    // first point below teorico + alto / 2, so this edge covers only the upper
                    // half of the band.
                    while (angulo >= anguloFinal && condicion != false)
                    {
                        punto.X = (area.Left+5) + radioBorde - Convert.ToInt32(radioBorde * Math.Cos(angulo));
                        punto.Y = teorico + radioBorde - Convert.ToInt32(radioBorde * Math.Sin(angulo));
                        
                        if (punto.Y > teorico + angularGradiente)
                        {
                            condicion = false;
                        }
                        else
                        {
                            puntosEsquinas.Add(punto);
                            angulo -= paso;
                        }
                    }

                    int i = puntosEsquinas.Count-1;
                    // When dif is positive, the half edge is mirrored in reverse order across the
                    // row teorico + alto / 2, closing the band's left end. With teorico 0 and alto
                    // 6, y 0 maps to 6 and y 2 maps to 4.
                    int dif = alto - (puntosEsquinas[0].Y - puntosEsquinas[puntosEsquinas.Count-1].Y);

                    angularGradiente = teorico + Convert.ToInt32(alto / 2);

                    if (dif > 0)
                    {
                        for (int iii = i; iii >= 0; iii--)
                        {
                            punto.X = puntosEsquinas[iii].X;
                            punto.Y = angularGradiente + (angularGradiente - puntosEsquinas[iii].Y);
                            puntosEsquinas.Add(punto);
                        }
                    }

                    i = puntosEsquinas.Count - 1;

                    // Every point so far is mirrored in reverse order across the vertical center
                    // (x becomes Width - 1 - x), so the band's right end matches its left and the
                    // list closes into one polygon.
                    for (int ii = i; ii >= 0; ii--)
                    {
                        punto.X = (this.Width - 1) - puntosEsquinas[ii].X;
                        punto.Y = puntosEsquinas[ii].Y;
                        puntosEsquinas.Add(punto);
                    }
                }
                
                //2do caso: esquina superior izquierda, desde el angulo 180° hasta el 270° si radioBorde > 0
                //creo las posiciones para las esquinas
                angularGradiente = Convert.ToInt32(this.Height / 2);
                condicion = true;
                puntosFinales = new List<Point>();
                List<Point> puntosBase = new List<Point>();
                punto = new Point();
                angulo = 0;
                anguloFinal = (Math.PI / 2);
                paso = Math.PI / radioBorde;

                
                // Outline corner: from 0 up to 90 degrees in steps of PI / r, points go from
                // (Left, Top + r) up to (Left + r, Top), the top-left arc. With r = 4 the step is
                // exactly 45 degrees, giving (L, T + 4), (L + 1, T + 1) and (L + 4, T). The loop
                // also stops early if a point lands exactly on row Height / 2.
                while (angulo <= anguloFinal && condicion != false)
                {
                    punto.X = area.Left + radioBorde - Convert.ToInt32(radioBorde * Math.Cos(angulo));
                    punto.Y = area.Top + radioBorde - Convert.ToInt32(radioBorde * Math.Sin(angulo));
                    
                    if (punto.Y == angularGradiente)
                    {
                        condicion = false;
                    }
                    else
                    {
                        puntosBase.Add(punto);
                        angulo += paso;
                    }
                }

                // Tabs keep only the corners on their rounded side: Ninguno and Arriba add the two
                // top corners, and Ninguno and Abajo add the two bottom corners.
                if (Pestaña == tipoPestaña.Ninguno || Pestaña == tipoPestaña.Arriba)
                {
                    puntos.Add(puntosBase.ToArray());
                }

                //3er caso: esquina superior derecha, desde el angulo 360° hasta el 270° si radioBorde > 0
                condicion = true;
                puntosFinales = new List<Point>();

                if (Pestaña == tipoPestaña.Ninguno || Pestaña == tipoPestaña.Arriba)
                {
                    // Top-right corner: the top-left arc mirrored across x = Width - 1 in reverse
                    // order, so the outline continues along the top edge and down the right side.
                    // Mirroring against the control size keeps the 3-pixel pressed inset symmetric
                    // on both sides.
                    for (int i = (puntosBase.Count - 1); i >= 0; i--)
                    {
                        punto.X = (this.Width - 1) - puntosBase[i].X;
                        punto.Y = puntosBase[i].Y;
                        puntosFinales.Add(punto);
                    }

                    puntos.Add(puntosFinales.ToArray());
                }
                //4to caso: esquina inferior derecha, desde el angulo 270° hasta el 180° si radioBorde >0
                condicion = true;
                puntosFinales = new List<Point>();
                if (Pestaña == tipoPestaña.Ninguno || Pestaña == tipoPestaña.Abajo)
                {
                    // Bottom-right corner: mirrored across both axes in forward order, continuing
                    // from the right side down to the bottom edge.
                    for (int i = 0; i <= (puntosBase.Count - 1); i++)
                    {
                        punto.X = (this.Width - 1) - puntosBase[i].X;
                        punto.Y = ((this.Height - 1) - puntosBase[i].Y);
                        puntosFinales.Add(punto);
                    }
                    puntos.Add(puntosFinales.ToArray());
                }

                //5to caso: esquina inferior derecha, desde el angulo 180° hasta el 90° si radioBorde >0
                condicion = true;
                puntosFinales = new List<Point>();
                if (Pestaña == tipoPestaña.Ninguno || Pestaña == tipoPestaña.Abajo)
                {
                    // Bottom-left corner: mirrored vertically in reverse order, running from the
                    // bottom edge back up the left side toward the first point.
                    for (int i = (puntosBase.Count - 1); i >= 0; i--)
                    {
                        punto.X = puntosBase[i].X;
                        punto.Y = ((this.Height - 1) - puntosBase[i].Y);
                        puntosFinales.Add(punto);
                    }
                    puntos.Add(puntosFinales.ToArray());
                }

                // Arriba closes the shape with two points at y = area.Height - 1, or - 3 for the
                // pressed inset, below the ends of the top corners, which gives square bottom
                // corners. Abajo does the same at y = 0, or 3, above the bottom corners, which
                // gives a square top.
                if (Pestaña == tipoPestaña.Arriba)
                {
                    puntos.Add(new Point[] { new Point(puntos[1][puntos[1].Length - 1].X, area.Height - (click ? 3 : 1)), new Point(puntos[0][0].X, area.Height - (click ? 3 : 1)) });
                }
                else if (Pestaña == tipoPestaña.Abajo)
                {
                    puntos.Add(new Point[] { new Point(puntos[1][puntos[1].Length - 1].X, (click ? 3 : 0)), new Point(puntos[0][0].X, (click ? 3 : 0)) });
                }

            }

            // Both layers are full control-sized bitmaps, so a TextureBrush tiling from the origin
            // maps bitmap pixel (x, y) onto the same control pixel.
            Bitmap BMPgradientDesde = new Bitmap(this.Width, this.Height);
            Bitmap BMPgradientHasta = new Bitmap(this.Width, this.Height);

            if (UtilizarGradiente)
            {
                Graphics GRPgradientDesde = Graphics.FromImage(BMPgradientDesde);
                // Base layer: one horizontal line per row from area.Top + 1 to area.Top +
                // area.Height - 1, each colored by Utiles.InterpolarLineas for position cont in
                // the range 0 to area.Height; Abajo swaps the two end colors.
                for (int cont = 1; cont < area.Height; cont++)
                {
                    Pen colorGradiente;
                    if (Pestaña == tipoPestaña.Abajo)
                    {
                        colorGradiente = new Pen(Utiles.InterpolarLineas(colorGradientTermina, colorGradientInicia, cont, 0, area.Height));
                    }
                    else
                    {
                        colorGradiente = new Pen(Utiles.InterpolarLineas(colorGradientInicia, colorGradientTermina, cont, 0, area.Height));
                    }
                    
                    GRPgradientDesde.DrawLine(colorGradiente, 0, area.Top + cont, this.Width, area.Top + cont);
                }

                // colorCorteArriba is the value InterpolarLineas gives at the start of the band's
                // range. The band layer then runs between that color and ColorHasta over rows
                // teorico to teorico + alto - 1, with the direction flipped for Abajo.
                Color colorCorteArriba = Utiles.InterpolarLineas(colorGradientInicia, colorGradientTermina, teorico, teorico, (teorico) + alto);

                Graphics GRPgradientHasta = Graphics.FromImage(BMPgradientHasta);
                for (int ii = teorico; ii < teorico + alto; ii++)
                {
                    Pen colorGradiente;
                    if (Pestaña == tipoPestaña.Abajo)
                    {
                        colorGradiente = new Pen(Utiles.InterpolarLineas(colorCorteArriba, colorGradientTermina, ii, teorico, teorico + alto));
                    }
                    else
                    {
                        colorGradiente = new Pen(Utiles.InterpolarLineas(colorGradientTermina, colorCorteArriba, ii, teorico, teorico + alto));
                    }
                    GRPgradientHasta.DrawLine(colorGradiente, 0, ii, this.Width, ii);
                }
            }

            // The corner arrays are concatenated in the order they were added, which follows the
            // outline around the control, into the single polygon used for both fill and border.
            List<Point> puntosAuto = new List<Point>();

            foreach (Point[] punt in puntos)
            {
                if (punt.Length > 0)
                {
                    for (int iii = 0; iii < punt.Length; iii++)
                    {
                        puntosAuto.Add(punt[iii]);
                    }
                }
            }

            //dibujo el fondo en base a los puntos
            if (UtilizarGradiente)
            {
                // The body polygon is filled from the base layer first, then the band polygon from
                // the band layer on top of it.
                TextureBrush gradientDesde = new TextureBrush(BMPgradientDesde);
                GRPdibujar.FillPolygon(gradientDesde, puntosAuto.ToArray());
                
                TextureBrush gradientHasta = new TextureBrush(BMPgradientHasta);
                GRPdibujar.FillPolygon(gradientHasta, puntosEsquinas.ToArray());
            }

            //dibujo el borde del fondo en base a los puntos
            if (Borde == tipoBorde.Fijo)
            {
                // Fijo border: the polygon outline when rounded, otherwise a rectangle shrunk by
                // one pixel so its right and bottom lines fall inside the area.
                Pen colorBordeControl = new Pen(colorBorde, 1);
                if (radioBorde > 0)
                {
                    GRPdibujar.DrawPolygon(colorBordeControl, puntosAuto.ToArray());
                }
                else
                {
                    GRPdibujar.DrawRectangle(colorBordeControl, new Rectangle(area.Left, area.Top, area.Width - 1, area.Height - 1));
                }
            }

            BMPgradientDesde.Dispose();
            BMPgradientHasta.Dispose();
        }
        //metodo llamado por metodo boton que dibuja la flecha en sus respectivas coordenadas
        private void DibujarFlecha()
        {
            // The arrow is laid out inside a square whose side is the shorter of Width and Height,
            // then shifted right for Centro or Derecha. For an 80 by 20 button with Arriba, the
            // side is 20 and the unit is Convert.ToInt32(2.5) = 2 (round half to even). That gives
            // the points (2, 13), (8, 6) and (14, 13).
            if (UtilizaFlecha)
            {
                if (puntosFlecha == null)
                    puntosFlecha = new Point[3];

                double menorValor = this.Width < this.Height ? this.Width : this.Height;

                switch (OrientacionFlecha)
                {
                    case orientacionesFlecha.Arriba:
                        puntosFlecha[0].X = Convert.ToInt32(menorValor * 0.125);
                        puntosFlecha[0].Y = Convert.ToInt32(menorValor * 0.666);
                        puntosFlecha[1].X = puntosFlecha[0].X * 4;
                        puntosFlecha[1].Y = Convert.ToInt32(menorValor * 0.290);
                        puntosFlecha[2].X = puntosFlecha[0].X * 7;
                        puntosFlecha[2].Y = puntosFlecha[0].Y;
                        break;
                    case orientacionesFlecha.Abajo:
                        puntosFlecha[0].X = Convert.ToInt32(menorValor * 0.125);
                        // Abajo reuses the horizontal unit for its heights: with unit 2 the points
                        // are (2, 4), (14, 4) and (8, 10).
                        puntosFlecha[0].Y = puntosFlecha[0].X * 2;
                        puntosFlecha[1].X = puntosFlecha[0].X * 7;
                        puntosFlecha[1].Y = puntosFlecha[0].Y;
                        puntosFlecha[2].X = puntosFlecha[0].X * 4;
                        puntosFlecha[2].Y = puntosFlecha[0].X * 5;
                        break;
                    case orientacionesFlecha.Derecha:
                        puntosFlecha[0].X = Convert.ToInt32(menorValor * 0.290);
                        puntosFlecha[0].Y = Convert.ToInt32(menorValor * 0.125);
                        puntosFlecha[1].X = puntosFlecha[0].X;
                        puntosFlecha[1].Y = puntosFlecha[0].Y * 7;
                        puntosFlecha[2].X = Convert.ToInt32(menorValor * 0.666);
                        puntosFlecha[2].Y = puntosFlecha[0].Y * 4;
                        break;
                    case orientacionesFlecha.Izquierda:
                        puntosFlecha[0].X = Convert.ToInt32(menorValor * 0.666);
                        puntosFlecha[0].Y = Convert.ToInt32(menorValor * 0.125);
                        puntosFlecha[1].X = Convert.ToInt32(menorValor * 0.290);
                        puntosFlecha[1].Y = puntosFlecha[0].Y * 4;
                        puntosFlecha[2].X = puntosFlecha[0].X;
                        puntosFlecha[2].Y = puntosFlecha[0].Y * 7;
                        break;
                }

                // espacio is the width left over beside the square; Centro adds half of it to
                // every x and Derecha all of it. For 80 by 20, espacio is 60, so Centro moves the
                // Arriba arrow to x 32, 38 and 44.
                if (UbicacionFlecha != tipoAlineacion.Izquierda)
                {
                    int espacio = Convert.ToInt32(this.Width - menorValor);
                    switch (UbicacionFlecha)
                    {
                        case tipoAlineacion.Centro:
                            puntosFlecha[0].X = puntosFlecha[0].X + Convert.ToInt32(espacio / 2);
                            puntosFlecha[1].X = puntosFlecha[1].X + Convert.ToInt32(espacio / 2);
                            puntosFlecha[2].X = puntosFlecha[2].X + Convert.ToInt32(espacio / 2);
                            break;
                        case tipoAlineacion.Derecha:
                            puntosFlecha[0].X = puntosFlecha[0].X + espacio;
                            puntosFlecha[1].X = puntosFlecha[1].X + espacio;
                            puntosFlecha[2].X = puntosFlecha[2].X + espacio;
                            break;
                    }
                }

                //dibujo el borde
                GRPdibujar.DrawPolygon(colorBordeFlecha, puntosFlecha);

                //dibujo flecha
                if (!MostrarSoloBordeDeFlecha)
                {
                    // With MostrarSoloBordeDeFlecha only the outline drawn above remains;
                    // otherwise the ForeColor fill is painted over the inner side of that outline.
                    GRPdibujar.FillPolygon(colorFlechasTexto, puntosFlecha);
                }
            }
        }
        //--------------------------------------------------------------------------------
        private Point[] DeterminarPuntosDeAngulo(double angulo, double anguloFinal, int agregarX, int agregarY)
        {
            // Samples a circle of radius RadioBorde around (agregarX, agregarY) from angulo to
            // anguloFinal inclusive, in steps of PI / RadioBorde, or PI when the radius is zero so
            // the loop still advances. Each point is the center minus (r cos a, r sin a).
            List<Point> puntos = new List<Point>();
            Point punto = new Point();

            double paso = RadioBorde == 0 ? Math.PI : Math.PI / RadioBorde;

            while (angulo <= anguloFinal)
            {
                punto.X = agregarX - Convert.ToInt32(RadioBorde * Math.Cos(angulo));
                punto.Y = agregarY - Convert.ToInt32(RadioBorde * Math.Sin(angulo));
                puntos.Add(punto);
                angulo += paso;
            }
            return puntos.ToArray();
        }
    }
}
