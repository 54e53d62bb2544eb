/*
 * Drives the Calculadora control by clicking its buttons by name inside a shown form, then reads
 * the display label. The theory covers chaining, sign change, percent, reciprocal, power,
 * separator, backspace and division by zero, each on a fresh calculator. The fact keeps one
 * calculator so memory can be checked across clears.
 */
using System.Collections.Generic;
using NorraRa;
using Xunit;

namespace PriraZo.Tests.NorraRa
{
    public class CalculadoraTests
    {
        /// <summary>
        /// Maps key symbols to button names; digits and any other key not listed become "BTG" plus
        /// the key, as in BTG5.
        /// </summary>
        static readonly Dictionary<string, string> Botones = new Dictionary<string, string>
        {
            {"+", "BTGsuma"}, {"-", "BTGresta"}, {"*", "BTGmultiplicacion"}, {"/", "BTGdivision"},
            {"^", "BTGporcentaje"}, {"%", "BTGporCiento"}, {"=", "BTGigual"}, {"~", "BTGcambioSigno"},
            {"1/x", "BTGunoSobreX"}, {".", "BTGseparador"}, {"<", "BTGborrar"}, {"C", "BTGlimpiar"},
            {"M+", "BTGsumarMemoria"}, {"MR", "BTGleerMemoria"}, {"MC", "BTGlimpiarMemoria"},
        };

        // Presses the keys (separated by spaces) and returns what the display shows.
        static string Pulsar(Calculadora calculadora, string teclas)
        {
            // Keys are split on single spaces, so "1/x" and "M+" each stay one key.
            foreach (string tecla in teclas.Split(' '))
                Ui.Clic(Ui.Hijo<BotonGrafico>(calculadora, Botones.ContainsKey(tecla) ? Botones[tecla] : "BTG" + tecla));
            return Ui.Hijo<LabelGALLAVO>(calculadora, "LBL1visor").Text;
        }

        [Theory]
        [InlineData("1 2 + 3 * 2 =", "30")]     // operators chain left to right
        [InlineData("5 - 3 ~ =", "8")]          // sign change of the right operand
        [InlineData("2 0 0 * 1 5 %", "30")]     // percent of a pending product
        [InlineData("4 1/x", "0.25")]
        [InlineData("3 - 7 = 1/x", "-0.25")]    // 1/x of a negative result
        [InlineData("2 ^ 1 0 =", "1024")]
        [InlineData("1 . 5 * 2 =", "3")]
        [InlineData("1 2 3 <", "12")]           // backspace
        [InlineData("5 / 0 =", "Infinity")]
        [InlineData("C M+ MR", "0")]            // an empty display adds nothing to the memory
        public void Las_teclas_calculan(string teclas, string visor)
        {
            // The expected strings use a dot as the decimal separator, as in "0.25".
            using (Ui.Invariante())
            using (var form = Ui.Mostrar(new Calculadora()))
                Assert.Equal(visor, Pulsar((Calculadora)form.Controls[0], teclas));
        }

        [Fact]
        public void La_memoria_suma_lo_mostrado_y_se_recupera()
        {
            using (Ui.Invariante())
            using (var form = Ui.Mostrar(new Calculadora()))
            {
                var calculadora = (Calculadora)form.Controls[0];
                // 5 and 3 are added to memory with a clear between them, so MR shows 8.
                Assert.Equal("8", Pulsar(calculadora, "5 M+ C 3 M+ C MR"));
                // The recalled 8 works as an operand: 8 + 2 = 10.
                Assert.Equal("10", Pulsar(calculadora, "+ 2 ="));
                // MC empties the memory, so MR then shows 0.
                Assert.Equal("0", Pulsar(calculadora, "MC MR"));
            }
        }
    }
}
