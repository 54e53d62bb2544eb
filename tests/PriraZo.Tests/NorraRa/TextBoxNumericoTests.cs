/*
 * Tests TextBoxNumerico's key filtering, its sign handling, its out-of-range events and how it
 * formats its text. Keys go in through EnviarTecla. Acepta decides whether a key got through from
 * the KeyPress event's Handled flag.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using NorraRa;
using Xunit;

namespace PriraZo.Tests.NorraRa
{
    public class TextBoxNumericoTests
    {
        // True when the box lets the key through to the text.
        static bool Acepta(TextBoxNumerico caja, char tecla)
        {
            // Starts as rejected, so a key that raises no KeyPress counts as rejected.
            bool rechazada = true;
            KeyPressEventHandler ver = (s, e) => rechazada = e.Handled;
            caja.KeyPress += ver;
            caja.EnviarTecla(tecla);
            // Removing the handler makes each call observe only its own key.
            caja.KeyPress -= ver;
            return !rechazada;
        }

        [Fact]
        public void Rechaza_lo_que_no_es_numero()
        {
            var caja = new TextBoxNumerico { Regional = false, Text = "1.5" };
            Assert.True(Acepta(caja, '7'));
            Assert.True(Acepta(caja, '\b'));
            Assert.False(Acepta(caja, 'a'));
            Assert.False(Acepta(caja, '.'));   // a second decimal separator
            // Negativos is not set, so the minus sign is refused.
            Assert.False(Acepta(caja, '-'));
        }

        [Fact]
        public void El_signo_solo_cambia_con_Negativos()
        {
            var caja = new TextBoxNumerico { Regional = false, Text = "12" };
            caja.EnviarTecla('-');
            Assert.Equal("12", caja.Text);
            caja.Negativos = true;
            // With Negativos on, '-' negates 12 to -12, and '+' makes the value positive again.
            caja.EnviarTecla('-');
            Assert.Equal(-12, caja.Valor());
            caja.EnviarTecla('+');
            Assert.Equal("12", caja.Text);
            caja.Text = "-5";
            caja.Negativos = false;           // turning negatives off drops the sign
            Assert.Equal("5", caja.Text);
        }

        [Fact]
        public void Avisa_cuando_el_valor_sale_del_rango()
        {
            var caja = new TextBoxNumerico { Mínimo = 1, Máximo = 100 };
            var avisos = new List<TextBoxNumerico.MinMax>();
            caja.ValorFueraDeRango += (s, e) => avisos.Add(e);
            caja.Text = "50";
            caja.Text = "150";
            caja.Text = "0";
            // 50 is in range and raises nothing; 150 reports the maximum and 0 reports the
            // minimum, once each.
            Assert.Equal(new[] { TextBoxNumerico.MinMax.Máximo, TextBoxNumerico.MinMax.Mínimo }, avisos.ToArray());
        }

        [Fact]
        public void CifrasDecimales_y_FormatoNumeros_dan_forma_al_texto()
        {
            using (Ui.Invariante())
            {
                var caja = new TextBoxNumerico { Regional = false, Text = "3.5" };
                caja.CifrasDecimales = 2;
                // Setting CifrasDecimales rewrites the text already there, so 3.5 becomes 3.50.
                Assert.Equal("3.50", caja.Text);
                caja.Text = "abc";
                caja.CifrasDecimales = 1;        // unreadable text becomes zero
                Assert.Equal("0.0", caja.Text);

                // The box's own separators, not the culture's, read and write its text.
                var propia = new TextBoxNumerico { Regional = false, SeparadorDecimal = ',', SeparadorMiles = '.', Text = "1.234,5" };
                Assert.Equal(1234.5, propia.Valor());
                propia.CifrasDecimales = 2;
                // 1234.5 is rewritten with two decimals and no thousands separator.
                Assert.Equal("1234,50", propia.Text);

                var formateada = new TextBoxNumerico { FormatoNumeros = "#,##0" };
                formateada.Text = "1234";
                // FormatoNumeros is applied when the text is set, and Valor still reads 1234.
                Assert.Equal("1,234", formateada.Text);
                Assert.Equal(1234, formateada.Valor());

                // With optional decimals, the separator and a zero are kept while the decimals are typed.
                var decimales = new TextBoxNumerico { FormatoNumeros = "#,##0.##" };
                foreach (string tecleado in new[] { "1,234.", "1,234.0", "1,234.05" })
                {
                    decimales.Text = tecleado;
                    Assert.Equal(tecleado, decimales.Text);
                }
            }
        }
    }
}
