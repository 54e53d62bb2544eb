/*
 * Checks that the client query screen shows the indoor photo a handheld left in the seller's
 * folder under the shared data folder, with the date from its file name. It also checks that
 * searching a client without photos clears the picture, and that with no data folder settings file
 * the screen still finds a client and shows its seller.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using PriraZo.Desktop;
using PriraZo.Negocio;
using PriraZo.Tests.Common;
using PriraZo.Tests.Negocio;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    public class FRMconsultaClientesTests
    {
        /// <summary>
        /// Opens the client search from the screen, types the name, runs the search and accepts the
        /// result it lands on.
        /// </summary>
        static void Buscar(FRMconsultaClientes frm, string nombre)
        {
            Modales.Responder(() => Modales.Clic(frm, "BTNbuscarCliente"), f =>
            {
                Modales.Control<TextBox>(f, "TXTbuscar").Text = nombre;
                Modales.Clic(f, "BTNbuscar");
                Modales.Clic(f, "BTNaceptar");
            });
        }

        [Fact]
        public void LasFotosDelClienteBuscadoSeMuestran()
        {
            // No database is created by Escritorio here; the test's own database is set up just
            // below.
            using (var escritorio = new Escritorio(false))
            {
                // Rewrites the settings Escritorio saved so the shared data folder ends with a
                // separator.
                new PathDatosAplicacion { PathDatosCompartido = escritorio.Carpeta + "/" }.Guardar(PathDatosAplicacion.PathArchivoDesktop);
                BaseNegocio.Servidor("t_consultaclientes");
                TestDb.Sql("t_consultaclientes", "INSERT INTO Vendedores (Codigo, Nombre) VALUES ('V01', 'JUAN PEREZ');" +
                    "INSERT INTO Clientes (Idi, Codigo, Boca, Nombre, Secuencia, Vendedor) VALUES (1, 'C001', '', 'ALMACEN DON PEDRO', 1, 'V01'), (2, 'C002', '', 'KIOSCO LUNA', 2, 'V01');");
                // A photo as the handhelds leave it in the seller's folder: client code, kind (I: indoor) and date.
                string fotos = Path.Combine(escritorio.Carpeta, "V01", "Fotos");
                Directory.CreateDirectory(fotos);
                using (var imagen = new Bitmap(2, 2)) imagen.Save(Path.Combine(fotos, "C001_I_20261201.png"), ImageFormat.Png);
                using (var frm = new FRMconsultaClientes())
                {
                    frm.Show();
                    Buscar(frm, "DON");
                    PictureBox fotoInterna = Escritorio.Campo<PictureBox>(frm, "PBXfotoInterna");
                    Assert.Equal("C001_I_20261201.png", Path.GetFileName(fotoInterna.ImageLocation));
                    Assert.Equal("Imagen tomada el 01/12/2026", Escritorio.Campo<Label>(frm, "LBLfechaFotoInterna").Text);
                    // The picture is loaded, not only its location set.
                    Assert.NotNull(fotoInterna.Image);

                    // A client without photos then shows none.
                    Buscar(frm, "LUNA");
                    // The earlier client's picture does not remain once a client with no photo
                    // file is shown.
                    Assert.Null(fotoInterna.Image);
                }
                // Opened without the data folder's settings file, the screen shows the client without photos.
                File.Delete(PathDatosAplicacion.PathArchivoDesktop);
                using (var frm = new FRMconsultaClientes())
                {
                    frm.Show();
                    Buscar(frm, "LUNA");
                    // The search and the seller's name still work without the settings file.
                    Assert.Equal("JUAN PEREZ", Escritorio.Campo<Label>(frm, "LBLvendedor").Text);
                }
            }
        }
    }
}
