/*
 * Exercises the units list screen and its FRMunidad editor through the modal helpers. The test has
 * the editor refuse a blank description, then adds two units, renames one and deletes the other.
 * Finally it checks that Unidades keeps a single row under the first unit's Idi.
 */
using System.Linq;
using System.Windows.Forms;
using PriraZo.Desktop;
using PriraZo.Tests.Common;
using PriraZo.Tests.Negocio;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    public class FRMunidadesTests
    {
        /// <summary>
        /// Describir only types the description and clicks save. Whether the dialog then closes is
        /// left to the form, which lets the blank case be checked.
        /// </summary>
        static System.Action<Form> Describir(string descripcion) => f =>
        {
            Modales.Control<TextBox>(f, "TXTdescripcion").Text = descripcion;
            Modales.Clic(f, "BTNguardar");
        };

        /// <summary>
        /// Units are added, renamed and deleted through the list and FRMunidad, which refuses an
        /// empty description.
        /// </summary>
        [Fact]
        public void UnaUnidadSeAgregaRenombraYElimina()
        {
            BaseNegocio.Servidor("t_frmunidades");
            ConfiguracionDesktop.Guardar(new ConfiguracionDesktop { Servidor = TestDb.Servidor, BaseDatos = "t_frmunidades", Usuario = TestDb.Usuario, Contraseña = TestDb.Contraseña });
            using (var frm = new FRMunidades())
            {
                frm.Show();
                var lista = Modales.Control<ListBox>(frm, "LSTdescripciones");
                bool rechazada = false;
                Modales.Responder(() => Modales.Clic(frm, "BTNnuevo"), f =>
                {
                    // A single space counts as empty: saving leaves DialogResult at None, so the
                    // editor stays open and cancel has to close it.
                    Describir(" ")(f);
                    rechazada = f.DialogResult == DialogResult.None;
                    Modales.Clic(f, "BTNcancelar");
                });
                Assert.True(rechazada);
                Assert.Empty(lista.Items);

                Modales.Responder(() => Modales.Clic(frm, "BTNnuevo"), Describir("Caja"));
                Modales.Responder(() => Modales.Clic(frm, "BTNnuevo"), Describir("Bulto"));
                // The list is sorted by description, so Bulto comes before Caja even though it was
                // added second.
                Assert.Equal(new object[] { "Bulto", "Caja" }, lista.Items.Cast<object>());

                lista.SelectedIndex = 1;
                Modales.Responder(() => Modales.Clic(frm, "BTNmodificar"), Describir("Caja x 12"));
                // After the rename, Bulto is still at index 0, so the delete removes it.
                // Modales.Si answers the confirmation with yes.
                lista.SelectedIndex = 0;
                Modales.Responder(() => Modales.Clic(frm, "BTNeliminar"), Modales.Si);

                // The renamed unit keeps Idi 1, which shows that modifying updates the row in
                // place.
                Assert.Equal("1\tCaja x 12", TestDb.Sql("t_frmunidades", "SELECT Idi, Descripcion FROM Unidades"));
            }
        }
    }
}
