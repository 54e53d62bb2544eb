using System;
using System.Drawing;
using NorraRa;
using Xunit;

namespace PriraZo.Tests.NorraRa
{
    public class GraficosGALLAVOTests
    {
        [Fact]
        public void Los_porcentajes_no_pueden_pasar_del_100()
        {
            var grafico = new GraficosGALLAVO();
            grafico.Porcentajes = new[] { new GraficosGALLAVO.Porcentaje(60, Color.Red), new GraficosGALLAVO.Porcentaje(40, Color.Blue) };
            Assert.Equal(2, grafico.Porcentajes.Length);
            var cuarenta = new GraficosGALLAVO.Porcentaje(40, Color.Red);
            var cincuenta = new GraficosGALLAVO.Porcentaje(50, Color.Blue);
            Assert.Throws<Exception>(() => grafico.Porcentajes = new[] { cuarenta, cincuenta, new GraficosGALLAVO.Porcentaje(20, Color.Green) });
            Assert.Equal(new[] { cuarenta, cincuenta }, grafico.Porcentajes);   // the ones that fit stay
        }
    }
}
