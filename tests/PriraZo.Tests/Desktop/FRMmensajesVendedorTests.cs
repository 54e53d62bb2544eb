/*
 * Drives the seller-message list screen through its modal editor. Each click on "nuevo" opens the
 * editor, which Mensaje fills in and saves. The test then checks three things: a second message
 * with the same description is refused, the list shows one description, and MensajesVendedores
 * holds one row per checked seller.
 */
using System.Linq;
using System.Windows.Forms;
using PriraZo.Desktop;
using PriraZo.Negocio;
using PriraZo.Tests.Common;
using PriraZo.Tests.Negocio;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    public class FRMmensajesVendedorTests
    {
        /// <summary>
        /// Mensaje builds the handler for the editor dialog. Its vendedores argument is how many
        /// sellers to check, counted from the top of the list, so Mensaje(2) checks V1 and V2 and
        /// Mensaje(1) checks only V1.
        /// </summary>
        static System.Action<Form> Mensaje(int vendedores) => f =>
        {
            Modales.Control<TextBox>(f, "TXTdescripcion").Text = "Aviso";
            // Index 1 here and index 2 in the state box below are stored as InicioRuta and
            // Urgente, as the query at the end shows.
            Modales.Control<ComboBox>(f, "CMBdondeMostrar").SelectedIndex = 1;
            Modales.Control<ComboBox>(f, "CMBestado").SelectedIndex = 2;
            foreach (ListViewItem item in Modales.Control<ListView>(f, "LSVvendedores").Items.Cast<ListViewItem>().Take(vendedores)) item.Checked = true;
            Modales.Control<TextBox>(f, "TXTmensaje").Text = "Pasar por la oficina";
            Modales.Clic(f, "BTNguardar");
        };

        /// <summary>
        /// A message to two sellers is saved once per seller; another with the same description is
        /// not.
        /// </summary>
        [Fact]
        public void UnMensajeADosVendedoresSeGuardaUnaVez()
        {
            BaseNegocio.Servidor("t_frmmensajes");
            TestDb.Sql("t_frmmensajes", "INSERT INTO Vendedores (Codigo, Nombre) VALUES ('V1', 'Ana'), ('V2', 'Beto'), ('V3', 'Caro');");
            using (var frm = new FRMmensajesVendedor())
            {
                frm.Show();
                Modales.Responder(() => Modales.Clic(frm, "BTNnuevo"), Mensaje(2));
                // The third handler answers the refusal box with OK. The returned messages must
                // hold exactly one text, the duplicate warning.
                var repetido = Modales.Responder(() => Modales.Clic(frm, "BTNnuevo"), Mensaje(1), f => f.DialogResult = DialogResult.OK);
                Assert.StartsWith("Ya existe un mensaje con la descripcion 'Aviso'", repetido.Single());
                Assert.Equal(new object[] { "Aviso" }, Modales.Control<ListBox>(frm, "LSTdescripciones").Items.Cast<object>());
            }
            // ComprobarDescripcion is checked after the screen is disposed, so it reads the saved
            // data rather than the form.
            Assert.Equal("Aviso", MensajeVendedor.ComprobarDescripcion("Aviso"));
            // Two rows come from the first save, one per checked seller. The refused save adds
            // none, so V1 does not appear twice.
            Assert.Equal("V1\tUrgente\tInicioRuta\t-1\nV2\tUrgente\tInicioRuta\t-1",
                TestDb.Sql("t_frmmensajes", "SELECT Vendedor, Estado, MostrarEn, Lote FROM MensajesVendedores ORDER BY Vendedor"));
        }
    }
}
