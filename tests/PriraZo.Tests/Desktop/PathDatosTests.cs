/*
 * Round-trips the five data folders of the path screen. Each box gets its own path, the save is
 * confirmed, and the file is read back through PathDatosAplicacion. A second screen must then show
 * the same values.
 */
using System.IO;
using System.Windows.Forms;
using PriraZo.Desktop;
using PriraZo.Negocio;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    public class PathDatosTests
    {
        /// <summary>The data-path screen saves the five folders (the services' boxes into their data paths) and shows them again.</summary>
        [Fact]
        public void GuardaYVuelveAMostrarLasCarpetas()
        {
            // conBase: false sets up the desktop folder only. This screen needs no database.
            using (var escritorio = new Escritorio(conBase: false))
            {
                // Box i gets D:\PriraZo\i\, so each stored path shows which box it came from. Box
                // 3 holds the exporter path and box 4 the importer path.
                string[] cajas = { "TXTpathDatos", "TXTpathDatosCompartido", "TXTpathLogServicio", "TXTpathLogServicioExportador", "TXTpathLogServicioImportador" };
                var pantalla = new FRMpathDatos();
                pantalla.Show();
                for (int i = 0; i < cajas.Length; i++)
                    Escritorio.Campo<TextBox>(pantalla, cajas[i]).Text = @"D:\PriraZo\" + i + @"\";

                // Atender collects the forms shown during the save. The single one, a
                // confirmation, is answered with OK.
                var vistas = Escritorio.Atender(() => Escritorio.Clic(pantalla, "BTNaceptar"), f => Escritorio.Responder(f, DialogResult.OK));
                Escritorio.TomarSalidaPendiente();
                Assert.Single(vistas);

                // The file is read straight from the desktop folder, independently of the screen.
                PathDatosAplicacion leido = PathDatosAplicacion.Leer(Path.Combine(escritorio.Carpeta, PathDatosAplicacion.PathArchivoDesktop));
                Assert.Equal(@"D:\PriraZo\3\", leido.PathDatosServicioExportador);
                Assert.Equal(@"D:\PriraZo\4\", leido.PathDatosServicioImportador);

                // A fresh screen must load the saved values into the same boxes.
                var otra = new FRMpathDatos();
                otra.Show();
                for (int i = 0; i < cajas.Length; i++)
                    Assert.Equal(@"D:\PriraZo\" + i + @"\", Escritorio.Campo<TextBox>(otra, cajas[i]).Text);
                otra.Close();
            }
        }
    }
}
