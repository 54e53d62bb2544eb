// Example of the NorraRa control library: one form holding its main controls, as a calling
// program places them. Start (Linux): MONO_IOMAP=all xvfb-run -a mono examples/NorraRaEjemplo/bin/NorraRaEjemplo.exe
// ReferenciasGraficosGALLAVO (a chart's legend) is left out: it sets its Font while painting, and
// Mono's Control.Font setter repaints on every new Font object, so under Mono it repaints
// endlessly and the controls added after it are never drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using NorraRa;

namespace NorraRaEjemplo
{
    static class Program
    {
        /// <summary>
        /// WinForms controls need a single-threaded apartment on the UI thread, which STAThread
        /// gives to Main's thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before the first control is created, so this comes
            // before the form is built on the next line.
            Application.EnableVisualStyles();
            // Runs the message loop until the form closes; the demo's setup happens in the form's
            // constructor and in OnShown.
            Application.Run(new FRMejemplo());
        }
    }

    class FRMejemplo : Form
    {
        /// <summary>
        /// Kept as fields because OnShown and the event handlers reach them after the constructor
        /// ends: combo and panel are opened in OnShown, and estado shows what the handlers report.
        /// </summary>
        readonly ComboNumerico combo = new ComboNumerico();
        readonly PanelExpansible panel = new PanelExpansible();
        readonly ButtonGALLAVO boton = new ButtonGALLAVO();
        readonly Label estado = new Label();
        /// <summary>
        /// Assigned in the constructor; kept as a field because OnShown opens it and selects an
        /// item.
        /// </summary>
        readonly ComboBoxGALLAVO lista;

        public FRMejemplo()
        {
            // Set before CrearImagenes runs, since Imagen puts the form's Name into each picture's
            // path.
            Name = "FRMejemplo";
            Text = "NorraRa - ejemplo";
            // Wide and tall enough for the outermost controls: SelectorDeColores reaches x 470 +
            // 240 = 710 and the status label reaches y 525 + 20 = 545.
            ClientSize = new Size(720, 560);

            boton.Text = "Ver detalle";
            boton.UtilizarGradiente = true;
            boton.ColorDesde = Color.LightSteelBlue;
            boton.ColorHasta = Color.SteelBlue;
            // Passes the button to ExpandirContraer, the same call that OnShown makes at startup.
            boton.Click += (s, e) => panel.ExpandirContraer(boton);
            Poner(boton, 10, 25, 130, 32);
            boton.RadioBorde = 8;

            // Name is set because Imagen builds the toggle's picture file names from it.
            var toggle = new ToggleButton { Name = "TGBactivo" };
            // Reads Toggle after the click, so the status line shows the state the click left.
            toggle.Click += (s, e) => estado.Text = "ToggleButton: " + (toggle.Toggle ? "ON" : "OFF");
            Poner(toggle, 160, 25, 60, 32);

            lista = new ComboBoxGALLAVO();
            // Two columns are declared, and each item below is added with two values.
            lista.Columnas = new[] { new ColumnHeader(), new ColumnHeader() };
            lista.AgregarItems("1", "Norte");
            lista.AgregarItems("2", "Sur");
            lista.AgregarItems("3", "Centro");
            lista.SeleccionCambiada += (s, e) => estado.Text = "ComboBoxGALLAVO: " + lista.Text;
            Poner(lista, 240, 25, 160, 20);

            combo.CifrasDecimales = 2;
            Poner(combo, 10, 150, 120, 20);

            var numero = new TextBoxNumerico { FormatoNumeros = "#,##0.##", Negativos = true, Text = "1234.5" };
            Poner(numero, 160, 150, 110, 20);

            var calculadora = new Calculadora { Name = "Calculadora" };
            Poner(calculadora, 300, 80, 152, 128);

            var colores = new SelectorDeColores();
            // The handler writes ColorSeleccionado into the status line and then calls Show on the
            // selector.
            colores.ItemActivado += i => { estado.Text = "SelectorDeColores: " + colores.ColorSeleccionado; colores.Show(); };
            Poner(colores, 470, 25, 240, 230);

            var grafico = new GraficosGALLAVO { TipoDeGrafico = GraficosGALLAVO.TipoGrafico.Elipse, Altura3D = 15 };
            // The shares add up to 45 + 30 + 25 = 100, so together they cover the whole chart.
            grafico.Porcentajes = new[]
            {
                new GraficosGALLAVO.Porcentaje(45, Color.SteelBlue) { Referencia = "Ventas" },
                new GraficosGALLAVO.Porcentaje(30, Color.Orange) { Referencia = "Cobros" },
                new GraficosGALLAVO.Porcentaje(25, Color.SeaGreen) { Referencia = "Visitas" },
            };
            Poner(grafico, 10, 290, 260, 200);

            var barras = new GraficosGALLAVO { TipoDeGrafico = GraficosGALLAVO.TipoGrafico.BarrasVerticalesConGradiente };
            // Both charts get the same Porcentajes, so they plot the same three values.
            barras.Porcentajes = grafico.Porcentajes;
            Poner(barras, 470, 290, 240, 200);

            panel.Texto = "PanelExpansible: se despliega bajo el boton que lo llama y se repliega con otro clic.";
            panel.ColorBorde = Color.DarkBlue;
            panel.ColorTexto = Color.DarkBlue;
            panel.BackColor = Color.LightYellow;
            panel.Size = new Size(220, 60);
            panel.VelocidadDesplazamiento = 1;
            // Added without Poner, so this panel gets no caption and no location here, only its
            // size.
            Controls.Add(panel);

            estado.SetBounds(10, 525, 700, 20);
            Controls.Add(estado);

            // Called last, after SetBounds has sized every control, because each picture is drawn
            // at its control's Width and Height.
            CrearImagenes(calculadora, toggle);
        }

        // Adds a control under a caption with its class name.
        void Poner(Control control, int x, int y, int ancho, int alto)
        {
            // The caption sits 16 pixels above the control, so the button at y 25 gets its caption
            // at y 9.
            Controls.Add(new Label { Text = control.GetType().Name, Location = new Point(x, y - 16), AutoSize = true });
            control.SetBounds(x, y, ancho, alto);
            Controls.Add(control);
        }

        protected override void OnShown(EventArgs e)
        {
            // OnShown runs once, when the form is first displayed, so the form's window exists for
            // the calls below.
            base.OnShown(e);
            // Mono's ListView reports a selection only once its window exists, so the list is
            // opened first; picking an item closes it again.
            lista.Flecha_Click(lista, EventArgs.Empty);
            // Items[1] is the second item added, the one with the values "2" and "Sur".
            lista.ItemSeleccionado = lista.Items[1];
            combo.MostrarPanel();            // the ComboNumerico's TecladoNumerico
            panel.ExpandirContraer(boton);
        }

        // BotonGrafico and ToggleButton draw pictures ("skins") that the calling program supplies:
        // Utiles.PathImagenes + form name + "\" + control name + modifier + ".skn". This example
        // writes simple ones to a temporary folder, under the file name Utiles builds.
        void CrearImagenes(Calculadora calculadora, ToggleButton toggle)
        {
            var rotulos = new Dictionary<string, string>
            {
                {"BTGlimpiar", "C"}, {"BTGlimpiarMemoria", "MC"}, {"BTGleerMemoria", "MR"}, {"BTGsumarMemoria", "M+"},
                {"BTGborrar", "<"}, {"BTGunoSobreX", "1/x"}, {"BTGporcentaje", "x^y"}, {"BTGporCiento", "%"},
                {"BTGraizCuadrada", "√"}, {"BTGdivision", "/"}, {"BTGmultiplicacion", "*"}, {"BTGsuma", "+"},
                {"BTGresta", "-"}, {"BTGigual", "="}, {"BTGseparador", "."}, {"BTGcambioSigno", "±"},
            };
            string carpeta = Path.Combine(Path.GetTempPath(), "NorraRaEjemplo");
            Directory.CreateDirectory(carpeta);
            // No separator follows skins: Imagen appends the form name straight after it.
            Utiles.PathImagenes = Path.Combine(carpeta, "skins");
            foreach (Control c in calculadora.Controls)
                if (c is BotonGrafico)
                {
                    // Buttons not in the dictionary use their name without its first three
                    // characters, so a button named "BTG7" would show "7".
                    string rotulo = rotulos.ContainsKey(c.Name) ? rotulos[c.Name] : c.Name.Substring(3);
                    Imagen(c, "", rotulo, Color.Gainsboro);
                    // Each calculator button gets three pictures: one with no modifier, one with
                    // "Click" and one with "Foco". The toggle below gets two: one with no modifier
                    // and one with "Toggle".
                    Imagen(c, "Click", rotulo, Color.LightSkyBlue);
                    Imagen(c, "Foco", rotulo, Color.WhiteSmoke);
                }
            Imagen(toggle, "", "OFF", Color.Silver);
            Imagen(toggle, "Toggle", "ON", Color.LimeGreen);
        }

        void Imagen(Control control, string modificador, string rotulo, Color fondo)
        {
            // With a temporary folder of /tmp/, the toggle's second picture is
            // /tmp/NorraRaEjemplo/skinsFRMejemplo\TGBactivoToggle.skn.
            string archivo = Utiles.PathImagenes + Name + @"\" + control.Name + modificador + ".skn";
            // The first picture creates the folder; later calls find it already there, which
            // CreateDirectory allows.
            Directory.CreateDirectory(Path.GetDirectoryName(archivo));
            // The bitmap takes the control's current size, so the picture fits the control only if
            // the control was sized before this call.
            using (var bmp = new Bitmap(control.Width, control.Height))
            using (var g = Graphics.FromImage(bmp))
            using (var formato = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.Clear(fondo);
                // Width - 1 and Height - 1 keep the right and bottom border lines inside the
                // bitmap: for the 60 x 32 toggle the frame spans 0 to 59 and 0 to 31.
                g.DrawRectangle(Pens.Gray, 0, 0, bmp.Width - 1, bmp.Height - 1);
                g.DrawString(rotulo, new Font("DejaVu Sans", 8, FontStyle.Bold), Brushes.Black, new RectangleF(0, 0, bmp.Width, bmp.Height), formato);
                // The file holds PNG data despite its .skn extension.
                bmp.Save(archivo, ImageFormat.Png);
            }
        }
    }
}
