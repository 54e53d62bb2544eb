/*
 * Tests the static helpers in Utiles. They blend colours by a position within a range, wrap text
 * into lines that fit a box, read a control's skin file from a path built from form and control
 * names (with a 1x1 fallback), and sum a control's location up to its form. The image test changes
 * the shared PathImagenes and restores it in finally.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorraRa;
using Xunit;

namespace PriraZo.Tests.NorraRa
{
    public class UtilesTests
    {
        [Fact]
        public void InterpolarLineas_mezcla_los_colores_segun_la_posicion()
        {
            // Position 5 of 0..10 is a half, and 255*0.5 = 127.5 comes out as 128.
            Assert.Equal(Color.FromArgb(128, 128, 128), Utiles.InterpolarLineas(Color.Black, Color.White, 5, 0, 10));
            // At 7.5 of 0..10, red gets 255*0.25 = 63.75, shown as 64, and blue gets 255*0.75 =
            // 191.25, shown as 191.
            Assert.Equal(Color.FromArgb(64, 0, 191), Utiles.InterpolarLineas(Color.Red, Color.Blue, 7.5f, 0, 10));
            // Several colours: 0..20 over red, lime, blue puts 15 halfway between lime and blue.
            Assert.Equal(Color.FromArgb(0, 128, 128), Utiles.InterpolarLineas(15, 0, 20, Color.Red, Color.Lime, Color.Blue));
            // The lower bound of the range gives the first colour unchanged.
            Assert.Equal(Color.FromArgb(255, 0, 0), Utiles.InterpolarLineas(0, 0, 20, Color.Red, Color.Lime, Color.Blue));
        }

        [Fact]
        public void AjustarTexto_parte_en_renglones_que_caben()
        {
            var fuente = new Font(FontFamily.GenericSansSerif, 8);
            string texto = "uno dos tres cuatro cinco seis siete ocho nueve diez once doce";
            var caja = new Size(80, 200);
            string[] renglones = Utiles.AjustarTexto(texto, fuente, caja);
            Assert.True(renglones.Length > 2);
            // Removing empty entries makes the check ignore spaces at line ends; the words must
            // come back complete and in order.
            Assert.Equal(texto.Split(' '), string.Join(" ", renglones).Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries));
            Assert.True(Utiles.LineaMasAncha(renglones, fuente, 1) <= caja.Width);
            // A text that already fits comes back as a single line.
            Assert.Equal(new[] { "corto" }, Utiles.AjustarTexto("corto", fuente, caja));
        }

        [Fact]
        public void ImagenControl_lee_la_imagen_del_control_o_da_una_en_blanco()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "norrara-pruebas");
            Directory.CreateDirectory(carpeta);
            string antes = Utiles.PathImagenes;
            try
            {
                Utiles.PathImagenes = Path.Combine(carpeta, "skins");
                // The setter adds the trailing backslash, which the file name built below relies
                // on.
                Assert.EndsWith(@"\", Utiles.PathImagenes);
                var form = new Form { Name = "FRMx" };
                var boton = new ToggleButton { Name = "TGB" };
                // The file name as Utiles builds it: path, form name, "\", control, modifier.
                using (var bmp = new Bitmap(7, 5))
                    bmp.Save(Utiles.PathImagenes + @"FRMx\TGBToggle.skn", ImageFormat.Png);
                Assert.Equal(new Size(7, 5), Utiles.ImagenControl(form, boton, "Toggle").Size);
                // Without the modifier the name is FRMx\TGB.skn, and no such file exists, so a
                // blank 1x1 image comes back.
                Assert.Equal(new Size(1, 1), Utiles.ImagenControl(form, boton).Size);
            }
            finally
            {
                // PathImagenes is static, and restoring it keeps other tests from reading the
                // temporary folder.
                Utiles.PathImagenes = antes;
            }
        }

        [Fact]
        public void PuntoControl_suma_las_posiciones_hasta_la_base()
        {
            var form = new Form();
            var panel = new Panel { Location = new Point(10, 20) };
            var boton = new Button { Location = new Point(3, 4) };
            panel.Controls.Add(boton);
            form.Controls.Add(panel);
            // The button's (3,4) plus the panel's (10,20) gives (13,24); the form's own location
            // is not added.
            Assert.Equal(new Point(13, 24), Utiles.PuntoControl(form, boton));
        }
    }
}
