/*
 * A color picker control for Windows Mobile, built from four tabs: a painted 8-by-6 swatch grid, a
 * list of named web colors, a list of named system colors, and a custom page where red, green and
 * blue, or a single ARGB integer, are typed in. The constructor loads the color tables and then
 * fills both lists. Each list pairs an ordered name list with a name-to-color dictionary, so a row
 * index leads back to its Color. Picking a row or a swatch sets ColorSeleccionado, raises
 * ItemActivado with the row index (or -1) and hides the control. Typing on the custom page updates
 * ColorSeleccionado without hiding, and moving onto or off that tab shows or hides the soft input
 * panel through coredll.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.WindowsMobile.Status;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace NorraRa
{
    /// <summary>
    /// Callers subscribe to ItemActivado and read ColorSeleccionado when it fires, because a list
    /// or grid pick hides the control right after raising the event.
    /// </summary>
    public class SelectorDeColores : System.Windows.Forms.Control
    {
        /// <summary>
        /// Chooses the source for ActualizarColor. RGB reads the three component boxes and rewrites
        /// the ARGB box; ARGB does the reverse.
        /// </summary>
        public enum InfoColor { RGB = 0, ARGB = 1 }
        #region SIP
        /// <summary>
        /// Values passed to SipShowIM: SIPF_ON shows the soft input panel and SIPF_OFF hides it.
        /// </summary>
        private enum SIPStatus { SIPF_OFF = 0, SIPF_ON = 1 }
        /// <summary>
        /// Four ints in left, top, right, bottom order. As a field of SIPINFO it is marshaled by
        /// position, so this order must match the native rectangle.
        /// </summary>
        private struct RECT
        {
            public int left, top, right, bottom;
        }
        /// <summary>
        /// Mirrors the native structure filled by SipGetInfo and written back by SipSetInfo. The
        /// fields are laid out in sequence, so their order and sizes fix the marshaled layout.
        /// </summary>
        private struct SIPINFO
        {
            /// <summary>
            /// Set from Marshal.SizeOf before SipGetInfo, so the native side knows how large a
            /// structure it was handed.
            /// </summary>
            public int cbSize;
            public int fdwFlags;
            public RECT rcVisibleDesktop;
            /// <summary>
            /// The panel's screen rectangle; it is the only field SetearPosicionSIP changes before
            /// writing the structure back.
            /// </summary>
            public RECT rcSipRect;
            public int dwImDataSize;
            public int pvImData;
        }
        /// <summary>
        /// Native soft input panel entry points in coredll, declared with the managed types the
        /// calls below pass.
        /// </summary>
        [DllImport("coredll.dll", EntryPoint = "SipShowIM")]
        private extern static int SipShowIM(SIPStatus i);
        [DllImport("coredll.dll", EntryPoint = "SipSetInfo")]
        private static extern bool SipSetInfo(ref SIPINFO pSipInfo);
        [DllImport("coredll.dll", EntryPoint = "SipGetInfo")]
        private static extern bool SipGetInfo(ref SIPINFO pSipInfo);
        [DllImport("Coredll.dll", EntryPoint = "SipSetCurrentIM")]
        private static extern bool SipSetCurrentIM(byte[] clsid);
        #endregion
        /// <summary>
        /// Gate for the grid painter: Paint draws cells only while this is false. Resize sets it
        /// back to false before forcing a repaint.
        /// </summary>
        bool coloresDibujados = false;
        /// <summary>
        /// Widest measured name in pixels, used as the minimum column width. It is reset between
        /// the two list fills, so after the constructor it holds the system list's widest name, and
        /// Resize reuses that value for the web list.
        /// </summary>
        double anchoColumna = 0.0f;
        /// <summary>
        /// Handler signature: receives the activated list row index, or -1 for a swatch pick or a
        /// pick that failed.
        /// </summary>
        public delegate void ManejadorItemActivado(int item);
        /// <summary>
        /// Backing field of ItemActivado. The pick handlers invoke it directly, which works because
        /// the constructor always attaches an empty handler.
        /// </summary>
        private ManejadorItemActivado _itemActivado;
        /// <summary>
        /// Stays null in the shown code, so Dispose only forwards to the base class.
        /// </summary>
        private IContainer components = null;
        private TabControl TBCcolores;
        private TabPage TBPpredefinidos;
        private TabPage TBPweb;
        private ListView LSVcolorWeb;
        private TabPage TBPsistema;
        private ListView LSVcolorSistema;
        private TabPage TBPpersonalizado;
        private Panel PNLcolor;
        private TextBox TXTargb;
        private Label LBLargb;
        private TextBox TXTazul;
        private Label LBLazul;
        private TextBox TXTverde;
        private Label LBLverde;
        private TextBox TXTrojo;
        private Label LBLrojo;
        /// <summary>
        /// The last picked or typed color. It is Color.Empty until something is chosen, and again
        /// after a failed pick. Setting it from outside changes nothing on screen.
        /// </summary>
        public Color ColorSeleccionado { get {return _ColorSeleccionado;} set { _ColorSeleccionado = value; } }
        /// <summary>
        /// Name-to-color lookup for the web list. Its keys must equal the strings in
        /// nombresColoresWeb exactly, accents and case included, or the constructor's lookup throws
        /// KeyNotFoundException.
        /// </summary>
        Dictionary<string, Color> coloresWeb = new Dictionary<string, Color>();
        /// <summary>
        /// Fixes the display order. List index i becomes ListView row i, which is how
        /// LSVcolorWeb_ItemActivate maps a selected row back to its color.
        /// </summary>
        List<string> nombresColoresWeb = new List<string>();
        /// <summary>
        /// Same pairing as the web tables: this dictionary resolves names, and
        /// nombresColoresSistema below orders the rows of LSVcolorSistema.
        /// </summary>
        Dictionary<string, Color> coloresSistema = new Dictionary<string, Color>();
        List<string> nombresColoresSistema = new List<string>();
        /// <summary>
        /// 48 ARGB integers for the swatch grid. The painter reads them at index column*6 + row, so
        /// each run of six fills one painted column from top to bottom.
        /// </summary>
        List<int> coloresPersonalizados = new List<int>();
        /// <summary>
        /// Cell height and width in pixels. The painter computes them and MouseUp reads them, so
        /// clicks are hit-tested against the sizes of the last drawing; both are -1 before the
        /// first paint.
        /// </summary>
        int alto = -1;
        int ancho = -1;
        Color _ColorSeleccionado = Color.Empty;
        /// <summary>
        /// InitializeComponent must run first, because the loops below add to lists it creates. The
        /// tables must be loaded before the rows, since each row looks up its color by name.
        /// </summary>
        public SelectorDeColores()
        {
            this.InitializeComponent();
            this.CargarColoresPersonalizados();
            this.CargarColoresWeb();
            this.CargarNombresColoresWeb();
            this.CargarColoresSistema();
            this.CargarNombresColoresSistema();

            // This bitmap takes the control's size (200x203 once InitializeComponent has run) only
            // to supply a Graphics for MeasureString; nothing is drawn on it.
            Bitmap bmp = new Bitmap(this.Width, this.Height);
            Graphics canvas = Graphics.FromImage(bmp);

            ColumnHeader encabezadoTBL = new ColumnHeader();
            encabezadoTBL.Text = "COLOR WEB";
            this.LSVcolorWeb.Columns.Add(encabezadoTBL);
            foreach (string nombreColor in this.nombresColoresWeb)
            {
                ListViewItem fila = new ListViewItem(nombreColor);
                fila.BackColor = this.coloresWeb[nombreColor];
                // The text color is the RGB inverse of the row color, so the name stays readable.
                // For example, a background of (255, 0, 0) gives text of (0, 255, 255); alpha is
                // not considered.
                fila.ForeColor = Color.FromArgb(255 - fila.BackColor.R, 255 - fila.BackColor.G, 255 - fila.BackColor.B);
                // Measures the upper-cased name with the control's own Font, not the list's Tahoma
                // 11 bold.
                SizeF medidaTexto = canvas.MeasureString(nombreColor.ToUpper(), this.Font);
                if (medidaTexto.Width > anchoColumna)
                {
                    anchoColumna = canvas.MeasureString(nombreColor.ToUpper(), this.Font).Width;
                }
                this.LSVcolorWeb.Items.Add(fila);
            }
            LSVcolorWeb.Columns[0].TextAlign = HorizontalAlignment.Left;
            // The column takes the list's width, or the widest name if that is larger. For
            // example, a 240-pixel list with a 180-pixel widest name gives 240; a widest name of
            // 260 gives 260.
            LSVcolorWeb.Columns[0].Width = LSVcolorWeb.Width > anchoColumna ? LSVcolorWeb.Width : Convert.ToInt32(anchoColumna);

            // Reset so the system list's column is sized from its own names only.
            anchoColumna = 0.0f;
            encabezadoTBL = new ColumnHeader();
            encabezadoTBL.Text = "COLOR SISTEMA";
            this.LSVcolorSistema.Columns.Add(encabezadoTBL);
            foreach (string nombreColor in this.nombresColoresSistema)
            {
                ListViewItem fila = new ListViewItem(nombreColor);
                fila.BackColor = this.coloresSistema[nombreColor];
                fila.ForeColor = Color.FromArgb(255 - fila.BackColor.R, 255 - fila.BackColor.G, 255 - fila.BackColor.B);
                SizeF medidaTexto = canvas.MeasureString(nombreColor.ToUpper(), this.Font);
                if (medidaTexto.Width > anchoColumna)
                {
                    anchoColumna = canvas.MeasureString(nombreColor.ToUpper(), this.Font).Width;
                }
                this.LSVcolorSistema.Items.Add(fila);
            }

            this.LSVcolorSistema.Columns[0].TextAlign = HorizontalAlignment.Left;
            this.LSVcolorSistema.Columns[0].Width = LSVcolorSistema.Width > anchoColumna ? LSVcolorSistema.Width : Convert.ToInt32(anchoColumna);
            // Attaching a no-op handler keeps _itemActivado non-null, so the direct invocations in
            // the pick handlers work with no external subscriber.
            this._itemActivado += new ManejadorItemActivado(SelectorDeColores_ItemActivado);
        }

        /// <summary>
        /// Does nothing; it exists only to be attached in the constructor.
        /// </summary>
        void SelectorDeColores_ItemActivado(int item) { }

        /// <summary>
        /// Web color names in display order. Each must appear once and match a key added in
        /// CargarColoresWeb.
        /// </summary>
        private void CargarNombresColoresWeb()
        {
            this.nombresColoresWeb.Add("Transparente" );
							this.nombresColoresWeb.Add("Azul pálido" );
							this.nombresColoresWeb.Add("Blanco antiguo" );
							this.nombresColoresWeb.Add("Agua" );
							this.nombresColoresWeb.Add("Aguamarina" );
							this.nombresColoresWeb.Add("Cian pálido" );
							this.nombresColoresWeb.Add("Beige" );
							this.nombresColoresWeb.Add("Biscocho" );
							this.nombresColoresWeb.Add("Negro" );
							this.nombresColoresWeb.Add("Almendra blanca" );
							this.nombresColoresWeb.Add("Azul" );
							this.nombresColoresWeb.Add("Azul violeta" );
							this.nombresColoresWeb.Add("Marrón" );
							this.nombresColoresWeb.Add("Madera dura" );
							this.nombresColoresWeb.Add("Azul cadete" );
							this.nombresColoresWeb.Add("Verde intenso" );
							this.nombresColoresWeb.Add("Chocolate" );
							this.nombresColoresWeb.Add("Coral" );
							this.nombresColoresWeb.Add("Azul flor" );
							this.nombresColoresWeb.Add("Maíz" );
							this.nombresColoresWeb.Add("Carmesí" );
							this.nombresColoresWeb.Add("Cian" );
							this.nombresColoresWeb.Add("Azul oscuro" );
							this.nombresColoresWeb.Add("Cian oscuro" );
							this.nombresColoresWeb.Add("Vainilla oscuro" );
							this.nombresColoresWeb.Add("Gris oscuro" );
							this.nombresColoresWeb.Add("Verde oscuro" );
							this.nombresColoresWeb.Add("Caqui oscuro" );
							this.nombresColoresWeb.Add("Magenta oscuro" );
							this.nombresColoresWeb.Add("Verde oliva oscuro" );
							this.nombresColoresWeb.Add("Naranja oscuro" );
							this.nombresColoresWeb.Add("Lila oscuro" );
							this.nombresColoresWeb.Add("Rojo oscuro" );
							this.nombresColoresWeb.Add("Salmón oscuro" );
							this.nombresColoresWeb.Add("Verde agua oscuro" );
							this.nombresColoresWeb.Add("Pizarra azul oscura" );
							this.nombresColoresWeb.Add("Pizarra gris oscura" );
							this.nombresColoresWeb.Add("Turquesa oscuro" );
							this.nombresColoresWeb.Add("Violeta oscuro" );
							this.nombresColoresWeb.Add("Rosa profundo" );
							this.nombresColoresWeb.Add("Azul cielo profundo" );
							this.nombresColoresWeb.Add("Gris apagado" );
							this.nombresColoresWeb.Add("Azul intenso" );
							this.nombresColoresWeb.Add("Ladrillo" );
							this.nombresColoresWeb.Add("Blanco floral" );
							this.nombresColoresWeb.Add("Verde bosque" );
							this.nombresColoresWeb.Add("Fucsia" );
							this.nombresColoresWeb.Add("Gris muy claro" );
							this.nombresColoresWeb.Add("Blanco fantasma" );
							this.nombresColoresWeb.Add("Oro" );
							this.nombresColoresWeb.Add("Vara de oro" );
							this.nombresColoresWeb.Add("Gris" );
							this.nombresColoresWeb.Add("Verde" );
							this.nombresColoresWeb.Add("Amarillo verdoso" );
							this.nombresColoresWeb.Add("Miel" );
							this.nombresColoresWeb.Add("Rosa fuerte" );
							this.nombresColoresWeb.Add("Rojo indio" );
							this.nombresColoresWeb.Add("Indigo" );
							this.nombresColoresWeb.Add("Marfil" );
							this.nombresColoresWeb.Add("Caqui" );
							this.nombresColoresWeb.Add("Lavanda" );
							this.nombresColoresWeb.Add("Rojo lavanda" );
							this.nombresColoresWeb.Add("Césped" );
							this.nombresColoresWeb.Add("Limón" );
							this.nombresColoresWeb.Add("Azul claro" );
							this.nombresColoresWeb.Add("Coral claro" );
							this.nombresColoresWeb.Add("Cian claro" );
							this.nombresColoresWeb.Add("Vara de oro clara" );
							this.nombresColoresWeb.Add("Gris claro" );
							this.nombresColoresWeb.Add("Verde claro" );
							this.nombresColoresWeb.Add("Rosa claro" );
							this.nombresColoresWeb.Add("Salmón claro" );
							this.nombresColoresWeb.Add("Verde agua claro" );
							this.nombresColoresWeb.Add("Azul cielo claro" );
							this.nombresColoresWeb.Add("Pizarra gris clara" );
							this.nombresColoresWeb.Add("Pizarra azul clara" );
							this.nombresColoresWeb.Add("Amarillo claro" );
							this.nombresColoresWeb.Add("Lima" );
							this.nombresColoresWeb.Add("Verde lima" );
							this.nombresColoresWeb.Add("Lino" );
							this.nombresColoresWeb.Add("Magenta" );
							this.nombresColoresWeb.Add("Granate" );
							this.nombresColoresWeb.Add("Aguamarina mediano" );
							this.nombresColoresWeb.Add("Azul mediano" );
							this.nombresColoresWeb.Add("Lila mediano" );
							this.nombresColoresWeb.Add("Púrpura mediano" );
							this.nombresColoresWeb.Add("Verde agua mediano" );
							this.nombresColoresWeb.Add("Pizarra azul mediano" );
							this.nombresColoresWeb.Add("Verde primavera mediano" );
							this.nombresColoresWeb.Add("Turquesa mediano" );
							this.nombresColoresWeb.Add("Rojo violeta mediano" );
							this.nombresColoresWeb.Add("Azul medianoche" );
							this.nombresColoresWeb.Add("Crema de menta" );
							this.nombresColoresWeb.Add("Rosa esfumado" );
							this.nombresColoresWeb.Add("Mocasín" );
							this.nombresColoresWeb.Add("Blanco navajo" );
							this.nombresColoresWeb.Add("Azul marino" );
							this.nombresColoresWeb.Add("Maíz claro" );
							this.nombresColoresWeb.Add("Oliva" );
							this.nombresColoresWeb.Add("Verde Oliva" );
							this.nombresColoresWeb.Add("Naranja" );
							this.nombresColoresWeb.Add("Rojo naranja" );
							this.nombresColoresWeb.Add("Lila" );
							this.nombresColoresWeb.Add("Vara de oro pálida" );
							this.nombresColoresWeb.Add("Verde pálido" );
							this.nombresColoresWeb.Add("Turquesa pálido" );
							this.nombresColoresWeb.Add("Rojo violeta pálido" );
							this.nombresColoresWeb.Add("Papaya" );
							this.nombresColoresWeb.Add("Durazno" );
							this.nombresColoresWeb.Add("Marrón claro" );
							this.nombresColoresWeb.Add("Rosa" );
							this.nombresColoresWeb.Add("Ciruela" );
							this.nombresColoresWeb.Add("Azul pólvora" );
							this.nombresColoresWeb.Add("Púrpura" );
							this.nombresColoresWeb.Add("Rojo" );
							this.nombresColoresWeb.Add("Marrón rojizo claro" );
							this.nombresColoresWeb.Add("Azul real" );
							this.nombresColoresWeb.Add("Marrón oscuro" );
							this.nombresColoresWeb.Add("Salmón" );
							this.nombresColoresWeb.Add("Marrón rojizo" );
							this.nombresColoresWeb.Add("Verde mar" );
							this.nombresColoresWeb.Add("Caracol" );
							this.nombresColoresWeb.Add("Siena" );
							this.nombresColoresWeb.Add("Plata" );
							this.nombresColoresWeb.Add("Azul cielo" );
							this.nombresColoresWeb.Add("Pizarra azul" );
							this.nombresColoresWeb.Add("Pizarra gris" );
							this.nombresColoresWeb.Add("Nieve" );
							this.nombresColoresWeb.Add("Verde primavera" );
							this.nombresColoresWeb.Add("Azul acero" );
							this.nombresColoresWeb.Add("Bronce" );
							this.nombresColoresWeb.Add("Verde agua" );
							this.nombresColoresWeb.Add("Cardo" );
							this.nombresColoresWeb.Add("Tomate" );
							this.nombresColoresWeb.Add("Turquesa" );
							this.nombresColoresWeb.Add("Violeta" );
							this.nombresColoresWeb.Add("Trigo" );
							this.nombresColoresWeb.Add("Blanco" );
							this.nombresColoresWeb.Add("Blanco humo" );
							this.nombresColoresWeb.Add("Amarillo" );
							this.nombresColoresWeb.Add("Verde amarillo" );
        }
        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated name, so a duplicate key here
        /// makes the constructor fail.
        /// </summary>
        private void CargarColoresWeb()
        {
            this.coloresWeb.Add("Transparente", Color.Transparent);
			this.coloresWeb.Add("Azul pálido", Color.AliceBlue);
			this.coloresWeb.Add("Blanco antiguo", Color.AntiqueWhite);
			this.coloresWeb.Add("Agua", Color.Aqua);
			this.coloresWeb.Add("Aguamarina", Color.Aquamarine);
			this.coloresWeb.Add("Cian pálido", Color.Azure);
			this.coloresWeb.Add("Beige", Color.Beige);
			this.coloresWeb.Add("Biscocho", Color.Bisque);
			this.coloresWeb.Add("Negro", Color.Black);
			this.coloresWeb.Add("Almendra blanca", Color.BlanchedAlmond);
			this.coloresWeb.Add("Azul", Color.Blue);
			this.coloresWeb.Add("Azul violeta", Color.BlueViolet);
			this.coloresWeb.Add("Marrón", Color.Brown);
			this.coloresWeb.Add("Madera dura", Color.BurlyWood);
			this.coloresWeb.Add("Azul cadete", Color.CadetBlue);
			this.coloresWeb.Add("Verde intenso", Color.Chartreuse);
			this.coloresWeb.Add("Chocolate", Color.Chocolate);
			this.coloresWeb.Add("Coral", Color.Coral);
			this.coloresWeb.Add("Azul flor", Color.CornflowerBlue);
			this.coloresWeb.Add("Maíz", Color.Cornsilk);
			this.coloresWeb.Add("Carmesí", Color.Crimson);
			this.coloresWeb.Add("Cian", Color.Cyan);
			this.coloresWeb.Add("Azul oscuro", Color.DarkBlue);
			this.coloresWeb.Add("Cian oscuro", Color.DarkCyan);
			this.coloresWeb.Add("Vainilla oscuro", Color.DarkGoldenrod);
			this.coloresWeb.Add("Gris oscuro", Color.DarkGray);
			this.coloresWeb.Add("Verde oscuro", Color.DarkGreen);
			this.coloresWeb.Add("Caqui oscuro", Color.DarkKhaki);
			this.coloresWeb.Add("Magenta oscuro", Color.DarkMagenta);
			this.coloresWeb.Add("Verde oliva oscuro", Color.DarkOliveGreen);
			this.coloresWeb.Add("Naranja oscuro", Color.DarkOrange);
			this.coloresWeb.Add("Lila oscuro", Color.DarkOrchid);
			this.coloresWeb.Add("Rojo oscuro", Color.DarkRed);
			this.coloresWeb.Add("Salmón oscuro", Color.DarkSalmon);
			this.coloresWeb.Add("Verde agua oscuro", Color.DarkSeaGreen);
			this.coloresWeb.Add("Pizarra azul oscura", Color.DarkSlateBlue);
			this.coloresWeb.Add("Pizarra gris oscura", Color.DarkSlateGray);
			this.coloresWeb.Add("Turquesa oscuro", Color.DarkTurquoise);
			this.coloresWeb.Add("Violeta oscuro", Color.DarkViolet);
			this.coloresWeb.Add("Rosa profundo", Color.DeepPink);
			this.coloresWeb.Add("Azul cielo profundo", Color.DeepSkyBlue);
			this.coloresWeb.Add("Gris apagado", Color.DimGray);
			this.coloresWeb.Add("Azul intenso", Color.DodgerBlue);
			this.coloresWeb.Add("Ladrillo", Color.Firebrick);
			this.coloresWeb.Add("Blanco floral", Color.FloralWhite);
			this.coloresWeb.Add("Verde bosque", Color.ForestGreen);
			this.coloresWeb.Add("Fucsia", Color.Fuchsia);
			this.coloresWeb.Add("Gris muy claro", Color.Gainsboro);
			this.coloresWeb.Add("Blanco fantasma", Color.GhostWhite);
			this.coloresWeb.Add("Oro", Color.Gold);
			this.coloresWeb.Add("Vara de oro", Color.Goldenrod);
			this.coloresWeb.Add("Gris", Color.Gray);
			this.coloresWeb.Add("Verde", Color.Green);
			this.coloresWeb.Add("Amarillo verdoso", Color.GreenYellow);
			this.coloresWeb.Add("Miel", Color.Honeydew);
			this.coloresWeb.Add("Rosa fuerte", Color.HotPink);
			this.coloresWeb.Add("Rojo indio", Color.IndianRed);
			this.coloresWeb.Add("Indigo", Color.Indigo);
			this.coloresWeb.Add("Marfil", Color.Ivory);
			this.coloresWeb.Add("Caqui", Color.Khaki);
			this.coloresWeb.Add("Lavanda", Color.Lavender);
			this.coloresWeb.Add("Rojo lavanda", Color.LavenderBlush);
			this.coloresWeb.Add("Césped", Color.LawnGreen);
			this.coloresWeb.Add("Limón", Color.LemonChiffon);
			this.coloresWeb.Add("Azul claro", Color.LightBlue);
			this.coloresWeb.Add("Coral claro", Color.LightCoral);
			this.coloresWeb.Add("Cian claro", Color.LightCyan);
			this.coloresWeb.Add("Vara de oro clara", Color.LightGoldenrodYellow);
			this.coloresWeb.Add("Gris claro", Color.LightGray);
			this.coloresWeb.Add("Verde claro", Color.LightGreen);
			this.coloresWeb.Add("Rosa claro", Color.LightPink);
			this.coloresWeb.Add("Salmón claro", Color.LightSalmon);
			this.coloresWeb.Add("Verde agua claro", Color.LightSeaGreen);
			this.coloresWeb.Add("Azul cielo claro", Color.LightSkyBlue);
			this.coloresWeb.Add("Pizarra gris clara", Color.LightSlateGray);
			this.coloresWeb.Add("Pizarra azul clara", Color.LightSteelBlue);
			this.coloresWeb.Add("Amarillo claro", Color.LightYellow);
			this.coloresWeb.Add("Lima", Color.Lime);
			this.coloresWeb.Add("Verde lima", Color.LimeGreen);
			this.coloresWeb.Add("Lino", Color.Linen);
			this.coloresWeb.Add("Magenta", Color.Magenta);
			this.coloresWeb.Add("Granate", Color.Maroon);
			this.coloresWeb.Add("Aguamarina mediano", Color.MediumAquamarine);
			this.coloresWeb.Add("Azul mediano", Color.MediumBlue);
			this.coloresWeb.Add("Lila mediano", Color.MediumOrchid);
			this.coloresWeb.Add("Púrpura mediano", Color.MediumPurple);
			this.coloresWeb.Add("Verde agua mediano", Color.MediumSeaGreen);
			this.coloresWeb.Add("Pizarra azul mediano", Color.MediumSlateBlue);
			this.coloresWeb.Add("Verde primavera mediano", Color.MediumSpringGreen);
			this.coloresWeb.Add("Turquesa mediano", Color.MediumTurquoise);
			this.coloresWeb.Add("Rojo violeta mediano", Color.MediumVioletRed);
			this.coloresWeb.Add("Azul medianoche", Color.MidnightBlue);
			this.coloresWeb.Add("Crema de menta", Color.MintCream);
			this.coloresWeb.Add("Rosa esfumado", Color.MistyRose);
			this.coloresWeb.Add("Mocasín", Color.Moccasin);
			this.coloresWeb.Add("Blanco navajo", Color.NavajoWhite);
			this.coloresWeb.Add("Azul marino", Color.Navy);
			this.coloresWeb.Add("Maíz claro", Color.OldLace);
			this.coloresWeb.Add("Oliva", Color.Olive);
			this.coloresWeb.Add("Verde Oliva", Color.OliveDrab);
			this.coloresWeb.Add("Naranja", Color.Orange);
			this.coloresWeb.Add("Rojo naranja", Color.OrangeRed);
			this.coloresWeb.Add("Lila", Color.Orchid);
			this.coloresWeb.Add("Vara de oro pálida", Color.PaleGoldenrod);
			this.coloresWeb.Add("Verde pálido", Color.PaleGreen);
			this.coloresWeb.Add("Turquesa pálido", Color.PaleTurquoise);
			this.coloresWeb.Add("Rojo violeta pálido", Color.PaleVioletRed);
			this.coloresWeb.Add("Papaya", Color.PapayaWhip);
			this.coloresWeb.Add("Durazno", Color.PeachPuff);
			this.coloresWeb.Add("Marrón claro", Color.Peru);
			this.coloresWeb.Add("Rosa", Color.Pink);
			this.coloresWeb.Add("Ciruela", Color.Plum);
			this.coloresWeb.Add("Azul pólvora", Color.PowderBlue);
			this.coloresWeb.Add("Púrpura", Color.Purple);
			this.coloresWeb.Add("Rojo", Color.Red);
			this.coloresWeb.Add("Marrón rojizo claro", Color.RosyBrown);
			this.coloresWeb.Add("Azul real", Color.RoyalBlue);
			this.coloresWeb.Add("Marrón oscuro", Color.SaddleBrown);
			this.coloresWeb.Add("Salmón", Color.Salmon);
			this.coloresWeb.Add("Marrón rojizo", Color.SandyBrown);
			this.coloresWeb.Add("Verde mar", Color.SeaGreen);
			this.coloresWeb.Add("Caracol", Color.SeaShell);
			this.coloresWeb.Add("Siena", Color.Sienna);
			this.coloresWeb.Add("Plata", Color.Silver);
			this.coloresWeb.Add("Azul cielo", Color.SkyBlue);
			this.coloresWeb.Add("Pizarra azul", Color.SlateBlue);
			this.coloresWeb.Add("Pizarra gris", Color.SlateGray);
			this.coloresWeb.Add("Nieve", Color.Snow);
			this.coloresWeb.Add("Verde primavera", Color.SpringGreen);
			this.coloresWeb.Add("Azul acero", Color.SteelBlue);
			this.coloresWeb.Add("Bronce", Color.Tan);
			this.coloresWeb.Add("Verde agua", Color.Teal);
			this.coloresWeb.Add("Cardo", Color.Thistle);
			this.coloresWeb.Add("Tomate", Color.Tomato);
			this.coloresWeb.Add("Turquesa", Color.Turquoise);
			this.coloresWeb.Add("Violeta", Color.Violet);
			this.coloresWeb.Add("Trigo", Color.Wheat);
			this.coloresWeb.Add("Blanco", Color.White);
			this.coloresWeb.Add("Blanco humo", Color.WhiteSmoke);
			this.coloresWeb.Add("Amarillo", Color.Yellow);
			this.coloresWeb.Add("Verde amarillo", Color.YellowGreen);
        }

        /// <summary>
        /// System color names in display order. The strings must match the keys in
        /// CargarColoresSistema one for one.
        /// </summary>
        private void CargarNombresColoresSistema()
        {
            this.nombresColoresSistema.Add("Borde activo");
            this.nombresColoresSistema.Add("Título activo");
            this.nombresColoresSistema.Add("Texto de título activo");
            this.nombresColoresSistema.Add("Espacio de aplicación");
            this.nombresColoresSistema.Add("Control");
            this.nombresColoresSistema.Add("Control oscuro");
            this.nombresColoresSistema.Add("Control muy oscuro");
            this.nombresColoresSistema.Add("Control claro");
            this.nombresColoresSistema.Add("Control muy claro");
            this.nombresColoresSistema.Add("Texto de control");
            this.nombresColoresSistema.Add("Escritorio");
            this.nombresColoresSistema.Add("Texto gris");
            this.nombresColoresSistema.Add("Resaltado");
            this.nombresColoresSistema.Add("Texto resaltado");
            this.nombresColoresSistema.Add("Seleccionado");
            this.nombresColoresSistema.Add("Borde inactivo");
            this.nombresColoresSistema.Add("Título inactivo");
            this.nombresColoresSistema.Add("Texto de título inactivo");
            this.nombresColoresSistema.Add("Información");
            this.nombresColoresSistema.Add("Texto de información");
            this.nombresColoresSistema.Add("Menú");
            this.nombresColoresSistema.Add("Texto de menú");
            this.nombresColoresSistema.Add("Barra de scroll");
            this.nombresColoresSistema.Add("Ventana");
            this.nombresColoresSistema.Add("Marco de ventana");
            this.nombresColoresSistema.Add("Texto de ventana");
        }

        /// <summary>
        /// SystemColors is read once here, so the list keeps the values current at construction.
        /// </summary>
        private void CargarColoresSistema()
        {
            this.coloresSistema.Add("Borde activo", SystemColors.ActiveBorder);
            this.coloresSistema.Add("Título activo", SystemColors.ActiveCaption);
            this.coloresSistema.Add("Texto de título activo", SystemColors.ActiveCaptionText);
            this.coloresSistema.Add("Espacio de aplicación", SystemColors.AppWorkspace);
            this.coloresSistema.Add("Control", SystemColors.Control);
            this.coloresSistema.Add("Control oscuro", SystemColors.ControlDark);
            this.coloresSistema.Add("Control muy oscuro", SystemColors.ControlDarkDark);
            this.coloresSistema.Add("Control claro", SystemColors.ControlLight);
            this.coloresSistema.Add("Control muy claro", SystemColors.ControlLightLight);
            this.coloresSistema.Add("Texto de control", SystemColors.ControlText);
            this.coloresSistema.Add("Escritorio", SystemColors.Desktop);
            this.coloresSistema.Add("Texto gris", SystemColors.GrayText);
            this.coloresSistema.Add("Resaltado", SystemColors.Highlight);
            this.coloresSistema.Add("Texto resaltado", SystemColors.HighlightText);
            this.coloresSistema.Add("Seleccionado", SystemColors.HotTrack);
            this.coloresSistema.Add("Borde inactivo", SystemColors.InactiveBorder);
            this.coloresSistema.Add("Título inactivo", SystemColors.InactiveCaption);
            this.coloresSistema.Add("Texto de título inactivo", SystemColors.InactiveCaptionText);
            this.coloresSistema.Add("Información", SystemColors.Info);
            this.coloresSistema.Add("Texto de información", SystemColors.InfoText);
            this.coloresSistema.Add("Menú", SystemColors.Menu);
            this.coloresSistema.Add("Texto de menú", SystemColors.MenuText);
            this.coloresSistema.Add("Barra de scroll", SystemColors.ScrollBar);
            this.coloresSistema.Add("Ventana", SystemColors.Window);
            this.coloresSistema.Add("Marco de ventana", SystemColors.WindowFrame);
            this.coloresSistema.Add("Texto de ventana", SystemColors.WindowText);
        }

        /// <summary>
        /// Eight groups of six. The painter loops 8 columns by 6 rows and reads all 48 entries, so
        /// fewer entries make it index past the end. Each group labelled "Fila" becomes one painted
        /// column.
        /// </summary>
        private void CargarColoresPersonalizados()
        {
            //Fila 1
            this.coloresPersonalizados.Add(-1);
            this.coloresPersonalizados.Add(-2039584);
            this.coloresPersonalizados.Add(-4144960);
            this.coloresPersonalizados.Add(-8355712);
            this.coloresPersonalizados.Add(-12566464);
            this.coloresPersonalizados.Add(-16777216);
            //Fila 2
            this.coloresPersonalizados.Add(-4144897);
            this.coloresPersonalizados.Add(-8355585);
            this.coloresPersonalizados.Add(-16776961);
            this.coloresPersonalizados.Add(-16777024);
            this.coloresPersonalizados.Add(-16777088);
            this.coloresPersonalizados.Add(-16777152);
            //Fila 3
            this.coloresPersonalizados.Add(-4144897);
            this.coloresPersonalizados.Add(-8339201);
            this.coloresPersonalizados.Add(-16744193);
            this.coloresPersonalizados.Add(-16760703);
            this.coloresPersonalizados.Add(-16760704);
            this.coloresPersonalizados.Add(-12566400);
            //Fila 4
            this.coloresPersonalizados.Add(-4128769);
            this.coloresPersonalizados.Add(-8323073);
            this.coloresPersonalizados.Add(-16711681);
            this.coloresPersonalizados.Add(-16727872);
            this.coloresPersonalizados.Add(-16744320);
            this.coloresPersonalizados.Add(-16760768);
            //Fila 5
            this.coloresPersonalizados.Add(-4128832);
            this.coloresPersonalizados.Add(-8323200);
            this.coloresPersonalizados.Add(-16711936);
            this.coloresPersonalizados.Add(-16728064);
            this.coloresPersonalizados.Add(-16744448);
            this.coloresPersonalizados.Add(-16760832);
            //Fila 6
            this.coloresPersonalizados.Add(-64);
            this.coloresPersonalizados.Add(-128);
            this.coloresPersonalizados.Add(-256);
            this.coloresPersonalizados.Add(-4145152);
            this.coloresPersonalizados.Add(-8355840);
            this.coloresPersonalizados.Add(-12566528);
            //Fila 7
            this.coloresPersonalizados.Add(-16192);
            this.coloresPersonalizados.Add(-32640);
            this.coloresPersonalizados.Add(-65536);
            this.coloresPersonalizados.Add(-4194304);
            this.coloresPersonalizados.Add(-8388608);
            this.coloresPersonalizados.Add(-12582912);
            //Fila 8
            this.coloresPersonalizados.Add(-16129);
            this.coloresPersonalizados.Add(-32513);
            this.coloresPersonalizados.Add(-65281);
            this.coloresPersonalizados.Add(-4194112);
            this.coloresPersonalizados.Add(-8388480);
            this.coloresPersonalizados.Add(-12582848);
        }

        /// <summary>
        /// Maps the selected row through the name list into the dictionary, raises ItemActivado
        /// with the row index, then hides the control. If nothing is selected, SelectedIndices[0]
        /// throws, and the catch records Color.Empty and raises -1. Hide runs on both paths.
        /// </summary>
        private void LSVcolorWeb_ItemActivate(object sender, EventArgs e)
        {
            try
            {
                // The color is stored before the event is raised, so handlers read the new
                // ColorSeleccionado.
                this.ColorSeleccionado = this.coloresWeb[this.nombresColoresWeb[LSVcolorWeb.SelectedIndices[0]]];
                this._itemActivado(LSVcolorWeb.SelectedIndices[0]);
            }
            catch (Exception)
            {
                this.ColorSeleccionado = Color.Empty;
                this._itemActivado(-1);
            }
            this.Hide();
        }

        /// <summary>
        /// Same flow as the web list, but through nombresColoresSistema and coloresSistema. The
        /// bare catch also turns a missing selection into Color.Empty and -1.
        /// </summary>
        private void LSVcolorSistema_ItemActivate(object sender, EventArgs e)
        {
            try
            {
                this.ColorSeleccionado = this.coloresSistema[this.nombresColoresSistema[LSVcolorSistema.SelectedIndices[0]]];
                this._itemActivado(LSVcolorSistema.SelectedIndices[0]);
            }
            catch
            {
                this.ColorSeleccionado = Color.Empty;
                this._itemActivado(-1);
            }
            this.Hide();
        }

        /// <summary>
        /// The Count check stops Columns[0] from being indexed before the constructor has added the
        /// column. Only the web list's column is resized here. For example, a control width of 300
        /// with anchoColumna at 180 gives a 300-pixel column.
        /// </summary>
        private void SelectorDeColores_Resize(object sender, EventArgs e)
        {
            if (this.LSVcolorWeb.Columns.Count > 0)
            {
                if (this.Width > anchoColumna)
                {
                    this.LSVcolorWeb.Columns[0].Width = this.Width;
                }
                else
                {
                    this.LSVcolorWeb.Columns[0].Width = Convert.ToInt32(anchoColumna);
                }
            }
            // Clearing the flag and refreshing the predefined page lets the painter recompute the
            // cell size from the page's new dimensions.
            this.coloresDibujados = false;
            this.TBPpredefinidos.Refresh();
        }

        /// <summary>
        /// Public face of _itemActivado. Synchronized add and remove take a lock on the instance,
        /// so two threads subscribing at once do not lose a handler.
        /// </summary>
        public event ManejadorItemActivado ItemActivado
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _itemActivado += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _itemActivado -= value; }
        }

        /// <summary>
        /// Attached to TBPpredefinidos in InitializeComponent. Integer division splits the page
        /// into 6 rows and 8 columns; at the designer size of 248x180 this gives ancho 31 and alto
        /// 30. The outer loop walks columns and the inner loop walks rows, so the palette index
        /// moves down each column.
        /// </summary>
        private void TBPpersonalizado_Paint(object sender, PaintEventArgs e)
        {
            if (!coloresDibujados)
            {
                alto = Convert.ToInt32(this.TBPpredefinidos.Height / 6);
                ancho = Convert.ToInt32(this.TBPpredefinidos.Width / 8);
                int filas = 6;
                int columnas = 8;
                int posicionActualEnLaListaDeColoresPersonalizados = 0;
                SolidBrush pincel = new SolidBrush(Color.Empty);
                for (int i = 0; i < columnas; i++)
                {
                    for (int j = 0; j < filas; j++)
                    {
                        // Color.FromArgb(int) takes alpha from the integer's top byte, so each
                        // entry carries its own alpha.
                        pincel.Color = Color.FromArgb(coloresPersonalizados[posicionActualEnLaListaDeColoresPersonalizados]);
                        try
                        {
                            // A failure while filling one cell is swallowed, so the rest of the
                            // grid still paints.
                            e.Graphics.FillRectangle(pincel, i * ancho, j * alto, ancho, alto);
                        }
                        catch { }
                        posicionActualEnLaListaDeColoresPersonalizados++;
                    }
                }
            }
        }

        /// <summary>
        /// Turns the click point into a cell by stepping in cell-sized increments. With ancho 31
        /// and X = 40, x becomes 31 and then 62, leaving columna at 2, and the check below lowers
        /// it to 1. With alto 30 and Y = 10, fila ends at 0, so the index is 1*6 + 0 = 6.
        /// </summary>
        private void TBPpersonalizado_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                int x = 0;
                int y = 0;
                int columna = 0;
                int fila = 0;
                while (x < e.X)
                {
                    x += ancho;
                    columna++;
                }
                // The loop stops only once x has reached X, so this holds whenever the loop ends
                // and steps back to the cell containing X. A point on a boundary, such as X = 31,
                // belongs to the left cell. At X = 0 the loop never runs, columna becomes -1, the
                // index goes negative, the list throws, and the catch picks Color.Empty.
                if (x >= e.X)
                {
                    columna--;
                }
                while (y < e.Y)
                {
                    y += alto;
                    fila++;
                }
                if (y >= e.Y)
                {
                    fila--;
                }
                // Same column*6 + row layout as the painter. A click right of the eighth column or
                // below the sixth row gives an index above 47, which throws and falls to the
                // catch.
                ColorSeleccionado = Color.FromArgb(coloresPersonalizados[Convert.ToInt32((columna * 6) + fila)]);
                // Raises -1 because a swatch has no list row index.
                this._itemActivado(-1);
            }
            catch (Exception)
            {
                this.ColorSeleccionado = Color.Empty;
                this._itemActivado(-1);
            }
            // Runs after both success and failure, so a grid click always closes the picker.
            this.Hide();
        }

        /// <summary>
        /// In the RGB case it reads all three boxes, builds an opaque color, shows it in PNLcolor
        /// and writes its ARGB integer; for example, 255, 0, 0 gives 0xFFFF0000, shown as -65536.
        /// An empty box, a component above 255 or an overflowing number throws, and the catch
        /// leaves the panel and the other boxes as they were.
        /// </summary>
        private void ActualizarColor(InfoColor opcion)
        {
            int R = 0;
            int G = 0;
            int B = 0;
            switch (opcion)
            {
                case InfoColor.RGB:
                    try
                    {
                        R = Convert.ToInt32(TXTrojo.Text);
                        G = Convert.ToInt32(TXTverde.Text);
                        B = Convert.ToInt32(TXTazul.Text);
                        PNLcolor.BackColor = Color.FromArgb(R, G, B);
                        TXTargb.Text = PNLcolor.BackColor.ToArgb().ToString();
                    }
                    catch { }
                    break;
                // The top byte of the typed integer becomes alpha. Only R, G and B are written
                // back, because alpha has no box of its own.
                case InfoColor.ARGB:
                    try
                    {
                        PNLcolor.BackColor = Color.FromArgb(Convert.ToInt32(this.TXTargb.Text));
                        TXTrojo.Text = PNLcolor.BackColor.R.ToString();
                        TXTverde.Text = PNLcolor.BackColor.G.ToString();
                        TXTazul.Text = PNLcolor.BackColor.B.ToString();
                    }
                    catch { }
                    break;
            }
            // Runs after either branch, even when parsing failed, so ColorSeleccionado becomes
            // whatever the panel shows. Before any valid input that is the panel's initial (64,
            // 64, 64). This path does not hide the control.
            ColorSeleccionado = PNLcolor.BackColor;
        }

        /// <summary>
        /// Shared KeyUp handler for the red, green and blue boxes. Tab, Escape and Enter are
        /// ignored. The text is scanned until the first non-digit. All digits, or an empty box,
        /// recomputes from all three boxes whichever one fired. Otherwise that box is reset to "0"
        /// with no recompute, so "12a" becomes "0".
        /// </summary>
        private void TXT_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Tab && e.KeyCode != Keys.Escape && e.KeyCode != Keys.Enter)
            {
                bool esNumerico = true;
                int i = 0;
                foreach (char digito in (sender as TextBox).Text)
                {
                    if (esNumerico)
                    {
                        // The flag is replaced on each character, and once it turns false the next
                        // pass breaks out, so the scan stops at the first non-digit.
                        esNumerico = Char.IsDigit((sender as TextBox).Text, i);
                        i++;
                    }
                    else
                    {
                        break;
                    }
                }
                if (esNumerico)
                {
                    ActualizarColor(InfoColor.RGB);
                }
                else
                {
                    (sender as TextBox).Text = "0";
                }
            }
        }

        /// <summary>
        /// Same scan for the ARGB box, except that '-' is accepted at any position so negative
        /// integers (alpha of 128 or more) can be typed. Text such as "1-2" passes the scan, but
        /// Convert.ToInt32 then throws inside ActualizarColor and the display stays as it was.
        /// </summary>
        private void TXTargb_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Tab && e.KeyCode != Keys.Escape && e.KeyCode != Keys.Enter)
            {
                bool esNumerico = true;
                int i = 0;
                foreach (char digito in (sender as TextBox).Text)
                {
                    if (esNumerico)
                    {
                        esNumerico = Char.IsDigit((sender as TextBox).Text, i) || (sender as TextBox).Text[i] == '-';
                        i++;
                    }
                    else
                    {
                        break;
                    }
                }
                if (esNumerico)
                {
                    ActualizarColor(InfoColor.ARGB);
                }
                else
                {
                    (sender as TextBox).Text = "0";
                }
            }
        }

        /// <summary>
        /// Entering the custom tab shows the soft input panel and focuses the red box with its text
        /// selected, so the next keystrokes replace it; any other tab hides the panel. The index is
        /// found with IndexOf, so the check does not depend on the page order.
        /// </summary>
        private void TBCcolores_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.TBCcolores.SelectedIndex == this.TBCcolores.TabPages.IndexOf(this.TBPpersonalizado))
            {
                this.MostrarSIP();
                this.TXTrojo.Focus();
                this.TXTrojo.SelectAll();
            }
            else
            {
                this.OcultarSIP();
            }
        }

        /// <summary>
        /// Moves the soft input panel to (left, top) and keeps its width and height. For example, a
        /// rectangle of 0, 200, 240, 280 moved to (10, 50) becomes 10, 50, 250, 130.
        /// </summary>
        public static void SetearPosicionSIP(int left, int top)
        {
            SIPINFO SI = new SIPINFO();
            SI.cbSize = Marshal.SizeOf(typeof(SIPINFO));
            SipGetInfo(ref SI);
            // Right and bottom are computed from the old left and top before those are
            // overwritten; swapping the order would lose the size.
            SI.rcSipRect.right = left + (SI.rcSipRect.right - SI.rcSipRect.left);
            SI.rcSipRect.left = left;
            SI.rcSipRect.bottom = top + (SI.rcSipRect.bottom - SI.rcSipRect.top);
            SI.rcSipRect.top = top;
            SipSetInfo(ref SI);
        }

        /// <summary>
        /// Shows the panel only when the system reports no hardware keyboard.
        /// </summary>
        public void MostrarSIP()
        {
            if (!Microsoft.WindowsMobile.Status.SystemState.KeyboardPresent)
            {
                SipShowIM(SIPStatus.SIPF_ON);
            }
        }
        
        /// <summary>
        /// Hides the panel whether or not a keyboard is present.
        /// </summary>
        public void OcultarSIP()
        {
            SipShowIM(SIPStatus.SIPF_OFF);
        }
        
        /// <summary>
        /// Disposes components only when called from Dispose() and the container exists, then lets
        /// the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the pages in the order Predefinidos, Web, Sistema, Personalizado. Predefinidos has
        /// no children; its Paint and MouseUp handlers draw and hit-test the swatch grid. Both
        /// lists activate on one click, in Details view with no header. The three component boxes
        /// share TXT_KeyUp and the ARGB box has its own handler. Resize is attached only after the
        /// control's Size has been set.
        /// </summary>
        private void InitializeComponent()
        {
            TBCcolores = new TabControl();
            TBPpredefinidos = new TabPage();
            TBPweb = new TabPage();
            LSVcolorWeb = new ListView();
            TBPsistema = new TabPage();
            LSVcolorSistema = new ListView();
            TBPpersonalizado = new TabPage();
            PNLcolor = new Panel();
            TXTargb = new TextBox();
            LBLargb = new Label();
            TXTazul = new TextBox();
            LBLazul = new Label();
            TXTverde = new TextBox();
            LBLverde = new Label();
            TXTrojo = new TextBox();
            LBLrojo = new Label();
            TBCcolores.SuspendLayout();
            TBPweb.SuspendLayout();
            TBPsistema.SuspendLayout();
            TBPpersonalizado.SuspendLayout();
            SuspendLayout();
            // 
            // TBCcolores
            // 
            TBCcolores.Controls.Add(TBPpredefinidos);
            TBCcolores.Controls.Add(TBPweb);
            TBCcolores.Controls.Add(TBPsistema);
            TBCcolores.Controls.Add(TBPpersonalizado);
            TBCcolores.Dock = DockStyle.Fill;
            TBCcolores.Location = new Point(0, 0);
            TBCcolores.Name = "TBCcolores";
            TBCcolores.SelectedIndex = 0;
            TBCcolores.Size = new Size(200, 203);
            TBCcolores.TabIndex = 0;
            TBCcolores.SelectedIndexChanged += new EventHandler(TBCcolores_SelectedIndexChanged);
            // 
            // TBPpredefinidos
            // 
            TBPpredefinidos.BackColor = Color.FromArgb(64, 64, 64);
            TBPpredefinidos.Location = new Point(0, 0);
            TBPpredefinidos.Name = "TBPpredefinidos";
            TBPpredefinidos.Size = new Size(248, 180);
            TBPpredefinidos.Text = "Predefinidos";
            TBPpredefinidos.Paint += new PaintEventHandler(this.TBPpersonalizado_Paint);
            TBPpredefinidos.MouseUp += new MouseEventHandler(this.TBPpersonalizado_MouseUp);
            // 
            // TBPweb
            // 
            TBPweb.BackColor = Color.White;
            TBPweb.Controls.Add(LSVcolorWeb);
            TBPweb.Location = new Point(0, 0);
            TBPweb.Name = "TBPweb";
            TBPweb.Size = new Size(240, 177);
            TBPweb.Text = "Web";
            // 
            // LSVcolorWeb
            // 
            LSVcolorWeb.Activation = ItemActivation.OneClick;
            LSVcolorWeb.BackColor = Color.White;
            LSVcolorWeb.Dock = DockStyle.Fill;
            LSVcolorWeb.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            LSVcolorWeb.ForeColor = Color.Black;
            LSVcolorWeb.FullRowSelect = true;
            LSVcolorWeb.HeaderStyle = ColumnHeaderStyle.None;
            LSVcolorWeb.Location = new Point(0, 0);
            LSVcolorWeb.Name = "LSVcolorWeb";
            LSVcolorWeb.Size = new Size(240, 177);
            LSVcolorWeb.TabIndex = 1;
            LSVcolorWeb.View = View.Details;
            LSVcolorWeb.ItemActivate += new EventHandler(LSVcolorWeb_ItemActivate);
            // 
            // TBPsistema
            // 
            TBPsistema.BackColor = Color.White;
            TBPsistema.Controls.Add(LSVcolorSistema);
            TBPsistema.Location = new Point(0, 0);
            TBPsistema.Name = "TBPsistema";
            TBPsistema.Size = new Size(240, 177);
            TBPsistema.Text = "Sitema";
            // 
            // LSVcolorSistema
            // 
            LSVcolorSistema.Activation = ItemActivation.OneClick;
            LSVcolorSistema.BackColor = Color.White;
            LSVcolorSistema.Dock = DockStyle.Fill;
            LSVcolorSistema.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            LSVcolorSistema.ForeColor = Color.Black;
            LSVcolorSistema.FullRowSelect = true;
            LSVcolorSistema.HeaderStyle = ColumnHeaderStyle.None;
            LSVcolorSistema.Location = new Point(0, 0);
            LSVcolorSistema.Name = "LSVcolorSistema";
            LSVcolorSistema.Size = new Size(240, 177);
            LSVcolorSistema.TabIndex = 3;
            LSVcolorSistema.View = View.Details;
            LSVcolorSistema.ItemActivate += new EventHandler(LSVcolorSistema_ItemActivate);
            // 
            // TBPpersonalizado
            // 
            TBPpersonalizado.BackColor = Color.FromArgb(64, 64, 64);
            TBPpersonalizado.Controls.Add(PNLcolor);
            TBPpersonalizado.Controls.Add(TXTargb);
            TBPpersonalizado.Controls.Add(LBLargb);
            TBPpersonalizado.Controls.Add(TXTazul);
            TBPpersonalizado.Controls.Add(LBLazul);
            TBPpersonalizado.Controls.Add(TXTverde);
            TBPpersonalizado.Controls.Add(LBLverde);
            TBPpersonalizado.Controls.Add(TXTrojo);
            TBPpersonalizado.Controls.Add(LBLrojo);
            TBPpersonalizado.Location = new Point(0, 0);
            TBPpersonalizado.Name = "TBPpersonalizado";
            TBPpersonalizado.Size = new Size(200, 180);
            TBPpersonalizado.Text = "Personalizado";
            // 
            // PNLcolor
            // 
            PNLcolor.BackColor = Color.FromArgb(64, 64, 64);
            PNLcolor.Location = new Point(12, 115);
            PNLcolor.Name = "PNLcolor";
            PNLcolor.Size = new Size(181, 58);
            // 
            // TXTargb
            // 
            TXTargb.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            TXTargb.Location = new Point(70, 88);
            TXTargb.Multiline = true;
            TXTargb.Name = "TXTargb";
            TXTargb.Size = new Size(123, 21);
            TXTargb.TabIndex = 1;
            TXTargb.Text = "0";
            TXTargb.TextAlign = HorizontalAlignment.Right;
            TXTargb.KeyUp += new KeyEventHandler(TXTargb_KeyUp);
            // 
            // LBLargb
            // 
            LBLargb.BackColor = Color.FromArgb(64, 64, 64);
            LBLargb.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            LBLargb.ForeColor = Color.White;
            LBLargb.Location = new Point(12, 88);
            LBLargb.Name = "LBLargb";
            LBLargb.Size = new Size(100, 20);
            LBLargb.Text = "ARGB";
            // 
            // TXTazul
            // 
            TXTazul.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            TXTazul.Location = new Point(70, 61);
            TXTazul.Multiline = true;
            TXTazul.Name = "TXTazul";
            TXTazul.Size = new Size(123, 21);
            TXTazul.TabIndex = 1;
            TXTazul.Text = "0";
            TXTazul.TextAlign = HorizontalAlignment.Right;
            TXTazul.KeyUp += new KeyEventHandler(TXT_KeyUp);
            // 
            // LBLazul
            // 
            LBLazul.BackColor = Color.Blue;
            LBLazul.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            LBLazul.ForeColor = Color.White;
            LBLazul.Location = new Point(12, 61);
            LBLazul.Name = "LBLazul";
            LBLazul.Size = new Size(100, 20);
            LBLazul.Text = "AZUL";
            // 
            // TXTverde
            // 
            TXTverde.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            TXTverde.Location = new Point(70, 34);
            TXTverde.Multiline = true;
            TXTverde.Name = "TXTverde";
            TXTverde.Size = new Size(123, 21);
            TXTverde.TabIndex = 1;
            TXTverde.Text = "0";
            TXTverde.TextAlign = HorizontalAlignment.Right;
            TXTverde.KeyUp += new KeyEventHandler(TXT_KeyUp);
            // 
            // LBLverde
            // 
            LBLverde.BackColor = Color.Green;
            LBLverde.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            LBLverde.ForeColor = Color.White;
            LBLverde.Location = new Point(12, 34);
            LBLverde.Name = "LBLverde";
            LBLverde.Size = new Size(100, 20);
            LBLverde.Text = "VERDE";
            // 
            // TXTrojo
            // 
            TXTrojo.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            TXTrojo.Location = new Point(70, 7);
            TXTrojo.Multiline = true;
            TXTrojo.Name = "TXTrojo";
            TXTrojo.Size = new Size(123, 21);
            TXTrojo.TabIndex = 1;
            TXTrojo.Text = "0";
            TXTrojo.TextAlign = HorizontalAlignment.Right;
            TXTrojo.KeyUp += new KeyEventHandler(TXT_KeyUp);
            // 
            // LBLrojo
            // 
            LBLrojo.BackColor = Color.Red;
            LBLrojo.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            LBLrojo.ForeColor = Color.White;
            LBLrojo.Location = new Point(12, 7);
            LBLrojo.Name = "LBLrojo";
            LBLrojo.Size = new Size(100, 20);
            LBLrojo.Text = "ROJO";
            // 
            // SelectorDeColores
            // 
            BackColor = Color.FromArgb(64, 64, 64);
            Controls.Add(TBCcolores);
            Name = "SelectorDeColores";
            this.Size = new Size(200, 203);
            Resize += new EventHandler(SelectorDeColores_Resize);
            TBCcolores.ResumeLayout(false);
            TBPweb.ResumeLayout(false);
            TBPsistema.ResumeLayout(false);
            TBPpersonalizado.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
