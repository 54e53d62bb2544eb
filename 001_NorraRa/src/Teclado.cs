/*
 * Draws an on-screen keyboard on a WinForms control and maps mouse releases to its keys. When a
 * layout bitmap is missing, OnPaint renders that layout into a cached bitmap by calling
 * DibujarFilaBotones row by row. That method paints gradient keys and either text labels or arrow
 * polygons from puntosPoligono, and it records each labelled key's rectangle and text in the
 * arrays chosen by tipoTecladoActual, numbered by the shared counter indiceBoton. OnMouseUp
 * hit-tests the release point against the current layout's rectangles, stores the key index in
 * botonPresionado and forces a repaint. That repaint copies the cached bitmap and overlays the
 * pressed key through DibujarBotonPresionado. It switches to the numeric layout when the pressed
 * key is labelled 123, then draws a layout bitmap over the highlight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;

namespace NorraRa
{
    /// <summary>
    /// All layout state is built during painting, so the rectangle and label arrays stay empty
    /// until the first OnPaint has run.
    /// </summary>
    public class Teclado : Control
    {
        /// <summary>
        /// Selects which bitmap is shown and which of the three array pairs layout and hit-testing
        /// use; no layout is ever built for Simbolico, so its arrays keep only empty rectangles.
        /// </summary>
        public enum TiposDeTeclados { Alfabetico, Numerico, Simbolico }

        /// <summary>
        /// Recreated at the start of each layout build; penFinoNegro outlines keys, and
        /// penGradiente has its color changed for every pixel row to paint the gradients.
        /// </summary>
        Pen penFinoNegro;
        Pen penGrueso;
        Pen penGradiente;

        /// <summary>
        /// Face of the row currently being drawn; DibujarFilaBotones replaces it on every call with
        /// a bitmap sized to that row's key width and height, then stamps it under each key of the
        /// row.
        /// </summary>
        Bitmap botonBase;
        /// <summary>
        /// Cached full-layout images; a null value means that layout is rebuilt on the next paint.
        /// </summary>
        Bitmap tecladoAlfabetico, tecladoNumerico, tecladoSimbolico;

        /// <summary>
        /// Hit rectangles per layout, indexed in drawing order; slot i pairs with slot i of the
        /// matching caracteres array. The alphabetic layout fills all 39 slots and the numeric one
        /// fills slots 0 to 19; unused slots stay Rectangle.Empty, which contains no point.
        /// </summary>
        Rectangle[] botonesAlfabeticos = new Rectangle[39];
        Rectangle[] botonesNumericos = new Rectangle[39];
        Rectangle[] botonesSimbolicos = new Rectangle[39];
        /// <summary>
        /// Index of the key last released on, or -1 when the release hit no key; OnPaint reads it
        /// to decide whether to draw a highlight.
        /// </summary>
        int botonPresionado = -1;

        /// <summary>
        /// Labels matching the rectangles; each entry is either visible text or one of the ~ codes
        /// that puntosPoligono turns into an arrow.
        /// </summary>
        string[] caracteresAlfabeticos = new string[39];
        string[] caracteresNumericos = new string[39];
        string[] caracteresSimbolicos = new string[39];

        /// <summary>
        /// Also steers DibujarFilaBotones, which stores rectangles into the arrays of whichever
        /// layout is current, so OnPaint switches it between the two builds.
        /// </summary>
        internal TiposDeTeclados tipoTecladoActual;
        /// <summary>
        /// Running slot number shared by all DibujarFilaBotones calls of one layout; it is reset to
        /// 0 before each build so both layouts start at slot 0.
        /// </summary>
        int indiceBoton;

        /// <summary>
        /// Scratch measurement reused for centering each text label.
        /// </summary>
        SizeF sizeCaracteres;
        
        /// <summary>
        /// Empty: sizes, pens and bitmaps are all created on the first paint.
        /// </summary>
        public Teclado()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Any exception while building or drawing is caught and ignored, so a failed paint
            // leaves on screen whatever was drawn before the throw.
            try
            {
                try
                {
                    // The control takes the full width of the top-level form and 54% of its
                    // height. A width change drops both layout bitmaps so they are rebuilt at the
                    // new size. The inner catch keeps painting going when TopLevelControl is not
                    // yet available.
                    if (TopLevelControl.Width != Width)
                    {
                        // For a 480 x 800 form this gives 480 x 432, since 800 * 0.54 = 432.
                        this.Size = new Size(
                            TopLevelControl.Width,
                            Convert.ToInt32(TopLevelControl.Height * 0.54));
                        this.tecladoAlfabetico = null;
                        this.tecladoNumerico = null;
                        // The reset to Alfabetico is needed because the alphabetic build below
                        // records its keys into whatever layout tipoTecladoActual names.
                        this.tipoTecladoActual = TiposDeTeclados.Alfabetico;
                    }
                }
                catch { }

                #region Generar Teclados
                // Alphabetic build: five rows, each placed with one or more DibujarFilaBotones
                // calls that share the row's top and bottom.
                if (tecladoAlfabetico == null)
                {
                    tecladoAlfabetico = new Bitmap(this.Width, this.Height);
                    Graphics areaGrafica = Graphics.FromImage(tecladoAlfabetico);
                    // Clearing with BackColor makes the gaps between keys show the control's
                    // background.
                    areaGrafica.Clear(this.BackColor);
                    indiceBoton = 0;

                    penFinoNegro = new Pen(Color.Black);
                    penGrueso = new Pen(this.BackColor, 2);
                    penGradiente = new Pen(this.BackColor);

                    // Key height is 10% of the form height, rows start 1% down the control, and
                    // rows are 2 px apart. With an 800-high form and a 432-high control, keys are
                    // 80 high and rows start at 4, 86, 168, 250 and 332; the last ends at 412,
                    // inside the control.
                    int alturaBoton=Convert.ToInt32(this.TopLevelControl.Height * 0.1);
                    int topFila = Convert.ToInt32(this.Height * 0.01);
                    int bottomFila = topFila + alturaBoton;

                    // Ten light keys spread across the full width, each with a gap of about 0.83%
                    // of the width to its left.
                    DibujarFilaBotones(areaGrafica,
                        topFila, bottomFila,
                        0, this.Width,
                        false,
                        "q", "w", "e", "r", "t", "y", "u", "i", "o", "p");

                    topFila += (alturaBoton + 2);
                    bottomFila = topFila + alturaBoton;
                    DibujarFilaBotones(areaGrafica,
                        topFila, bottomFila,
                        0, this.Width,
                        false,
                        "a", "s", "d", "f", "g", "h", "j", "k", "l", "ñ");

                    topFila += (alturaBoton + 2);
                    bottomFila = topFila + alturaBoton;
                    // Repeats DibujarFilaBotones' math for a ten-key full-width row so later rows
                    // can be offset by whole columns. With Width 480, 11 * 3.984 rounds to 44, so
                    // anchoBoton = 436, separacionBoton = 4 and anchoBotonNormal = 44; one column
                    // step, anchoBotonNormal + separacionBoton, is 48 px.
                    int anchoBoton = this.Width - Convert.ToInt32(11*(this.Width*0.0083));
                    int separacionBoton = Convert.ToInt32((this.Width - anchoBoton) / 11);
                    int anchoBotonNormal = Convert.ToInt32(anchoBoton / Convert.ToDouble(10));
                    // A row built from several calls overlays one geometry: both calls here split
                    // the width minus two columns (384 at Width 480) into eight equal slots. Empty
                    // strings reserve a slot without drawing or recording a key, so the first call
                    // draws only the dark ~^ key in slot 0 and the second draws the seven light
                    // letters in slots 1 to 7. Here 9 * 3.984 rounds to 36, giving 348 / 8 = 43.5,
                    // which rounds to 44, the same key width as the upper rows.
                    DibujarFilaBotones(areaGrafica,
                        topFila, bottomFila,
                        0, this.Width - (anchoBotonNormal + separacionBoton) * 2,
                        true,
                        "~^", "", "", "", "", "", "", "");
                    DibujarFilaBotones(areaGrafica,
                        topFila, bottomFila,
                        0, this.Width - (anchoBotonNormal + separacionBoton) * 2,
                        false,
                        "", "z", "x", "c", "v", "b", "n", "m");
                    // Single key starting at column 8 and spanning two columns plus one gap; at
                    // Width 480 it starts at 384 + 4 = 388 and is 91 px wide.
                    DibujarFilaBotones(areaGrafica,
                        topFila, bottomFila,
                        (anchoBotonNormal + separacionBoton) * 8, (anchoBotonNormal + separacionBoton) * 2 + separacionBoton,
                        true,
                        "~<");

                    topFila += (alturaBoton + 2);
                    bottomFila = topFila + alturaBoton;
                    // The bottom letter row is built in five overlays: Ctrl over the first two
                    // columns, a ten-slot row with . and , in slots 2 and 6, a wide Space, a dark
                    // ten-slot row with 123 in slot 7, and the <~ key over the last two columns.
                    DibujarFilaBotones(areaGrafica,
                        topFila, bottomFila,
                        0, (anchoBotonNormal + separacionBoton) * 2 + separacionBoton,
                        true,
                        "Ctrl");
                    DibujarFilaBotones(areaGrafica,
                        topFila, bottomFila,
                        0, this.Width,
                        false,
                        "", "", ".", "", "", "", ",", "", "", "");
                    // Starts at column 3 and spans three columns plus a gap. At Width 480 this
                    // gives a 139 px key from x 148 to 287, between . (ending at 143) and ,
                    // (starting at 292).
                    DibujarFilaBotones(areaGrafica,
                        topFila, bottomFila,
                        (anchoBotonNormal + separacionBoton) * 3, (anchoBotonNormal + separacionBoton) * 3 + separacionBoton,
                        false,
                        "Space");
                    DibujarFilaBotones(areaGrafica,
                        topFila, bottomFila,
                        0,
                        this.Width,
                        true,
                        "", "", "", "", "", "", "", "123", "", "");
                    DibujarFilaBotones(areaGrafica,
                        topFila, bottomFila,
                        (anchoBotonNormal + separacionBoton) * 8, (anchoBotonNormal + separacionBoton) * 2 + separacionBoton,
                        true,
                        "<~");
                    topFila += (alturaBoton + 2);
                    bottomFila = topFila + alturaBoton;
                    // Four dark arrow keys, each a quarter of the width less the gaps.
                    DibujarFilaBotones(areaGrafica,
                        topFila, bottomFila,
                        0,
                        this.Width,
                        true,
                        "~<~", "~^~", "~v~", "~>~");

                    // The alphabetic layout records 39 keys, which fills its arrays exactly;
                    // switching to Numerico makes the next build write into the numeric arrays.
                    indiceBoton = 0;
                    areaGrafica.Dispose();
                    tipoTecladoActual = TiposDeTeclados.Numerico;
                }

                // Numeric build: digits on a light row and operators and brackets on a dark row,
                // 20 keys in slots 0 to 19.
                if (tecladoNumerico == null)
                {
                    tecladoNumerico = new Bitmap(this.Width, this.Height);
                    Graphics areaGrafica = Graphics.FromImage(tecladoNumerico);
                    areaGrafica.Clear(this.BackColor);
                    indiceBoton = 0;

                    penFinoNegro = new Pen(Color.Black);
                    penGrueso = new Pen(this.BackColor, 2);
                    penGradiente = new Pen(this.BackColor);

                    int alturaBoton = Convert.ToInt32(this.TopLevelControl.Height * 0.1);
                    int topFila = Convert.ToInt32(this.Height * 0.01);
                    int bottomFila = topFila + alturaBoton;

                    DibujarFilaBotones(areaGrafica,
                        topFila, bottomFila,
                        0, this.Width,
                        false,
                        "0", "1", "2", "3", "4", "5", "6", "7", "8", "9");

                    topFila += (alturaBoton + 2);
                    bottomFila = topFila + alturaBoton;
                    DibujarFilaBotones(areaGrafica,
                        topFila, bottomFila,
                        0, this.Width,
                        true,
                        "+", "-", "*", "/", ".", "=", "(", ")", "[", "]");

                    indiceBoton = 0;
                    // Restores Alfabetico so the freshly built keyboard opens on the letter
                    // layout.
                    tipoTecladoActual = TiposDeTeclados.Alfabetico;
                }
                #endregion

                switch (tipoTecladoActual)
                {
                    case TiposDeTeclados.Alfabetico:
                        {
                            e.Graphics.DrawImage(tecladoAlfabetico, 0, 0);

                            // A press draws the highlighted key, which includes a 200 ms pause,
                            // and then a full layout bitmap is drawn over it, so the highlight is
                            // visible only during that pause.
                            if (botonPresionado > -1)
                            {
                                DibujarBotonPresionado(e.Graphics,
                                    botonPresionado);

                                // The key labelled 123 is the only label that changes layout; the
                                // numeric bitmap then replaces the alphabetic one on screen and
                                // becomes the layout for the next hit test.
                                if (caracteresAlfabeticos[botonPresionado] == "123")
                                {
                                    this.tipoTecladoActual = TiposDeTeclados.Numerico;
                                    e.Graphics.DrawImage(tecladoNumerico, 0, 0);
                                }
                                else
                                {
                                    this.tipoTecladoActual = TiposDeTeclados.Alfabetico;
                                    e.Graphics.DrawImage(tecladoAlfabetico, 0, 0);
                                }
                            }
                            break;
                        }
                    case TiposDeTeclados.Numerico:
                        {
                            // Presses on this layout never change the layout; the pressed key is
                            // highlighted and then covered by the same bitmap.
                            e.Graphics.DrawImage(tecladoNumerico, 0, 0);

                            if (botonPresionado > -1)
                            {
                                DibujarBotonPresionado(e.Graphics,
                                    botonPresionado);
                                e.Graphics.DrawImage(tecladoNumerico, 0, 0);
                            }
                            break;
                        }
                    // No bitmap exists for Simbolico, so nothing is painted in that state.
                    case TiposDeTeclados.Simbolico:
                        {
                            break;
                        }
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
            GC.Collect();
        }

        /// <summary>
        /// Adds nothing to the base behavior; key presses are handled on mouse release instead.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            try
            {
                // Hit test against the current layout: Where keeps the rectangles that contain the
                // point, and IndexOf maps the first match back to its slot, which is also its
                // index in the matching caracteres array.
                switch (this.tipoTecladoActual)
                {
                    case TiposDeTeclados.Alfabetico:
                        {
                            this.botonPresionado = this.botonesAlfabeticos. 
                                    Where(t => t.Contains(e.X, e.Y)).
                                    Select(t => this.botonesAlfabeticos.ToList().IndexOf(t)).First();
                            break;
                        }
                    case TiposDeTeclados.Numerico:
                        {
                            this.botonPresionado = this.botonesNumericos.
                                    Where(t => t.Contains(e.X, e.Y)).
                                    Select(t => this.botonesNumericos.ToList().IndexOf(t)).First();
                            break;
                        }
                    case TiposDeTeclados.Simbolico:
                        {
                            this.botonPresionado = this.botonesSimbolicos.
                                    Where(t => t.Contains(e.X, e.Y)).
                                    Select(t => this.botonesSimbolicos.ToList().IndexOf(t)).First();
                            break;
                        }
                    default:
                        break;
                }
            }
            catch
            {
                // Reached when no rectangle contains the point, because First then throws
                // InvalidOperationException; -1 means no key. The Simbolico arrays hold only empty
                // rectangles, so a release there always ends here.
                this.botonPresionado = -1;
            }

            // Refresh invalidates the control and repaints it at once, so OnPaint runs with the
            // new botonPresionado before this handler returns.
            this.Refresh();
        }

        /// <summary>
        /// Draws one row of keys into a layout bitmap and registers each labelled key. The span
        /// from inicioBotones to inicioBotones + ancho is split into as many equal slots as there
        /// are labels, with a gap of about 0.83% of the control width before each slot. Callers
        /// must set indiceBoton and tipoTecladoActual for the layout being built before the first
        /// call.
        /// </summary>
        public void DibujarFilaBotones(Graphics areaGrafica,
            Int32 top, Int32 bottom,
            Int32 inicioBotones, Int32 ancho,
            Boolean fondoOscuro,
            params string[] caracteres)
        {
            // One more gap than keys: each key has a gap on its left, plus one gap at the right
            // end.
            int cantidad = caracteres.Count() + 1;
            int separacion;
            int alto = bottom - top;
            // Worked for Width 480, ancho 480 and ten labels: cantidad is 11, and 11 * 3.984 =
            // 43.824 rounds to 44. This gives anchoBoton = 436 and anchoInterBoton = 44 / 11 = 4
            // by integer division; anchoIndividual is then 43.6, which rounds to 44.
            int anchoBoton = ancho - Convert.ToInt32(cantidad * (this.Width * 0.0083));
            int anchoInterBoton = Convert.ToInt32(((ancho - anchoBoton) / cantidad));

            cantidad--;

            // Convert.ToInt32 rounds to the nearest integer, and ties go to the even value, so
            // 43.5 becomes 44.
            int anchoIndividual = Convert.ToInt32(anchoBoton / Convert.ToDouble(cantidad));

            // One face bitmap per call, one pixel narrower than the slot and as tall as the row;
            // every key in the row is stamped from it.
            botonBase = new Bitmap(
                anchoIndividual - 1,
                alto,
                PixelFormat.Format32bppRgb);

            Graphics areaGrafica_botonBase = Graphics.FromImage(botonBase);

            Brush pincelLetras;

            // Dark keys get white text over a WhiteSmoke-to-Black gradient, and light keys get the
            // control's ForeColor over White-to-DarkGray. Each pixel row of the face takes the
            // color Utiles.InterpolarLineas returns for that row within 0 to alto.
            if (fondoOscuro)
            {
                pincelLetras = new SolidBrush(Color.White);

                for (int iAltura = 0; iAltura < alto; iAltura++)
                {
                    penGradiente.Color = Utiles.InterpolarLineas(Color.WhiteSmoke, Color.Black, iAltura, 0, alto);
                    areaGrafica_botonBase.DrawLine(penGradiente, 0, iAltura, anchoIndividual-1, iAltura);
                }
            }
            else
            {
                pincelLetras = new SolidBrush(this.ForeColor);

                for (int iAltura = 0; iAltura < alto; iAltura++)
                {
                    penGradiente.Color = Utiles.InterpolarLineas(Color.White, Color.DarkGray, iAltura, 0, alto);
                    areaGrafica_botonBase.DrawLine(penGradiente, 0, iAltura, anchoIndividual-1, iAltura);
                }
            }

            areaGrafica_botonBase.Dispose();

            // cantidad was reduced back to the label count above, so this loops over the labels
            // only.
            for (int ibotones = 0; ibotones < cantidad; ibotones++)
            {
                // Empty labels draw nothing and take no array slot, yet their slot still counts in
                // the spacing.
                if (caracteres[ibotones].Length > 0)
                {
                    separacion = ibotones + 1;

                    // Key i sits after i + 1 gaps and i keys: with gap 4 and width 44, key 0
                    // starts at 4 and key 9 at 40 + 396 = 436, ending at 479 in a 480-wide
                    // control.
                    int anchoAcumulado = separacion * anchoInterBoton + anchoIndividual * ibotones;
                    Rectangle areaBoton = new Rectangle(
                        inicioBotones + anchoAcumulado,
                        top, anchoIndividual - 1,
                        alto);

                    // If a layout has more than 39 labels, indiceBoton passes 38 and the store
                    // throws IndexOutOfRangeException, which OnPaint catches.
                    switch (this.tipoTecladoActual)
                    {
                        case TiposDeTeclados.Alfabetico:
                            {
                                this.botonesAlfabeticos[indiceBoton] = areaBoton;
                                this.caracteresAlfabeticos[indiceBoton] = caracteres[ibotones];
                                break;
                            }
                        case TiposDeTeclados.Numerico:
                            {
                                this.botonesNumericos[indiceBoton] = areaBoton;
                                this.caracteresNumericos[indiceBoton] = caracteres[ibotones];
                                break;
                            }
                        case TiposDeTeclados.Simbolico:
                            {
                                this.botonesSimbolicos[indiceBoton] = areaBoton;
                                this.caracteresSimbolicos[indiceBoton] = caracteres[ibotones];
                                break;
                            }
                    }
                    indiceBoton++;

                    areaGrafica.DrawImage(botonBase,
                        areaBoton.Left,
                        areaBoton.Top);

                    // The outline's right and bottom edges fall one pixel outside the face, inside
                    // the gap before the next key.
                    areaGrafica.DrawRectangle(penFinoNegro, areaBoton);

                    // The seven ~ codes are drawn as filled arrow polygons; every other label is
                    // drawn as text centered by measuring it with the control's Font.
                    switch (caracteres[ibotones])
                    {
                        case "~^":
                        case "~<":
                        case "<~":
                        case "~<~":
                        case "~^~":
                        case "~v~":
                        case "~>~":
                            {
                                areaGrafica.FillPolygon(pincelLetras,
                                    this.puntosPoligono(caracteres[ibotones], areaBoton));
                                break;
                            }
                        default:
                            sizeCaracteres = areaGrafica.MeasureString(caracteres[ibotones], this.Font);
                            areaGrafica.DrawString(caracteres[ibotones],
                                this.Font,
                                pincelLetras,
                                areaBoton.Left + (areaBoton.Width - sizeCaracteres.Width) / 2,
                                areaBoton.Top + (areaBoton.Height - sizeCaracteres.Height) / 2);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Paints the key at botonPresionado in its pressed look straight onto the given Graphics.
        /// The key's rectangle grows by one pixel up and left and two pixels right and down, then
        /// it is refilled with a gradient, outlined and relabelled, and the method waits 200 ms.
        /// The only caller passes botonPresionado as indiceBoton, so the label index agrees with
        /// the rectangle, which is read from the field.
        /// </summary>
        public void DibujarBotonPresionado(Graphics areaGrafica,
            int indiceBoton)
        {
            Brush pincelLetras;
            Rectangle areaBoton = new Rectangle();
            string[] caracteres = new string[0];

            switch (this.tipoTecladoActual)
            {
                case TiposDeTeclados.Alfabetico:
                    {
                        caracteres = this.caracteresAlfabeticos.Clone() as string[];
                        this.caracteresAlfabeticos.CopyTo(caracteres, 0);
                        // Example: a key at (4, 4) sized 43 x 80 becomes (3, 3) sized 46 x 83, so
                        // the pressed face extends past the normal outline on every side.
                        areaBoton = new Rectangle(
                            this.botonesAlfabeticos[botonPresionado].Left - 1,
                            this.botonesAlfabeticos[botonPresionado].Top - 1,
                            this.botonesAlfabeticos[botonPresionado].Width + 3,
                            this.botonesAlfabeticos[botonPresionado].Height + 3);
                        break;
                    }
                case TiposDeTeclados.Numerico:
                    {
                        caracteres = this.caracteresNumericos.Clone() as string[];
                        areaBoton = new Rectangle(
                            this.botonesNumericos[botonPresionado].Left - 1,
                            this.botonesNumericos[botonPresionado].Top - 1,
                            this.botonesNumericos[botonPresionado].Width + 3,
                            this.botonesNumericos[botonPresionado].Height + 3);
                        break;
                    }
                case TiposDeTeclados.Simbolico:
                    {
                        caracteres = this.caracteresSimbolicos.Clone() as string[];
                        areaBoton = new Rectangle(
                            this.botonesSimbolicos[botonPresionado].Left - 1,
                            this.botonesSimbolicos[botonPresionado].Top - 1,
                            this.botonesSimbolicos[botonPresionado].Width + 3,
                            this.botonesSimbolicos[botonPresionado].Height + 3);
                        break;
                    }
            }

            // Picks the shade the key had in its layout: on the numeric layout, single non-digit
            // labels come from the dark operator row, so they stay dark.
            if (caracteres[indiceBoton].Length == 1
                && !char.IsNumber(caracteres[indiceBoton].ToCharArray()[0])
                && this.tipoTecladoActual == TiposDeTeclados.Numerico)
            {
                pincelLetras = new SolidBrush(Color.White);

                int limiteInferior = areaBoton.Bottom;

                // The loop runs over absolute y from Top to Bottom, and Top and Bottom are passed
                // as the interpolation range so the shading spans the enlarged key's height.
                for (int iAltura = areaBoton.Top; iAltura < limiteInferior; iAltura++)
                {
                    penGradiente.Color = Utiles.InterpolarLineas(Color.WhiteSmoke, Color.Black, iAltura, areaBoton.Top, areaBoton.Bottom);
                    areaGrafica.DrawLine(penGradiente, areaBoton.Left, iAltura, areaBoton.Right, iAltura);
                }
            }
            else if (caracteres[indiceBoton].Length == 1 || caracteres[indiceBoton]=="Space")
            {
                pincelLetras = new SolidBrush(this.ForeColor);

                int limiteInferior = areaBoton.Bottom;
                for (int iAltura = areaBoton.Top; iAltura < limiteInferior; iAltura++)
                {
                    penGradiente.Color = Utiles.InterpolarLineas(Color.White, Color.DarkGray, iAltura, areaBoton.Top, areaBoton.Bottom);
                    areaGrafica.DrawLine(penGradiente, areaBoton.Left, iAltura, areaBoton.Right, iAltura);
                }
            }
            else
            {
                pincelLetras = new SolidBrush(Color.White);
                int limiteInferior = areaBoton.Bottom;
                for (int iAltura = areaBoton.Top; iAltura < limiteInferior; iAltura++)
                {
                    penGradiente.Color = Utiles.InterpolarLineas(Color.WhiteSmoke, Color.Black, iAltura, areaBoton.Top, areaBoton.Bottom);
                    areaGrafica.DrawLine(penGradiente, areaBoton.Left, iAltura, areaBoton.Right, iAltura);
                }
            }

            areaGrafica.DrawRectangle(penFinoNegro, areaBoton);

            // Arrow codes are refilled as polygons scaled to the enlarged rectangle, so the arrow
            // grows slightly with the key.
            switch (caracteres[indiceBoton])
            {
                case "~^":
                case "~<":
                case "<~":
                case "~<~":
                case "~^~":
                case "~v~":
                case "~>~":
                    {
                        areaGrafica.FillPolygon(pincelLetras,
                            this.puntosPoligono(caracteres[indiceBoton], areaBoton));
                        break;
                    }
                default:
                    // Text is measured and centered in the enlarged rectangle by indexing with
                    // botonPresionado, which equals indiceBoton for the only caller.
                    sizeCaracteres = areaGrafica.MeasureString(caracteres[botonPresionado], this.Font);
                    areaGrafica.DrawString(caracteres[botonPresionado],
                        this.Font,
                        pincelLetras,
                        areaBoton.Left + (areaBoton.Width - sizeCaracteres.Width) / 2,
                        areaBoton.Top + (areaBoton.Height - sizeCaracteres.Height) / 2);
                    break;
            }

            // The pause keeps the highlighted key visible before OnPaint draws the layout bitmap
            // over it; it runs on the thread that paints the control, which stays blocked for that
            // time.
            Thread.Sleep(200);
            pincelLetras.Dispose();
            caracteres = null;
        }

        /// <summary>
        /// Returns the outline of the arrow named by a ~ code, with each vertex placed at a fixed
        /// fraction of the key's width and height so the shape scales with the key. Any other name
        /// returns an empty array; both callers pass only the seven codes they switch on.
        /// </summary>
        Point[] puntosPoligono(string poligono, Rectangle area)
        {
            Point[] vertices = new Point[0];

            switch (poligono)
            {
                // Upward arrow: tip at (0.45, 0.23), barbs on y 0.433 at x 0.18 and 0.72, and a
                // shaft from x 0.409 to 0.5 down to y 0.733. For a 44 x 80 key at the origin, the
                // tip lands at (20, 18).
                case ("~^"):
                    {
                        vertices = new Point[7];
                        vertices[0].X = area.Left + Convert.ToInt32(area.Width * 0.45);
                        vertices[0].Y = area.Top + Convert.ToInt32(area.Height * 0.23);
                        vertices[1].X = area.Left + Convert.ToInt32(area.Width * 0.72);
                        vertices[1].Y = area.Top + Convert.ToInt32(area.Height * 0.433);
                        vertices[2].X = area.Left + Convert.ToInt32(area.Width * 0.5);
                        vertices[2].Y = vertices[1].Y;
                        vertices[3].X = vertices[2].X;
                        vertices[3].Y = area.Top + Convert.ToInt32(area.Height * 0.733);
                        vertices[4].X = area.Left + Convert.ToInt32(area.Width * 0.409);
                        vertices[4].Y = vertices[3].Y;
                        vertices[5].X = vertices[4].X;
                        vertices[5].Y = vertices[1].Y;
                        vertices[6].X = area.Left + Convert.ToInt32(area.Width * 0.18);
                        vertices[6].Y = vertices[1].Y;
                        break;
                    }
                // Left arrow: tip at (0.19, 0.482), head edge at x 0.428 from y 0.31 to 0.655, and
                // a shaft from y 0.448 to 0.517 reaching x 0.714.
                case ("~<"):
                    {
                        vertices = new Point[7];
                        vertices[0].X = area.Left + Convert.ToInt32(area.Width * 0.428);
                        vertices[0].Y = area.Top + Convert.ToInt32(area.Height * 0.31);
                        vertices[1].X = vertices[0].X;
                        vertices[1].Y = area.Top + Convert.ToInt32(area.Height * 0.448);
                        vertices[2].X = area.Left + Convert.ToInt32(area.Width * 0.714);
                        vertices[2].Y = vertices[1].Y;
                        vertices[3].X = vertices[2].X;
                        vertices[3].Y = area.Top + Convert.ToInt32(area.Height * 0.517);
                        vertices[4].X = vertices[1].X;
                        vertices[4].Y = vertices[3].Y;
                        vertices[5].X = vertices[1].X;
                        vertices[5].Y = area.Top + Convert.ToInt32(area.Height * 0.655);
                        vertices[6].X = area.Left + Convert.ToInt32(area.Width * 0.19);
                        vertices[6].Y = area.Top + Convert.ToInt32(area.Height * 0.482);
                        break;
                    }
                // Left arrow whose shaft turns up at its right end: the strip from x 0.619 to
                // 0.714 rises to y 0.31, level with the top of the head, which takes nine
                // vertices.
                case ("<~"):
                    {
                        vertices = new Point[9];
                        vertices[0].X = area.Left + Convert.ToInt32(area.Width * 0.428);
                        vertices[0].Y = area.Top + Convert.ToInt32(area.Height * 0.31);
                        vertices[1].X = vertices[0].X;
                        vertices[1].Y = area.Top + Convert.ToInt32(area.Height * 0.448);
                        vertices[2].X = area.Left + Convert.ToInt32(area.Width * 0.619);
                        vertices[2].Y = area.Top + Convert.ToInt32(area.Height * 0.448);
                        vertices[3].X = vertices[2].X;
                        vertices[3].Y = vertices[0].Y;
                        vertices[4].X = area.Left + Convert.ToInt32(area.Width * 0.714);
                        vertices[4].Y = vertices[0].Y;
                        vertices[5].X = vertices[4].X;
                        vertices[5].Y = area.Top + Convert.ToInt32(area.Height * 0.517);
                        vertices[6].X = vertices[1].X;
                        vertices[6].Y = vertices[5].Y;
                        vertices[7].X = vertices[1].X;
                        vertices[7].Y = area.Top + Convert.ToInt32(area.Height * 0.655);
                        vertices[8].X = area.Left + Convert.ToInt32(area.Width * 0.19);
                        vertices[8].Y = area.Top + Convert.ToInt32(area.Height * 0.482);
                        break;
                    }
                // This and the next three codes are plain triangles. This one points left, with
                // its base at x 0.568 spanning y 0.2 to 0.8 and its tip at (0.413, 0.5).
                case ("~<~"):
                    {
                        vertices = new Point[3];
                        vertices[0].X = area.Left + Convert.ToInt32(area.Width * 0.568);
                        vertices[0].Y = area.Top + Convert.ToInt32(area.Height * 0.2);
                        vertices[1].X = vertices[0].X;
                        vertices[1].Y = area.Top + Convert.ToInt32(area.Height * 0.8);
                        vertices[2].X = area.Left + Convert.ToInt32(area.Width * 0.413);
                        vertices[2].Y = area.Top + Convert.ToInt32(area.Height * 0.5);
                        break;
                    }
                // Points up: base on y 0.633 from x 0.344 to 0.655, tip at (0.5, 0.333).
                case ("~^~"):
                    {
                        vertices = new Point[3];
                        vertices[0].X = area.Left + Convert.ToInt32(area.Width * 0.344);
                        vertices[0].Y = area.Top + Convert.ToInt32(area.Height * 0.633);
                        vertices[1].X = area.Left + Convert.ToInt32(area.Width * 0.5);
                        vertices[1].Y = area.Top + Convert.ToInt32(area.Height * 0.333);
                        vertices[2].X = area.Left + Convert.ToInt32(area.Width * 0.655);
                        vertices[2].Y = area.Top + Convert.ToInt32(area.Height * 0.633);
                        break;
                    }
                // Points down: the same base and tip heights as ~^~, with the two swapped.
                case ("~v~"):
                    {
                        vertices = new Point[3];
                        vertices[0].X = area.Left + Convert.ToInt32(area.Width * 0.344);
                        vertices[0].Y = area.Top + Convert.ToInt32(area.Height * 0.333);
                        vertices[1].X = area.Left + Convert.ToInt32(area.Width * 0.655);
                        vertices[1].Y = vertices[0].Y;
                        vertices[2].X = area.Left + Convert.ToInt32(area.Width * 0.5);
                        vertices[2].Y = area.Top + Convert.ToInt32(area.Height * 0.633);
                        break;
                    }
                // Points right: mirror of ~<~, with its base at x 0.413 and its tip at (0.568,
                // 0.5).
                case ("~>~"):
                    {
                        vertices = new Point[3];
                        vertices[0].X = area.Left + Convert.ToInt32(area.Width * 0.413);
                        vertices[0].Y = area.Top + Convert.ToInt32(area.Height * 0.2);
                        vertices[1].X = area.Left + Convert.ToInt32(area.Width * 0.568);
                        vertices[1].Y = area.Top + Convert.ToInt32(area.Height * 0.5);
                        vertices[2].X = vertices[0].X;
                        vertices[2].Y = area.Top + Convert.ToInt32(area.Height * 0.8);
                        break;
                    }
            }

            return vertices;
        }
    }
}
