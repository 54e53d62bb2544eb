/*
 * Tests a colour selector. A left mouse-up on the palette tab picks the colour under the pointer,
 * reports item -1 and hides the selector. Typed RGB values build the colour and fill the ARGB box,
 * a non-number is reset to 0, and a typed ARGB value fills the RGB boxes. Input is raised through
 * the Ui helpers, with no real mouse or keyboard.
 */
using System.Drawing;
using System.Windows.Forms;
using NorraRa;
using Xunit;

namespace PriraZo.Tests.NorraRa
{
    public class SelectorDeColoresTests
    {
        [Fact]
        public void Un_toque_en_la_paleta_elige_ese_color()
        {
            var selector = new SelectorDeColores { Size = new Size(250, 230) };
            int? item = null;
            selector.ItemActivado += i => item = i;
            using (Ui.Mostrar(selector))
            {
                var paleta = Ui.Hijo<TabPage>(selector, "TBPpredefinidos");
                paleta.Refresh();                            // the paint sizes the cells
                // The palette is an 8-column by 6-row grid. The point below is the centre of the
                // cell in column 1, row 2, so column-major order gives index 1*6+2 = 8.
                int ancho = paleta.Width / 8, alto = paleta.Height / 6;
                // Column 1, row 2 of the column-major palette is the 9th colour, blue.
                Ui.Raise(paleta, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, ancho + ancho / 2, 2 * alto + alto / 2, 0));
                Assert.Equal(Color.Blue.ToArgb(), selector.ColorSeleccionado.ToArgb());
                // A pick from the palette reports -1 rather than a list item index.
                Assert.Equal(-1, item);
                Assert.False(selector.Visible);
            }
        }

        [Fact]
        public void Escribir_RGB_o_ARGB_arma_el_color()
        {
            var selector = new SelectorDeColores();
            TextBox rojo = Ui.Hijo<TextBox>(selector, "TXTrojo"), verde = Ui.Hijo<TextBox>(selector, "TXTverde");
            TextBox azul = Ui.Hijo<TextBox>(selector, "TXTazul"), argb = Ui.Hijo<TextBox>(selector, "TXTargb");
            rojo.Text = "255"; verde.Text = "128"; azul.Text = "0";
            // The boxes are read on key-up, so the test raises one on the box it edited last.
            Ui.TeclaSoltada(azul, Keys.D0);
            Assert.Equal(Color.FromArgb(255, 128, 0), selector.ColorSeleccionado);
            // The ARGB box holds ToArgb as a signed decimal: 0xFFFF8000 reads -32768.
            Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb().ToString(), argb.Text);

            verde.Text = "1x";                               // not a number: the box goes back to 0
            Ui.TeclaSoltada(verde, Keys.X);
            Assert.Equal("0", verde.Text);
            // The selected colour keeps the last valid value.
            Assert.Equal(Color.FromArgb(255, 128, 0), selector.ColorSeleccionado);

            argb.Text = Color.Blue.ToArgb().ToString();
            Ui.TeclaSoltada(argb, Keys.D1);
            // Color.Blue's ARGB, -16776961 (0xFF0000FF), splits into 0, 0 and 255.
            Assert.Equal(new[] { "0", "0", "255" }, new[] { rojo.Text, verde.Text, azul.Text });
        }
    }
}
