/*
 * Static helpers for Windows Forms drawing. They load skin bitmaps from a folder held in the
 * shared _PathImagenes, find the focused control and a control's offset within an ancestor, and
 * break or shrink text to fit a width. They also blend colors linearly, which the progress bar
 * uses to paint its gradient. The text helpers measure with Graphics.MeasureString on a temporary
 * bitmap, and several divide widths by a caller-supplied ratio.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace NorraRa
{
    /// <summary>
    /// Cálculo de Texto:
    /// * El ancho de una letra es calculado en base a la relación de ancho/alto que 
    ///     las letras en mayúsculas tiene respecto a las letras en minúsculas; esta 
    ///     relación se define con la constante 'relacionAnchoTexto'.
    /// </summary>
    public static class Utiles
    {
        public const double relacionAnchoTexto = 3.4;    //Constante establecida por el analisis de relacion de anchos respecto a los altos entre el país Argentina y Argelia

        /// <summary>
        /// Folder prefix used by ImagenControl; once assigned through the setter it ends with a
        /// backslash.
        /// </summary>
        private static string _PathImagenes = "";
        /// <summary>
        /// The Bitmap constructor throws if the file is missing or not an image; unlike
        /// ImagenControl there is no fallback.
        /// </summary>
        public static Image ImagenDeArcvhivo(string pathArchivo)
        {
            return new Bitmap(pathArchivo);
        }
        /// <summary>
        /// Builds the path from the folder, the form name plus a backslash, the control name, the
        /// modifier and the .skn extension. Example: folder skins, form Principal, control Aceptar,
        /// modifier Over gives skins\Principal\AceptarOver.skn. A null form or control just leaves
        /// its part out. Any load failure returns a 1x1 bitmap instead of throwing.
        /// </summary>
        public static Image ImagenControl(Control formulario, Control control, string modificador)
        {
            try
            {
                return new Bitmap(_PathImagenes + (formulario != null ? formulario.Name + @"\" : "") + (control != null ? control.Name : "") + modificador + ".skn");
            }
            catch { return new Bitmap(1, 1); }
            
        }
        public static Image ImagenControl(Control formulario, Control control)
        {
            return ImagenControl(formulario, control, "");
        }
        public static string PathImagenes
        {
            get
            {
                return _PathImagenes;
            }
            set
            {
                _PathImagenes = value;
                // Appending the separator here lets ImagenControl concatenate without checking it.
                if (!_PathImagenes.EndsWith(@"\"))
                {
                    _PathImagenes += @"\";
                }
            }
        }
        /// <summary>
        /// Depth-first search for the focused control under Desde. A child with its own children is
        /// searched first, and is returned itself only when none of its descendants is focused. A
        /// childless child is returned when Focused. Returns null when nothing in the tree has
        /// focus; Desde itself is not tested.
        /// </summary>
        public static Control ControlConFoco(Control Desde)
        {
            for (int i = 0; i < Desde.Controls.Count; i++)
            {
                if (Desde.Controls[i].Controls.Count > 0)
                {
                    if (ControlConFoco(Desde.Controls[i]) != null)
                    {
                        return ControlConFoco(Desde.Controls[i]);
                    }
                    else if (Desde.Controls[i].Focused)
                    {
                        return Desde.Controls[i];
                    }
                }
                else if (Desde.Controls[i].Focused)
                {
                    return Desde.Controls[i];
                }
            }
            return null;
        }
        /// <summary>
        /// Sums Location values up the parent chain until reaching ControlBase, giving
        /// ControlBuscar's position in ControlBase's client coordinates. Example: a panel at (10,
        /// 20) in the form and a button at (5, 5) in the panel give (15, 25). If ControlBase is not
        /// an ancestor, the walk passes a null parent and the next step throws a
        /// NullReferenceException.
        /// </summary>
        public static Point PuntoControl(Control ControlBase, Control ControlBuscar)
        {
            if (ControlBuscar.Parent == ControlBase)
            {
                return ControlBuscar.Location;
            }
            else
            {
                Point pM = PuntoControl(ControlBase, ControlBuscar.Parent);
                pM.X = pM.X + ControlBuscar.Location.X;
                pM.Y = pM.Y + ControlBuscar.Location.Y;
                return pM;
            }
        }
        /// <summary>
        /// When dibujar is true, paints a white bitmap sized like rectangulo with a blue fill and a
        /// 10-pixel red outline at rectangulo. It then draws the part of that bitmap given by
        /// rectangulo at the top-left of the paint surface.
        /// </summary>
        public static void DibujarForma(PaintEventArgs e, bool dibujar, Rectangle rectangulo)
        {
            if (dibujar)
            {
                Bitmap fondo = new Bitmap(rectangulo.Width, rectangulo.Height);
                Graphics g;
                SolidBrush brocha = new SolidBrush(Color.Blue);
                Pen lapiz = new Pen(Color.Red, 10);

                g = Graphics.FromImage(fondo);
                g.FillRectangle(new SolidBrush(Color.White), 0, 0, fondo.Width, fondo.Height);
                g.FillRectangle(brocha, rectangulo);
                g.DrawRectangle(lapiz, rectangulo);

                e.Graphics.DrawImage(fondo, 0, 0, rectangulo, GraphicsUnit.Pixel);
                g.Dispose();
                dibujar = false;
            }
        }
        /// <summary>
        /// Overload that wraps with a width ratio. The fit test measures the whole text in 7-point
        /// Verdana rather than fuente, and wraps only when that width over relacionAncho exceeds
        /// tamaño.Width - 6; otherwise the text comes back as one line. Wrapping takes two passes:
        /// split words too wide for the box into pieces, then join the pieces into lines.
        /// </summary>
        public static String[] AjustarTexto(String texto, Font fuente, Size tamaño, double relacionAncho)
        {
            Bitmap lienzo = new Bitmap(tamaño.Width, tamaño.Height);
            Graphics graficos = Graphics.FromImage(lienzo);

            SizeF tamatextoFactor = graficos.MeasureString(texto, new Font("Verdana", 7, FontStyle.Regular));

            if ((tamatextoFactor.Width / relacionAncho) > tamaño.Width - 6)
            {
                List<String> Temporal = new List<String>();
                List<String> valor = new List<String>();

                foreach (String p in texto.Split(' '))
                {
                    Temporal.Add(p);
                }

                int te = 0;
                int ta = 0;
                // Margin for joining lines: LetraMasAncha returns half the widest capital at ratio
                // 1, so doubling gives roughly one widest capital letter.
                int offset = LetraMasAncha(fuente, 1) * 2;

                StringBuilder checker = new StringBuilder();
                // First pass: each word grows one character at a time until its scaled width
                // reaches the box width. The character that crossed the limit is kept, and the
                // rest is inserted as the next word, which a later iteration checks in turn.
                for (; te < Temporal.Count; te++)
                {
                    checker.Remove(0, checker.ToString().Length);
                    ta = 0;

                    while (ta < Temporal[te].Length)
                    {
                        checker.Append(Temporal[te][ta]);
                        SizeF tamatextoFactorAux = graficos.MeasureString(checker.ToString(), fuente);
                        if ((tamatextoFactorAux.Width / relacionAncho) >= Convert.ToSingle(tamaño.Width))
                        {
                            break;
                        }
                        ta++;
                    }

                    String saver = Temporal[te].Remove(0, checker.ToString().Length);
                    if (saver.Length > 0)
                    {
                        Temporal.Insert(te + 1, saver);
                        Temporal[te] = Temporal[te].Remove(Temporal[te].Length - saver.Length, saver.Length);
                    }
                }

                te = 0;
                ta = 0;
                StringBuilder chequeo = new StringBuilder();

                // Second pass: the first piece opens the first line. Each remaining piece is
                // appended to the current line when piece, space and line together fit the width
                // minus the margin; otherwise it starts a new line.
                valor.Add(Temporal[0]);
                Temporal.RemoveAt(0);
                while (Temporal.Count > 0)
                {
                    checker.Remove(0, checker.ToString().Length);
                    ta = 0;

                    while (ta < valor[te].Length)
                    {
                        checker.Append(valor[te][ta]);
                        SizeF tamatextoFactorAux = graficos.MeasureString(checker.ToString(), fuente);
                        if ((tamatextoFactorAux.Width / relacionAncho) >= Convert.ToSingle(tamaño.Width))
                        {
                            break;
                        }
                        ta++;
                    }

                    // Whatever of the current line no longer fits is cut off into guard, which
                    // becomes its own line when a new line has to be started.
                    String guard = valor[te].Remove(0, checker.ToString().Length);
                    valor[te] = valor[te].Remove(valor[te].Length - guard.Length, guard.Length);

                    chequeo.Append(Temporal[0]);
                    chequeo.Append(" ");
                    chequeo.Append(valor[te]);

                    SizeF tamatextoFactorAux2 = graficos.MeasureString(chequeo.ToString(), fuente);
                    if ((tamatextoFactorAux2.Width / relacionAncho) < Convert.ToSingle(tamaño.Width - offset))
                    {
                        valor[te] += " " + Temporal[0];
                    }
                    else
                    {
                        if (guard.Length > 0)
                        {
                            valor.Add(guard + " ");
                        }
                        valor.Add(Temporal[0]);
                        te++;
                    }
                    Temporal.RemoveAt(0);
                    chequeo.Remove(0, chequeo.ToString().Length);
                }

                lienzo.Dispose();
                graficos.Dispose();

                return valor.ToArray();
            }

            return new String[1] { texto };
        }
        /// <summary>
        /// Greedy wrapper without a ratio: text wider than tamaño.Width - 4 is split at spaces.
        /// Word widths are measured once and cached in palabras, and character widths in simbolos.
        /// Every emitted line keeps a trailing space, and a word wider than the box is cut
        /// character by character.
        /// </summary>
        public static String[] AjustarTexto(String texto, Font fuente, Size tamaño)
        {
            Bitmap lienzo = new Bitmap(tamaño.Width, tamaño.Height);
            Graphics graficos = Graphics.FromImage(lienzo);

            SizeF tamatextoFactor = graficos.MeasureString(texto, fuente);

            if (tamatextoFactor.Width > tamaño.Width - 4)
            {
                List<String> resultado = new List<String>();
                Dictionary<String, double> palabras = new Dictionary<string, double>();
                Dictionary<char, double> simbolos = new Dictionary<char, double>();

                double palabraActual = 0;
                double simboloActual = 0;
                SizeF ancho = graficos.MeasureString(" ", fuente);
                // Every word is charged its own width plus this space width.
                double largoAcumulado = ancho.Width;  //La palabra " " tiene ancho
                double largoSliceAcumulado = 0;
                StringBuilder cadena = new StringBuilder();
                String[] palabra = texto.Split(' ');


                for (int a = 0; a < palabra.Length; a++)
                {
                    if (!palabras.Keys.Contains(palabra[a]))
                    {
                        palabras.Add(palabra[a], (double)graficos.MeasureString(palabra[a], fuente).Width);
                    }
                    palabraActual = palabras[palabra[a]];

                    // Example: width 100, space 4, words of 30, 40 and 50. The first two fit,
                    // bringing the running width to 34 and then 78. The third gives 78 + 50 + 4 =
                    // 132, so the first two words are emitted as a line and the third starts the
                    // next.
                    if (largoSliceAcumulado + palabraActual + largoAcumulado < tamaño.Width)
                    {
                        cadena.Append(palabra[a] + " ");
                    }
                    else
                    {
                        // The running width only exceeds the box when a single word overflowed on
                        // its own, because after a line break the width restarts at 0 and only the
                        // new word is added.
                        if (largoSliceAcumulado > tamaño.Width) //Si el largo supera la capacidad del rectangulo, se tiene que cortar por letra
                        {
                            String letras = cadena.ToString();
                            simboloActual = 0;
                            for (int b = 0; b < letras.Length; b++)
                            {
                                if (!simbolos.Keys.Contains(letras[b]))
                                {
                                    simbolos.Add(letras[b], (double)graficos.MeasureString(letras[b].ToString(), fuente).Width);
                                }

                                // When the next character would reach the width, cuts a chunk of b
                                // - 1 characters, at least 1, then restarts the scan on the
                                // remainder.
                                if (b > 0 && simboloActual + simbolos[letras[b]] >= tamaño.Width)
                                {
                                    resultado.Add(letras.Substring(0, Math.Max(1, b - 1)));
                                    letras = letras.Remove(0, Math.Max(1, b - 1));
                                    simboloActual = 0;
                                    b = 0;
                                }
                                simboloActual += simbolos[letras[b]];
                            }

                            if (letras.Length > 0)
                            {
                                SizeF letrasFin = graficos.MeasureString(letras, fuente);
                                largoSliceAcumulado = letrasFin.Width;

                                // The leftover tail either becomes its own line, when the incoming
                                // word would not fit beside it, or opens the new line together
                                // with that word.
                                if (largoSliceAcumulado + palabraActual + largoAcumulado > tamaño.Width)
                                {
                                    largoSliceAcumulado = 0;
                                    resultado.Add(letras);
                                    letras = String.Empty;
                                }
                                
                                cadena = new StringBuilder(letras + palabra[a] + " ");
                            }
                        }
                        else
                        {
                            resultado.Add(cadena.ToString());
                            largoSliceAcumulado = 0;
                            cadena = new StringBuilder(palabra[a] + " ");
                        }
                    }

                    // Runs after every word in all branches, so the width always includes the word
                    // just placed.
                    largoSliceAcumulado += palabraActual + largoAcumulado;
                }

                // Flushes the last line, splitting it by characters the same way when it is too
                // wide.
                if (cadena.Length > 0)
                {
                    if (largoSliceAcumulado > tamaño.Width)
                    {
                        String letras = cadena.ToString();
                        simboloActual = 0;
                        for (int b = 0; b < letras.Length; b++)
                        {
                            if (!simbolos.Keys.Contains(letras[b]))
                            {
                                simbolos.Add(letras[b], (double)graficos.MeasureString(letras[b].ToString(), fuente).Width);
                            }

                            if (b > 0 && simboloActual + simbolos[letras[b]] >= tamaño.Width)
                            {
                                resultado.Add(letras.Substring(0, Math.Max(1, b - 1)));
                                letras = letras.Remove(0, Math.Max(1, b - 1));
                                simboloActual = 0;
                                b = 0;
                            }
                            simboloActual += simbolos[letras[b]];
                        }

                        if (letras.Length > 0)
                        {
                            largoSliceAcumulado = graficos.MeasureString(letras, fuente).Width;
                            if (largoSliceAcumulado + palabraActual + largoAcumulado > tamaño.Width)
                            {
                                largoSliceAcumulado = 0;
                                resultado.Add(letras);
                                letras = String.Empty;
                            }
                        }
                    }
                    else
                    {
                        resultado.Add(cadena.ToString());
                    }
                }

                palabras.Clear();
                palabras = null;
                simbolos.Clear();
                simbolos = null;
                cadena = null;
                return resultado.ToArray();
            }

            return new String[1] { texto };
        }
        /// <summary>
        /// Shrinks the font in 0.1-point steps from tamañoFuente until its measured width at ratio
        /// 1 fits tamaño.Width, creating a new Font with the same name and style each step. If no
        /// positive size fits, the size drops to zero and the Font constructor throws an
        /// ArgumentException.
        /// </summary>
        public static Font AjustarTexto(String texto, Font fuente, float tamañoFuente, Size tamaño)
        {
            while (AnchoDeTexto(fuente, texto, tamaño, 1) > tamaño.Width)
            {
                tamañoFuente -= 0.1F;
                fuente = new Font(fuente.Name, tamañoFuente, fuente.Style);
            }
            return fuente;
        }
        /// <summary>
        /// Measures each capital letter A to Z, scales by relacionAncho, rounds, and keeps the
        /// largest. It returns half of that using integer division. Example: a widest letter of 15
        /// pixels at ratio 1 gives 15 / 2 = 7.
        /// </summary>
        public static int LetraMasAncha(Font fuente, double relacionAncho)
        {
            Bitmap lienzo = new Bitmap(100, 100);
            Graphics graficos = Graphics.FromImage(lienzo);

            int valor = 0;
            for (int i = 65; i < 91; i++)
            {
                if (Convert.ToInt32(graficos.MeasureString(Convert.ToChar(i).ToString(), fuente).Width / relacionAncho) > valor)
                {
                    valor = Convert.ToInt32(graficos.MeasureString(Convert.ToChar(i).ToString(), fuente).Width / relacionAncho);
                }
            }
            lienzo.Dispose();
            graficos.Dispose();
            return Convert.ToInt32(valor / 2);
        }
        /// <summary>
        /// Returns the widest line after trimming spaces at both ends, divided by relacionAncho and
        /// rounded. The 240x240 bitmap only supplies a Graphics and does not limit the measurement.
        /// </summary>
        public static int LineaMasAncha(string[] renglones, Font fuente, double relacionAncho)
        {
            Bitmap lienzo = new Bitmap(240, 240);
            Graphics graficos = Graphics.FromImage(lienzo);

            double cantidad = 0;
            foreach (String texto in renglones)
            {
                if (cantidad < graficos.MeasureString(texto.TrimStart().TrimEnd(), fuente).Width / relacionAncho)
                {
                    cantidad = graficos.MeasureString(texto.TrimStart().TrimEnd(), fuente).Width / relacionAncho;
                }
            }
            lienzo.Dispose();
            graficos.Dispose();

            return Convert.ToInt32(cantidad);
        }
        /// <summary>
        /// tamaño only sizes the scratch bitmap; the result is the measured width divided by
        /// relacionAncho.
        /// </summary>
        public static double AnchoDeTexto(Font fuente, String texto, Size tamaño, double relacionAncho)
        {
            Bitmap lienzo = new Bitmap(tamaño.Width, tamaño.Height);
            Graphics graficos = Graphics.FromImage(lienzo);

            double valor = graficos.MeasureString(texto, fuente).Width / relacionAncho;

            lienzo.Dispose();
            graficos.Dispose();
            return valor;
        }
        /// <summary>
        /// Same approach as AnchoDeTexto but returns the unscaled height.
        /// </summary>
        public static double AltoDeTexto(Font fuente, String texto, Size tamaño)
        {
            Bitmap lienzo = new Bitmap(tamaño.Width, tamaño.Height);
            Graphics graficos = Graphics.FromImage(lienzo);
            double valor = graficos.MeasureString(texto, fuente).Height;
            lienzo.Dispose();
            graficos.Dispose();
            return valor;
        }
        /// <summary>
        /// Linear blend of two colors by position: inicio yields primero and fin yields segundo.
        /// Example: red channels 200 and 100, inicio 0, fin 10, position 5 give (100*5 + 200*5) /
        /// 10 = 150. Alpha is not blended, so the result is opaque.
        /// </summary>
        public static Color InterpolarLineas(Color primero, Color segundo, float posiscion, float inicio, float fin)
        {
            //Interpolacion Lineal
            float r = (segundo.R * (posiscion - inicio) + primero.R * (fin - posiscion)) / (fin - inicio);
            float g = (segundo.G * (posiscion - inicio) + primero.G * (fin - posiscion)) / (fin - inicio);
            float b = (segundo.B * (posiscion - inicio) + primero.B * (fin - posiscion)) / (fin - inicio);
            return Color.FromArgb(Convert.ToInt32(Math.Round(r)), Convert.ToInt32(Math.Round(g)), Convert.ToInt32(Math.Round(b)));
        }
        /// <summary>
        /// Blends across colors spaced evenly between inicio and fin, picking the pair around the
        /// position. Example from CrearFondo with Height 26: the second half uses inicio 13, fin 26
        /// and two colors, so distancia is 13. Row 20 gives floor(20 / 13) = 1, clamped to 0, so
        /// posi is 20 and the result lies 7/13 of the way from the first color to the second.
        /// </summary>
        public static Color InterpolarLineas(double posicion, double inicio, double fin, params Color[] colores)
        {
            double distancia = (fin - inicio) / (colores.Length - 1);
            double ini = inicio + distancia;
            int color1 = Convert.ToInt32(Math.Floor(posicion / distancia));
            // Keeps a valid pair when the position reaches the last segment or beyond.
            if (color1 >= colores.Length - 1)
                color1 = colores.Length - 2;
            int color2 = color1 + 1;
            double posi = posicion - (color1 * distancia);
            try
            {
                //Interpolacion lineal
                double r = (colores[color2].R * (posi - inicio) + colores[color1].R * (ini - posi)) / (ini - inicio);
                double g = (colores[color2].G * (posi - inicio) + colores[color1].G * (ini - posi)) / (ini - inicio);
                double b = (colores[color2].B * (posi - inicio) + colores[color1].B * (ini - posi)) / (ini - inicio);
                return Color.FromArgb(Convert.ToInt32(Math.Round(r)), Convert.ToInt32(Math.Round(g)), Convert.ToInt32(Math.Round(b)));
            }
            catch
            {
                // A channel outside 0..255, which a position outside the range can produce, or a
                // non-numeric result makes the conversion or FromArgb throw; Color.Empty is
                // returned instead.
                return Color.Empty;
            }
        }
    }
}
