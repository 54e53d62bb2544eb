/*
 * Tests ComboNumerico and its keypad, which MostrarPanel adds to the form as a TecladoNumerico
 * control. Keys are clicked by button name, and the result is read with Valor. The tests cover
 * typing, backspace and clear, plus and minus steps, and the sign key under Negativos. They also
 * check that the keypad opens below or above the combo depending on the room in the form.
 */
using System.Linq;
using System.Windows.Forms;
using NorraRa;
using Xunit;

namespace PriraZo.Tests.NorraRa
{
    // ComboNumerico and the TecladoNumerico keypad it drops down.
    public class ComboNumericoTests
    {
        static Control Teclado(Form form)
        {
            // The keypad is found by type name and must be the form's only such control; Single
            // throws if there is none or more than one.
            return form.Controls.Cast<Control>().Single(c => c.GetType().Name == "TecladoNumerico");
        }

        static void Teclas(Control teclado, params string[] nombres)
        {
            foreach (string nombre in nombres)
                Ui.Clic(Ui.Hijo<Button>(teclado, nombre));
        }

        [Fact]
        public void El_teclado_escribe_borra_y_limpia()
        {
            var combo = new ComboNumerico { Left = 10, Top = 10 };
            using (var form = Ui.Mostrar(combo))
            {
                combo.MostrarPanel();
                var teclado = Teclado(form);
                Assert.True(combo.PanelVisible);
                Teclas(teclado, "BTN1", "BTN2", "BTNp", "BTNp", "BTN5");   // a second separator is ignored
                Assert.Equal(12.5, combo.Valor());
                // Two backspaces remove the 5 and then the separator, leaving 12.
                Teclas(teclado, "BTNb", "BTNb");
                Assert.Equal(12, combo.Valor());
                // BTNc clears the entry, so 7 starts a new number.
                Teclas(teclado, "BTNc", "BTN7");
                Assert.Equal(7, combo.Valor());
                // BTNok closes the keypad.
                Teclas(teclado, "BTNok");
                Assert.False(combo.PanelVisible);
            }
        }

        [Fact]
        public void Mas_menos_y_signo_respetan_Negativos()
        {
            var combo = new ComboNumerico { Left = 10, Top = 10 };
            using (var form = Ui.Mostrar(combo))
            {
                combo.MostrarPanel();
                var teclado = Teclado(form);
                Teclas(teclado, "BTNmenos");
                Assert.Equal(0, combo.Valor());              // no negatives: stops at zero
                // Two plus steps from 0 give 2, the sign key leaves it unchanged, and the 5 is
                // appended.
                Teclas(teclado, "BTNmas", "BTNmas", "BTNs", "BTN5");
                Assert.Equal(25, combo.Valor());             // the sign key does nothing either
                combo.Negativos = true;
                // After the clear, minus steps from 0 to -1, since Negativos now allows it.
                Teclas(teclado, "BTNc", "BTNmenos");
                Assert.Equal(-1, combo.Valor());
                Teclas(teclado, "BTNs");
                // The sign key flips -1 to 1.
                Assert.Equal(1, combo.Valor());
            }
        }

        [Fact]
        public void El_teclado_se_abre_debajo_o_encima_segun_haya_lugar()
        {
            var arriba = new ComboNumerico { Left = 10, Top = 10 };
            // This combo sits low in the form, so the keypad has no room below it and must open
            // above.
            var abajo = new ComboNumerico { Left = 200, Top = 270 };
            using (var form = Ui.Mostrar(arriba, abajo))
            {
                arriba.MostrarPanel();
                Control teclado = Teclado(form);
                // With room below, the keypad opens under the combo, aligned on its left edge.
                Assert.True(teclado.Top > arriba.Top && teclado.Left == arriba.Left);
                // The first keypad is removed so that Teclado finds only the second one.
                form.Controls.Remove(teclado);
                abajo.MostrarPanel();
                teclado = Teclado(form);
                // Opened above, the keypad's bottom edge meets the combo's top.
                Assert.Equal(abajo.Top, teclado.Bottom);
            }
        }
    }
}
