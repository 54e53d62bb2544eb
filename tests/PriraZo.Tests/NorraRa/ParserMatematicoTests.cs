using System;
using NorraRa;
using Xunit;

namespace PriraZo.Tests.NorraRa
{
    public class ParserMatematicoTests
    {
        [Theory]
        [InlineData("2+3*4", 14)]      // terms split on + and - first, so * binds tighter
        [InlineData("(2+3)*4", 20)]
        [InlineData("-3+5", 2)]        // a leading minus has an empty (zero) left operand
        [InlineData("5*(-3)", -15)]    // a negative operand goes in parentheses
        [InlineData("2*-3", -6)]       // or right after the operator
        [InlineData("2^3*2", 16)]      // ^ * / √ ~ share one level, left to right
        [InlineData("8√3", 2)]         // radicand √ degree
        [InlineData("5~", -5)]         // ~ negates
        [InlineData("(2)(3)", 6)]      // adjacent groups multiply
        [InlineData("7/2", 3.5)]
        public void Calcular_evalua_la_expresion(string operacion, double esperado)
        {
            Assert.Equal(esperado, ParserMatematico.Calcular(operacion), 10);
        }

        [Fact]
        public void Dividir_por_cero_da_infinito()
        {
            Assert.Equal(double.PositiveInfinity, ParserMatematico.Calcular("1/0"));
        }

        [Theory]
        [InlineData("(2+3")]
        [InlineData("2+3)")]
        [InlineData("2$3")]
        [InlineData("2(3)")]           // no operator between the terms
        public void Calcular_rechaza_parentesis_desparejos_y_caracteres_invalidos(string operacion)
        {
            Assert.Throws<Exception>(() => ParserMatematico.Calcular(operacion));
        }

        [Fact]
        public void Las_letras_toman_su_expresion_y_un_ciclo_se_rechaza()
        {
            try
            {
                ParserMatematico.A = "2+1";
                Assert.Equal(6, ParserMatematico.Calcular("a*2"));
                ParserMatematico.A = "B";
                ParserMatematico.B = "A";
                Assert.Throws<Exception>(() => ParserMatematico.Calcular("A"));
            }
            finally
            {
                ParserMatematico.A = "0";
                ParserMatematico.B = "0";
            }
        }
    }
}
