using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using PriraZo.Desktop;
using PriraZo.Tests.Common;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    public class FRMsincronizacionImagenesTests
    {
        /// <summary>Two photos a seller's handheld left on FTP come down with their thumbnails and are stored as ImagenesComprobantes.</summary>
        [Fact]
        public void DosFotosDelFtpQuedanConSusMiniaturasYEnLaBase()
        {
            using (Escritorio escritorio = SincronizadorDesktopTests.Preparar())
            {
                // The second photo of return 12's line is refused by the table's key, which keeps one per line.
                string repetida = "DEV12_VV15_C10_PP1_2024_01_02_03_04_09.png";
                foreach (string foto in new[] { "DEV12_VV15_C10_PP1_2024_01_02_03_04_05.png", repetida, "DEV13_VV15_C10_PP1_2024_01_02_03_04_06.png" })
                    using (Bitmap imagen = new Bitmap(120, 90)) imagen.Save(SincronizadorDesktopTests.Ftp + foto, ImageFormat.Png);
                var pantalla = new FRMsincronizacionImagenes();
                pantalla.Show();
                Application.DoEvents();
                Escritorio.Campo<ComboBox>(pantalla, "CMBvendedor").SelectedIndex = 1;

                var mensajes = Modales.Responder(() => Escritorio.Clic(pantalla, "BTNsincronizar"));

                Assert.Equal(new[] { "Se completó con éxito la sincronización de imágenes" }, mensajes);
                string[] miniaturas = Directory.GetFiles(escritorio.Carpeta + "/V15/Fotos/Thumbnail");
                Assert.Equal(3, miniaturas.Length);
                using (Image miniatura = Image.FromFile(miniaturas[0])) Assert.Equal(new Size(38, 38), miniatura.Size);
                Assert.Equal("DEV\t12\tP1\nDEV\t13\tP1", TestDb.Sql(Escritorio.Base, "SELECT TipoComprobante, IdiComprobante, IdiProducto FROM ImagenesComprobantes ORDER BY IdiComprobante"));
                // The photo whose row was not stored is removed, so that the next synchronization brings it again.
                Assert.False(File.Exists(escritorio.Carpeta + "/V15/Fotos/" + repetida));
            }
        }
    }
}
