/*
 * Tests the GraficosGALLAVO chart control. The Porcentajes setter refuses totals over 100,
 * painting is done by raising OnPaint through Ui.Raise into a bitmap, and a separated pie slice is
 * drawn at a measured pixel.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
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
            // 40 + 50 + 20 = 110 is over 100 and throws. The slices accepted before the one that
            // overflowed stay set.
            Assert.Throws<Exception>(() => grafico.Porcentajes = new[] { cuarenta, cincuenta, new GraficosGALLAVO.Porcentaje(20, Color.Green) });
            Assert.Equal(new[] { cuarenta, cincuenta }, grafico.Porcentajes);   // the ones that fit stay
        }

        [Theory]
        [InlineData(GraficosGALLAVO.TipoGrafico.BarrasHorizontales, 9, 100)]
        [InlineData(GraficosGALLAVO.TipoGrafico.BarrasVerticales, 100, 9)]
        public void Un_grafico_sin_lugar_para_las_marcas_se_dibuja(GraficosGALLAVO.TipoGrafico tipo, int ancho, int alto)
        {
            // A 9-pixel side leaves no room for the marks on the value axis.
            var grafico = new GraficosGALLAVO { TipoDeGrafico = tipo, Size = new Size(ancho, alto) };
            grafico.Porcentajes = new[] { new GraficosGALLAVO.Porcentaje(50, Color.Red) };
            using (var imagen = new Bitmap(ancho, alto))
            using (var g = Graphics.FromImage(imagen))
                Assert.True(Task.Run(() => Ui.Raise(grafico, "OnPaint", new PaintEventArgs(g, grafico.ClientRectangle))).Wait(5000));
        }

        [Fact]
        public void Una_porcion_separada_se_aleja_del_centro_por_su_bisectriz()
        {
            // Two halves, 10 from the centre: the lower half (bisector 270°) moves down by 5 (10 scaled by 48/98),
            // so its arc's lowest point goes from row 94 (5 + 43 + 50 + 1 - 5: radius 43 once the separation is taken) to 99.
            var grafico = new GraficosGALLAVO { TipoDeGrafico = GraficosGALLAVO.TipoGrafico.Elipse, Size = new Size(200, 100), SeparacionDelCentro = 10 };
            grafico.Porcentajes = new[] { new GraficosGALLAVO.Porcentaje(50, Color.Red), new GraficosGALLAVO.Porcentaje(50, Color.Blue) };
            using (var imagen = new Bitmap(200, 100))
            using (var g = Graphics.FromImage(imagen))
            {
                Ui.Raise(grafico, "OnPaint", new PaintEventArgs(g, grafico.ClientRectangle));
                // Column 100 is the centre, and row 96 lies between 94 and 99, so only the moved
                // lower half covers it. That half is the second slice, which is blue.
                Assert.Equal(Color.Blue.ToArgb(), imagen.GetPixel(100, 96).ToArgb());
            }
        }
    }
}
