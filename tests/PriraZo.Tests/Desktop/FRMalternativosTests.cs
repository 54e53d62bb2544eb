/*
 * The alternatives screen picks a product and its alternative through search dialogs answered by
 * Buscar. It saves the association and then reloads it by searching the product again, checking
 * both the database (Producto.BuscarAlternativos) and the screen.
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
    public class FRMalternativosTests
    {
        /// <summary>
        /// Buscar answers a search dialog: it types the text, runs BTNbuscar and accepts with
        /// BTNaceptar.
        /// </summary>
        static System.Action<Form> Buscar(string texto) => f =>
        {
            Modales.Control<TextBox>(f, "TXTbuscar").Text = texto;
            Modales.Clic(f, "BTNbuscar");
            Modales.Clic(f, "BTNaceptar");
        };

        /// <summary>A product found with FRMbusqueda gets another, also found there, as its alternative.</summary>
        [Fact]
        public void UnProductoAlternativoSeEligeConLaBusqueda()
        {
            BaseNegocio.Servidor("t_frmalternativos");
            TestDb.Sql("t_frmalternativos", "INSERT INTO Productos (Codigo, Descripcion) VALUES ('P1', 'Arroz'), ('P2', 'Fideos'), ('P3', 'Harina');");
            using (var frm = new FRMalternativos())
            {
                frm.Show();
                // "arr" finds P1 (Arroz) from part of its description. "P2" below finds Fideos by
                // its code.
                Modales.Responder(() => Modales.Clic(frm, "BTNbuscar"), Buscar("arr"));
                Modales.Responder(() => Modales.Clic(frm, "BTNagregar"), Buscar("P2"));
                // The confirmation is answered by setting DialogResult to OK. The save shows
                // exactly one message.
                var mensajes = Modales.Responder(() => Modales.Clic(frm, "BTNguardar"), f => f.DialogResult = DialogResult.OK);
                Assert.Equal("Asociación guardada correctamente", mensajes.Single());
                Assert.Equal(new[] { "P2" }, Producto.BuscarAlternativos("P1"));

                // A fresh search for Arroz must reload the label and the alternatives list from
                // what was saved.
                Modales.Responder(() => Modales.Clic(frm, "BTNbuscar"), Buscar("Arroz"));
                Assert.Equal("P1 - Arroz", Modales.Control<Label>(frm, "LBLproducto").Text);
                Assert.Equal(new object[] { "P2 - Fideos" }, Modales.Control<ListBox>(frm, "LSBalterntativos").Items.Cast<object>());
            }
        }
    }
}
